/*
 * Paints a window frame on a user control: a title band in the border color holding an optional
 * icon, the caption and a close mark, plus side and bottom strips and an inner area in the back
 * color. Each look property stores its value in a field and calls Refresh, and resize, font and
 * color changes do the same. Every change therefore repaints the whole frame through Paint,
 * ShowWindow and DrawLabel. A click in the top right corner raises CloseClick while the close mark
 * is enabled, and pressing and dragging anywhere moves the parent control by the mouse movement.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using BELNEZAClass;

namespace BranoVia
{
    [System.ComponentModel.DefaultEvent("CloseClick")]
    [System.ComponentModel.DefaultProperty("Caption")]
    public partial class WindowsForm : UserControl
    {
        /// <summary>
        /// Layout and event wiring come from InitializeComponent, and all other state starts from
        /// the field initializers below.
        /// </summary>
        public WindowsForm()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Raised once by a click on the close area, also when it is the first of a double click.
        /// </summary>
        EventHandler closeclick;
        [Browsable(true), Description("창닫기X를 클릭할 때 발생한다.")]
        [CategoryAttribute("속성")]
        public event EventHandler CloseClick
        {
            add { closeclick = (EventHandler)Delegate.Combine(closeclick, value); }
            remove { closeclick = (EventHandler)Delegate.Remove(closeclick, value); }
        }


        /// <summary>
        /// Caption text; Caption and Text both read and write this one field.
        /// </summary>
        private string s_Title_Caption = "Title";
        private string s_Title_Caption_orginal = "Title";
        private Icon s_Title_Icon = null;

        private Color s_BorderColor = Color.DarkOrange;
        /// <summary>
        /// When both the title and the close mark are off, ShowWindow shrinks the title band to the
        /// border width.
        /// </summary>
        private bool s_Title_Visible = true, s_Close_Visible = true;
        /// <summary>
        /// Title band height and frame thickness, in pixels. ShowWindow uses both, and the close
        /// click zone tests against the title height.
        /// </summary>
        private int s_Title_Height = 50,s_Border_Width = 5;
        private ContentAlignment s_TextAlign = ContentAlignment.MiddleLeft;
        [Browsable(true), Description("타이틀명을 입력한다.")]
        [CategoryAttribute("모양")]
        public string Caption
        {
            get
            {
                return s_Title_Caption;
            }
            // An empty string is stored as it is; any other text first goes through
            // DD.PrgChange_String. Refresh repaints at once rather than waiting for the next
            // paint.
            set
            {
                if (value == "") s_Title_Caption = value;
                else s_Title_Caption = DD.PrgChange_String(value.ToString());
                this.Refresh();
            }
        }
        /// <summary>
        /// Same field and same conversion as Caption, so the two names are interchangeable.
        /// </summary>
        public override string Text
        {
            get
            {
                return s_Title_Caption;
            }
            set
            {
                if (value == "") s_Title_Caption = value;
                else  s_Title_Caption = DD.PrgChange_String(value.ToString());
                this.Refresh();
            }
        }
        [Browsable(true), Description("레이블 내에서 텍스트 위치를 결정합니다.")]
        [CategoryAttribute("모양")]
        public ContentAlignment TextAlign
        {
            get { return s_TextAlign; }
            set { s_TextAlign = value ; this.Refresh(); }
        }

        [Browsable(true), Description("타이틀 아이콘을 설정한다.")]
        [CategoryAttribute("모양")]
        public Icon Title_Icon
        {
            get { return s_Title_Icon; }
            set { s_Title_Icon = value; this.Refresh(); }
        }
        [Browsable(true), Description("Border를 표시하는 데 사용되는 색 입니다.")]
        [CategoryAttribute("모양")]
        public Color BorderColor
        {
            get { return s_BorderColor; }
            set { s_BorderColor = value; this.Refresh(); }
        }
        [Browsable(true), Description("종료버튼을 표시한다.")]
        [CategoryAttribute("모양")]
        public bool Close_Visible
        {
            get { return s_Close_Visible; }
            set { s_Close_Visible = value; this.Refresh(); }
        }

        [Browsable(true), Description("종료버튼을 표시한다.")]
        [CategoryAttribute("모양")]
        public bool Title_Visible
        {
            get { return s_Title_Visible; }
            set { s_Title_Visible = value; this.Refresh(); }
        }

        [Browsable(true), Description("타이틀 바의 높이를 설정합니다.")]
        [CategoryAttribute("모양")]
        public int Title_Height
        {
            get { return s_Title_Height; }
            // Used as the band height only while the title or the close mark is on.
            set { s_Title_Height = value; this.Refresh(); }
        }
        [Browsable(true), Description("보드영역 테두리 두께를 설정합니다.")]
        [CategoryAttribute("모양")]
        public int BorderWidth
        {
            get { return s_Border_Width; }
            set { s_Border_Width = value; this.Refresh(); }
        }



        /// <summary>
        /// All drawing happens here on each paint, so nothing is cached between repaints.
        /// </summary>
        private void WindowsForm_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            ShowWindow(g);
        }
        /// <summary>
        /// Finds the text's top-left point for the given alignment by measuring the string with the
        /// same graphics and font. It then draws into a rectangle of pRect's size placed at that
        /// point, so the text wraps within that width and is clipped to that rectangle.
        /// </summary>
        private void DrawLabel(Graphics g, String pStr, Font pFont, Rectangle pRect, ContentAlignment pAlign, Brush pForeBrush)
        {
            // iSpace stays 0 in every case, so it adds no offset.
            int iSpace = 0;
            int iStrWidth = 0;
            int iStrHeight = 0;
            RectangleF strRect = new RectangleF();
            SizeF strSize = new SizeF();
            switch (pAlign)
            {
                // Top left needs no measuring; the text starts at pRect's corner.
                case ContentAlignment.TopLeft:
                    iSpace = 0;
                    strRect = new RectangleF(pRect.X + iSpace, pRect.Y + iSpace, pRect.Width, pRect.Height);
                    break;
                case ContentAlignment.TopCenter:
                    strSize = g.MeasureString(pStr, pFont);
                    // Integer centering: a 100-pixel-wide rectangle and a 30-pixel string give 50
                    // - 15 = 35, so the text starts 35 pixels in.
                    iStrWidth = (int)(pRect.Width / 2 - strSize.Width / 2);
                    strRect = new RectangleF(pRect.X + iSpace + iStrWidth, pRect.Y + iSpace, pRect.Width, pRect.Height);
                    break;
                case ContentAlignment.TopRight:
                    strSize = g.MeasureString(pStr, pFont);
                    iStrWidth = (int)(pRect.Width - strSize.Width);
                    strRect = new RectangleF(pRect.X + iSpace + iStrWidth, pRect.Y + iSpace, pRect.Width, pRect.Height);
                    break;
                case ContentAlignment.MiddleLeft:
                    strSize = g.MeasureString(pStr, pFont);
                    iStrHeight = (int)((pRect.Height - strSize.Height) / 2);
                    strRect = new RectangleF(pRect.X + iSpace, pRect.Y + iSpace + iStrHeight, pRect.Width, pRect.Height);
                    break;
                case ContentAlignment.MiddleCenter:
                    strSize = g.MeasureString(pStr, pFont);
                    iStrWidth = (int)(pRect.Width / 2 - strSize.Width / 2);
                    // When the text is wider than the rectangle it is left-aligned instead, and
                    // the vertical offset assumes two lines because the text will wrap. Example:
                    // height 50 and line height 20 give (50 - 40) / 2 = 5, against (50 - 20) / 2 =
                    // 15 for a single line.
                    if (iStrWidth < 0)
                    {
                        iStrWidth = 0;
                        iStrHeight = (int)((pRect.Height - (strSize.Height * 2)) / 2);
                        if (iStrHeight < 0) iStrHeight = 0;
                    }
                    else iStrHeight = (int)((pRect.Height - strSize.Height) / 2);
                    strRect = new RectangleF(pRect.X + iSpace + iStrWidth, pRect.Y + iSpace + iStrHeight, pRect.Width, pRect.Height);
                    break;

                case ContentAlignment.MiddleRight:
                    strSize = g.MeasureString(pStr, pFont);
                    iStrWidth = (int)(pRect.Width - strSize.Width);
                    iStrHeight = (int)((pRect.Height - strSize.Height) / 2);
                    strRect = new RectangleF(pRect.X + iSpace + iStrWidth, pRect.Y + iSpace + iStrHeight, pRect.Width, pRect.Height);
                    break;
                case ContentAlignment.BottomLeft:
                    strSize = g.MeasureString(pStr, pFont);
                    iStrHeight = (int)(pRect.Height - strSize.Height);
                    strRect = new RectangleF(pRect.X + iSpace, pRect.Y + iSpace + iStrHeight, pRect.Width, pRect.Height);
                    break;
                case ContentAlignment.BottomCenter:
                    strSize = g.MeasureString(pStr, pFont);
                    iStrWidth = (int)(pRect.Width / 2 - strSize.Width / 2);
                    // Same wide-text fallback as MiddleCenter, but the two-line block sits on the
                    // bottom edge, with its offset clamped at 0.
                    if (iStrWidth < 0)
                    {
                        iStrWidth = 0;
                        iStrHeight = (int)(pRect.Height - (strSize.Height * 2));
                        if (iStrHeight < 0) iStrHeight = 0;
                    }
                    else iStrHeight = (int)(pRect.Height - strSize.Height);
                    strRect = new RectangleF(pRect.X + iSpace + iStrWidth, pRect.Y + iSpace + iStrHeight, pRect.Width, pRect.Height);
                    break;
                case ContentAlignment.BottomRight:
                    strSize = g.MeasureString(pStr, pFont);
                    iStrWidth = (int)(pRect.Width - strSize.Width);
                    iStrHeight = (int)(pRect.Height - strSize.Height);
                    strRect = new RectangleF(pRect.X + iSpace + iStrWidth, pRect.Y + iSpace + iStrHeight, pRect.Width, pRect.Height);
                    break;
            }

            g.DrawString(pStr, pFont, pForeBrush, strRect);
              

        }
        /// <summary>
        /// Fills every frame part with a brush whose start and end colors match, so each fill is a
        /// single solid color. A 1-pixel edge is left free for the outline drawn later. With the
        /// defaults (283 by 227, title 50, border 5) the parts are: band (1,1,281,50); left strip
        /// (1,51,5,227); right strip (277,51,5,227), both running past the bottom edge; bottom
        /// strip (6,222,271,5); inner area (5,51,271,170), which ends just above the bottom strip.
        /// </summary>
        private void ShowWindow(Graphics g)
        {
           

            int X = 0 , Y = 0 ;
            int Width = this.Width;
            int Height = this.Height;
            int H = 50;

            Rectangle mRect;
            LinearGradientBrush mB;

            // The band shrinks only when both the title and the close mark are hidden; hiding just
            // one of them keeps Title_Height.
            if (!s_Title_Visible && !s_Close_Visible)
            {
                H = s_Border_Width ;
            }
            else
            {
                H = s_Title_Height;
            }

            mRect = new Rectangle(X+ 1 , Y + 1, Width - 2, H);
            using (mB = new LinearGradientBrush(mRect, s_BorderColor, s_BorderColor ,0, true))
            g.FillRectangle( mB , mRect);

            mRect = new Rectangle(X+ 1, Y + 1 + H, s_Border_Width, Height );
            using (mB = new LinearGradientBrush(mRect, s_BorderColor, s_BorderColor, 0, false))
            g.FillRectangle(mB, mRect);

            mRect = new Rectangle(X + Width - s_Border_Width - 1 , Y + 1 + H, s_Border_Width , Height);
            using (mB = new LinearGradientBrush(mRect, s_BorderColor, s_BorderColor , 0, false))
            g.FillRectangle(mB, mRect);

            mRect = new Rectangle(X+1+ s_Border_Width , Height - s_Border_Width, Width - 2 - s_Border_Width - s_Border_Width, s_Border_Width);
            using (mB = new LinearGradientBrush(mRect, s_BorderColor, s_BorderColor, 0, false))
            g.FillRectangle(mB, mRect);

            mRect = new Rectangle(X + 1 + s_Border_Width - 1 , Y + 1 + H , Width - 2 - s_Border_Width - s_Border_Width, Height - 2 - H - s_Border_Width );
            using (mB = new LinearGradientBrush(mRect, this.BackColor, this.BackColor, 0, false))
            g.FillRectangle(mB, mRect);

            // The icon goes over the title band, so it is drawn after the fills.
            if( s_Title_Icon != null )
            g.DrawIcon(s_Title_Icon , X + s_Border_Width , Y + s_Border_Width );

            // The outline is drawn after all the fills, so it stays on top along the outermost
            // pixel.
            using (Pen oPen = new Pen(Color.DimGray , 1 )) g.DrawRectangle( oPen, X , Y , Width - 1 , Height - 1 );

            // The caption gets the band width minus 45 pixels on each side, leaving room for the
            // icon on the left and the close mark on the right. At a width of 90 or less the
            // rectangle has no width and the caption is skipped.
            Rectangle TRect = new Rectangle(X + 45, Y + 1, Width - 90 ,H );

            if (TRect.Width > 0 && TRect.Height > 0)
            {
                Brush bsh;
                using (bsh = new LinearGradientBrush(TRect, this.ForeColor, this.ForeColor, 0, true))
                DrawLabel(g, s_Title_Caption, this.Font, TRect, s_TextAlign, bsh);

            }

            // The close mark fills the rightmost 44 pixels of the band and uses the same alignment
            // as the caption.
            TRect = new Rectangle(Width - 45, Y + 1, 44, H);
            if (TRect.Width > 0 && TRect.Height > 0)
            {
                Brush bsh;
                using (bsh = new LinearGradientBrush(TRect, this.ForeColor, this.ForeColor, 0, true))
                DrawLabel(g, "X", this.Font, TRect, s_TextAlign, bsh);
            }
         



        }

        private void WindowsForm_Resize(object sender, EventArgs e)
        {
            // Every part of the frame is sized from the control's width and height, so a resize
            // repaints all of it.
            this.Refresh();
        }

        private void WindowsForm_ForeColorChanged(object sender, EventArgs e)
        {
            // Fore color, font and back color feed the brushes and text in ShowWindow, so each
            // change repaints.
            this.Refresh();
        }

        private void WindowsForm_FontChanged(object sender, EventArgs e)
        {
            this.Refresh();
        }

        private void WindowsForm_BackColorChanged(object sender, EventArgs e)
        {
            this.Refresh();
        }

        private void WindowsForm_MouseClick(object sender, MouseEventArgs e)
        {

            if (s_Close_Visible)
            {
                // The hit zone is the rightmost 49 pixels at or above Title_Height, a few pixels
                // wider than the drawn close area. At a width of 283 that is X from 234.
                if (e.X >= this.Width - 49 && e.Y <= s_Title_Height)
                {
                    if (closeclick != null) closeclick(sender, e);
                }
            }
        }
        /// <summary>
        /// Drag state is set on press and cleared on release. lastLocation is the press point in
        /// this control's coordinates.
        /// </summary>
        bool mouseDown = false;
        Point lastLocation;
        private void WindowsForm_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double click on the X reaches MouseClick for the first press, which already
            // raised CloseClick, so the second press raises nothing.
        }

        private void WindowsForm_MouseDown(object sender, MouseEventArgs e)
        {
            mouseDown = true;
            lastLocation = e.Location;
        }

        private void WindowsForm_MouseMove(object sender, MouseEventArgs e)
        {
            // Moves the parent by how far the mouse has moved from the press point, which keeps
            // that point under the cursor. Because this control moves with its parent, e stays
            // relative to the same grab point. Example: pressed at (100,20) with the parent at
            // (300,200), a move to (110,25) puts the parent at (310,205). This requires the
            // control to have a parent.
            if (mouseDown)
            {

                this.Parent.Location = new Point(
                                 (this.Parent.Location.X - lastLocation.X)
                                    + e.X, (this.Parent.Location.Y - lastLocation.Y) + e.Y);
                
                // Update repaints the parent's invalid areas right away, so the frame keeps up
                // with the drag.
                this.Parent.Update();
            }
        }

        private void WindowsForm_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends the drag, so later moves without a press no longer shift the parent.
            mouseDown = false;
        }



     
     

    

    }
}
