/*
 * Extends the WindowsForm frame with a title image painted at the left of the title band, and with
 * designer properties for the close button, a process name and a help-button flag.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BranoVia
{
    /// <summary>
    /// The program's main window frame: WindowsForm with an image at the left of the title band.
    /// </summary>
    [System.ComponentModel.DefaultEvent("CloseClick")]
    [System.ComponentModel.DefaultProperty("Caption")]
    public class WindowsFormMain : WindowsForm
    {
        private Image s_Title_Image = null;
        private string s_ProcessName = "";
        private bool s_Help_Visible = false;

        [Browsable(true), Description("종료버튼을 표시한다.")]
        [CategoryAttribute("모양")]
        public bool CloseVisible
        {
            // Passes straight through to the frame's Close_Visible, so the designer setting
            // reaches the base class.
            get { return Close_Visible; }
            set { Close_Visible = value; }
        }

        [Browsable(true), Description("타이틀 이미지를 설정한다.")]
        [CategoryAttribute("모양")]
        public Image Title_Image
        {
            get { return s_Title_Image; }
            // Refresh repaints at once, so a new or cleared image shows without waiting for the
            // next paint.
            set { s_Title_Image = value; this.Refresh(); }
        }

        [Browsable(true), Description("공정명을 설정한다.")]
        [CategoryAttribute("속성")]
        public string ProcessName
        {
            get { return s_ProcessName; }
            set { s_ProcessName = value; }
        }

        [Browsable(true), Description("도움말 버튼을 표시한다.")]
        [CategoryAttribute("모양")]
        public bool HelpVisible
        {
            get { return s_Help_Visible; }
            set { s_Help_Visible = value; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The base paints first so the image lies on top; it is a square inset by the border
            // on each side, e.g. a band 45 high with a border of 2 gives 41 pixels at (2,2).
            base.OnPaint(e);
            // Drawn over the band's left end, in the 45-pixel space the caption leaves free.
            if (s_Title_Image != null)
                e.Graphics.DrawImage(s_Title_Image, BorderWidth, BorderWidth, Title_Height - BorderWidth * 2, Title_Height - BorderWidth * 2);
        }
    }
}
