/*
 * Draws a horizontal or vertical progress bar with a percentage label, painting everything itself.
 * Setting Value, ValueMax, ValueMinRate or Vertical stores the field and calls Refresh, which
 * repaints at once through TProgressBar_Paint into ShowValue. Value and ValueMax together produce
 * the fill ratio kept in sValueRate. ShowValue reads only that ratio, the orientation, the label
 * threshold and the colours.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace BranoVia
{
    public class TProgressBar : System.Windows.Forms.UserControl
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            //TProgressBar
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7.0f, 17.0f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = BorderStyle.Fixed3D;
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("맑은 고딕", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ForeColor = System.Drawing.Color.Magenta;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "TProgressBar";
            this.Size = new System.Drawing.Size(237, 25);
            this.Paint += new System.Windows.Forms.PaintEventHandler(TProgressBar_Paint);
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;

        public TProgressBar()
        {
            InitializeComponent();
        }

        private decimal sValueMax = 100;
        private decimal sValue = 0;
        /// <summary>
        /// Fill ratio from Value / ValueMax. It is capped at 1 but has no lower limit: 150 of 100
        /// gives 1, and -10 of 100 gives -0.1.
        /// </summary>
        private decimal sValueRate = 0;
        /// <summary>
        /// The label is drawn inside the bar when the ratio is at or above this threshold. Below
        /// it, the label sits just beyond the end of the bar.
        /// </summary>
        private decimal sValueMinRate = 0.2m;
        private bool sVertical = false;
        private System.Drawing.Color sProgressColor = System.Drawing.Color.Lime;


        [Category("기타"), Description("프로그래스 바 최대 값을 설정하거나 반환합니다.")]
        public decimal ValueMax
        {
            get
            {
                return sValueMax;
            }
            set
            {
                sValueMax = value;
                // ValueMax must not be zero, because decimal division by zero throws. Value's
                // setter works out the capped rate again and redraws.
                this.Value = sValue;
            }
        }

        [Category("기타"), Description("진행 값을 설정하거나 반환합니다.")]
        public decimal Value
        {
            get
            {
                return sValue;
            }
            set
            {
                sValue = value;
                // Decimal division, so for example 30 of 120 gives exactly 0.25, which is labelled
                // "25%".
                sValueRate = sValue / sValueMax;
                if (sValueRate > 1) sValueRate = 1;
                // Refresh repaints immediately, so each assignment costs a full redraw.
                this.Refresh();
            }
        }

        [Category("기타"), Description("프로그래스 바 진행율을 반환합니다.")]
        public decimal ValueRate
        {
            get
            {
                return sValueRate;
            }
        }

        [Category("기타"), Description("비율값을 표시 위치를 입력합니다. 입력한 비율 이상일때 프로그래스바 우측(또는 위)에 표시됩니다.")]
        public decimal ValueMinRate
        {
            get
            {
                return sValueMinRate;
            }
            set
            {
                sValueMinRate = value;
                // Values above 1 are read as percentages, so 20 becomes 0.2, while 1 itself stays
                // a ratio of 100%. An input above 100, such as 150, still ends up above 1, and the
                // capped ratio never reaches it, so the label then always sits outside the bar.
                if (sValueMinRate > 1)
                {
                    sValueMinRate = sValueMinRate / 100;
                }
                this.Refresh();
            }
        }

        [Category("모양"), Description("true일 때 세로방향 으로 표시됩니다. false일때 가로방향 입니다.")]
        public bool Vertical
        {
            get
            {
                return sVertical;
            }
            set
            {
                sVertical = value;
                this.Refresh();
            }
        }

        [Category("모양"), Description("Progress를 표시하는 데 사용되는 색 입니다.")]
        public System.Drawing.Color BorderColor
        {
            get
            {
                return sProgressColor;
            }
            set
            {
                // Sets the fill colour that ShowValue uses. There is no Refresh here, so the
                // change shows only at the next repaint.
                sProgressColor = value;
            }
        }

        private void ShowValue(Graphics g)
        {
            // The empty catch below drops any exception thrown while drawing, so a failed paint
            // leaves whatever was drawn up to that step.
            try
            {
                int x;
                int y;
                int w;
                int h;
                SolidBrush _SolidBrush;
                string _Text;
                SizeF _SizeF;
                int _tmpXY;
                RectangleF _RectF;

                // In vertical mode the bar grows upward from the bottom edge.
                if (sVertical == true)
                {
                    x = 0;
                    // With Height 25 and ratio 0.4, y = 25 - 10 = 15. Rows 15 to 24 are filled
                    // with the bar colour and rows 0 to 14 are cleared to BackColor.
                    y = Convert.ToInt32(Convert.ToDecimal(this.Height) - (Convert.ToDecimal(this.Height) * sValueRate));
                    w = this.Width;
                    h = this.Height - y;

                    //지우기
                    using (_SolidBrush = new SolidBrush(this.BackColor))
                    g.FillRectangle(_SolidBrush, x, 0, w, y);

                    //진행바
                    using (_SolidBrush = new SolidBrush(sProgressColor))
                    g.FillRectangle(_SolidBrush, x, y, w, h);

                    _Text = (sValueRate * 100).ToString("N0") + "%";
                    _SizeF = g.MeasureString(_Text, this.Font);

                    // At or above the threshold the label starts inside the bar, a tenth of a font
                    // height below its top. Below the threshold it sits 1.1 font heights above the
                    // bar top, in the cleared area.
                    if (sValueRate >= sValueMinRate)
                    {
                        _tmpXY = y + Convert.ToInt32(this.Font.Height * 0.1);
                    }
                    else
                    {
                        _tmpXY = y - Convert.ToInt32(this.Font.Height * 1.1);
                    }

                    // Centres the label horizontally over the full width.
                    x = Convert.ToInt32(((double)this.Width - _SizeF.Width) / 2);
                    _RectF = new RectangleF(x, _tmpXY, _SizeF.Width, _SizeF.Height);

                    using (_SolidBrush = new SolidBrush(this.ForeColor))
                    g.DrawString(((sValueRate * 100).ToString("N0") + "%"), this.Font, _SolidBrush, _RectF);
                }
                else
                {
                    x = 0;
                    y = 0;
                    // Convert.ToInt32 on a decimal rounds half to even: Width 237 and ratio 0.5
                    // give 118.5, which becomes 118.
                    w = Convert.ToInt32(Convert.ToDecimal(this.Width) * sValueRate);
                    h = this.Height;


                    //지우기
                    using (_SolidBrush = new SolidBrush(this.BackColor))
                    g.FillRectangle(_SolidBrush, w, y, this.Width - w, h);

                    //진행바
                    using (_SolidBrush = new SolidBrush(sProgressColor))
                    g.FillRectangle(_SolidBrush, x, y, w, h);

                    _Text = (sValueRate * 100).ToString("N0") + "%";
                    _SizeF = g.MeasureString(_Text, this.Font);

                    // Inside the bar, the label's right edge ends a tenth of a text width before
                    // the bar end. Outside, the label starts a tenth of a text width past it. With
                    // w 118 and text width 30, x is 85 or 121.
                    if (sValueRate >= sValueMinRate)
                    {
                        x = w - Convert.ToInt32(Convert.ToDecimal(_SizeF.Width) * Convert.ToDecimal(1.1));
                    }
                    else
                    {
                        x = w + Convert.ToInt32(Convert.ToDecimal(_SizeF.Width) * Convert.ToDecimal(0.1));
                    }

                    // Centres the label vertically in the control's height.
                    _tmpXY = Convert.ToInt32((Height - _SizeF.Height) / 2);
                    _RectF = new RectangleF(x, _tmpXY, _SizeF.Width, _SizeF.Height);

                    using (_SolidBrush = new SolidBrush(this.ForeColor))
                    g.DrawString(_Text, this.Font, _SolidBrush, _RectF);
                }
            }
            catch { }
            finally
            {

            }

        }


        private void TProgressBar_Paint(object sender, PaintEventArgs e)
        {
            ShowValue(e.Graphics);
        }
    }
}
