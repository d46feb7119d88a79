/*
 * Builds a check box from a picture box that shows one of three images and a label that carries
 * the caption, set in a two-column table whose own background shows through as the border. One
 * integer state drives everything: 0 unchecked, 1 checked and 2 a third state whose image is shown
 * and in which clicks do nothing. Value, Checked and ValueChar all read and write that state, and
 * each setter calls ShowChecked to swap the image. Clicking the picture toggles between 0 and 1
 * and raises CheckedChange, while setting the state from code never raises it. Border, font and
 * color properties forward to the inner panels and label.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BELNEZAClass;

namespace BranoVia
{
    [System.ComponentModel.DefaultEvent("CheckedChange")]
    [System.ComponentModel.DefaultProperty("Value")]
    public partial class TCheckBox : UserControl
    {
        /// <summary>
        /// Check state: 0 unchecked, 1 checked, 2 the third state. Any other number keeps the
        /// current image, reads as false through Checked and reads as the check string through
        /// ValueChar.
        /// </summary>
        private int g_checked = 0;
        /// <summary>
        /// Strings that ValueChar maps to states 1 and 0. Changing them later does not change the
        /// state, only how it reads.
        /// </summary>
        private String g_check_value = "Y";
        private String g_uncheck_value = "N";
        public TCheckBox()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because pictureBox1 only exists after it. With the
            // state still 0, this shows the unchecked image.
            ShowChecked();
            this.tLabel1.BackColor = System.Drawing.SystemColors.Control;
            
            // Padding is a struct, so the margin is copied, changed and assigned back; changing
            // the copy alone would not move the panel. Zeroing it closes the 2-pixel gaps through
            // which the outer table's color shows, so the control starts with no border around the
            // picture.
            Padding m = this.PanelMargin.Margin;
            m.Top = 0;
            m.Left = 0;
            m.Right = 0;
            m.Bottom = 0;
            this.PanelMargin.Margin = m;

            // Turns off the four label edges that InitializeComponent turned on, to match the zero
            // margins above.
            this.tLabel1.BorderTop = false;
            this.tLabel1.BorderLeft = false;
            this.tLabel1.BorderRight = false;
            this.tLabel1.BorderBottom = false;

        }

        /// <summary>
        /// Backing delegate for CheckedChange; it stays null while no handler is attached.
        /// </summary>
        EventHandler checkchange;
        [Browsable(true), Description("구성요소를 클릭할 때 발생합니다.")]
        [CategoryAttribute("속성")]
        public event EventHandler CheckedChange
        {
            add { checkchange = (EventHandler)Delegate.Combine(checkchange, value); }
            remove { checkchange = (EventHandler)Delegate.Remove(checkchange, value); }
        }


        [Browsable(true), Description("체크 값을 (0 = unCheck 1 = Check) 반환 및 설정합니다.")]
        [CategoryAttribute("속성")]
        public int Value
        {
            get { return g_checked; }
            // Any integer is stored as given; only 0, 1 and 2 change the picture.
            set { g_checked = value; ShowChecked(); }
        }

        [Browsable(true), Description("체크 값에 따른 문자값을 반환 및 설정합니다.")]
        [CategoryAttribute("속성")]
        public String ValueChar
        {
            // Only state 0 reads as the uncheck string, so the third state reads as the check
            // string.
            get { 
                if(g_checked == 0) return g_uncheck_value ; else return g_check_value;
             }
            // A string that matches neither mapping leaves the state unchanged. If both mapping
            // strings are equal, the second test runs last and the state ends at 0.
            set { 
                if(value == g_check_value) Value = 1 ;
                if(value == g_uncheck_value) Value = 0 ;
            }
        }

        [Browsable(true), Description("체크하였을때 문자값을 반환 및 설정합니다.")]
        [CategoryAttribute("속성")]
        public String ValueChar_Check
        {
            get { return g_check_value ; }
            set { g_check_value = value;}
        }
        [Browsable(true), Description("체크하지 않았을때 문자값을 반환 및 설정합니다.")]
        [CategoryAttribute("속성")]
        public String ValueChar_unCheck
        {
            get { return g_uncheck_value; }
            set { g_uncheck_value = value; }
        }
        /// <summary>
        /// Only state 1 reads as true, so the third state reads as false. Setting either value
        /// leaves the third state and repaints.
        /// </summary>
        public bool Checked { get {
            if (g_checked == 1) return true; else return false;
        } set {
            if(value) g_checked = 1 ; else g_checked = 0 ;
            ShowChecked();
        } }

        /// <summary>
        /// The text passes through DD.PrgChange_String before the label stores it, so the getter
        /// returns that call's result rather than the raw input.
        /// </summary>
        public String Caption
        {
            get { return tLabel1.Caption; }
            set { tLabel1.Caption = DD.PrgChange_String(value.ToString()); }
        }

        /// <summary>
        /// Same conversion as Caption, applied to the label's Text instead.
        /// </summary>
        public override string Text
        {
            get { return tLabel1.Text; }
            set { tLabel1.Text = DD.PrgChange_String(value.ToString()); }
        }

        /// <summary>
        /// Each state picks its image from the project resources. The three tests are independent,
        /// so a state outside 0 to 2 matches none of them and keeps the image already shown.
        /// </summary>
        private void ShowChecked()
        {
            if (g_checked == 0) this.pictureBox1.BackgroundImage = global::BranoVia.Properties.Resources.CheckBoxUnChecked;
            if (g_checked == 1) this.pictureBox1.BackgroundImage = global::BranoVia.Properties.Resources.CheckBoxChecked;
            if (g_checked == 2) this.pictureBox1.BackgroundImage = global::BranoVia.Properties.Resources.CheckBoxClear;
        }



        /// <summary>
        /// The getter reads the picture panel's margin, not the label. Turning a side on gives the
        /// picture cell a 2-pixel margin there, which lets the outer table's BorderColor show
        /// through as a line. It also turns on the label's matching edge so the line continues past
        /// the caption.
        /// </summary>
        [Browsable(true), Description("보드영역 하단 표시 여부를 선택합니다.")]
        [CategoryAttribute("보드")]
        public bool BorderBottom
        {
            get { 
                if (this.PanelMargin.Margin.Bottom == 0) return false; else return true;
            }
            set
            {
                Padding m = this.PanelMargin.Margin;
                if (value) m.Bottom = 2; else m.Bottom = 0;
                this.PanelMargin.Margin = m;
                this.tLabel1.BorderBottom = value;
            }
        }

        /// <summary>
        /// Same pattern as BorderBottom for the left side, with the label's left edge switched
        /// through its BorderLeft flag.
        /// </summary>
        [Browsable(true), Description("보드영역 왼쪽 표시 여부를 선택합니다.")]
        [CategoryAttribute("보드")]
        public bool BorderLeft
        {
            get { 
                if (this.PanelMargin.Margin.Left == 0) return false; else return true; 
            }
            set
            {
                Padding m = this.PanelMargin.Margin;
                if (value) m.Left = 2; else m.Left = 0;
                this.PanelMargin.Margin = m;

                m = this.tLabel1.Margin;
                if (value) m.Left = 2; else m.Left = 0;
                this.tLabel1.BorderLeft = value;

            }
        }

        /// <summary>
        /// Same pattern as BorderBottom for the right side.
        /// </summary>
        [Browsable(true), Description("보드영역 오른쪽 표시 여부를 선택합니다.")]
        [CategoryAttribute("보드")]
        public bool BorderRight
        {
            get { 
                if (this.PanelMargin.Margin.Right == 0) return false; else return true; 
            }
            set
            {
                Padding m = this.PanelMargin.Margin;
                if (value) m.Right = 2; else m.Right = 0;
                this.PanelMargin.Margin = m;
                this.tLabel1.BorderRight = value;
            }
        }

        /// <summary>
        /// Same pattern as BorderBottom for the top side.
        /// </summary>
        [Browsable(true), Description("보드영역 상단 표시 여부를 선택합니다.")]
        [CategoryAttribute("보드")]
        public bool BorderTop
        {
            get { 
                if (this.PanelMargin.Margin.Top == 0) return false; else return true; 
            }
            set
            {
                Padding m = this.PanelMargin.Margin;
                if (value) m.Top = 2; else m.Top = 0;
                this.PanelMargin.Margin = m;
                this.tLabel1.BorderTop = value;
            }
        }

        /// <summary>
        /// A Font cannot be changed after it is created, so a new one is built from the label's
        /// current font with only the size replaced. Family, style, unit and character set carry
        /// over.
        /// </summary>
        public float FontSize
        {
            get {
                return tLabel1.Font.Size;
            }
            set {
                Font c = new Font(tLabel1.Font.FontFamily, value,
                    tLabel1.Font.Style, tLabel1.Font.Unit, tLabel1.Font.GdiCharSet, tLabel1.Font.GdiVerticalFont);
                tLabel1.Font = c;
             }
        }

        /// <summary>
        /// Same rebuild as FontSize, replacing only the style.
        /// </summary>
        public FontStyle FontStyle
        {
            get
            {
                return tLabel1.Font.Style;
            }
            set
            {
                Font c = new Font(tLabel1.Font.FontFamily, tLabel1.Font.Size,
                   value, tLabel1.Font.Unit, tLabel1.Font.GdiCharSet, tLabel1.Font.GdiVerticalFont);
                tLabel1.Font = c;
            }
        }

        [Browsable(true), Description("레이블 내에서 텍스트 위치를 결정합니다.")]
        [CategoryAttribute("모양")]
        public ContentAlignment TextAlign
        {
            get { return tLabel1.TextAlign; } 
            set { tLabel1.TextAlign = value; }
        }

        /// <summary>
        /// Reads and writes the label's font rather than the control's own, so FontSize and
        /// FontStyle see any font set here.
        /// </summary>
        [Browsable(true), Description("컨트롤에 사용되는 글꼴 입니다.")]
        [CategoryAttribute("모양")]
        public override Font Font
        {
            get { return tLabel1.Font; }
            set { tLabel1.Font = value; }
        }


        /// <summary>
        /// Also paints the picture box background in the same color, so the area around the check
        /// image matches the label's border fill.
        /// </summary>
        [Browsable(true), Description("구성요소의 배경색 입니다.")]
        [CategoryAttribute("모양")]
        public Color BorderBackColor
        {
            get
            {
                return tLabel1.BorderBackColor;
            }
            set
            {
                tLabel1.BorderBackColor = value;
                pictureBox1.BackColor = tLabel1.BorderBackColor;
            }
        }


        /// <summary>
        /// The border color is the outer table's background, visible through the 2-pixel margins
        /// that the Border properties open around the picture cell.
        /// </summary>
        [Browsable(true), Description("Border를 표시하는 데 사용되는 색 입니다.")]
        [CategoryAttribute("모양")]
        public Color BorderColor
        {
            get
            {
                return tableLayoutPanel1.BackColor;
            }
            set
            {
                tableLayoutPanel1.BackColor = value;
            }
        }

        /// <summary>
        /// Clicks are ignored in the third state. Otherwise 0 becomes 1 and anything else becomes
        /// 0, and the image is updated before handlers run. Handlers receive the picture box as
        /// sender, not this control.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            if (g_checked != 2)
            {
                if (g_checked == 0) g_checked = 1; else g_checked = 0;
                this.ShowChecked();
                if (checkchange != null) checkchange(sender, e);
            }
        }


     
    }
}
