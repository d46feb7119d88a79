namespace MES_JALTETOR_Z200
{
    partial class MES_JALTETOR_Z200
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

        #region Windows Form 디자이너에서 생성한 코드

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MES_JALTETOR_Z200));
            this.windowsFormMain1 = new BranoVia.WindowsFormMain();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.apP_Z2002M11 = new MES_APP_Z20.APP_Z2002M1();
            this.btnConfig = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnConfig)).BeginInit();
            this.SuspendLayout();
            // 
            // windowsFormMain1
            // 
            this.windowsFormMain1.Caption = "";
            this.windowsFormMain1.CloseVisible = true;
            this.windowsFormMain1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowsFormMain1.HelpVisible = false;
            this.windowsFormMain1.Location = new System.Drawing.Point(0, 0);
            this.windowsFormMain1.Name = "windowsFormMain1";
            this.windowsFormMain1.ProcessName = "";
            this.windowsFormMain1.Size = new System.Drawing.Size(1000, 603);
            this.windowsFormMain1.TabIndex = 0;
            this.windowsFormMain1.Title_Image = ((System.Drawing.Image)(resources.GetObject("windowsFormMain1.Title_Image")));
            this.windowsFormMain1.CloseClick += new System.EventHandler(this.windowsFormMain1_CloseClick);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.apP_Z2002M11, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(7, 51);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(988, 547);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // apP_Z2002M11
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.apP_Z2002M11, 2);
            this.apP_Z2002M11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.apP_Z2002M11.Location = new System.Drawing.Point(3, 3);
            this.apP_Z2002M11.MainForm = null;
            this.apP_Z2002M11.Name = "apP_Z2002M11";
            this.apP_Z2002M11.Size = new System.Drawing.Size(982, 541);
            this.apP_Z2002M11.TabIndex = 0;
            // 
            // btnConfig
            // 
            this.btnConfig.BackColor = System.Drawing.Color.White;
            this.btnConfig.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnConfig.Image = global::MES_JALTETOR_Z200.Properties.Resources.Config1;
            this.btnConfig.Location = new System.Drawing.Point(13, 14);
            this.btnConfig.Name = "btnConfig";
            this.btnConfig.Size = new System.Drawing.Size(30, 30);
            this.btnConfig.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnConfig.TabIndex = 0;
            this.btnConfig.TabStop = false;
            this.btnConfig.Click += new System.EventHandler(this.btnConfig_Click);
            // 
            // MES_JALTETOR_Z200
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 603);
            this.Controls.Add(this.btnConfig);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.windowsFormMain1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MES_JALTETOR_Z200";
            this.Text = "특성 시험검사 출력기 VER1.0";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_FormClosing);
            this.Load += new System.EventHandler(this.Form_Load);
            this.Resize += new System.EventHandler(this.windowsFormMain1_Resize);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnConfig)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private BranoVia.WindowsFormMain windowsFormMain1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.PictureBox btnConfig;
        private MES_APP_Z20.APP_Z2002M1 apP_Z2002M11;
    }
}
