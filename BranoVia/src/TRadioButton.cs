/*
 * Draws a radio button as a picture box for the mark beside a label, with both placed in a
 * two-column table panel. The state lives in one integer, g_Selected: the Value, Selected and
 * ValueChar properties read and write it, and each setter calls ShowSelected to swap the mark
 * image. Clicking the picture box toggles the state and raises SelectedChange, but setting a
 * property does not raise it. Border properties work by changing the margin of the inner panel,
 * which lets the outer panel's background show through, and by passing the same flag on to the
 * label.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BranoVia
{
    [System.ComponentModel.DefaultEvent("SelectedChange")]
    [System.ComponentModel.DefaultProperty("Value")]
    public class TRadioButton : UserControl
    {
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel PanelMargin;
        private System.Windows.Forms.PictureBox pictureBox1;
        private BranoVia.TLabel tLabel1;
        private System.EventHandler selectedChange;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// State of the button, where 0 is unselected and 1 is selected. A value of 2 makes clicks
        /// do nothing, and ShowSelected draws images only for 0 and 1.
        /// </summary>
        private int g_Selected = 0;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.PanelMargin = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tLabel1 = new BranoVia.TLabel();
            this.tableLayoutPanel1.SuspendLayout();
            this.PanelMargin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.PanelMargin, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tLabel1, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(166, 40);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // PanelMargin
            // 
            this.PanelMargin.BackColor = System.Drawing.SystemColors.Control;
            this.PanelMargin.ColumnCount = 1;
            this.PanelMargin.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.PanelMargin.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.PanelMargin.Controls.Add(this.pictureBox1, 0, 0);
            this.PanelMargin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelMargin.Location = new System.Drawing.Point(2, 2);
            this.PanelMargin.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.PanelMargin.Name = "PanelMargin";
            this.PanelMargin.RowCount = 1;
            this.PanelMargin.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.PanelMargin.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.PanelMargin.Size = new System.Drawing.Size(38, 36);
            this.PanelMargin.TabIndex = 1;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(38, 36);
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // tLabel1
            // 
            this.tLabel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel1.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel1.BorderBottom = true;
            this.tLabel1.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel1.BorderLeft = false;
            this.tLabel1.BorderRight = true;
            this.tLabel1.BorderTop = true;
            this.tLabel1.Caption = "RadioButton";
            this.tLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel1.FontSize = 14.25F;
            this.tLabel1.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel1.Location = new System.Drawing.Point(40, 0);
            this.tLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel1.Name = "tLabel1";
            this.tLabel1.Size = new System.Drawing.Size(126, 40);
            this.tLabel1.TabIndex = 2;
            this.tLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tLabel1.Value = "RadioButton";
            // 
            // TRadioButton
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "TRadioButton";
            this.Size = new System.Drawing.Size(166, 40);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.PanelMargin.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        public TRadioButton()
        {
            InitializeComponent();
            // Sets the unselected image for the initial state 0, then clears the designer's
            // margins and label borders so the control starts with no border showing.
            ShowSelected();
            tLabel1.BackColor = System.Drawing.SystemColors.Control;
            System.Windows.Forms.Padding p;
            // Padding is a struct, so it has to be copied, changed and assigned back; changing
            // PanelMargin.Margin.Top directly would not compile.
            p = PanelMargin.Margin;
            p.Top = 0;
            p.Left = 0;
            p.Right = 0;
            p.Bottom = 0;
            PanelMargin.Margin = p;
            tLabel1.BorderTop = false;
            tLabel1.BorderLeft = false;
            tLabel1.BorderRight = false;
            tLabel1.BorderBottom = false;
        }

        [Description("구성요소를 클릭할 때 발생합니다.")]
        [CategoryAttribute("속성")]
        public event System.EventHandler SelectedChange
        {
            add { selectedChange += value; }
            remove { selectedChange -= value; }
        }

        [Description("체크 값을 (0 = unSelected 1 = Selected) 반환 및 설정합니다.")]
        [CategoryAttribute("속성")]
        public int Value
        {
            get { return g_Selected; }
            set
            {
                g_Selected = value;
                ShowSelected();
            }
        }

        private string g_Select_value = "Y";
        private string g_unSelect_value = "N";
        [CategoryAttribute("속성")]
        [Description("체크 값에 따른 문자값을 반환 및 설정합니다.")]
        public string ValueChar
        {
            // Any state other than 0 reports the selected string, so a state of 2 reads back as
            // the selected string, "Y" by default.
            get { if (g_Selected == 0) return g_unSelect_value; else return g_Select_value; }
            set {
                // A string that matches neither value leaves the state as it is. If both strings
                // are set equal, the second test also matches, so the state ends up as 0.
                if (value == g_Select_value) Value = 1;
                if (value == g_unSelect_value) Value = 0;
            }
        }
        [Category("속성")]
        [Description("선택하였을때 문자값을 반환 및 설정합니다.")]
        public string ValueChar_Selected
        {
            get { return g_Select_value; }
            set { g_Select_value = value; }
        }
        [Category("속성")]
        [Description("선택하지 않았을때 문자값을 반환 및 설정합니다.")]
        public string ValueChar_UnSelected
        {
            get { return g_unSelect_value; }
            set { g_unSelect_value = value; }
        }

        public bool Selected
        {
            get
            {
                // Only state 1 counts as selected, so a state of 2 reads back as false even though
                // ValueChar reports the selected string.
                if (g_Selected == 1) return true; else return false;
            }
            set
            {
                if (value) g_Selected = 1; else g_Selected = 0;
                ShowSelected();
            }
        }

        public String Caption
        {
            get
            {
                return tLabel1.Caption;
            }
            set
            {
                // Calling ToString on value means a null caption throws a NullReferenceException.
                tLabel1.Caption = value.ToString();
            }
        }
        public override string Text
        {
            get
            {
                return tLabel1.Text;
            }
            set
            {
                tLabel1.Text = value.ToString();
            }
        }

        private void ShowSelected()
        {

            // Any state other than 0 or 1 keeps whichever image was shown before.
            if (g_Selected == 0) pictureBox1.BackgroundImage = BranoVia.Properties.Resources.RadioButtonUnselected;
            if (g_Selected == 1) pictureBox1.BackgroundImage = BranoVia.Properties.Resources.RadioButtonSelected;

        }

        [Category("보드")]
        [Description("보드영역 하단 표시 여부를 선택합니다.")]
        public bool BorderBottom
        {
            // Reads the state back from the panel margin and not from the label, so any non-zero
            // bottom margin counts as a shown border.
            get { if (PanelMargin.Margin.Bottom == 0) return false; else return true; }
            set
            {
                System.Windows.Forms.Padding p;
                p = PanelMargin.Margin;
            
                // A margin of 2 exposes a 2-pixel strip of the outer panel's BorderColor
                // background below the mark.
                if (value) p.Bottom = 2; else p.Bottom = 0;
                PanelMargin.Margin = p;
                    tLabel1.BorderBottom = value;


            }
        }

        [Description("보드영역 왼쪽 표시 여부를 선택합니다.")]
        [Category("보드")]
        public bool BorderLeft
        {
            get { if (PanelMargin.Margin.Left == 0) return false; else return true; }
            set
            {
                System.Windows.Forms.Padding p;
                p = PanelMargin.Margin;

                if (value) p.Left = 2; else p.Left = 0;
                PanelMargin.Margin = p;
                p = tLabel1.Margin;
                if (value) p.Left = 2; else p.Left = 0;
                tLabel1.BorderLeft = value;
            }
        }

        [Description("보드영역 오른쪽 표시 여부를 선택합니다.")]
        [Category("보드")]
        public bool BorderRight
        {
            get { if (PanelMargin.Margin.Right == 0) return false; else return true; }
            set
            {
                System.Windows.Forms.Padding p;
                p = PanelMargin.Margin;
                if (value) p.Right = 2; else p.Right = 0;
                PanelMargin.Margin = p;
                    tLabel1.BorderRight = value;
            }
        }

        [Category("보드")]
        [Description("보드영역 상단 표시 여부를 선택합니다.")]
        public bool BorderTop
        {
            get
            {
                if (PanelMargin.Margin.Top == 0) return false; else return true;

            }
            set
            {
                System.Windows.Forms.Padding p;
                p = PanelMargin.Margin;
  
                if (value) p.Top = 2; else p.Top = 0;
                    PanelMargin.Margin = p;

                tLabel1.BorderTop = value;

            }
        }

        public float FontSize
        {
            get { return tLabel1.Font.Size; }
            set
            {
                // A Font's size cannot be changed in place, so a new font is built that copies
                // family, style, unit and character set and changes only the size.
                System.Drawing.Font F = new System.Drawing.Font(tLabel1.Font.FontFamily, value, tLabel1.Font.Style, tLabel1.Font.Unit, tLabel1.Font.GdiCharSet, tLabel1.Font.GdiVerticalFont);
                tLabel1.Font = F;
            }
        }
        public FontStyle FontStyle
        {
            get { return tLabel1.Font.Style; }
            set
            {
                // Builds a new font the same way as FontSize, keeping the current size and
                // changing only the style.
                System.Drawing.Font F = new System.Drawing.Font(tLabel1.Font.FontFamily, tLabel1.Font.Size, value, tLabel1.Font.Unit, tLabel1.Font.GdiCharSet, tLabel1.Font.GdiVerticalFont);
                tLabel1.Font = F;
            }
        }

        [Description("레이블 내에서 텍스트 위치를 결정합니다.")]
        [Category("모양")]
        public ContentAlignment TextAlign
        {
            get { return this.tLabel1.TextAlign; }
            set { this.tLabel1.TextAlign = value; }
        }

        [Description("컨트롤에 사용되는 글꼴 입니다.")]
        [Category("모양")]
        public override Font Font
        {
            get { return tLabel1.Font; }
            set { tLabel1.Font = value; }
        }

        [Description("구성요소의 배경색 입니다.")]
        [Category("모양")]
        public Color BorderBackColor
        {
            get { return tLabel1.BorderBackColor; }
            set {
                tLabel1.BorderBackColor = value;
                // Gives the mark's picture box the same background as the label, so the whole
                // control shows one background colour.
                pictureBox1.BackColor = tLabel1.BorderBackColor;
            }
        }


        [Description("Border를 표시하는 데 사용되는 색 입니다.")]
        [Category("모양")]
        public Color BorderColor
        {
            // The border colour is the outer table panel's background, which shows only where the
            // inner panel's margins leave a gap.
            get { return tableLayoutPanel1.BackColor; }
            set { tableLayoutPanel1.BackColor = value; }
        }


        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // State 2 locks the control, so the click is ignored and no event fires.
            if (g_Selected == 2 ) return;

            // Any state other than 0 becomes 0, so a state of 3 would toggle to unselected.
            if (g_Selected == 0) g_Selected = 1; else g_Selected = 0;

            ShowSelected();

            // The sender passed on is the picture box, not this control, and the event fires only
            // after the new image has been set.
            if (selectedChange != null) selectedChange(sender, e);
        }
    }
}
