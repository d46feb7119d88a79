namespace BranoVia {
    partial class TOpenPopup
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TOpenPopup));
            this.Panel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tTextBox1 = new TTextBox();
            this.tTextBox2 = new TTextBox();
            this.button1 = new TButton();
            this.Panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel1
            // 
            this.Panel1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.Panel1.ColumnCount = 3;
            this.Panel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 42.85714F));
            this.Panel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.Panel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 57.14286F));
            this.Panel1.Controls.Add(this.tTextBox1, 0, 0);
            this.Panel1.Controls.Add(this.tTextBox2, 2, 0);
            this.Panel1.Controls.Add(this.button1, 1, 0);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel1.Location = new System.Drawing.Point(0, 0);
            this.Panel1.Name = "Panel1";
            this.Panel1.RowCount = 1;
            this.Panel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel1.Size = new System.Drawing.Size(246, 34);
            this.Panel1.TabIndex = 1;
            // 
            // tTextBox1
            // 
            this.tTextBox1.BackColor = System.Drawing.SystemColors.Window;
            this.tTextBox1.BorderBackColor = System.Drawing.SystemColors.Window;
            this.tTextBox1.BorderBottom = false;
            this.tTextBox1.BorderColor = System.Drawing.SystemColors.Window;
            this.tTextBox1.BorderLeft = false;
            this.tTextBox1.BorderRight = false;
            this.tTextBox1.BorderTop = false;
            this.tTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tTextBox1.FontSize = 14.25F;
            this.tTextBox1.FontStyle = System.Drawing.FontStyle.Regular;
            this.tTextBox1.Location = new System.Drawing.Point(0, 0);
            this.tTextBox1.Margin = new System.Windows.Forms.Padding(0);
            this.tTextBox1.Name = "tTextBox1";
            this.tTextBox1.PasswordChar = '\0';
            this.tTextBox1.SelectedText = "";
            this.tTextBox1.SelectionLength = 0;
            this.tTextBox1.SelectionStart = 0;
            this.tTextBox1.Size = new System.Drawing.Size(89, 34);
            this.tTextBox1.TabIndex = 6;
            this.tTextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.tTextBox1.Value = "";
            this.tTextBox1.EnterKeyDown += new System.EventHandler(this.tTextBox1_EnterKeyDown);
            this.tTextBox1.ValueChanged += new System.EventHandler(this.tTextBox1_ValueChanged);
            this.tTextBox1.TextValueChanged += new System.EventHandler(this.tTextBox1_TextValueChanged);
            // 
            // tTextBox2
            // 
            this.tTextBox2.BackColor = System.Drawing.SystemColors.Window;
            this.tTextBox2.BorderBackColor = System.Drawing.SystemColors.Window;
            this.tTextBox2.BorderBottom = false;
            this.tTextBox2.BorderColor = System.Drawing.SystemColors.Window;
            this.tTextBox2.BorderLeft = false;
            this.tTextBox2.BorderRight = false;
            this.tTextBox2.BorderTop = false;
            this.tTextBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tTextBox2.FontSize = 14.25F;
            this.tTextBox2.FontStyle = System.Drawing.FontStyle.Regular;
            this.tTextBox2.Location = new System.Drawing.Point(125, 0);
            this.tTextBox2.Margin = new System.Windows.Forms.Padding(0);
            this.tTextBox2.Name = "tTextBox2";
            this.tTextBox2.PasswordChar = '\0';
            this.tTextBox2.SelectedText = "";
            this.tTextBox2.SelectionLength = 0;
            this.tTextBox2.SelectionStart = 0;
            this.tTextBox2.Size = new System.Drawing.Size(121, 34);
            this.tTextBox2.TabIndex = 7;
            this.tTextBox2.TabStop = false;
            this.tTextBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.tTextBox2.Value = "";
            this.tTextBox2.EnterKeyDown += new System.EventHandler(this.tTextBox2_EnterKeyDown);
            this.tTextBox2.ValueChanged += new System.EventHandler(this.tTextBox2_ValueChanged);
            this.tTextBox2.TextValueChanged += new System.EventHandler(this.tTextBox2_TextValueChanged);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.SystemColors.Control;
            this.button1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button1.BackgroundImage")));
            this.button1.BorderBackColor = System.Drawing.SystemColors.Control;
            this.button1.BorderBottom = true;
            this.button1.BorderColor = System.Drawing.SystemColors.Control;
            this.button1.BorderLeft = true;
            this.button1.BorderRight = true;
            this.button1.BorderTop = true;
            this.button1.BorderWidth = 0;
            this.button1.ButtonSelected = false;
            this.button1.Caption = "";
            this.button1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button1.Font = new System.Drawing.Font("맑은 고딕", 14.25F);
            this.button1.FontSize = 14.25F;
            this.button1.FontStyle = System.Drawing.FontStyle.Regular;
            this.button1.ForeColor = System.Drawing.Color.Black;
            this.button1.IConImage1 = null;
            this.button1.IConImage2 = null;
            this.button1.IConViewFlag = false;
            this.button1.ImageButton = ((System.Drawing.Image)(resources.GetObject("button1.ImageButton")));
            this.button1.ImageButtonViewFlag = false;
            this.button1.Location = new System.Drawing.Point(90, 1);
            this.button1.Margin = new System.Windows.Forms.Padding(1);
            this.button1.Name = "button1";
            this.button1.Padding = new System.Windows.Forms.Padding(1);
            this.button1.SelectedWidth = 3;
            this.button1.Size = new System.Drawing.Size(34, 32);
            this.button1.TabIndex = 8;
            this.button1.TabStop = false;
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.button1.ButtonClick += new System.EventHandler(this.button1_ButtonClick);
            // 
            // TOpenPopup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.Panel1);
            this.Name = "TOpenPopup";
            this.Size = new System.Drawing.Size(246, 34);
            this.BackColorChanged += new System.EventHandler(this.TOpenPopup_BackColorChanged);
            this.ForeColorChanged += new System.EventHandler(this.TOpenPopup_ForeColorChanged);
            this.Enter += new System.EventHandler(this.TOpenPopup_Enter);
            this.Panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel Panel1;
        private TTextBox tTextBox1;
        private TTextBox tTextBox2;
        private TButton button1;
    }
}
