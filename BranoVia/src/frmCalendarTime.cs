using System;
using System.Windows.Forms;

namespace BranoVia
{
    /// <summary>
    /// frmCalendar with the library's TTimeRound beside the calendar for hour and minute. The
    /// Set_DefaultEdit_* calls choose whether the calendar or the time takes the focus on open.
    /// </summary>
    public class frmCalendarTime : frmCalendar
    {
        private TTimeRound tTimeRound1;
        private string sDefaultEdit = "D";

        public frmCalendarTime()
        {
            this.tTimeRound1 = new BranoVia.TTimeRound();
            this.SuspendLayout();
            // 
            // tTimeRound1
            // 
            this.tTimeRound1.Location = new System.Drawing.Point(340, 64);
            this.tTimeRound1.Name = "tTimeRound1";
            this.tTimeRound1.Size = new System.Drawing.Size(257, 282);
            this.tTimeRound1.TabIndex = 5;
            this.tTimeRound1.Value = "0:0";
            // 
            // frmCalendarTime
            // 
            this.ClientSize = new System.Drawing.Size(620, 370);
            this.Controls.Add(this.tTimeRound1);
            this.Controls.SetChildIndex(this.tTimeRound1, 0);
            this.Name = "frmCalendarTime";
            this.Text = "frmCalendarTime";
            this.Shown += new System.EventHandler(this.frmCalendarTime_Shown);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// An empty field reads as 0, as TNumericUpDown.ValueInt does.
        /// </summary>
        public int ValueTime_Hour
        {
            get { return TimePart(0); }
            set { tTimeRound1.Value = value.ToString() + ":" + TimePart(1).ToString(); }
        }

        public int ValueTime_Minute
        {
            get { return TimePart(1); }
            set { tTimeRound1.Value = TimePart(0).ToString() + ":" + value.ToString(); }
        }

        private int TimePart(int pIndex)
        {
            string vPart = tTimeRound1.Value.Split(':')[pIndex].Trim();
            return Convert.ToInt32(vPart == "" ? "0" : vPart);
        }

        public void Set_DefaultEdit_Day()
        {
            sDefaultEdit = "D";
        }
        public void Set_DefaultEdit_Hour()
        {
            sDefaultEdit = "H";
        }
        public void Set_DefaultEdit_Minute()
        {
            sDefaultEdit = "M";
        }

        private void frmCalendarTime_Shown(object sender, EventArgs e)
        {
            // Hour and minute share the dial of TTimeRound, which starts on the hour field.
            if (sDefaultEdit == "D")
                this.monthCalendar1.Focus();
            else
                this.tTimeRound1.Focus();
        }
    }

}
