/*
 * Wraps a borderless TextBox in a panel inside a table panel, so the table's color shows through
 * the panel's margins as a border. Most properties pass straight through to the inner text box,
 * and the Font override reads and writes the text box font rather than the control's own. After a
 * font or margin change, TTextBox_Resize centers the text box vertically and refits its width.
 * Each text change raises TextValueChanged then ValueChanged, and Return raises EnterKeyDown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BranoVia
{
    [DefaultProperty("Value")]
    [DefaultEvent("EnterKeyDown")]
    public partial class TTextBox : UserControl
    {
        /// <summary>
        /// Assigning Font runs the Font override, which lays the text box out again; assigning
        /// BackColor fires BackColorChanged, which spreads the color to the text box and the panel.
        /// </summary>
        public TTextBox()
        {
            InitializeComponent();
            Font = textBox1.Font;
            this.BackColor = textBox1.BackColor;
        }

        #region "Event Declaration"

        [Description("Text 입력 창에서 Enter 버튼를 입력할 때 발생합니다.")]
        [Category("작업")]
        public event EventHandler EnterKeyDown;
        [Description("Text 입력 창이 수정 되면 발생합니다.")]
        [Category("작업")]
        public event EventHandler ValueChanged;
        [Description("Text 입력 창이 편집해서 수정 되면 발생합니다.")]
        [Category("작업")]
        public event EventHandler TextValueChanged;

        #endregion

        #region "Properties"

        /// <summary>
        /// Reads and writes the text box text directly, so setting it raises both change events
        /// through TextChanged.
        /// </summary>
        public string Value
        {
            get { return textBox1.Text; }
            set { textBox1.Text = value.ToString(); }
        }

        public int SelectionStart
        {
            get { return textBox1.SelectionStart; }
            set { textBox1.SelectionStart = value; }
        }

        public int SelectionLength
        {
            get { return textBox1.SelectionLength; }
            set { textBox1.SelectionLength = value; }
        }

        public string SelectedText
        {
            get { return textBox1.SelectedText; }
            set { textBox1.SelectedText = value; }
        }
        [Description("단일 행 편집 컨트롤의 암호 입력에 표시할 문자를 나타냅니다.")]
        [Category("동작")]
        public char PasswordChar
        {
            get { return textBox1.PasswordChar; }
            set { textBox1.PasswordChar = value; }
        }

        [Description("읽기 전용 여부를 선택합니다.")]
        [Category("동작")]
        public bool ReadOnly
        {
            get { return textBox1.ReadOnly; }
            set { textBox1.ReadOnly = value; }
        }

        [Description("여러행 입력 가능 여부를 선택합니다.")]
        [Category("동작")]
        public bool MultiLine
        {
            get { return textBox1.Multiline; }
            set { textBox1.Multiline = value; }
        }

        /// <summary>
        /// The border is PanelMargin's margin inside the table cell. Any non-zero side reads as on,
        /// and turning a side on sets it to 2, as in the designer. The text box is then laid out
        /// again for the new margin.
        /// </summary>
        [Description("보드영역 하단 표시 여부를 선택합니다.")]
        [Category("보드")]
        public bool BorderBottom
        {
            get
            {
                if (PanelMargin.Margin.Bottom == 0) return false; else return true;
            }
            set
            {
                Padding sTemp = PanelMargin.Margin;
                if (value == true) sTemp.Bottom = 2; else sTemp.Bottom = 0;
                PanelMargin.Margin = sTemp;
                TTextBox_Resize(null, null);
            }
        }

        [Description("보드영역 왼쪽 표시 여부를 선택합니다.")]
        [Category("보드")]
        public bool BorderLeft
        {
            get
            {
                if (PanelMargin.Margin.Left == 0) return false; else return true;
            }
            set
            {
                // Resize also uses the left margin as the text box's Left inside the panel, so
                // turning this side on shifts the text right by 2 as well.
                Padding sTemp = PanelMargin.Margin;
                if (value == true) sTemp.Left = 2; else sTemp.Left = 0;
                PanelMargin.Margin = sTemp;
                TTextBox_Resize(null, null);
            }
        }

        [Description("보드영역 오른쪽 표시 여부를 선택합니다.")]
        [Category("보드")]
        public bool BorderRight
        {
            get
            {
                if (PanelMargin.Margin.Right == 0) return false; else return true;
            }
            set
            {
                Padding sTemp = PanelMargin.Margin;
                if (value == true) sTemp.Right = 2; else sTemp.Right = 0;
                PanelMargin.Margin = sTemp;
                TTextBox_Resize(null, null);
            }
        }

        [Description("보드영역 상단 표시 여부를 선택합니다.")]
        [Category("보드")]
        public bool BorderTop
        {
            get
            {
                if (PanelMargin.Margin.Top == 0) return false; else return true;
            }
            set
            {
                Padding sTemp = PanelMargin.Margin;
                if (value == true) sTemp.Top = 2; else sTemp.Top = 0;
                PanelMargin.Margin = sTemp;
                TTextBox_Resize(null, null);
            }
        }


        public float FontSize
        {
            get
            {
                return textBox1.Font.Size;
            }
            set
            {
                // Keeps family, style, unit and character set and changes only the size; DoEvents
                // processes pending window messages before Resize re-centers the text box for its
                // new height.
                Font sFont = new Font(textBox1.Font.FontFamily, value, textBox1.Font.Style, textBox1.Font.Unit, textBox1.Font.GdiCharSet, textBox1.Font.GdiVerticalFont);
                textBox1.Font = sFont;
                Application.DoEvents();
                TTextBox_Resize(null, null);
            }
        }

        public FontStyle FontStyle
        {
            get
            {
                return textBox1.Font.Style;
            }
            set
            {
                Font sFont = new Font(textBox1.Font.FontFamily, textBox1.Font.Size, value, textBox1.Font.Unit, textBox1.Font.GdiCharSet, textBox1.Font.GdiVerticalFont);
                textBox1.Font = sFont;
            }
        }

        [Description("레이블 내에서 텍스트 위치를 결정합니다.")]
        [Category("모양")]
        public System.Windows.Forms.HorizontalAlignment TextAlign
        {
            get { return textBox1.TextAlign; }
            set { textBox1.TextAlign = value; }
        }

        /// <summary>
        /// The getter returns the text box font, not the base control font; the setter re-centers
        /// the text box after the change.
        /// </summary>
        [Description("컨트롤에 사용되는 글꼴 입니다.")]
        [Category("모양")]
        public override System.Drawing.Font Font
        {
            get
            {
                return textBox1.Font;
            }
            set
            {
                textBox1.Font = value;
                Application.DoEvents();
                TTextBox_Resize(null, null);
            }
        }
        [Description("Border를 표시하는 데 사용되는 색 입니다.")]
        [Category("모양")]
        public Color BorderColor
        {
            get { return Panel1.BackColor; }
            set { Panel1.BackColor = value; }
        }
        /// <summary>
        /// Returns the text box color but sets the panel, the text box and the control; the last
        /// also fires BackColorChanged, which repeats the first two.
        /// </summary>
        [Description("구성요소의 배경색 입니다.")]
        [Category("모양")]
        public Color BorderBackColor
        {

            get { return textBox1.BackColor; }
            set
            {
                PanelMargin.BackColor = value;
                textBox1.BackColor = value;
                this.BackColor = value;
            }
        }

        #endregion

        #region "Procedure"

        /// <summary>
        /// Centers the text box vertically in the panel: 29 high with a 26-high text box gives (29
        /// - 26) / 2 = 1. If the text box is taller, the negative difference is kept whole, so a
        /// 35-high box gets top -6 and its bottom lines up with the panel's. Left follows the
        /// panel's left margin and the width matches the panel.
        /// </summary>
        private void TTextBox_Resize(object sender, EventArgs e)
        {
            Int32 iTop = PanelMargin.Height - textBox1.Height;
            if (iTop > 0) iTop /= 2;

            textBox1.Top = iTop;  textBox1.Left = PanelMargin.Margin.Left;
            textBox1.Width = PanelMargin.Width;
            this.Refresh();
        }

        /// <summary>
        /// Only Return raises EnterKeyDown, with the inner text box as sender and the same
        /// KeyEventArgs passed on.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (EnterKeyDown != null) EnterKeyDown(sender, e);
            }
        }

        /// <summary>
        /// Both events fire on every text change, typed or set through Value, TextValueChanged
        /// first; the sender is the inner text box.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            if (TextValueChanged != null) TextValueChanged(sender, e);
            if (ValueChanged != null) ValueChanged(sender, e);
        }

        private void TTextBox_ForeColorChanged(object sender, EventArgs e)
        {
            textBox1.ForeColor = this.ForeColor;
        }
        private void textBox1_FontChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Font reads the text box font, so the assignment keeps the same font, and the steps that
        /// follow re-center the text box.
        /// </summary>
        private void TTextBox_FontChanged(object sender, EventArgs e)
        {
            textBox1.Font = Font;
            Application.DoEvents();
            TTextBox_Resize(null, null);
        }

        private void TTextBox_BackColorChanged(object sender, EventArgs e)
        {
            textBox1.BackColor = this.BackColor;
            PanelMargin.BackColor = this.BackColor;
        }

        /// <summary>
        /// Passes focus on to the inner text box so entering the control puts the caret in the
        /// editor.
        /// </summary>
        private void TTextBox_Enter(object sender, EventArgs e)
        {
            textBox1.Focus();
        }
        #endregion

        #region "Function"



        #endregion

    }
}
