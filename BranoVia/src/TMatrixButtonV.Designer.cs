namespace BranoVia
{
	partial class TMatrixButtonV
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

		#region 구성 요소 디자이너에서 생성한 코드

		private void InitializeComponent()
		{
			this.Button9 = new BranoVia.TButton();
			this.Button8 = new BranoVia.TButton();
			this.Button7 = new BranoVia.TButton();
			this.Button6 = new BranoVia.TButton();
			this.Button5 = new BranoVia.TButton();
			this.Button10 = new BranoVia.TButton();
			this.Button1 = new BranoVia.TButton();
			this.Button2 = new BranoVia.TButton();
			this.Button3 = new BranoVia.TButton();
			this.Button4 = new BranoVia.TButton();
			this.SuspendLayout();
			// 
			// Button9
			// 
			this.Button9.BackColor = System.Drawing.SystemColors.Control;
			this.Button9.BorderBackColor = System.Drawing.SystemColors.Control;
			this.Button9.BorderBottom = true;
			this.Button9.BorderColor = System.Drawing.SystemColors.Control;
			this.Button9.BorderColorSelect = System.Drawing.Color.Blue;
			this.Button9.BorderLeft = true;
			this.Button9.BorderRight = true;
			this.Button9.BorderTop = true;
			this.Button9.BorderWidth = 0;
			this.Button9.ButtonSelected = false;
			this.Button9.Caption = "";
			this.Button9.Font = new System.Drawing.Font("맑은 고딕", 12F);
			this.Button9.FontSize = 12F;
			this.Button9.FontStyle = System.Drawing.FontStyle.Regular;
			this.Button9.ForeColor = System.Drawing.Color.Black;
			this.Button9.ForeColorSelect = System.Drawing.Color.Red;
			this.Button9.IConImage1 = null;
			this.Button9.IConImage2 = null;
			this.Button9.IConViewFlag = false;
			this.Button9.ImageButton = null;
			this.Button9.ImageButtonViewFlag = false;
			this.Button9.Location = new System.Drawing.Point(650, 3);
			this.Button9.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.Button9.Name = "Button9";
			this.Button9.Padding = new System.Windows.Forms.Padding(1);
			this.Button9.SelectedWidth = 3;
			this.Button9.Size = new System.Drawing.Size(77, 57);
			this.Button9.TabIndex = 19;
			this.Button9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Button9.ButtonClick += new System.EventHandler(this.Button9_Click);
			// 
			// Button8
			// 
			this.Button8.BackColor = System.Drawing.SystemColors.Control;
			this.Button8.BorderBackColor = System.Drawing.SystemColors.Control;
			this.Button8.BorderBottom = true;
			this.Button8.BorderColor = System.Drawing.SystemColors.Control;
			this.Button8.BorderColorSelect = System.Drawing.Color.Blue;
			this.Button8.BorderLeft = true;
			this.Button8.BorderRight = true;
			this.Button8.BorderTop = true;
			this.Button8.BorderWidth = 0;
			this.Button8.ButtonSelected = false;
			this.Button8.Caption = "";
			this.Button8.Font = new System.Drawing.Font("맑은 고딕", 12F);
			this.Button8.FontSize = 12F;
			this.Button8.FontStyle = System.Drawing.FontStyle.Regular;
			this.Button8.ForeColor = System.Drawing.Color.Black;
			this.Button8.ForeColorSelect = System.Drawing.Color.Red;
			this.Button8.IConImage1 = null;
			this.Button8.IConImage2 = null;
			this.Button8.IConViewFlag = false;
			this.Button8.ImageButton = null;
			this.Button8.ImageButtonViewFlag = false;
			this.Button8.Location = new System.Drawing.Point(569, 3);
			this.Button8.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.Button8.Name = "Button8";
			this.Button8.Padding = new System.Windows.Forms.Padding(1);
			this.Button8.SelectedWidth = 3;
			this.Button8.Size = new System.Drawing.Size(77, 57);
			this.Button8.TabIndex = 18;
			this.Button8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Button8.ButtonClick += new System.EventHandler(this.Button8_Click);
			// 
			// Button7
			// 
			this.Button7.BackColor = System.Drawing.SystemColors.Control;
			this.Button7.BorderBackColor = System.Drawing.SystemColors.Control;
			this.Button7.BorderBottom = true;
			this.Button7.BorderColor = System.Drawing.SystemColors.Control;
			this.Button7.BorderColorSelect = System.Drawing.Color.Blue;
			this.Button7.BorderLeft = true;
			this.Button7.BorderRight = true;
			this.Button7.BorderTop = true;
			this.Button7.BorderWidth = 0;
			this.Button7.ButtonSelected = false;
			this.Button7.Caption = "";
			this.Button7.Font = new System.Drawing.Font("맑은 고딕", 12F);
			this.Button7.FontSize = 12F;
			this.Button7.FontStyle = System.Drawing.FontStyle.Regular;
			this.Button7.ForeColor = System.Drawing.Color.Black;
			this.Button7.ForeColorSelect = System.Drawing.Color.Red;
			this.Button7.IConImage1 = null;
			this.Button7.IConImage2 = null;
			this.Button7.IConViewFlag = false;
			this.Button7.ImageButton = null;
			this.Button7.ImageButtonViewFlag = false;
			this.Button7.Location = new System.Drawing.Point(488, 3);
			this.Button7.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.Button7.Name = "Button7";
			this.Button7.Padding = new System.Windows.Forms.Padding(1);
			this.Button7.SelectedWidth = 3;
			this.Button7.Size = new System.Drawing.Size(77, 57);
			this.Button7.TabIndex = 17;
			this.Button7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Button7.ButtonClick += new System.EventHandler(this.Button7_Click);
			// 
			// Button6
			// 
			this.Button6.BackColor = System.Drawing.SystemColors.Control;
			this.Button6.BorderBackColor = System.Drawing.SystemColors.Control;
			this.Button6.BorderBottom = true;
			this.Button6.BorderColor = System.Drawing.SystemColors.Control;
			this.Button6.BorderColorSelect = System.Drawing.Color.Blue;
			this.Button6.BorderLeft = true;
			this.Button6.BorderRight = true;
			this.Button6.BorderTop = true;
			this.Button6.BorderWidth = 0;
			this.Button6.ButtonSelected = false;
			this.Button6.Caption = "";
			this.Button6.Font = new System.Drawing.Font("맑은 고딕", 12F);
			this.Button6.FontSize = 12F;
			this.Button6.FontStyle = System.Drawing.FontStyle.Regular;
			this.Button6.ForeColor = System.Drawing.Color.Black;
			this.Button6.ForeColorSelect = System.Drawing.Color.Red;
			this.Button6.IConImage1 = null;
			this.Button6.IConImage2 = null;
			this.Button6.IConViewFlag = false;
			this.Button6.ImageButton = null;
			this.Button6.ImageButtonViewFlag = false;
			this.Button6.Location = new System.Drawing.Point(407, 3);
			this.Button6.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.Button6.Name = "Button6";
			this.Button6.Padding = new System.Windows.Forms.Padding(1);
			this.Button6.SelectedWidth = 3;
			this.Button6.Size = new System.Drawing.Size(77, 57);
			this.Button6.TabIndex = 16;
			this.Button6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Button6.ButtonClick += new System.EventHandler(this.Button6_Click);
			// 
			// Button5
			// 
			this.Button5.BackColor = System.Drawing.SystemColors.Control;
			this.Button5.BorderBackColor = System.Drawing.SystemColors.Control;
			this.Button5.BorderBottom = true;
			this.Button5.BorderColor = System.Drawing.SystemColors.Control;
			this.Button5.BorderColorSelect = System.Drawing.Color.Blue;
			this.Button5.BorderLeft = true;
			this.Button5.BorderRight = true;
			this.Button5.BorderTop = true;
			this.Button5.BorderWidth = 0;
			this.Button5.ButtonSelected = false;
			this.Button5.Caption = "";
			this.Button5.Font = new System.Drawing.Font("맑은 고딕", 12F);
			this.Button5.FontSize = 12F;
			this.Button5.FontStyle = System.Drawing.FontStyle.Regular;
			this.Button5.ForeColor = System.Drawing.Color.Black;
			this.Button5.ForeColorSelect = System.Drawing.Color.Red;
			this.Button5.IConImage1 = null;
			this.Button5.IConImage2 = null;
			this.Button5.IConViewFlag = false;
			this.Button5.ImageButton = null;
			this.Button5.ImageButtonViewFlag = false;
			this.Button5.Location = new System.Drawing.Point(326, 3);
			this.Button5.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.Button5.Name = "Button5";
			this.Button5.Padding = new System.Windows.Forms.Padding(1);
			this.Button5.SelectedWidth = 3;
			this.Button5.Size = new System.Drawing.Size(77, 57);
			this.Button5.TabIndex = 15;
			this.Button5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Button5.ButtonClick += new System.EventHandler(this.Button5_Click);
			// 
			// Button10
			// 
			this.Button10.BackColor = System.Drawing.SystemColors.Control;
			this.Button10.BorderBackColor = System.Drawing.SystemColors.Control;
			this.Button10.BorderBottom = true;
			this.Button10.BorderColor = System.Drawing.SystemColors.Control;
			this.Button10.BorderColorSelect = System.Drawing.Color.Blue;
			this.Button10.BorderLeft = true;
			this.Button10.BorderRight = true;
			this.Button10.BorderTop = true;
			this.Button10.BorderWidth = 0;
			this.Button10.ButtonSelected = false;
			this.Button10.Caption = "";
			this.Button10.Font = new System.Drawing.Font("맑은 고딕", 12F);
			this.Button10.FontSize = 12F;
			this.Button10.FontStyle = System.Drawing.FontStyle.Regular;
			this.Button10.ForeColor = System.Drawing.Color.Black;
			this.Button10.ForeColorSelect = System.Drawing.Color.Red;
			this.Button10.IConImage1 = null;
			this.Button10.IConImage2 = null;
			this.Button10.IConViewFlag = false;
			this.Button10.ImageButton = null;
			this.Button10.ImageButtonViewFlag = false;
			this.Button10.Location = new System.Drawing.Point(731, 3);
			this.Button10.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.Button10.Name = "Button10";
			this.Button10.Padding = new System.Windows.Forms.Padding(1);
			this.Button10.SelectedWidth = 3;
			this.Button10.Size = new System.Drawing.Size(86, 57);
			this.Button10.TabIndex = 10;
			this.Button10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Button10.ButtonClick += new System.EventHandler(this.Button10_Click);
			// 
			// Button1
			// 
			this.Button1.BackColor = System.Drawing.SystemColors.Control;
			this.Button1.BorderBackColor = System.Drawing.SystemColors.Control;
			this.Button1.BorderBottom = true;
			this.Button1.BorderColor = System.Drawing.SystemColors.Control;
			this.Button1.BorderColorSelect = System.Drawing.Color.Blue;
			this.Button1.BorderLeft = true;
			this.Button1.BorderRight = true;
			this.Button1.BorderTop = true;
			this.Button1.BorderWidth = 0;
			this.Button1.ButtonSelected = false;
			this.Button1.Caption = "";
			this.Button1.Font = new System.Drawing.Font("맑은 고딕", 12F);
			this.Button1.FontSize = 12F;
			this.Button1.FontStyle = System.Drawing.FontStyle.Regular;
			this.Button1.ForeColor = System.Drawing.Color.Black;
			this.Button1.ForeColorSelect = System.Drawing.Color.Red;
			this.Button1.IConImage1 = null;
			this.Button1.IConImage2 = null;
			this.Button1.IConViewFlag = false;
			this.Button1.ImageButton = null;
			this.Button1.ImageButtonViewFlag = false;
			this.Button1.Location = new System.Drawing.Point(2, 3);
			this.Button1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.Button1.Name = "Button1";
			this.Button1.Padding = new System.Windows.Forms.Padding(1);
			this.Button1.SelectedWidth = 3;
			this.Button1.Size = new System.Drawing.Size(77, 57);
			this.Button1.TabIndex = 12;
			this.Button1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Button1.ButtonClick += new System.EventHandler(this.Button1_Click);
			// 
			// Button2
			// 
			this.Button2.BackColor = System.Drawing.SystemColors.Control;
			this.Button2.BorderBackColor = System.Drawing.SystemColors.Control;
			this.Button2.BorderBottom = true;
			this.Button2.BorderColor = System.Drawing.SystemColors.Control;
			this.Button2.BorderColorSelect = System.Drawing.Color.Blue;
			this.Button2.BorderLeft = true;
			this.Button2.BorderRight = true;
			this.Button2.BorderTop = true;
			this.Button2.BorderWidth = 0;
			this.Button2.ButtonSelected = false;
			this.Button2.Caption = "";
			this.Button2.Font = new System.Drawing.Font("맑은 고딕", 12F);
			this.Button2.FontSize = 12F;
			this.Button2.FontStyle = System.Drawing.FontStyle.Regular;
			this.Button2.ForeColor = System.Drawing.Color.Black;
			this.Button2.ForeColorSelect = System.Drawing.Color.Red;
			this.Button2.IConImage1 = null;
			this.Button2.IConImage2 = null;
			this.Button2.IConViewFlag = false;
			this.Button2.ImageButton = null;
			this.Button2.ImageButtonViewFlag = false;
			this.Button2.Location = new System.Drawing.Point(83, 3);
			this.Button2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.Button2.Name = "Button2";
			this.Button2.Padding = new System.Windows.Forms.Padding(1);
			this.Button2.SelectedWidth = 3;
			this.Button2.Size = new System.Drawing.Size(77, 57);
			this.Button2.TabIndex = 13;
			this.Button2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Button2.ButtonClick += new System.EventHandler(this.Button2_Click);
			// 
			// Button3
			// 
			this.Button3.BackColor = System.Drawing.SystemColors.Control;
			this.Button3.BorderBackColor = System.Drawing.SystemColors.Control;
			this.Button3.BorderBottom = true;
			this.Button3.BorderColor = System.Drawing.SystemColors.Control;
			this.Button3.BorderColorSelect = System.Drawing.Color.Blue;
			this.Button3.BorderLeft = true;
			this.Button3.BorderRight = true;
			this.Button3.BorderTop = true;
			this.Button3.BorderWidth = 0;
			this.Button3.ButtonSelected = false;
			this.Button3.Caption = "";
			this.Button3.Font = new System.Drawing.Font("맑은 고딕", 12F);
			this.Button3.FontSize = 12F;
			this.Button3.FontStyle = System.Drawing.FontStyle.Regular;
			this.Button3.ForeColor = System.Drawing.Color.Black;
			this.Button3.ForeColorSelect = System.Drawing.Color.Red;
			this.Button3.IConImage1 = null;
			this.Button3.IConImage2 = null;
			this.Button3.IConViewFlag = false;
			this.Button3.ImageButton = null;
			this.Button3.ImageButtonViewFlag = false;
			this.Button3.Location = new System.Drawing.Point(164, 3);
			this.Button3.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.Button3.Name = "Button3";
			this.Button3.Padding = new System.Windows.Forms.Padding(1);
			this.Button3.SelectedWidth = 3;
			this.Button3.Size = new System.Drawing.Size(77, 57);
			this.Button3.TabIndex = 14;
			this.Button3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Button3.ButtonClick += new System.EventHandler(this.Button3_Click);
			// 
			// Button4
			// 
			this.Button4.BackColor = System.Drawing.SystemColors.Control;
			this.Button4.BorderBackColor = System.Drawing.SystemColors.Control;
			this.Button4.BorderBottom = true;
			this.Button4.BorderColor = System.Drawing.SystemColors.Control;
			this.Button4.BorderColorSelect = System.Drawing.Color.Blue;
			this.Button4.BorderLeft = true;
			this.Button4.BorderRight = true;
			this.Button4.BorderTop = true;
			this.Button4.BorderWidth = 0;
			this.Button4.ButtonSelected = false;
			this.Button4.Caption = "";
			this.Button4.Font = new System.Drawing.Font("맑은 고딕", 12F);
			this.Button4.FontSize = 12F;
			this.Button4.FontStyle = System.Drawing.FontStyle.Regular;
			this.Button4.ForeColor = System.Drawing.Color.Black;
			this.Button4.ForeColorSelect = System.Drawing.Color.Red;
			this.Button4.IConImage1 = null;
			this.Button4.IConImage2 = null;
			this.Button4.IConViewFlag = false;
			this.Button4.ImageButton = null;
			this.Button4.ImageButtonViewFlag = false;
			this.Button4.Location = new System.Drawing.Point(245, 3);
			this.Button4.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.Button4.Name = "Button4";
			this.Button4.Padding = new System.Windows.Forms.Padding(1);
			this.Button4.SelectedWidth = 3;
			this.Button4.Size = new System.Drawing.Size(77, 57);
			this.Button4.TabIndex = 15;
			this.Button4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Button4.ButtonClick += new System.EventHandler(this.Button4_Click);
			// 
			// TMatrixButtonV
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.Button10);
			this.Controls.Add(this.Button9);
			this.Controls.Add(this.Button4);
			this.Controls.Add(this.Button8);
			this.Controls.Add(this.Button3);
			this.Controls.Add(this.Button7);
			this.Controls.Add(this.Button2);
			this.Controls.Add(this.Button6);
			this.Controls.Add(this.Button1);
			this.Controls.Add(this.Button5);
			this.Name = "TMatrixButtonV";
			this.Size = new System.Drawing.Size(839, 63);
			this.Resize += new System.EventHandler(this.TMatrixButtonV_Resize);
			this.ResumeLayout(false);
		}

		#endregion

		private TButton Button9;
		private TButton Button8;
		private TButton Button7;
		private TButton Button6;
		private TButton Button5;
		private TButton Button10;
		private TButton Button1;
		private TButton Button2;
		private TButton Button3;
		private TButton Button4;
	}
}
