using System;
using System.Drawing;

namespace BranoVia
{
    /// <summary>
    /// One key of TKeyboard: its label, label font size and colour, and the rectangle it covers.
    /// </summary>
    class CKey
    {
        private String sKey = "";
        private float sFontSize = 28;
        private Color sForeColor = Color.Black;
        private Point sLocation = new Point(0, 0);
        private Size sSize = new Size(0, 0);

        public CKey(String pKey, float pFontSize, Color pForeColor, int pX, int pY, int pWidth, int pHeight)
        {
            sKey = pKey;
            sFontSize = pFontSize;
            sForeColor = pForeColor;
            SetLocation(pX, pY, pWidth, pHeight);
        }

        public String Key
        {
            get { return sKey; }
        }

        public float FontSize
        {
            get { return sFontSize; }
        }

        public Color ForeColor
        {
            get { return sForeColor; }
        }

        public Point Location
        {
            get { return sLocation; }
        }

        public Size Size
        {
            get { return sSize; }
        }

        public void SetLocation(int pX, int pY, int pWidth, int pHeight)
        {
            sLocation = new Point(pX, pY);
            sSize = new Size(pWidth, pHeight);
        }

        /// <summary>
        /// True when the point lies inside the key, its edges included.
        /// </summary>
        public bool CheckClick(int pX, int pY)
        {
            return pX >= sLocation.X && pX <= sLocation.X + sSize.Width
                && pY >= sLocation.Y && pY <= sLocation.Y + sSize.Height;
        }
    }
}
