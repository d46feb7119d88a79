/*
 * A user control that shows one text label inside a one-cell table panel, with the panel's color
 * showing through the label's margins as a border. The Caption, Value and Text properties all read
 * and write the same label text, passing non-empty input through PrgChange_String. Each Border
 * flag sets one side of the label's margin to 2 or 0. A color set on the control is copied onto
 * the label. Clicking the label raises Click and LabelClick, and double-clicking copies its text
 * to the clipboard.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BranoVia
{
    [DefaultEvent("Click")]
    [DefaultProperty("Text")]
    public partial class TLabel : UserControl
    {
        /// <summary>
        /// Backing delegate for LabelClick, invoked only from label1_Click.
        /// </summary>
        private EventHandler labelClick;
        public TLabel()
        {
            InitializeComponent();
            // Gives the control the label's designer color, so the control and the label start
            // with matching colors.
            this.BackColor = label1.BackColor;
        }

        [Category("속성")]
        [Description("구성요소를 클릭할 때 발생합니다.")]
        public event EventHandler LabelClick
        {
            add { labelClick += value; }
            remove { labelClick -= value; }
        }

        public string Caption
        {
            get { return this.label1.Text; }
            // Null and the empty string skip conversion, and the label shows no text. The getter
            // returns the converted text, so reading it and writing it back converts it again.
            set { if (string.IsNullOrEmpty(value)) this.label1.Text = value; else this.label1.Text = BELNEZAClass.DD.PrgChange_String(value.ToString()); }
        }

        public string Value
        {
            get { return this.label1.Text; }
            // Value, Caption and Text share the one label, so setting any of them changes what all
            // three return.
            set { if (string.IsNullOrEmpty(value)) this.label1.Text = value; else this.label1.Text = BELNEZAClass.DD.PrgChange_String(value.ToString()); }
        }

        public override string Text
        {
            get { return this.label1.Text; }
            set { if (string.IsNullOrEmpty(value)) this.label1.Text = value; else this.label1.Text = BELNEZAClass.DD.PrgChange_String(value.ToString()); }
        }
        /// <summary>
        /// 보드의 하단 표시 여부를 선택합니다.
        /// </summary>
        [Category("보드")]
        [Description("보드영역 하단 표시 여부를 선택합니다.")]
        public bool BorderBottom
        {
            // Any non-zero bottom margin counts as shown, so the designer's margin of 2 on every
            // side makes all four Border flags true.
            get { if (label1.Margin.Bottom == 0) return false; else return true; }
            set
            {
                // Padding is a struct, so it is copied, changed and assigned back; changing
                // label1.Margin.Bottom in place would not compile.
                Padding l_Edges = label1.Margin;
                if (value) l_Edges.Bottom = 2; else l_Edges.Bottom = 0;
                label1.Margin = l_Edges;
            }
        }

        /// <summary>
        /// 보드의 왼쪽 표시 여부를 선택합니다.
        /// </summary>
        [Description("보드영역 왼쪽 표시 여부를 선택합니다.")]
        [Category("보드")]
        public bool BorderLeft
        {
            get { if (label1.Margin.Left == 0) return false; else return true; }
            set
            {
                Padding l_Edges = label1.Margin;
                if (value) l_Edges.Left = 2; else l_Edges.Left = 0;
                label1.Margin = l_Edges;
            }
        }

        /// <summary>
        /// 보드의 오른쪽 표시 여부를 선택합니다.
        /// </summary>
        [Description("보드영역 오른쪽 표시 여부를 선택합니다.")]
        [Category("보드")]
        public bool BorderRight
        {
            get { if (label1.Margin.Right == 0) return false; else return true; }
            set
            {
                Padding l_Edges = label1.Margin;
                if (value) l_Edges.Right = 2; else l_Edges.Right = 0;
                label1.Margin = l_Edges;
            }
        }

        /// <summary>
        /// 보드의 상단 표시 여부를 선택합니다.
        /// </summary>
        [Description("보드영역 상단 표시 여부를 선택합니다.")]
        [Category("보드")]
        public bool BorderTop
        {
            get { if (label1.Margin.Top == 0) return false; else return true; }
            set
            {
                Padding l_Edges = label1.Margin;
                if (value) l_Edges.Top = 2; else l_Edges.Top = 0;
                label1.Margin = l_Edges;
            }
        }

        //고유 속성
        public float FontSize
        {
            get { return label1.Font.Size; }
            // Builds a new Font that keeps every other attribute of the old one. The size is in
            // the font's own unit, so with the designer's 14.25-point font, setting 20 gives a
            // 20-point font.
            set { Font f = new Font(label1.Font.FontFamily, value, label1.Font.Style, label1.Font.Unit, label1.Font.GdiCharSet, label1.Font.GdiVerticalFont); label1.Font = f; }
        }
        public FontStyle FontStyle
        {
            get { return label1.Font.Style; }
            set { Font f = new Font(label1.Font.FontFamily, label1.Font.Size, value, label1.Font.Unit, label1.Font.GdiCharSet, label1.Font.GdiVerticalFont); label1.Font = f; }
        }

        [Description("레이블 내에서 텍스트 위치를 결정합니다.")]
        [Category("모양")]
        public ContentAlignment TextAlign
        {
            get { return label1.TextAlign; }
            set { label1.TextAlign = value; }
        }

        [Category("모양"), Description("컨트롤에 사용되는 글꼴 입니다.")]
        public override Font Font
        {
            get { return label1.Font; }
            // Only the label's font changes; the inherited font of the control itself is left
            // untouched.
            set { label1.Font = value; }
        }

        [Category("모양"), Description("구성요소의 배경색 입니다.")]
        public Color BorderBackColor
        {
            get { return label1.BackColor; }
            // Sets the control's color rather than the label's, and TLabel_BackColorChanged then
            // copies it to the label, which is why the getter reads label1.
            set { this.BackColor = value; }
        }

        [Category("모양"), Description("Border를 표시하는 데 사용되는 색 입니다.")]
        public Color BorderColor
        {
            get { return Panel1.BackColor; }
            set { Panel1.BackColor = value; }
        }

        //내부 이벤트
        private void label1_Click(object sender, EventArgs e)
        {
            // The label covers the whole control, so its click is this control's Click too. The
            // sender passed on is this control.
            this.OnClick(e);
            // LabelClick fires after any Click handlers, and only when at least one handler is
            // attached.
            if (this.labelClick != null) this.labelClick(this, e);
        }

        private void TLabel_BackColorChanged(object sender, EventArgs e)
        {
            // Keeps the label, which covers the control, the same color as the control.
            label1.BackColor = this.BackColor;
        }

        #region 실제 구현 2024.03.20
        private void label1_DoubleClick(object sender, EventArgs e)
        {
            // Leaves the clipboard untouched when the label is empty, since Clipboard.SetText
            // rejects an empty string.
            if (string.IsNullOrEmpty(this.label1.Text)) return;
            Clipboard.Clear();
            Clipboard.SetText(this.label1.Text);
        }
        #endregion
    }
}
