namespace BranoVia
{
    partial class TTextBox
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.Panel1 = new System.Windows.Forms.TableLayoutPanel();
            this.PanelMargin = new System.Windows.Forms.Panel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.Panel1.SuspendLayout();
            this.PanelMargin.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel1
            // 
            this.Panel1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.Panel1.ColumnCount = 1;
            this.Panel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.Panel1.Controls.Add(this.PanelMargin, 0, 0);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel1.Location = new System.Drawing.Point(0, 0);
            this.Panel1.Margin = new System.Windows.Forms.Padding(0);
            this.Panel1.Name = "Panel1";
            this.Panel1.RowCount = 1;
            this.Panel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.Panel1.Size = new System.Drawing.Size(148, 33);
            this.Panel1.TabIndex = 1;
            // 
            // PanelMargin
            // 
            this.PanelMargin.BackColor = System.Drawing.SystemColors.Window;
            this.PanelMargin.Controls.Add(this.textBox1);
            this.PanelMargin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelMargin.Location = new System.Drawing.Point(2, 2);
            this.PanelMargin.Margin = new System.Windows.Forms.Padding(2);
            this.PanelMargin.Name = "PanelMargin";
            this.PanelMargin.Size = new System.Drawing.Size(144, 29);
            this.PanelMargin.TabIndex = 3;
            // 
            // textBox1
            // 
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.Font = new System.Drawing.Font("맑은 고딕", 14.25F);
            this.textBox1.Location = new System.Drawing.Point(2, 2);
            this.textBox1.Margin = new System.Windows.Forms.Padding(2);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(129, 26);
            this.textBox1.TabIndex = 1;
            this.textBox1.Text = "TEXT";
            this.textBox1.FontChanged += new System.EventHandler(this.textBox1_FontChanged);
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            // 
            // TTextBox
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.Panel1);
            this.Name = "TTextBox";
            this.Size = new System.Drawing.Size(148, 33);
            this.BackColorChanged += new System.EventHandler(this.TTextBox_BackColorChanged);
            this.FontChanged += new System.EventHandler(this.TTextBox_FontChanged);
            this.ForeColorChanged += new System.EventHandler(this.TTextBox_ForeColorChanged);
            this.Enter += new System.EventHandler(this.TTextBox_Enter);
            this.Resize += new System.EventHandler(this.TTextBox_Resize);
            this.Panel1.ResumeLayout(false);
            this.PanelMargin.ResumeLayout(false);
            this.PanelMargin.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel Panel1;
        private System.Windows.Forms.Panel PanelMargin;
        private System.Windows.Forms.TextBox textBox1;
    }
}
