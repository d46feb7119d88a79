/*
 * A numeric entry control. A masked text box holds the value as text; the two buttons step it by
 * Increment and clamp it to the nMin/nMax range, while pressing Enter or leaving the box clamps
 * typed text through CheckValue. Font, colour and size changes on the control are forwarded to the
 * text box, and the Resize handler re-centres the box vertically. The text box's TextChanged and
 * KeyDown are re-raised as ValueChanged and EnterKeyDown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BranoVia
{
    [DefaultEvent("EnterKeyDown"), DefaultProperty("Value")]
    public partial class TNumericUpDown : UserControl
    {
        /// <summary>
        /// Backing delegate for EnterKeyDown. It is invoked only from textBox1_KeyDown, after
        /// CheckValue has run, so subscribers see the clamped text.
        /// </summary>
        private EventHandler enterKeyDown;
        /// <summary>
        /// Backing delegate for ValueChanged. It fires on the text box's TextChanged, which
        /// includes writes made by the setters, the buttons and CheckValue, not only typing.
        /// </summary>
        private EventHandler valueChanged;

        public TNumericUpDown()
        {
            InitializeComponent();
            // Assigning Font goes through the override below, which writes the text box's own font
            // back to it and re-runs the resize logic.
            Font = textBox1.Font;
            this.BackColor = textBox1.BackColor;
        }

        /// <summary>
        /// Text 입력 창에서 Enter 버튼를 입력할 때 발생합니다.
        /// </summary>
        [System.ComponentModel.Category("작업"), System.ComponentModel.Description("Text 입력 창에서 Enter 버튼를 입력할 때 발생합니다.")]
        public event EventHandler EnterKeyDown
        {
            add { enterKeyDown += value; }
            remove { enterKeyDown -= value; }
        }

        /// <summary>
        /// Text 입력 창이 수정 되면 발생합니다.
        /// </summary>
        [System.ComponentModel.Category("작업"), System.ComponentModel.Description("Text 입력 창이 수정 되면 발생합니다.")]
        public event EventHandler ValueChanged
        {
            add { valueChanged += value; }
            remove { valueChanged -= value; }
        }

        #region ========== Properties========

        /// <summary>
        /// 최대값 설정
        /// </summary>
        [System.ComponentModel.Category("작업"), System.ComponentModel.Description("최대값 설정")]
        public int Maximum
        {
            get { return nMax; }
            set
            {
                nMax = value;

                // Lowering Maximum below Minimum pulls Minimum down through its setter. That
                // setter also rewrites the text. For example, with min 10, setting max to 5 gives
                // min 5 and text "5". The Minimum setter then sees 5 > 5 as false and stops.
                if (nMax < nMin)
                {
                    this.Minimum = nMax;
                }

            }
        }

        /// <summary>
        /// 최소값 설정
        /// </summary>
        [System.ComponentModel.Category("작업"), System.ComponentModel.Description("최소값 설정")]
        public int Minimum
        {
            get { return nMin; }
            set
            {
                // Every Minimum assignment overwrites the displayed value with the new minimum,
                // raising ValueChanged.
                nMin = value;
                textBox1.Text = nMin.ToString();
                // Raises Maximum to match. Maximum's own check (nMax < nMin) is then false, so the
                // mutual calls end after one step.
                if (nMin > nMax )
                {
                    this.Maximum = nMin;
                }
            }
        }

        /// <summary>
        /// 증가량/감소량 설정
        /// </summary>
        [System.ComponentModel.Category("작업"), System.ComponentModel.Description("증가량/감소량 설정")]
        public int Increment
        {
            get { return nInc; }
            set
            {
                // Stored as given. Both button handlers add or subtract it unchanged.
                nInc = value;
            }
        }

        /// <summary>
        /// Default range is 0 to 100, with a step of 1.
        /// </summary>
        private int nMax = 100;
        private int nMin = 0;
        private int nInc = 1;

        /// <summary>
        /// Returns the raw text as the mask formats it, without removing spaces. Null or empty
        /// input clears the box.
        /// </summary>
        public String Value
        {
            get
            {
                return textBox1.Text;
            }
            set
            {
                this.textBox1.Text = string.IsNullOrEmpty(value) ? string.Empty : value.ToString();
            }
        }

        public int ValueInt
        {
            get
            {
                // An empty string maps to 0. Other text goes to Convert.ToInt32 without the space
                // stripping that the buttons and CheckValue apply. The setter writes any integer
                // with no range check.
                return Convert.ToInt32(string.IsNullOrEmpty(textBox1.Text) ? "0" : textBox1.Text);
            }
            set
            {
                textBox1.Text = value.ToString();
            }
        }

       

        #region Board
        /// <summary>
        /// Each border side is the PanelMargin padding on that side. Because PanelMargin's
        /// background is BorderColor, a 2-pixel padding shows as a 2-pixel coloured edge. Any
        /// nonzero padding reads as true.
        /// </summary>
        [System.ComponentModel.Category("보드"), System.ComponentModel.Description("보드영역 하단 표시 여부를 선택합니다.")]
        public bool BorderBottom
        {
            get
            {
                if (PanelMargin.Padding.Bottom == 0)
                    return false;
                else
                    return true;
            }
            set
            {
                // Padding is a struct, so it is copied, one side is changed, and the copy is
                // assigned back. Assigning PanelMargin.Padding.Bottom directly would not compile.
                Padding padd = PanelMargin.Padding;
                if (value)
                    padd.Bottom = 2;
                else
                    padd.Bottom = 0;

                PanelMargin.Padding = padd;

            }
        }

        [System.ComponentModel.Category("보드"), System.ComponentModel.Description("보드영역 왼쪽 표시 여부를 선택합니다.")]
        public bool BorderLeft
        {
            get
            {
                if (PanelMargin.Padding.Left == 0)
                    return false;
                else
                    return true;
            }
            set
            {
                Padding padd = PanelMargin.Padding;
                if (value)
                    padd.Left = 2;
                else
                    padd.Left = 0;

                PanelMargin.Padding = padd;

            }
        }

        [System.ComponentModel.Category("보드"), System.ComponentModel.Description("보드영역 오른쪽 표시 여부를 선택합니다.")]
        public bool BorderRight
        {
            get
            {
                if (PanelMargin.Padding.Right == 0)
                    return false;
                else
                    return true;
            }
            set
            {
                Padding padd = PanelMargin.Padding;
                if (value)
                    padd.Right = 2;
                else
                    padd.Right = 0;

                PanelMargin.Padding = padd;

            }
        }

        [System.ComponentModel.Category("보드"), System.ComponentModel.Description("보드영역 상단 표시 여부를 선택합니다.")]
        public bool BorderTop
        {
            get
            {
                if (PanelMargin.Padding.Top == 0)
                    return false;
                else
                    return true;
            }
            set
            {

                Padding padd = PanelMargin.Padding;
                if (value)
                    padd.Top = 2;
                else
                    padd.Top = 0;

                PanelMargin.Padding = padd;
            }
        }
        #endregion

        #region General

        public float FontSize
        {
            get
            {
                return this.textBox1.Font.Size;
            }
            set
            {
                // Builds a new font that keeps every attribute of the current one except its size.
                Font newFont = new Font(this.textBox1.Font.FontFamily, value
                    , this.textBox1.Font.Style, this.textBox1.Font.Unit, this.textBox1.Font.GdiCharSet, this.textBox1.Font.GdiVerticalFont);
                this.textBox1.Font = newFont;
                // Lets pending messages run so the text box's Height reflects the new font before
                // the resize logic centres it.
                Application.DoEvents();
                TNumericUpDown_Resize(null, null);
            }
        }

        public FontStyle FontStyle
        {
            get
            {
                return this.textBox1.Font.Style;
            }
            set
            {
                // Unlike FontSize and Font, changing the style does not re-run the resize logic.
                Font newFont = new Font(this.textBox1.Font.FontFamily, this.textBox1.Font.Size
                    , value, this.textBox1.Font.Unit, this.textBox1.Font.GdiCharSet, this.textBox1.Font.GdiVerticalFont);
                this.textBox1.Font = newFont;
            }
        }

        /// <summary>
        /// 레이블 내에서 텍스트 위치를 결정합니다.
        /// </summary>
        [System.ComponentModel.Category("모양"), System.ComponentModel.Description("레이블 내에서 텍스트 위치를 결정합니다.")]
        public HorizontalAlignment TextAlign
        {
            get { return textBox1.TextAlign; }
            set
            {
                textBox1.TextAlign = value;
            }
        }

        /// <summary>
        /// 이 컨트롤에 허용된 입력과 관련된 문자열을 설정합니다.
        /// </summary>
        [System.ComponentModel.Category("모양"), System.ComponentModel.Description("이 컨트롤에 허용된 입력과 관련된 문자열을 설정합니다.")]
        public string Mask
        {
            get { return textBox1.Mask; }
            set
            {
                textBox1.Mask = value;
            }
        }

        /// <summary>
        /// 컨트롤에 사용되는 글꼴 입니다.
        /// </summary>
        [System.ComponentModel.Category("모양"), System.ComponentModel.Description("컨트롤에 사용되는 글꼴 입니다.")]
        public override Font Font
        {
            // The control's Font is the inner text box's font, so reads and writes pass straight
            // through.
            get { return textBox1.Font; }
            set
            {
                textBox1.Font = value;

                Application.DoEvents();

                TNumericUpDown_Resize(null, null);

            }
        }

        /// <summary>
        /// Border를 표시하는 데 사용되는 색 입니다.
        /// </summary>
        [System.ComponentModel.Category("모양"), System.ComponentModel.Description("Border를 표시하는 데 사용되는 색 입니다.")]
        public Color BorderColor
        {
            // The border colour is PanelMargin's background, which shows only through its padding.
            get { return PanelMargin.BackColor; }
            set
            {
                PanelMargin.BackColor = value;
            }
        }

        /// <summary>
        /// 구성요소의 배경색 입니다.
        /// </summary>
        [System.ComponentModel.Category("모양"), System.ComponentModel.Description("구성요소의 배경색 입니다.")]
        public Color BorderBackColor
        {
            get { return textBox1.BackColor; }
            set
            {
                textBox1.BackColor = value;
                // Setting BackColor raises BackColorChanged, whose handler also paints panel1.
                this.BackColor = value;
            }
        }
        #endregion
        #endregion

        #region ======== Func ========

        /// <summary>
        /// 객체 사이즈가 변경되면 내부도 리사이징해 줍니다.
        /// </summary>
        private void TNumericUpDown_Resize(object sender, EventArgs e)
        {
            // Vertical centring. With PanelMargin 49 high and the text box 26, padd is 23 and then
            // 11, so the box sits at Top 11. If the box is taller than the panel, padd is negative
            // and is used unhalved.
            int padd = PanelMargin.Height - textBox1.Height;

            if( padd > 0 )
                padd /= 2;

            textBox1.Top = padd;
            textBox1.Left = PanelMargin.Padding.Left;
            // Matches the box's width to the panel that contains it.
            textBox1.Width = panel1.Width;

            this.Refresh();

        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Clamps first so that EnterKeyDown handlers read an in-range value.
                CheckValue();
                if (enterKeyDown != null) enterKeyDown(sender, e);
            }
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            if (valueChanged != null) valueChanged(sender, e);
        }

        private void TNumericUpDown_ForeColorChanged(object sender, EventArgs e)
        {
            textBox1.ForeColor = this.ForeColor;
        }

        private void TNumericUpDown_FontChanged(object sender, EventArgs e)
        {
            // Re-applies the font to the text box and re-centres it, pumping messages first as the
            // Font setter does.
            textBox1.Font = this.Font;
            Application.DoEvents();
            TNumericUpDown_Resize(null, null);
        }

        private void TNumericUpDown_BackColorChanged(object sender, EventArgs e)
        {
            textBox1.BackColor = this.BackColor;
            panel1.BackColor = this.BackColor;
            // Forwards the colour to both inner surfaces so the area around the borderless text
            // box matches it.
            this.BackColor = this.BackColor;
        }

        private void TNumericUpDown_Enter(object sender, EventArgs e)
        {
            // Focus entering the control is forwarded to the text box and all text is selected, so
            // typing replaces the current value.
            textBox1.Focus();
            textBox1.SelectAll();
            textBox1.SelectionStart = 0;
            textBox1.SelectionLength = textBox1.Text.Length;
        }

        private void tButton1_ButtonClick(object sender, EventArgs e)
        {
            int value = 0;
            // Empty text becomes "0" and spaces left by the mask are removed so Convert.ToInt32
            // can parse the text. Each Text write can raise ValueChanged.
            if (textBox1.Text == "") textBox1.Text = "0";
            textBox1.Text = textBox1.Text.Replace(" ", "");
            value = Convert.ToInt32(textBox1.Text.ToString());
            value += this.Increment;
            // Only the upper bound is enforced here. With text "98", Increment 5 and max 100, 103
            // becomes 100.
            if (value > nMax) value = nMax;
            textBox1.Text = value.ToString(); 
        }

        private void tButton2_ButtonClick(object sender, EventArgs e)
        {
            int value = 0;
            if (textBox1.Text == "") textBox1.Text = "0";
            textBox1.Text = textBox1.Text.Replace(" ", "");
            value = Convert.ToInt32(textBox1.Text.ToString());
            value -= this.Increment;
            // Mirrors the + button and enforces only the lower bound. With text "3", Increment 5
            // and min 0, -2 becomes 0.
            if (value < nMin) value = nMin;
            textBox1.Text = value.ToString();
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            // Typed values are only clamped when focus leaves or Enter is pressed, not on each
            // keystroke.
            CheckValue();
        }

        private void CheckValue()
        {
            // Spaces are removed before parsing. Empty text is left as it is rather than set to a
            // bound.
            string text = textBox1.Text.Replace(" ", "");
            if (text == "") return;

            // With range 0 to 100, "250" becomes "100" and "-7" becomes "0". Text already in range
            // is not rewritten, so no ValueChanged fires.
            if (Convert.ToInt32(text) > nMax)
            {
                textBox1.Text = nMax.ToString();
            }
            else if (Convert.ToInt32(text) < nMin)
            {
                textBox1.Text = nMin.ToString();
            }
        }

        #endregion


    }
}
