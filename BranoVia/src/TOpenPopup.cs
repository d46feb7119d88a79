/*
 * A composite input control: a value text box, a square button and a name text box sit in the
 * three columns of one table panel. Clicking the button opens a modal edit dialog chosen by the
 * DefaultPopup string, writes a confirmed result into the value box, raises EnterKeyDown and then
 * OpenPopup. Events from the two inner boxes are forwarded to subscribers through hand-written
 * event accessors backed by private delegate fields. Borders are not drawn: 2-pixel margins around
 * the inner boxes let the panel's BackColor show through as a frame, and which box gets the right
 * margin depends on whether the name column is collapsed to zero width.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BranoVia {
    [System.ComponentModel.DefaultEvent("OpenPopup"), System.ComponentModel.DefaultProperty("Value")]
    public partial class TOpenPopup : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// String keys for DefaultPopup. DefaultPopup_Open matches them exactly and
        /// case-sensitively, and acts only on NUMERIC and TEXT; NONE, TEXT1 or any other string
        /// makes the button open no dialog.
        /// </summary>
        public struct DefaultPopupType
        {
            public const string NONE = "";
            public const string NUMERIC = "NUMERIC";
            public const string TEXT = "TEXT";
            public const string TEXT1 = "TEXT1";
        }

        /// <summary>
        /// Backing fields for the five public events. A null field means no subscribers, so every
        /// raise site checks for null before invoking.
        /// </summary>
        private System.EventHandler enterKeyDown;

        private System.EventHandler openpopup;
        
        private System.EventHandler valueChanged;

        private System.EventHandler enterKeyDownName;

        private System.EventHandler valueChangedName;


        /// <summary>
        /// sDefaultPopup picks the dialog opened by the button, and sCaption is handed to that
        /// dialog as its Caption; both start empty, so by default no dialog opens.
        /// </summary>
        private string sDefaultPopup = "";
        private string sCaption = "";

        public TOpenPopup()
        {
            InitializeComponent();

            // Setting BackColor raises BackColorChanged, already wired by InitializeComponent,
            // whose handler copies the color into both boxes' BorderBackColor.
            this.BackColor = tTextBox1.BorderBackColor;

            // The designer gives both boxes zero margins; these set 2 pixels on the outer sides
            // and 0 on the sides facing the button, so the panel color shows as a frame around the
            // whole control but not between the boxes and the button.
            Padding margin = tTextBox1.Margin;
            margin.Top = 2;
            margin.Left = 2;
            margin.Right = 0;
            margin.Bottom = 2;
            tTextBox1.Margin = margin;

            margin = tTextBox2.Margin;
            margin.Top = 2;
            margin.Left = 0;
            margin.Right = 2;
            margin.Bottom = 2;
            tTextBox2.Margin = margin;
        }

        #region // 선언
        /// <summary>
        /// EnterKeyDown is raised two ways: forwarded from the value box with that inner box as
        /// sender, and after an OK from a default dialog with this control as sender.
        /// </summary>
        [System.ComponentModel.Description("Text 입력 창에서 Enter 버튼를 입력할 때 발생합니다."), System.ComponentModel.Category("작업")]
        public event System.EventHandler EnterKeyDown
        {
            add
            {
                // Delegate.Combine with a null field returns just the new handler, and
                // Delegate.Remove of the last handler returns null, which keeps the null checks at
                // the raise sites valid.
                enterKeyDown = (System.EventHandler)System.Delegate.Combine(enterKeyDown, value);
            }
            remove
            {
                enterKeyDown = (System.EventHandler)System.Delegate.Remove(enterKeyDown, value);
            }
        }

        /// <summary>
        /// Raised only after DefaultPopup_Open returns, so subscribers see any value a confirmed
        /// dialog wrote; it fires whether or not a dialog was shown, confirmed or cancelled.
        /// </summary>
        [System.ComponentModel.Description("구성요소를 클릭할 때 발생합니다."), System.ComponentModel.Category("작업")]
        public event System.EventHandler OpenPopup
        {
            add
            {
                openpopup = (System.EventHandler)System.Delegate.Combine(openpopup, value);
            }
            remove
            {
                openpopup = (System.EventHandler)System.Delegate.Remove(openpopup, value);
            }
        }

        /// <summary>
        /// Forwarded from the value box's ValueChanged; the sender is the inner text box, not this
        /// control.
        /// </summary>
        [System.ComponentModel.Description("값이 수정 되면 발생합니다."), System.ComponentModel.Category("작업")]
        public event System.EventHandler ValueChanged
        {
            add
            {
                valueChanged = (System.EventHandler)System.Delegate.Combine(valueChanged, value);
            }
            remove
            {
                valueChanged = (System.EventHandler)System.Delegate.Remove(valueChanged, value);
            }
        }

        /// <summary>
        /// Forwarded from the name box's EnterKeyDown, again with the inner box as sender.
        /// </summary>
        [System.ComponentModel.Description("Name 입력 창에서 Enter 버튼를 입력할 때 발생합니다."), System.ComponentModel.Category("작업")]
        public event System.EventHandler EnterKeyDownName
        {
            add
            {
                enterKeyDownName = (System.EventHandler)System.Delegate.Combine(enterKeyDownName, value);
            }
            remove
            {
                enterKeyDownName = (System.EventHandler)System.Delegate.Remove(enterKeyDownName, value);
            }
        }

        /// <summary>
        /// Forwarded from the name box's ValueChanged.
        /// </summary>
        [System.ComponentModel.Description("Name 입력 창 값이 수정 되면 발생합니다."), System.ComponentModel.Category("작업")]
        public event System.EventHandler ValueChangedName
        {
            add
            {
                valueChangedName = (System.EventHandler)System.Delegate.Combine(valueChangedName, value);
            }
            remove
            {
                valueChangedName = (System.EventHandler)System.Delegate.Remove(valueChangedName, value);
            }
        }

        /// <summary>
        /// Selection members act on the value box only; the name box's selection is not reachable
        /// through this control.
        /// </summary>
        public int SelectionStart
        {
            get
            {
                return tTextBox1.SelectionStart;
            }
            set
            {
                tTextBox1.SelectionStart = value;
            }
        }

        public int SelectionLength
        {
            get
            {
                return tTextBox1.SelectionLength;
            }
            set
            {
                tTextBox1.SelectionLength = value;
            }
        }

        public string SelectedText
        {
            get
            {
                return tTextBox1.SelectedText;
            }
            set
            {
                tTextBox1.SelectedText = value;
            }
        }

        /// <summary>
        /// The default dialog is modal, so it closes before OpenPopup is raised; a handler that
        /// opens its own popup therefore runs after any default dialog.
        /// </summary>
        private void button1_ButtonClick(object sender, System.EventArgs e)
        {
            DefaultPopup_Open();

            if (openpopup != null)
            {
                openpopup(this, e);
            }
        }
#endregion

        /// <summary>
        /// Callable without the button. Example: DefaultPopup "NUMERIC", value "12": frmEditNumeric
        /// gets Value "12"; the user enters 30 and presses OK, so the value box and its Tag become
        /// "30" and EnterKeyDown fires with this control as sender. On any other dialog result
        /// nothing changes and no event is raised.
        /// </summary>
        public void DefaultPopup_Open()
        {
            this.SuspendLayout();

            switch (sDefaultPopup)
            {
                case DefaultPopupType.NUMERIC:
                    frmEditNumeric frm = new frmEditNumeric();

                    frm.Caption = sCaption;
                    frm.Value = tTextBox1.Value;

                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        tTextBox1.Value = frm.Value;
                        // Tag receives the same confirmed string as Value.
                        tTextBox1.Tag = frm.Value;
                        if (enterKeyDown != null)
                        {
                            enterKeyDown(this, new EventArgs());
                        }
                    }
                    // A form shown with ShowDialog is not disposed when it closes, so it is
                    // disposed here after its Value has been read.
                    frm.Dispose();
                    break;

                case DefaultPopupType.TEXT:
                    frmEditText frm1 = new frmEditText();

                    frm1.Caption = sCaption;
                    frm1.Value = tTextBox1.Value;

                    if (frm1.ShowDialog() == DialogResult.OK)
                    {
                        tTextBox1.Value = frm1.Value;
                        tTextBox1.Tag = frm1.Value;
                        if (enterKeyDown != null)
                        {
                            enterKeyDown(this, new EventArgs());
                        }
                    }

                    frm1.Dispose();
                    break;
            }

            // Layout suspended at the start is resumed here on every path, including when no case
            // matched.
            this.ResumeLayout(true);
            this.PerformLayout();
        }

        /// <summary>
        /// Maps to the value box. The setter calls ToString on the assigned string, so assigning
        /// null throws NullReferenceException.
        /// </summary>
        public string Value
        {
            get
            {
                return tTextBox1.Value;
            }
            set
            {
                tTextBox1.Value = value.ToString();
            }
        }

        /// <summary>
        /// Maps to the name box, with the same null behaviour as Value.
        /// </summary>
        public string ValueName
        {
            get
            {
                return tTextBox2.Value;
            }
            set
            {
                tTextBox2.Value = value.ToString();
            }
        }

        /// <summary>
        /// Visibility is expressed through the width of column 2, not the box's Visible flag. Only
        /// a width of exactly 0 reads as hidden, so the designer's 57.14 percent counts as shown.
        /// At the designer width of 246, the 36-pixel button column leaves 210, which true splits
        /// 40/60 into 84 and 126 pixels; false gives all 210 to the value box.
        /// </summary>
        public bool ValueName_Visuble
        {
            get
            {
                if (Panel1.ColumnStyles[2].Width == 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            set
            {
                if (value == true)
                {
                    Panel1.ColumnStyles[0].SizeType = System.Windows.Forms.SizeType.Percent;
                    Panel1.ColumnStyles[0].Width = 40;
                    Panel1.ColumnStyles[2].SizeType = System.Windows.Forms.SizeType.Percent;
                    Panel1.ColumnStyles[2].Width = 60;
                }
                else
                {
                    Panel1.ColumnStyles[0].SizeType = System.Windows.Forms.SizeType.Percent;
                    Panel1.ColumnStyles[0].Width = 100;
                    Panel1.ColumnStyles[2].SizeType = System.Windows.Forms.SizeType.Percent;
                    Panel1.ColumnStyles[2].Width = 0;
                }

                // Refresh repaints the panel straight away after the column styles change.
                Panel1.Refresh();
            }
        }

        /// <summary>
        /// Text is redirected to the value box, so Text and Value read and write the same string.
        /// </summary>
        public override string Text
        {
            get
            {
                return tTextBox1.Value;
            }
            set
            {
                tTextBox1.Value = value.ToString();
            }
        }

        [System.ComponentModel.Category("기타"), System.ComponentModel.Description("기본 팝업타입의 타이틀 명을 입력합니다.")]
        public string Caption
        {
            get
            {
                return sCaption;
            }
            set
            {
                // ToString on a null caption throws NullReferenceException.
                sCaption = value.ToString();
            }
        }

        /// <summary>
        /// Stored as given; null matches no case in DefaultPopup_Open, so it behaves like an
        /// unknown key.
        /// </summary>
        [System.ComponentModel.Description("기본 팝업타입('NUMERIC', 'TEXT', '')을 입력합니다."), System.ComponentModel.Category("기타")]
        public string DefaultPopup
        {
            get
            {
                return sDefaultPopup;
            }
            set
            {
                sDefaultPopup = value;

            }
        }

        /// <summary>
        /// Empties both boxes directly rather than relying on the value box's change handler to
        /// clear the name.
        /// </summary>
        public void Clear()
        {
            tTextBox1.Value = "";
            tTextBox2.Value = "";
        }

        #region // TextBox

        /// <summary>
        /// Masks the value box only; the name box always shows its text.
        /// </summary>
        [System.ComponentModel.Description("단일 행 편집 컨트롤의 암호 입력에 표시할 문자를 나타냅니다."), System.ComponentModel.Category("동작")]
        public char PasswordChar
        {
            get
            {
                return tTextBox1.PasswordChar;
            }
            set
            {
                tTextBox1.PasswordChar = value;
            }
        }

        /// <summary>
        /// The getter reads only the value box's margin, while the setter writes both boxes, so the
        /// two stay in step as long as margins are changed only through these properties.
        /// </summary>
        [System.ComponentModel.Description("보드영역 하단 표시 여부를 선택합니다."), System.ComponentModel.Category("보드")]
        public bool BorderBottom
        {
            get
            {
                if (tTextBox1.Margin.Bottom == 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            set
            {
                Padding margin = tTextBox1.Margin;

                if (value == true)
                {
                    margin.Bottom = 2;
                }
                else
                {
                    margin.Bottom = 0;
                }

                tTextBox1.Margin = margin;

                margin = tTextBox2.Margin;

                if (value == true)
                {
                    margin.Bottom = 2;
                }
                else
                {
                    margin.Bottom = 0;
                }

                tTextBox2.Margin = margin;
            }
        }

        /// <summary>
        /// Only the value box is changed because it alone touches the left edge of the control.
        /// </summary>
        [System.ComponentModel.Description("보드영역 왼쪽 표시 여부를 선택합니다."), System.ComponentModel.Category("보드")]
        public bool BorderLeft
        {
            get
            {
                if (tTextBox1.Margin.Left == 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            set
            {
                Padding margin = tTextBox1.Margin;

                if (value == true)
                {
                    margin.Left = 2;
                }
                else
                {
                    margin.Left = 0;
                }

                tTextBox1.Margin = margin;
            }
        }

        /// <summary>
        /// The right edge belongs to the name box while column 2 has width, and to the value box
        /// when it is collapsed. Set ValueName_Visuble first: if BorderRight is set while the name
        /// is shown and the name is hidden later, the value box keeps the 0 right margin set in the
        /// constructor, and no right border appears.
        /// </summary>
        [System.ComponentModel.Description("보드영역 오른쪽 표시 여부를 선택합니다."), System.ComponentModel.Category("보드")]
        public bool BorderRight
        {
            get
            {
                if (Panel1.ColumnStyles[2].Width == 0)
                {
                    if (tTextBox1.Margin.Right == 0)
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
                else
                {
                    if (tTextBox2.Margin.Right == 0)
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
            }
            set
            {
                Padding margin;

                if (Panel1.ColumnStyles[2].Width == 0)
                {
                    margin = tTextBox1.Margin;

                    if (value == true)
                    {
                        margin.Right = 2;
                    }
                    else
                    {
                        margin.Right = 0;
                    }

                    tTextBox1.Margin = margin;
                }
                else
                {
                    margin = tTextBox2.Margin;

                    if (value == true)
                    {
                        margin.Right = 2;
                    }
                    else
                    {
                        margin.Right = 0;
                    }

                    tTextBox2.Margin = margin;
                }
            }
        }

        /// <summary>
        /// Like BorderBottom, the getter reads the value box and the setter updates both boxes.
        /// </summary>
        [System.ComponentModel.Description("보드영역 상단 표시 여부를 선택합니다."), System.ComponentModel.Category("보드")]
        public bool BorderTop
        {
            get
            {
                if (tTextBox1.Margin.Top == 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            set
            {
                Padding margin = tTextBox1.Margin;

                if (value == true)
                {
                    margin.Top = 2;
                }
                else
                {
                    margin.Top = 0;
                }

                tTextBox1.Margin = margin;

                margin = tTextBox2.Margin;

                if (value == true)
                {
                    margin.Top = 2;
                }
                else
                {
                    margin.Top = 0;
                }

                tTextBox2.Margin = margin;
            }
        }

        /// <summary>
        /// Reads the value box's Font.Size rather than a TTextBox FontSize property. The setter
        /// builds one new Font from the value box's family, style and unit and gives it to both
        /// boxes, so the name box also takes on the value box's family and style.
        /// </summary>
        public float FontSize
        {
            get
            {
                return tTextBox1.Font.Size;
            }
            set
            {
                Font font1 = new Font(tTextBox1.Font.FontFamily, value, tTextBox1.Font.Style, tTextBox1.Font.Unit, tTextBox1.Font.GdiCharSet, tTextBox1.Font.GdiVerticalFont);
                tTextBox1.Font = font1;
                tTextBox2.Font = font1;
            }
        }

        /// <summary>
        /// Same pattern as FontSize: keeps the value box's family and size, changes only the style,
        /// and shares the new Font with both boxes.
        /// </summary>
        public FontStyle FontStyle
        {
            get
            {
                return tTextBox1.Font.Style;
            }
            set
            {
                Font font1 = new Font(tTextBox1.Font.FontFamily, tTextBox1.Font.Size, value, tTextBox1.Font.Unit, tTextBox1.Font.GdiCharSet, tTextBox1.Font.GdiVerticalFont);
                tTextBox1.Font = font1;
                tTextBox2.Font = font1;
            }
        }

        [System.ComponentModel.Description("레이블 내에서 텍스트 위치를 결정합니다."), System.ComponentModel.Category("모양")]
        public HorizontalAlignment TextAlign
        {
            get
            {
                return tTextBox1.TextAlign;
            }
            set
            {
                tTextBox1.TextAlign = value;
                tTextBox2.TextAlign = value;
            }
        }

        /// <summary>
        /// The getter returns the value box's font; the setter gives both boxes the same instance,
        /// and the button keeps the font the designer set for it.
        /// </summary>
        [System.ComponentModel.Description("컨트롤에 사용되는 글꼴 입니다."), System.ComponentModel.Category("모양")]
        public override Font Font
        {
            get
            {
                return tTextBox1.Font;
            }
            set
            {
                tTextBox1.Font = value;
                tTextBox2.Font = value;
            }
        }

        /// <summary>
        /// The panel color is what the 2-pixel margins reveal, so this is the visible border color.
        /// </summary>
        [System.ComponentModel.Description("Border를 표시하는 데 사용되는 색 입니다."), System.ComponentModel.Category("모양")]
        public Color BorderColor
        {
            get
            {
                return Panel1.BackColor;
            }
            set
            {
                Panel1.BackColor = value;
            }
        }

        /// <summary>
        /// The setter goes through this.BackColor, and the BackColorChanged handler copies it to
        /// both boxes. It therefore overwrites any BorderNameBackColor set earlier, while the
        /// getter reads only the value box.
        /// </summary>
        [System.ComponentModel.Description("구성요소의 배경색 입니다."), System.ComponentModel.Category("모양")]
        public Color BorderBackColor
        {
            get
            {
                return tTextBox1.BorderBackColor;
            }
            set
            {
                this.BackColor = value;
            }
        }

        [System.ComponentModel.Description("텍스트명을 표시하는 구성요소의 배경색 입니다."), System.ComponentModel.Category("모양")]
        public Color BorderNameBackColor
        {
            get
            {
                return tTextBox2.BorderBackColor;
            }
            set
            {
                tTextBox2.BorderBackColor = value;
            }
        }

        /// <summary>
        /// Sets both boxes, so set TextNameColor after TextColor to give the name its own color.
        /// </summary>
        [System.ComponentModel.Description("텍스트를 표시하는 데 사용되는 이 구성 요소의 전경색 입니다."), System.ComponentModel.Category("모양")]
        public Color TextColor
        {
            get
            {
                return tTextBox1.ForeColor;
            }
            set
            {
                tTextBox1.ForeColor = value;
                tTextBox2.ForeColor = value;
            }
        }

        [System.ComponentModel.Description("텍스트명을 표시하는 데 사용되는 이 구성 요소의 전경색 입니다."), System.ComponentModel.Category("모양")]
        public Color TextNameColor
        {
            get
            {
                return tTextBox2.ForeColor;
            }
            set
            {
                tTextBox2.ForeColor = value;
            }
        }

        private void tTextBox1_EnterKeyDown(object sender, EventArgs e)
        {
            if (enterKeyDown != null)
            {
                enterKeyDown(sender, e);
            }
        }
        #endregion

        #region // 이벤트

        /// <summary>
        /// A change to the control's ForeColor also overwrites both boxes, including a separately
        /// set TextNameColor.
        /// </summary>
        private void TOpenPopup_ForeColorChanged(object sender, EventArgs e)
        {
            tTextBox1.ForeColor = this.ForeColor;
            tTextBox2.ForeColor = this.ForeColor;

        }

        private void tTextBox1_ValueChanged(object sender, EventArgs e)
        {

            if (valueChanged != null)
            {
                valueChanged(sender, e);
            }
        }

        /// <summary>
        /// Emptying the value box also empties the name box; any other change to the value leaves
        /// the name untouched.
        /// </summary>
        private void tTextBox1_TextValueChanged(object sender, EventArgs e)
        {
            if (tTextBox1.Value == "")
            {
                tTextBox2.Value = "";
            }
        }

        private void tTextBox2_EnterKeyDown(object sender, EventArgs e)
        {
            if (enterKeyDownName != null)
            {
                enterKeyDownName(sender, e);
            }
        }

        private void tTextBox2_TextValueChanged(object sender, EventArgs e)
        {

        }

        private void tTextBox2_ValueChanged(object sender, EventArgs e)
        {
            if (valueChangedName != null)
            {
                valueChangedName(sender, e);

            }
        }

        /// <summary>
        /// Keeps the inner boxes' BorderBackColor in step with the control's BackColor; the
        /// constructor and the BorderBackColor setter both rely on this handler.
        /// </summary>
        private void TOpenPopup_BackColorChanged(object sender, EventArgs e)
        {
            tTextBox1.BorderBackColor = this.BackColor;
            tTextBox2.BorderBackColor = this.BackColor;
        }
        #endregion

        /// <summary>
        /// Whenever the control receives focus, for example by tabbing into it, focus goes to the
        /// value box. The designer sets TabStop to false on the name box and the button, so Tab
        /// skips them.
        /// </summary>
        private void TOpenPopup_Enter(object sender, EventArgs e)
        {
            tTextBox1.Focus();
        }
    }
}
