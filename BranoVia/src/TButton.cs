/*
 * Implements a custom-drawn WinForms button that paints everything itself in the Paint handler and
 * stores its look in private fields. Every property setter that changes appearance, and the
 * resize, margin, padding and fore-color events, call Refresh, so ShowButton redraws the whole
 * control at once. ShowButton draws these layers in order: optional border lines, a 3-pixel tiled
 * frame chosen by press or hover state, the right-side icons, a left image, a two-band gradient
 * fill, a selection rectangle, and the caption through DrawLabel. The mouse handlers only flip the
 * press and hover flags and repaint, while Click and DoubleClick are forwarded to the ButtonClick
 * and ButtonDoubleClick events.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BranoVia
{
    /// <summary>
    /// DefaultEvent makes the designer open a ButtonClick handler when the control is
    /// double-clicked on a form.
    /// </summary>
    [DefaultEvent("ButtonClick")]
    public class TButton : UserControl
    {
        /// <summary>
        /// Backing delegate for ButtonClick; it stays null until a handler subscribes, so
        /// TButton_Click checks it before invoking.
        /// </summary>
        private EventHandler buttonClick = null;
        private EventHandler buttonDoubleClick = null;

        /// <summary>
        /// Disposes the designer component container when called from Dispose(), then lets
        /// UserControl release its own resources.
        /// </summary>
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
            this.SuspendLayout();
            // 
            // TButton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("맑은 고딕", 14.25F);
            this.Name = "TButton";
            this.Size = new System.Drawing.Size(110, 51);
            this.ForeColorChanged += new System.EventHandler(this.TButton_ForeColorChanged);
            this.MarginChanged += new System.EventHandler(this.TButton_MarginChanged);
            this.Click += new System.EventHandler(this.TButton_Click);
            this.PaddingChanged += new System.EventHandler(this.TButton_PaddingChanged);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.TButton_Paint);
            this.DoubleClick += new System.EventHandler(this.TButton_DoubleClick);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TButton_MouseDown);
            this.MouseEnter += new System.EventHandler(this.TButton_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.TButton_MouseLeave);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TButton_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TButton_MouseUp);
            this.Resize += new System.EventHandler(this.TButton_Resize);
            this.ResumeLayout(false);

        }

        #endregion


        /// <summary>
        /// Designer container disposed in Dispose(bool); InitializeComponent adds nothing to it, so
        /// it stays null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Hover state: true while the pointer is over the control, so ShowButton draws the "o"
        /// frame tiles and the lighter blue gradient.
        /// </summary>
        bool s_mousemove_flag = false;
        /// <summary>
        /// Only ever set to true, so comparing it with s_mousemove_flag in the enter and move
        /// handlers amounts to testing whether hover is not yet on.
        /// </summary>
        bool s_mousemove_flag2 = true;
        /// <summary>
        /// Press state, set between MouseDown and MouseUp; it takes priority over hover in
        /// ShowButton and selects the "r" tiles and the 60/40 gradient split.
        /// </summary>
        bool s_mouseClick_flag = false;

        /// <summary>
        /// When true, ShowButton draws the selection rectangle and paints the caption with
        /// s_ForeColorSelect in place of ForeColor.
        /// </summary>
        bool s_ButtonSelected = false;
        bool s_IConViewFlag = false;
        bool s_ImageButtonViewFlag = false;

        /// <summary>
        /// Left-side image drawn when s_ImageButtonViewFlag is set; img_iCon1 and img_iCon2 are the
        /// upper and lower icons in the right-side column.
        /// </summary>
        System.Drawing.Image img_iCon = null;
        System.Drawing.Image img_iCon1 = null;
        System.Drawing.Image img_iCon2 = null;

        /// <summary>
        /// Each side flag draws a line of s_BorderWidth and shrinks the area used for the frame and
        /// fill by that width on its side.
        /// </summary>
        bool s_BorderBottom = false;
        bool s_BorderTop = false;
        bool s_BorderLeft = false;
        bool s_BorderRight = false;
        int s_BorderWidth = 0;
        /// <summary>
        /// Pen width of the selection rectangle drawn when the button is selected.
        /// </summary>
        int s_SelectedWidth = 3;

        Color s_BorderColor = Color.Gray;
        /// <summary>
        /// The two "Select" colors are read only in ShowButton, and their setters do not call
        /// Refresh, so a new value shows at the next repaint.
        /// </summary>
        Color s_ForeColorSelect = Color.Red;
        Color s_BorderColorSelect = Color.Blue;

        ContentAlignment s_TextAlign = ContentAlignment.MiddleCenter;

        /// <summary>
        /// Caption text shared by both Caption and Text, so whichever was set last is the one
        /// drawn.
        /// </summary>
        string s_Text = "Button";

        public TButton()
        {
            InitializeComponent();
        }

        [Category("작업")]
        [Description("버튼를 클릭할 때 발생합니다.")]
        public event EventHandler ButtonClick
        {
            add
            {
                buttonClick += value;
            }
            remove
            {
                buttonClick -= value;
            }
        }
        [Category("작업")]
        [Description("버튼를 더블 클릭할 때 발생합니다.")]
        public event EventHandler ButtonDoubleClick
        {
            add
            {
                buttonDoubleClick += value;
            }
            remove
            {
                buttonDoubleClick -= value;
            }
        }


        /// <summary>
        /// Caption and Text have the same setter: an empty string is stored as is, and any other
        /// value goes through BELNEZAClass.DD.PrgChange_String before it is stored and the control
        /// is repainted.
        /// </summary>
        public string Caption
        {
            get
            {
                return s_Text;
            }
            set
            {
                if (value == "") s_Text = value;
                else s_Text = BELNEZAClass.DD.PrgChange_String(value.ToString());
                this.Refresh();
            }
        }
        /// <summary>
        /// Overrides Control.Text so it reads and writes s_Text, not the base text, and the painted
        /// caption follows the value designers and code assign.
        /// </summary>
        public override string Text
        {
            get
            {
                return s_Text;
            }
            set
            {
                if (value == "") s_Text = value;
                else s_Text = BELNEZAClass.DD.PrgChange_String(value.ToString());
                this.Refresh();
            }
        }


        [Description("버튼이 선택되었는지 여부를 설정 및 반환한다.")]
        [Category("기타")]
        public bool ButtonSelected
        {
            get
            {
                return s_ButtonSelected;
            }
            // Setting the selection also sets ForeColor to Red or Black, which raises
            // ForeColorChanged and repaints; the selected caption itself is drawn with
            // ForeColorSelect.
            set
            {
                s_ButtonSelected = value;
                if (s_ButtonSelected)
                    this.ForeColor = Color.Red;
                else
                    this.ForeColor = Color.Black;
                this.Refresh();
            }
        }
        [Description("아이콘을 표시할 지 여부를 설정한다.")]
        [Category("기타")]
        public bool IConViewFlag
        {
            get
            {
                return s_IConViewFlag;
            }
            // Turns on the right-side icon column; when it is on, ShowButton reserves (hh - 6) / 2
            // pixels of width for it even if both icon images are null.
            set
            {
                s_IConViewFlag = value;
                this.Refresh();
            }
        }

        [Category("기타")]
        [Description("상단아이콘의 이미지를 설정한다.")]
        public System.Drawing.Image IConImage1
        {
            get
            {
                return img_iCon1;
            }
            set
            {
                img_iCon1 = value;
                this.Refresh();
            }
        }

        [Category("기타")]
        [Description("하단아이콘의 이미지를 설정한다.")]
        public System.Drawing.Image IConImage2
        {
            get
            {
                return img_iCon2;
            }
            set
            {
                img_iCon2 = value;
                this.Refresh();
            }
        }

        [Description("버튼의 이미지를 설정한다.")]
        [Category("기타")]
        public System.Drawing.Image ImageButton
        {
            get
            {
                return img_iCon;
            }
            set
            {
                img_iCon = value;
                this.Refresh();
            }
        }

        [Category("기타")]
        [Description("아이콘을 표시할 지 여부를 설정한다.")]
        public bool ImageButtonViewFlag
        {
            get
            {
                return s_ImageButtonViewFlag;
            }
            // When on, ShowButton reserves a left area for img_iCon and moves the fill and caption
            // right by its width.
            set
            {
                s_ImageButtonViewFlag = value;
                this.Refresh();
            }
        }
        [Description("선택 시 테두리 두께를 설정합니다.")]
        [Category("기타")]
        public int SelectedWidth
        {
            get
            {
                return s_SelectedWidth;
            }
            set
            {
                s_SelectedWidth = value;
                this.Refresh();
            }
        }

        [Description("보드영역 하단 표시 여부를 선택합니다.")]
        [Category("보드")]
        public bool BorderBottom
        {
            get
            {
                return s_BorderBottom;
            }
            set
            {
                s_BorderBottom = value;
                this.Refresh();
            }
        }
        [Description("보드영역 왼쪽 표시 여부를 선택합니다.")]
        [Category("보드")]
        public bool BorderLeft
        {
            get
            {
                return s_BorderLeft;
            }
            set
            {
                s_BorderLeft = value;
                this.Refresh();
            }
        }
        [Description("보드영역 오른쪽 표시 여부를 선택합니다.")]
        [Category("보드")]
        public bool BorderRight
        {
            get
            {
                return s_BorderRight;
            }
            set
            {
                s_BorderRight = value;
                this.Refresh();
            }
        }
        [Description("보드영역 상단 표시 여부를 선택합니다.")]
        [Category("보드")]
        public bool BorderTop
        {
            get
            {
                return s_BorderTop;
            }
            set
            {
                s_BorderTop = value;
                this.Refresh();
            }
        }
        [Category("보드")]
        [Description("보드영역 테두리 두께를 설정합니다.")]
        public int BorderWidth
        {
            get
            {
                return s_BorderWidth;
            }
            // The width is not checked for range; a value of 0 still shrinks nothing but draws no
            // line, because the line is drawn only when the width is positive.
            set
            {
                s_BorderWidth = value;
                this.Refresh();
            }
        }
        public float FontSize
        {
            get
            {
                return this.Font.Size;
            }
            // Fonts are immutable, so a new Font is built with the same family, style, unit,
            // charset and vertical flag and only the size changed.
            set
            {
                System.Drawing.Font fn = new System.Drawing.Font(this.Font.FontFamily, value, this.Font.Style, this.Font.Unit,
                    this.Font.GdiCharSet, this.Font.GdiVerticalFont);
                this.Font = fn;
                this.Refresh();
            }
        }

        public System.Drawing.FontStyle FontStyle
        {
            get
            {
                return this.Font.Style;
            }
            // Builds a new Font that keeps the current size and other attributes and swaps only
            // the style.
            set
            {
                System.Drawing.Font fn = new System.Drawing.Font(this.Font.FontFamily, this.Font.Size, value, this.Font.Unit,
                    this.Font.GdiCharSet, this.Font.GdiVerticalFont);
                this.Font = fn;
                this.Refresh();
            }
        }

        [Description("레이블 내에서 텍스트 위치를 결정합니다.")]
        [Category("모양")]
        public ContentAlignment TextAlign
        {
            get
            {
                return s_TextAlign;
            }
            set
            {
                s_TextAlign = value;
                this.Refresh();
            }
        }

        /// <summary>
        /// Alias for BackColor; the background is painted by the base control, and ShowButton
        /// paints over it.
        /// </summary>
        [Category("모양")]
        [Description("구성요소의 배경색 입니다.")]
        public Color BorderBackColor
        {
            get
            {
                return this.BackColor;
            }
            set
            {
                this.BackColor = value;
                this.Refresh();
            }
        }
        [Category("모양")]
        [Description("Border를 표시하는 데 사용되는 색 입니다.")]
        public Color BorderColor
        {
            get
            {
                return s_BorderColor;
            }
            set
            {
                s_BorderColor = value;
                this.Refresh();
            }
        }

        [Description("선택된 버튼의 글자색입니다.")]
        [Category("모양")]
        public Color ForeColorSelect
        {
            get
            {
                return s_ForeColorSelect;
            }
            set
            {
                s_ForeColorSelect = value;
            }
        }

        [Category("모양")]
        [Description("선택된 버튼 선택색입니다..")]
        public Color BorderColorSelect
        {
            get
            {
                return s_BorderColorSelect;
            }
            set
            {
                s_BorderColorSelect = value;
            }
        }


        #region 버튼 컨트롤 이벤트
        /// <summary>
        /// Forwards the control's Click to ButtonClick subscribers with the same sender and
        /// arguments.
        /// </summary>
        private void TButton_Click(object sender, EventArgs e)
        {
            if (buttonClick != null)
                buttonClick(sender, e);
        }
        private void TButton_DoubleClick(object sender, EventArgs e)
        {
            if (buttonDoubleClick != null)
                buttonDoubleClick(sender, e);
        }
        /// <summary>
        /// Clears hover and puts back the flag pair so the next enter or move turns hover on again;
        /// the press flag is not cleared here.
        /// </summary>
        private void TButton_MouseLeave(object sender, EventArgs e)
        {
            s_mousemove_flag = false;
            s_mousemove_flag2 = true;
            this.Refresh();
        }
        /// <summary>
        /// Repaints only on the first move after hover was off; later moves find the flag already
        /// true and skip Refresh, so a move does not redraw the whole control each time.
        /// </summary>
        private void TButton_MouseMove(object sender, MouseEventArgs e)
        {
            if (!(s_mousemove_flag == s_mousemove_flag2))
            {
                s_mousemove_flag = true;
                this.Refresh();
            }
        }
        private void TButton_MouseEnter(object sender, EventArgs e)
        {
            if (!(s_mousemove_flag == s_mousemove_flag2))
            {
                s_mousemove_flag = true;
                this.Refresh();
            }
        }
        /// <summary>
        /// Sets both press and hover, so after MouseUp clears the press the frame goes back to the
        /// hover look and not the normal one.
        /// </summary>
        private void TButton_MouseDown(object sender, MouseEventArgs e)
        {
            s_mouseClick_flag = true;
            s_mousemove_flag = true;
            this.Refresh();
        }

        /// <summary>
        /// Keeps hover on after release because the pointer is still over the control; MouseLeave
        /// is what ends it.
        /// </summary>
        private void TButton_MouseUp(object sender, MouseEventArgs e)
        {
            s_mousemove_flag = true;
            s_mouseClick_flag = false;
            this.Refresh();
        }

        private void TButton_ForeColorChanged(object sender, EventArgs e)
        {
            this.Refresh();
        }

        /// <summary>
        /// All drawing goes through ShowButton with the Paint event's Graphics; DoubleBuffered, set
        /// in InitializeComponent, keeps the many small tile draws from flickering.
        /// </summary>
        private void TButton_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            ShowButton(g);
        }
        /// <summary>
        /// g, pStr, pFont, pRect, pAlign, pForeBrush
        /// </summary>
        private void DrawLabel(Graphics g, string pStr,
           Font pFont, Rectangle pRect, ContentAlignment pAlign, Brush pForeBrush)
        {
            // Builds the layout rectangle for DrawString by moving pRect's origin by offsets
            // worked out from the measured text; the rectangle keeps pRect's full width and
            // height, so DrawString wraps text at that width starting from the moved origin.
            int lpadding = 0;
            RectangleF lRect = new RectangleF();
            SizeF lSize = new SizeF();

            int lMovedX = 0;
            int lMovedY = 0;

            switch (pAlign)
            {
                // TopLeft needs no measurement, since the text starts at the rectangle's own
                // corner.
                case ContentAlignment.TopLeft:
                    lRect = new RectangleF(pRect.X + lpadding, pRect.Y + lpadding, pRect.Width, pRect.Height);
                    break;
                case ContentAlignment.TopCenter:
                    lSize = g.MeasureString(pStr, pFont);
                    // Horizontal centering: half the free width. For a 110-wide rectangle and text
                    // measured 80 wide, lMovedX = 55 - 40 = 15; the cast drops the fraction.
                    lMovedX = (int)(pRect.Width / 2 - (lSize.Width / 2));
                    lRect = new RectangleF(pRect.X + lpadding + lMovedX, pRect.Y + lpadding, pRect.Width, pRect.Height);
                    break;
                case ContentAlignment.TopRight:
                    lSize = g.MeasureString(pStr, pFont);
                    // Right alignment shifts by the whole free width; text wider than the
                    // rectangle gives a negative shift, and TopRight, MiddleRight and BottomRight
                    // do not clamp it.
                    lMovedX = (int)(pRect.Width - lSize.Width);
                    lRect = new RectangleF(pRect.X + lpadding + lMovedX, pRect.Y + lpadding, pRect.Width, pRect.Height);
                    break;

                case ContentAlignment.MiddleLeft:
                    lSize = g.MeasureString(pStr, pFont);
                    // Vertical centering for one line: with height 51 and text height 25, lMovedY
                    // = (51 - 25) / 2 = 13.
                    lMovedY = (int)((pRect.Height - lSize.Height) / 2);
                    lRect = new RectangleF(pRect.X + lpadding, pRect.Y + lpadding + lMovedY, pRect.Width, pRect.Height);
                    break;
                case ContentAlignment.MiddleCenter:
                    lSize = g.MeasureString(pStr, pFont);
                    lMovedX = (int)(pRect.Width / 2 - (lSize.Width / 2));
                    // A negative horizontal offset means the text is wider than the rectangle, so
                    // DrawString will wrap it; it is then drawn from the left edge and centered as
                    // if it were two lines tall, e.g. height 51 and line height 25 gives (51 - 50)
                    // / 2 = 0, and a negative result is clamped to 0.
                    if (lMovedX < 0)
                    {
                        lMovedX = 0;
                        lMovedY = (int)((pRect.Height - lSize.Height * 2) / 2);
                        if (lMovedY < 0) lMovedY = 0;
                    }
                    else lMovedY = (int)((pRect.Height - lSize.Height) / 2);
                    lRect = new RectangleF(pRect.X + lpadding + lMovedX, pRect.Y + lpadding + lMovedY, pRect.Width, pRect.Height);
                    break;
                case ContentAlignment.MiddleRight:
                    lSize = g.MeasureString(pStr, pFont);
                    lMovedX = (int)(pRect.Width - lSize.Width);
                    lMovedY = (int)((pRect.Height - lSize.Height) / 2);
                    lRect = new RectangleF(pRect.X + lpadding + lMovedX, pRect.Y + lpadding + lMovedY, pRect.Width, pRect.Height);
                    break;

                case ContentAlignment.BottomLeft:
                    lSize = g.MeasureString(pStr, pFont);
                    // Bottom alignment puts the text's bottom on the rectangle's bottom by
                    // shifting down the full free height.
                    lMovedY = (int)((pRect.Height - lSize.Height));
                    lRect = new RectangleF(pRect.X + lpadding, pRect.Y + lpadding + lMovedY, pRect.Width, pRect.Height);
                    break;
                case ContentAlignment.BottomCenter:
                    lSize = g.MeasureString(pStr, pFont);
                    lMovedX = (int)(pRect.Width / 2 - (lSize.Width / 2));
                    // Same wide-text rule as MiddleCenter: wrapped text is taken as two lines and
                    // raised by a second line height, clamped at the top edge.
                    if (lMovedX < 0)//-여서 길다는이야기  이 경우 아래에 표시해야됨
                    {
                        lMovedX = 0;
                        lMovedY = (int)((pRect.Height - lSize.Height * 2));
                        if (lMovedY < 0) lMovedY = 0;
                    }
                    else lMovedY = (int)((pRect.Height - lSize.Height));

                    lRect = new RectangleF(pRect.X + lpadding + lMovedX, pRect.Y + lpadding + lMovedY, pRect.Width, pRect.Height);
                    break;
                case ContentAlignment.BottomRight:
                    lSize = g.MeasureString(pStr, pFont);
                    lMovedX = (int)(pRect.Width - lSize.Width);
                    lMovedY = (int)((pRect.Height - lSize.Height));
                    lRect = new RectangleF(pRect.X + lpadding + lMovedX, pRect.Y + lpadding + lMovedY, pRect.Width, pRect.Height);
                    break;
            }
            // ContentAlignment has only nine values and each has a case, so lRect is always set
            // before this call.
            g.DrawString(pStr, pFont, pForeBrush, lRect);
        }

        private void ShowButton(Graphics g)
        {
            // ii/jj are the left/top origin and ww/hh the size of the area inside the chosen
            // border sides; all later drawing uses these. Example: 110x51 with BorderLeft and
            // BorderTop at width 2 gives ii = 2, jj = 2, ww = 108, hh = 49.
            int ii = 0;
            int jj = 0;
            int ww = this.Width;
            int hh = this.Height;

            if (s_BorderLeft)
            {
                ii = ii + s_BorderWidth;
                ww = ww - s_BorderWidth;
                // Border lines are drawn at coordinate 1 or size - 1 over the whole control width
                // or height, not over the shrunk area, so lines on sides that meet overlap at the
                // corners.
                if (s_BorderWidth > 0) using (Pen vPen = new Pen(s_BorderColor, s_BorderWidth)) g.DrawLine(vPen, 1, 1, 1, this.Height);
            }
            if (s_BorderTop)
            {
                jj = jj + s_BorderWidth;
                hh = hh - s_BorderWidth;
                if (s_BorderWidth > 0) using (Pen vPen = new Pen(s_BorderColor, s_BorderWidth)) g.DrawLine(vPen, 1, 1, this.Width, 1);
            }
            if (s_BorderRight)
            {
                // The right and bottom sides only shrink the size, since the origin is not moved
                // on those sides.
                ww = ww - s_BorderWidth;
                if (s_BorderWidth > 0) using (Pen vPen = new Pen(s_BorderColor, s_BorderWidth)) g.DrawLine(vPen, this.Width - 1, 1, this.Width - 1, this.Height);
            }
            if (s_BorderBottom)
            {
                hh = hh - s_BorderWidth;
                if (s_BorderWidth > 0) using (Pen vPen = new Pen(s_BorderColor, s_BorderWidth)) g.DrawLine(vPen, 1, this.Height - 1, this.Width, this.Height - 1);
            }


            int i = 0;

            // The frame is built from 3x3 resource tiles: the top-left corner, top and bottom
            // edges stepped every 3 pixels, left and right edges likewise, then the other three
            // corners; the state picks the "r" (pressed), "o" (hover) or plain tile set.
            if (s_mouseClick_flag)
            {
                g.DrawImage(BranoVia.Properties.Resources.btn00r, ii, jj, 3, 3);
                // The edge loops stop 3 pixels before the far corner, so when the size is not a
                // multiple of 3 the last edge tile can overlap the corner tile drawn after the
                // loop.
                for (i = ii + 3; i < ii + ww - 3; i = i + 3)
                {
                    g.DrawImage(BranoVia.Properties.Resources.btn10r, i, jj, 3, 3);
                    g.DrawImage(BranoVia.Properties.Resources.btn12r, i, jj + hh - 3, 3, 3);
                }
                for (i = jj + 3; i < jj + hh - 3; i = i + 3)
                {
                    g.DrawImage(BranoVia.Properties.Resources.btn01r, ii, i, 3, 3);
                    g.DrawImage(BranoVia.Properties.Resources.btn21r, ii + ww - 3, i, 3, 3);
                }
                g.DrawImage(BranoVia.Properties.Resources.btn20r, ii + ww - 3, jj, 3, 3);
                g.DrawImage(BranoVia.Properties.Resources.btn02r, ii, jj + hh - 3, 3, 3);
                g.DrawImage(BranoVia.Properties.Resources.btn22r, ii + ww - 3, jj + hh - 3, 3, 3);
            }
            else
            {
                if (s_mousemove_flag)
                {
                    g.DrawImage(BranoVia.Properties.Resources.btn00o, ii, jj, 3, 3);
                    for (i = ii + 3; i < ii + ww - 3; i = i + 3)
                    {
                        g.DrawImage(BranoVia.Properties.Resources.btn10o, i, jj, 3, 3);
                        g.DrawImage(BranoVia.Properties.Resources.btn12o, i, jj + hh - 3, 3, 3);
                    }
                    for (i = jj + 3; i < jj + hh - 3; i = i + 3)
                    {
                        g.DrawImage(BranoVia.Properties.Resources.btn01o, ii, i, 3, 3);
                        g.DrawImage(BranoVia.Properties.Resources.btn21o, ii + ww - 3, i, 3, 3);
                    }
                    g.DrawImage(BranoVia.Properties.Resources.btn20o, ii + ww - 3, jj, 3, 3);
                    g.DrawImage(BranoVia.Properties.Resources.btn02o, ii, jj + hh - 3, 3, 3);
                    g.DrawImage(BranoVia.Properties.Resources.btn22o, ii + ww - 3, jj + hh - 3, 3, 3);
                }
                else
                {
                    g.DrawImage(BranoVia.Properties.Resources.btn00, ii, jj, 3, 3);
                    for (i = ii + 3; i < ii + ww - 3; i = i + 3)
                    {
                        g.DrawImage(BranoVia.Properties.Resources.btn10, i, jj, 3, 3);
                        g.DrawImage(BranoVia.Properties.Resources.btn12, i, jj + hh - 3, 3, 3);
                    }
                    for (i = jj + 3; i < jj + hh - 3; i = i + 3)
                    {
                        g.DrawImage(BranoVia.Properties.Resources.btn01, ii, i, 3, 3);
                        g.DrawImage(BranoVia.Properties.Resources.btn21, ii + ww - 3, i, 3, 3);
                    }
                    g.DrawImage(BranoVia.Properties.Resources.btn20, ii + ww - 3, jj, 3, 3);
                    g.DrawImage(BranoVia.Properties.Resources.btn02, ii, jj + hh - 3, 3, 3);
                    g.DrawImage(BranoVia.Properties.Resources.btn22, ii + ww - 3, jj + hh - 3, 3, 3);
                }

            }

            // iWidth is the width of the right icon column and stays 0 when icons are off; the
            // fill, selection rectangle and caption all subtract it.
            int iWidth = 0;
            if (s_IConViewFlag)
            {
                // Two square icons stacked in the inner height: for hh = 51, iWidth = 45 / 2 = 22,
                // and each icon is drawn 21x21 at x = ii + ww - 25, y = 4 (upper) and y = 26
                // (lower).
                iWidth = (hh - 6) / 2; // 우측아이콘 layout 정보 변수
                if (img_iCon1 != null) g.DrawImage(img_iCon1, ii + ww - 3 - iWidth, jj + hh - 3 - iWidth - iWidth, iWidth - 1, iWidth - 1);
                if (img_iCon2 != null) g.DrawImage(img_iCon2, ii + ww - 3 - iWidth, jj + hh - 3 - iWidth, iWidth - 1, iWidth - 1);
            }

            int ImageWidth = 0;
            if (s_ImageButtonViewFlag)
            {
                // The image fills the inner height, hh - 6, inside the 3-pixel frame on each side.
                int ImageHeight = hh - 6; // 이미지 레이아웃 높이 변수

                // With no caption the image takes all the inner width left of the icon column;
                // otherwise it is square at the inner height, e.g. 45x45 for hh = 51, and the
                // caption moves right by that amount.
                if (s_Text == "") ImageWidth = ww - 6 - iWidth; else ImageWidth = hh - 6; // 이미지의 폭을 지정하는 영역 변수

                // Drawn 1 pixel smaller than its slot in each direction; the slot is still
                // reserved when img_iCon is null.
                if (img_iCon != null) g.DrawImage(img_iCon, ii + 3, jj + 3, ImageWidth - 1, ImageHeight - 1);
            }
            Rectangle Upper, Lower;
            if (s_mouseClick_flag)
            {
                // Pressed fill splits the inner height 60/40 using integer division first: hh = 51
                // gives (45 / 10) * 6 = 24 upper and 21 lower, while the normal branch splits 22 /
                // 23.
                int upperHeight = ((hh - 6) / 10) * 6;
                int lowerHeight = hh - 6 - upperHeight;

                Upper = new Rectangle(ii + ImageWidth + 3, jj + 3, ww - ImageWidth - iWidth - 6, upperHeight);
                // Lower starts right below Upper, so the two bands cover the inner height without
                // a gap; both begin after the image area and stop before the icon column.
                Lower = new Rectangle(ii + ImageWidth + 3, upperHeight + jj + 3, ww - ImageWidth - iWidth - 6, lowerHeight);

                System.Drawing.Drawing2D.LinearGradientBrush upperBrush;
                // A LinearGradientBrush cannot be built from an empty rectangle, so each band is
                // filled only when it has positive size, which a very small control or a wide
                // image can prevent.
                if (Upper.Width > 0 && Upper.Height > 0)
                {
                    // Angle 90 runs the gradient from top to bottom within each band, the two
                    // bands together giving a split two-tone face.
                    using (upperBrush = new System.Drawing.Drawing2D.LinearGradientBrush(Upper, Color.FromArgb(229, 244, 252), Color.FromArgb(196, 229, 246), 90, true))
                    g.FillRectangle(upperBrush, Upper);
                }

                if (Lower.Width > 0 && Lower.Height > 0)
                {
                    System.Drawing.Drawing2D.LinearGradientBrush lowerBrush;
                    using (lowerBrush = new System.Drawing.Drawing2D.LinearGradientBrush(Lower, Color.FromArgb(152, 209, 239), Color.FromArgb(104, 179, 219), 90, true))
                    g.FillRectangle(lowerBrush, Lower);
                }
            }
            else
            {
                int upperHeight = (hh - 6) / 2;
                int lowerHeight = hh - 6 - upperHeight;
                Upper = new Rectangle(ii + ImageWidth + 3, jj + 3, ww - ImageWidth - iWidth - 6, upperHeight);
                Lower = new Rectangle(ii + ImageWidth + 3, upperHeight + jj + 3, ww - ImageWidth - iWidth - 6, lowerHeight);
                // Hover uses light blue bands and the idle state uses gray ones; the layout is the
                // same in both.
                if (s_mousemove_flag)
                {

                    if (Upper.Width > 0 && Upper.Height > 0)
                    {
                        System.Drawing.Drawing2D.LinearGradientBrush upperBrush;
                        using (upperBrush = new System.Drawing.Drawing2D.LinearGradientBrush(Upper, Color.FromArgb(232, 246, 253), Color.FromArgb(217, 240, 252), 90, true))

                        g.FillRectangle(upperBrush, Upper);
                    }

                    if (Lower.Width > 0 && Lower.Height > 0)
                    {
                        System.Drawing.Drawing2D.LinearGradientBrush lowerBrush;
                        using (lowerBrush = new System.Drawing.Drawing2D.LinearGradientBrush(Lower, Color.FromArgb(190, 230, 253), Color.FromArgb(172, 220, 247), 90, true))
                        g.FillRectangle(lowerBrush, Lower);
                    }
                }
                else
                {
                    if (Upper.Width > 0 && Upper.Height > 0)
                    {
                        System.Drawing.Drawing2D.LinearGradientBrush upperBrush;
                        using (upperBrush = new System.Drawing.Drawing2D.LinearGradientBrush(Upper, Color.FromArgb(242, 242, 242), Color.FromArgb(235, 235, 235), 90, true))
                        g.FillRectangle(upperBrush, Upper);
                    }

                    if (Lower.Width > 0 && Lower.Height > 0)
                    {
                        System.Drawing.Drawing2D.LinearGradientBrush lowerBrush;
                        using (lowerBrush = new System.Drawing.Drawing2D.LinearGradientBrush(Lower, Color.FromArgb(221, 221, 221), Color.FromArgb(207, 207, 207), 90, true))
                        g.FillRectangle(lowerBrush, Lower);
                    }
                }
            }



            if (s_ButtonSelected)
            {
                // The selection rectangle sits 4 pixels inside the frame and spans the area
                // between the image and the icon column; a negative size from a narrow control is
                // not checked.
                using (Pen vPen = new Pen(s_BorderColorSelect, s_SelectedWidth)) g.DrawRectangle(vPen, ii + 4 + ImageWidth, jj + 4, ww - 10 - ImageWidth - iWidth, hh - 10);
            }
            // The caption area spans the full inner height, including the frame strip, between the
            // image and the icon column, and DrawLabel aligns the text inside it.
            System.Drawing.Rectangle captionRect = new Rectangle(ii + ImageWidth, jj, ww - ImageWidth - iWidth, hh);

            if (captionRect.Width > 0 && captionRect.Height > 0)
            {
                // Both brushes are built from one color at each end, so they paint a solid color;
                // the two using statements cover the if/else that follows, and only the brush that
                // matches the selection is passed to DrawLabel.
                using (System.Drawing.Brush selectedBrush = new System.Drawing.Drawing2D.LinearGradientBrush(captionRect, s_ForeColorSelect, s_ForeColorSelect, 0, true))
                using (System.Drawing.Brush foreBrush = new System.Drawing.Drawing2D.LinearGradientBrush(captionRect, this.ForeColor, this.ForeColor, 0, true))

                if (s_ButtonSelected)
                    DrawLabel(g, s_Text, this.Font, captionRect, s_TextAlign, selectedBrush);
                else
                    DrawLabel(g, s_Text, this.Font, captionRect, s_TextAlign, foreBrush);
            }
        }
        /// <summary>
        /// Resizing changes every frame and fill coordinate, so the whole control is repainted.
        /// </summary>
        private void TButton_Resize(object sender, EventArgs e)
        {
            this.Refresh();
        }

        private void TButton_MarginChanged(object sender, EventArgs e)
        {
            this.Refresh();
        }

        private void TButton_PaddingChanged(object sender, EventArgs e)
        {
            this.Refresh();
        }
        #endregion

    }
}
