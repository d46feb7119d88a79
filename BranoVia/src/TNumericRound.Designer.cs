namespace BranoVia
{
    partial class TNumericRound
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
            this.PanelMargin = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.PanelMargin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelMargin
            // 
            this.PanelMargin.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.PanelMargin.ColumnCount = 1;
            this.PanelMargin.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.PanelMargin.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.PanelMargin.Controls.Add(this.pictureBox1, 0, 0);
            this.PanelMargin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelMargin.Location = new System.Drawing.Point(0, 0);
            this.PanelMargin.Margin = new System.Windows.Forms.Padding(0);
            this.PanelMargin.Name = "PanelMargin";
            this.PanelMargin.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PanelMargin.RowCount = 1;
            this.PanelMargin.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.PanelMargin.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 337F));
            this.PanelMargin.Size = new System.Drawing.Size(191, 184);
            this.PanelMargin.TabIndex = 3;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(3, 4);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(185, 176);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            this.pictureBox1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseClick);
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            this.pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
            this.pictureBox1.Resize += new System.EventHandler(this.TNumericRound_Resize);
            // 
            // TNumericRound
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.PanelMargin);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.Name = "TNumericRound";
            this.Size = new System.Drawing.Size(191, 184);
            this.BackColorChanged += new System.EventHandler(this.TNumericRound_BackColorChanged);
            this.ForeColorChanged += new System.EventHandler(this.TNumericRound_ForeColorChanged);
            this.Resize += new System.EventHandler(this.TNumericRound_Resize);
            this.PanelMargin.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel PanelMargin;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
