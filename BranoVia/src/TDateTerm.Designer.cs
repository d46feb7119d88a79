namespace BranoVia
{
    partial class TDateTerm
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

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tDateTime1 = new TDateTime();
            this.tDateTime2 = new TDateTime();
            this.tLabel1 = new TLabel();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.tDateTime1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tDateTime2, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.tLabel1, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 41F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(330, 41);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tDateTime1
            // 
            this.tDateTime1.BorderBottom = true;
            this.tDateTime1.BorderColor = System.Drawing.SystemColors.HighlightText;
            this.tDateTime1.BorderLeft = true;
            this.tDateTime1.BorderRight = false;
            this.tDateTime1.BorderTop = true;
            this.tDateTime1.Caption = "Calendar";
            this.tDateTime1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tDateTime1.FontSize = 14.25F;
            this.tDateTime1.FontStyle = System.Drawing.FontStyle.Regular;
            this.tDateTime1.Location = new System.Drawing.Point(0, 0);
            this.tDateTime1.Margin = new System.Windows.Forms.Padding(0);
            this.tDateTime1.Name = "tDateTime1";
            this.tDateTime1.Size = new System.Drawing.Size(155, 41);
            this.tDateTime1.TabIndex = 0;
            this.tDateTime1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tDateTime1.Value = "2016-01-01";
            this.tDateTime1.Value_Datetime = new System.DateTime(2016, 1, 1, 0, 0, 0, 0);
            this.tDateTime1.EditValue += new System.EventHandler(this.tDateTime1_EditValue);
            // 
            // tDateTime2
            // 
            this.tDateTime2.BorderBottom = true;
            this.tDateTime2.BorderColor = System.Drawing.SystemColors.HighlightText;
            this.tDateTime2.BorderLeft = true;
            this.tDateTime2.BorderRight = false;
            this.tDateTime2.BorderTop = true;
            this.tDateTime2.Caption = "Calendar";
            this.tDateTime2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tDateTime2.FontSize = 14.25F;
            this.tDateTime2.FontStyle = System.Drawing.FontStyle.Regular;
            this.tDateTime2.Location = new System.Drawing.Point(175, 0);
            this.tDateTime2.Margin = new System.Windows.Forms.Padding(0);
            this.tDateTime2.Name = "tDateTime2";
            this.tDateTime2.Size = new System.Drawing.Size(155, 41);
            this.tDateTime2.TabIndex = 1;
            this.tDateTime2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tDateTime2.Value = "2016-01-01";
            this.tDateTime2.Value_Datetime = new System.DateTime(2016, 1, 1, 0, 0, 0, 0);
            this.tDateTime2.EditValue += new System.EventHandler(this.tDateTime2_EditValue);
            // 
            // tLabel1
            // 
            this.tLabel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel1.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel1.BorderBottom = true;
            this.tLabel1.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel1.BorderLeft = false;
            this.tLabel1.BorderRight = false;
            this.tLabel1.BorderTop = true;
            this.tLabel1.Caption = "~";
            this.tLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel1.FontSize = 15.75F;
            this.tLabel1.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel1.Location = new System.Drawing.Point(155, 0);
            this.tLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel1.Name = "tLabel1";
            this.tLabel1.Size = new System.Drawing.Size(20, 41);
            this.tLabel1.TabIndex = 2;
            this.tLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel1.Value = "~";
            // 
            // TDateTerm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "TDateTerm";
            this.Size = new System.Drawing.Size(330, 41);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private TDateTime tDateTime1;
        private TDateTime tDateTime2;
        private TLabel tLabel1;
    }
}
