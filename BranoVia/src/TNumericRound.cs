/*
 * Draws a round dial on an inner picture box and lets the user set an integer value by dragging
 * around it. The needle angle is value / max × 360 degrees, clockwise from the top, and getAngle
 * maps a pointer position back to a value the same way. MouseDown arms dragging, MouseMove updates
 * the value while armed, and MouseUp disarms, sets the value from the release point and raises
 * ValueChanged. Each value and text property setter repaints at once through Refresh. The border
 * is the padding of the outer table panel, whose color shows around the picture box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BranoVia
{
    [DefaultProperty("Value")]
    [DefaultEvent("ValueChanged")]
    public partial class TNumericRound : UserControl
    {
        /// <summary>
        /// Copying the picture box color to BackColor also fires BackColorChanged, which writes it
        /// back to the picture box. The title and remark sizes start at the designer font size,
        /// 14.25, not the field default of 9.
        /// </summary>
        public TNumericRound()
        {
            InitializeComponent();
            this.BackColor = pictureBox1.BackColor;
            sValueTitle_FontSize = this.Font.Size;
            sValueRemark_FontSize = this.Font.Size;
        }

        #region "Event Declaration"

        [Description("Value 값이 수정 되면 발생합니다.")]
        [Category("작업")]
        public event EventHandler ValueChanged;

        #endregion

        #region "Attribute"

        /// <summary>
        /// Current value and scale maximum, shared by painting and mouse handling; nothing keeps
        /// the value between 0 and the max.
        /// </summary>
        private Int32 sValueInt = 0;        
        private Int32 sValueMaxInt = 60;
        /// <summary>
        /// Set by MouseDown and cleared by MouseUp; MouseMove changes the value only while it is
        /// set.
        /// </summary>
        private bool sMouseClick = false;
        private string sValueTitle = "";
        private string sValueRemark = "";
        private float sValueTitle_FontSize = 9;
        private float sValueRemark_FontSize = 9;

        #endregion

        #region "Properties"

        /// <summary>
        /// Parses with Convert.ToInt32, so null gives 0 and non-numeric text throws
        /// FormatException. Setting the value here does not raise ValueChanged.
        /// </summary>
        public string Value
        {
            get { return sValueInt.ToString(); }
            set
            {
                sValueInt = Convert.ToInt32(value);
                this.Refresh();
            }
        }

        public Int32 ValueInt
        {
            get { return sValueInt; }
            set { sValueInt = value; this.Refresh(); }
        }

        public string ValueMax
        {
            get { return sValueMaxInt.ToString(); }
            set
            {
                sValueMaxInt = Convert.ToInt32(value);
                this.Refresh();
            }
        }

        public Int32 ValueMaxInt
        {
            get { return sValueMaxInt; }
            set { sValueMaxInt = value; this.Refresh(); }
        }

        [Description("값과 함께 표시될 명칭입니다.")]
        [Category("기타")]
        public string ValueTitle
        {
            get { return sValueTitle; }
            set { sValueTitle = value; this.Refresh(); }
        }

        [Description("설명에 표시될 명칭입니다.")]
        [Category("기타")]
        public string ValueRemark
        {
            get { return sValueRemark; }
            set { sValueRemark = value; this.Refresh(); }
        }


        /// <summary>
        /// The picture box fills the padded cell, so the padding is a strip of BorderColor around
        /// it. Any non-zero side reads as on; the designer starts with 3 and 4, and turning a side
        /// off and on again leaves it at 2.
        /// </summary>
        [Description("보드영역 하단 표시 여부를 선택합니다.")]
        [Category("보드")]
        public bool BorderBottom
        {
            get
            {
                if (PanelMargin.Padding.Bottom == 0) return false; else return true;
            }
            set
            {
                Padding sTemp = PanelMargin.Padding;
                if (value == true) sTemp.Bottom = 2; else sTemp.Bottom = 0;
                PanelMargin.Padding = sTemp;
            }
        }

        [Description("보드영역 왼쪽 표시 여부를 선택합니다.")]
        [Category("보드")]
        public bool BorderLeft
        {
            get
            {
                if (PanelMargin.Padding.Left == 0) return false; else return true;
            }
            set
            {
                Padding sTemp = PanelMargin.Padding;
                if (value == true) sTemp.Left = 2; else sTemp.Left = 0;
                PanelMargin.Padding = sTemp;
            }
        }

        [Description("보드영역 오른쪽 표시 여부를 선택합니다.")]
        [Category("보드")]
        public bool BorderRight
        {
            get
            {
                if (PanelMargin.Padding.Right == 0) return false; else return true;
            }
            set
            {
                Padding sTemp = PanelMargin.Padding;
                if (value == true) sTemp.Right = 2; else sTemp.Right = 0;
                PanelMargin.Padding = sTemp;
            }
        }

        [Description("보드영역 상단 표시 여부를 선택합니다.")]
        [Category("보드")]
        public bool BorderTop
        {
            get
            {
                if (PanelMargin.Padding.Top == 0) return false; else return true;
            }
            set
            {
                Padding sTemp = PanelMargin.Padding;
                if (value == true) sTemp.Top = 2; else sTemp.Top = 0;
                PanelMargin.Padding = sTemp;
            }
        }

        [Description("명칭에서 사용되는 글꼴 크기 입니다.")]
        [Category("기타")]
        public float ValueTitle_FontSize
        {
            get { return sValueTitle_FontSize; }
            set
            {
                sValueTitle_FontSize = value;
                this.Refresh();
            }
        }

        [Description("설명에서 사용되는 글꼴 크기 입니다.")]
        [Category("기타")]
        public float ValueRemark_FontSize
        {
            get { return sValueRemark_FontSize; }
            set
            {
                sValueRemark_FontSize = value;
                this.Refresh();
            }
        }
                
        [Description("컨트롤에서 사용되는 글꼴 크기 입니다.")]
        [Category("기타")]
        public float FontSize
        {
            get
            {
                return this.Font.Size;
            }
            set
            {
                // Rebuilds the font keeping family, style, unit and character set, changing only
                // the size. Paint draws the scale numbers at 0.8 of this size, while title and
                // remark use their own sizes.
                Font sFont = new Font(this.Font.FontFamily, value, this.Font.Style, this.Font.Unit, this.Font.GdiCharSet, this.Font.GdiVerticalFont);
                this.Font = sFont;
                Application.DoEvents();                
                TNumericRound_Resize(null, null);
            }
        }
        
        public FontStyle FontStyle
        {
            get
            {
                return this.Font.Style;
            }
            set
            {
                // Paint builds its fonts from the family name and a size only, so the style set
                // here does not reach the drawn text.
                Font sFont = new Font(this.Font.FontFamily, this.Font.Size, value, this.Font.Unit, this.Font.GdiCharSet, this.Font.GdiVerticalFont);
                this.Font = sFont;
            }
        }

        [Description("Border를 표시하는 데 사용되는 색 입니다.")]
        [Category("모양")]
        public System.Drawing.Color BorderColor
        {
            get { return PanelMargin.BackColor; }
            set { PanelMargin.BackColor = value; }
        }
        /// <summary>
        /// Setting BackColor fires BackColorChanged, which assigns the same color to the picture
        /// box again.
        /// </summary>
        [Description("구성요소의 배경색 입니다.")]
        [Category("모양")]
        public Color BorderBackColor
        {

            get { return pictureBox1.BackColor; }
            set
            {
                pictureBox1.BackColor = value;
                this.BackColor = value;
            }
        }
        #endregion

        #region "Procedure"        
        #endregion

        #region "Function"

        private void TNumericRound_Resize(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Returns the clockwise angle of (x2, y2) around (x1, y1), 0 straight up, in [0, 360).
        /// Atan2 gets (dx, dy), so it measures from the downward screen axis, and 180 minus that
        /// turns it to clockwise from the top. Traced: a point right of center gives Atan2(10, 0) =
        /// 90, then 90; above gives Atan2(0, -10) = 180, then 0; left gives -90, then 270. The
        /// center itself yields 180.
        /// </summary>
        private static double getAngle(int x1, int y1, int x2, int y2)
        {

            int x = x2 - x1;

            int y = y2 - y1;

            double z = Math.Atan2(x, y);

            double angle = z * 180 / Math.PI;

            angle = (angle - 180) * -1;

            return angle;
        }

        private void pictureBox1_MouseClick(object sender, MouseEventArgs e)
        {

        }

        private void TNumericRound_ForeColorChanged(object sender, EventArgs e)
        {
            pictureBox1.ForeColor = this.ForeColor;
        }

        private void TNumericRound_BackColorChanged(object sender, EventArgs e)
        {
            pictureBox1.BackColor = this.BackColor;
        }
        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // Radii scale from the smaller half-side so the dial stays round. For the designer
                // size 185 by 176: center (92, 88), base 88, labels at 62, needle 70, circle 86.
                int centerX = pictureBox1.Width / 2;
                int centerY = pictureBox1.Height / 2;
                int labelRadius = 0;
                int needleRadius = 0;
                int circleRadius = 0;

                int baseRadius = (centerX < centerY) ? centerX : centerY;
                labelRadius = Convert.ToInt32(baseRadius * 0.7);
                needleRadius = Convert.ToInt32(baseRadius * 0.8);
                circleRadius = Convert.ToInt32(baseRadius * 0.98);

                // Angle 0 is the top; subtracting 90 moves it to the +x axis that Cos and Sin use,
                // and screen y grows downward, so angles run clockwise. With 15 of 60 the angle is
                // 90 and the needle points right. A max of 0 gives an infinite or NaN angle,
                // Convert.ToInt32 throws, and the catch ends the paint before anything is drawn.
                double dAngle = Convert.ToDouble(sValueInt) / sValueMaxInt * 360;
                double dRadian = (dAngle - 90) * Math.PI / 180;
                int needleX = Convert.ToInt32(needleRadius * Math.Cos(dRadian));
                int needleY = Convert.ToInt32(needleRadius * Math.Sin(dRadian));

                StringFormat sFormat = new StringFormat();
                SolidBrush sBrush = new SolidBrush(Color.Blue);

                Font sFont = new Font(this.Font.Name, sValueTitle_FontSize);
                // The value with thousands separators, followed by the title, goes top-left; the
                // remark is right-aligned at the right edge.
                e.Graphics.DrawString(sValueInt.ToString("N0") + sValueTitle, sFont, sBrush, 0, 0);
                sFont.Dispose();

                sFont = new Font(this.Font.Name, sValueRemark_FontSize);
                sFormat.Alignment = StringAlignment.Far;
                e.Graphics.DrawString(sValueRemark, sFont, sBrush, centerX * 2, 0, sFormat);

                // Scale numbers sit at the quarter positions: max at the top, where it also stands
                // for 0, a quarter at the right, half at the bottom and three quarters at the
                // left, matching the clockwise needle. The alignments put each label on the outer
                // side of its anchor point.
                Font sScaleFont = new Font(this.Font.Name, FontSize * 0.8f);
                sFormat.Alignment = StringAlignment.Center;
                sFormat.LineAlignment = StringAlignment.Far;
                e.Graphics.DrawString(sValueMaxInt.ToString("N0"), sScaleFont, sBrush, centerX, centerY - labelRadius, sFormat);

                sFormat.LineAlignment = StringAlignment.Near;
                e.Graphics.DrawString((sValueMaxInt * 0.5).ToString("N0"), sScaleFont, sBrush, centerX, centerY + labelRadius, sFormat);

                sFormat.LineAlignment = StringAlignment.Center;
                sFormat.Alignment = StringAlignment.Near;
                e.Graphics.DrawString((sValueMaxInt * 0.25).ToString("N0"), sScaleFont, sBrush, centerX + labelRadius, centerY, sFormat);

                sFormat.Alignment = StringAlignment.Far;
                e.Graphics.DrawString((sValueMaxInt * 0.75).ToString("N0"), sScaleFont, sBrush, centerX - labelRadius, centerY, sFormat);

                Pen sCirclePen = new Pen(Color.Black, 1);
                Rectangle sCircleRect = new Rectangle(centerX - circleRadius, centerY - circleRadius, circleRadius * 2, circleRadius * 2);
                e.Graphics.DrawArc(sCirclePen, sCircleRect, 0, 360);

                Pen sNeedlePen = new Pen(Color.Magenta, 3);
                Point sCenter = new Point(centerX, centerY);
                Point sNeedleEnd = new Point(centerX + needleX, centerY + needleY);
                e.Graphics.DrawLine(sNeedlePen, sCenter, sNeedleEnd);
                // The drawing objects are released at once instead of waiting for the finalizer.
                sFont.Dispose(); sScaleFont.Dispose(); sFormat.Dispose(); sBrush.Dispose(); sCirclePen.Dispose(); sNeedlePen.Dispose();
            }
            catch (Exception)
            {
            }
        }

        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            if (sMouseClick == true)
            {
                int centerX = pictureBox1.Width / 2;
                int centerY = pictureBox1.Height / 2;

                // Maps the pointer to a value without raising ValueChanged. With max 60, a point
                // at 90 degrees gives 15; at 359 degrees, 59.83 rounds up to 60.
                double dAngle = getAngle(centerX, centerY, e.X, e.Y);

                sValueInt = Convert.ToInt32((dAngle / 360) * sValueMaxInt);

                this.Refresh();
            }
        }

        private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            // The release point sets the final value even when no drag was armed; ValueChanged is
            // raised here with the picture box and mouse arguments as sender and args.
            sMouseClick = false;

            int centerX = pictureBox1.Width / 2;
            int centerY = pictureBox1.Height / 2;

            double dAngle = getAngle(centerX, centerY, e.X, e.Y);

            sValueInt = Convert.ToInt32((dAngle / 360) * sValueMaxInt);

            this.Refresh();
            if (ValueChanged != null) ValueChanged(sender, e);

        }

        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            sMouseClick = true;
        }

        /// <summary>
        /// Adds to the current value with no limit either way, repaints and raises ValueChanged
        /// with this control as sender and null args.
        /// </summary>
        public void ValueAdd(int Value)
        {
            sValueInt += Value;
            this.Refresh();
            if (this.ValueChanged != null) this.ValueChanged(this, null);
        }

        #endregion

    }
}
