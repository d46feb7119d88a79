/*
 * A WinForms user control that shows a date, and optionally an hour and minute, in a label, with a
 * side button that opens a modal calendar form to edit it. The date part is kept in sDateTime and
 * the hour and minute in two separate int fields. Value_Datetime joins them only while the time is
 * visible. Most setters that change what is shown call ValueReferesh to rebuild the label text,
 * but the plain hour and minute setters do not. The label's Tag holds the caption passed to the
 * popup, and EditValue is raised only after the popup closes with OK.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace BranoVia
{
    [DefaultEvent("EditValue")]
    public class TDateTime : UserControl
    {

        #region property 선언

        /// <summary>
        /// Backing delegate for EditValue. It is invoked only from the button handler after a
        /// confirmed popup, never by the programmatic setters.
        /// </summary>
        private System.EventHandler editValue;
        private TButton button1;
        private Label label1;
        private TableLayoutPanel tableLayoutPanel1;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds the date only. The setters in this control store it at midnight, and the time of
        /// day lives in the two int fields below.
        /// </summary>
        private DateTime sDateTime = new DateTime();
        /// <summary>
        /// No range check is applied here or in ValueTime_Hour, so any int can be stored.
        /// </summary>
        private int sValueTime_Hour = 0;
        private int sValueTime_Minute = 0;
        private bool sVisibleTime = false;
        /// <summary>
        /// Holds one of the codes "D", "H" or "M". DefaultEdit normalizes its input to these.
        /// </summary>
        private string sDefaultEdit = "D";

        [Category("작업"), Description("값을 변경할 때 발생합니다.")]
        public event System.EventHandler EditValue { add { this.editValue += value; } remove { this.editValue -= value; } }

        public string Caption
        {
            // The caption is stored in label1.Tag, which the constructor sets to "Calendar" so
            // this getter and the popup code have a value to read. A null value makes the setter
            // throw at value.ToString().
            get { return label1.Tag.ToString(); }
            set { label1.Tag = value.ToString(); }
        }

        public string Value
        {
            // Always returns the date alone, without hour or minute, even when VisibleTime is
            // true.
            get { return sDateTime.ToString("yyyy-MM-dd"); }
            set
            {
                // An empty string skips parsing but still refreshes the label. Input that does not
                // split into exactly three dash-separated parts leaves the date unchanged.
                // Non-numeric parts throw FormatException from Convert.ToInt32, and an impossible
                // month or day throws from the DateTime constructor.
                if (value.ToString() != "")
                {
                    string[] Date = value.Split('-');
                    if (Date.Length == 3)
                    {
                        int nYear = Convert.ToInt32(Date[0]);
                        int nMonth = Convert.ToInt32(Date[1]);
                        int nDay = Convert.ToInt32(Date[2]);
                        sDateTime = new DateTime(nYear, nMonth, nDay);
                    }
                }
                ValueReferesh();
            }
        }
        public DateTime Value_Datetime
        {
            get
            {
                // The stored hour and minute are added to the midnight date, so hour 14 and minute
                // 5 give 14:05 on that day. An hour above 23 rolls forward: hour 25 gives 01:00 on
                // the following day.
                if (VisibleTime == true)
                {
                    return sDateTime.AddHours(sValueTime_Hour).AddMinutes(sValueTime_Minute);
                }
                else
                {
                    return sDateTime;
                }
            }
            set
            {
                // Splits the incoming value. The date part goes to sDateTime at midnight, hour and
                // minute go to the int fields, and seconds are dropped.
                sDateTime = new DateTime(value.Year, value.Month, value.Day);
                sValueTime_Hour = value.Hour;
                sValueTime_Minute = value.Minute;
                ValueReferesh();
            }
        }

        public string ValueTime
        {
            get
            {
                string str_Hour = "";
                string str_Minute = "";
                // Pads each part to two digits, so hour 7 and minute 5 read "07:05".
                if (sValueTime_Hour < 10) str_Hour = "0" + sValueTime_Hour.ToString(); else str_Hour = sValueTime_Hour.ToString();
                if (sValueTime_Minute < 10) str_Minute = "0" + sValueTime_Minute.ToString(); else str_Minute = sValueTime_Minute.ToString();

                return str_Hour + ":" + str_Minute;
            }
            set
            {
                string str_Hour = "";
                string str_Minute = "";
                // Requires a colon that is not the first character. ":30" or "1430" are ignored
                // without any change. "14:" sets minute 0, and "7:5" sets 7 and 5. Non-numeric
                // parts throw FormatException.
                int nIndex = value.IndexOf(":");
                if (nIndex > 0)
                {
                    str_Hour = value.Substring(0, nIndex);
                    str_Minute = value.Substring(nIndex + 1);
                    if (str_Hour == "") str_Hour = "0";
                    if (str_Minute == "") str_Minute = "0";

                    sValueTime_Hour = Convert.ToInt32(str_Hour);
                    sValueTime_Minute = Convert.ToInt32(str_Minute);
                    ValueReferesh();
                }
            }
        }
        /// <summary>
        /// Unlike ValueTime, this setter does not refresh the label, so the shown text stays stale
        /// until a refreshing setter or method runs.
        /// </summary>
        public int ValueTime_Hour
        {
            get { return sValueTime_Hour; }
            set { sValueTime_Hour = value; }
        }
        public int ValueTime_Minute
        {
            get
            { return sValueTime_Minute; }
            set { sValueTime_Minute = value; }
        }

        /// <summary>
        /// Rebuilds the label from the current fields. The time is appended only when the time is
        /// visible, using the same two-digit padding as ValueTime.
        /// </summary>
        private void ValueReferesh()
        {
            if (sVisibleTime == true)
            {
                string str_Hour = "";
                string str_Minute = "";
                if (sValueTime_Hour < 10) str_Hour = "0" + sValueTime_Hour.ToString(); else str_Hour = sValueTime_Hour.ToString();
                if (sValueTime_Minute < 10) str_Minute = "0" + sValueTime_Minute.ToString(); else str_Minute = sValueTime_Minute.ToString();

                label1.Text = sDateTime.ToString("yyyy-MM-dd") + " " + str_Hour + ":" + str_Minute;
            }
            else
            {
                label1.Text = sDateTime.ToString("yyyy-MM-dd");
            }
        }


        public bool VisibleTime
        {
            get { return sVisibleTime; }
            set
            {
                // Refreshes only when the flag actually changes.
                if (!(value == sVisibleTime))
                {
                    sVisibleTime = value;
                    ValueReferesh();
                }
            }
        }

        #endregion



        #region Property Border

        /// <summary>
        /// The label fills its table cell, so a nonzero margin exposes the panel's background
        /// around it as a border line. The getter treats any nonzero bottom margin as on, and the
        /// setter uses 2 pixels.
        /// </summary>
        public bool BorderBottom
        {
            get
            {
                if (label1.Margin.Bottom == 0)
                    return false;
                else
                    return true;
            }
            set
            {

                Padding margin = label1.Margin;
                if (value == true)
                    margin.Bottom = 2;
                else
                    margin.Bottom = 0;

                label1.Margin = margin;
            }
        }
        /// <summary>
        /// Same margin-as-border scheme for the left edge.
        /// </summary>
        public bool BorderLeft
        {
            get
            {
                if (label1.Margin.Left == 0)
                    return false;
                else
                    return true;
            }
            set
            {

                Padding margin = label1.Margin;
                if (value == true)
                    margin.Left = 2;
                else
                    margin.Left = 0;
                label1.Margin = margin;

            }
        }
        /// <summary>
        /// Same margin-as-border scheme for the right edge. The designer leaves this margin at 0,
        /// so it starts off.
        /// </summary>
        public bool BorderRight
        {
            get
            {
                if (label1.Margin.Right == 0)
                    return false;
                else
                    return true;
            }
            set
            {

                Padding margin = label1.Margin;
                if (value == true)
                    margin.Right = 2;
                else
                    margin.Right = 0;
                label1.Margin = margin;

            }
        }
        /// <summary>
        /// Same margin-as-border scheme for the top edge.
        /// </summary>
        public bool BorderTop
        {
            get
            {
                if (label1.Margin.Top == 0)
                    return false;
                else
                    return true;
            }
            set
            {

                Padding margin = label1.Margin;
                if (value == true)
                    margin.Top = 2;
                else
                    margin.Top = 0;

                label1.Margin = margin;
            }
        }


        #endregion


        #region 폰트 속성
        /// <summary>
        /// 폰트 Size를 지정합니다.
        /// </summary>

        public float FontSize
        {
            get { return label1.Font.Size; }
            // A Font cannot be changed in place, so a new one is built that copies every other
            // attribute of the label's current font.
            set { Font newFont = new Font(label1.Font.FontFamily, value, label1.Font.Style, label1.Font.Unit, label1.Font.GdiCharSet, label1.Font.GdiVerticalFont); label1.Font = newFont; }
        }

        public FontStyle FontStyle
        {
            get { return label1.Font.Style; }
            set { Font newFont = new Font(label1.Font.FontFamily, label1.Font.Size, value, label1.Font.Unit, label1.Font.GdiCharSet, label1.Font.GdiVerticalFont); label1.Font = newFont; }
        }
        #endregion



        #region 모양

        /// <summary>
        /// 레이블 내에서 텍스트 위치를 결정합니다.
        /// </summary>
        [Category("모양"), Description("레이블 내에서 텍스트 위치를 결정합니다.")]
        public ContentAlignment TextAlign
        {
            get { return label1.TextAlign; }
            set { label1.TextAlign = value; }
        }

        /// <summary>
        /// 레이블 내에서 사용되는 글꼴입니다. 
        /// </summary>
        [Category("모양"), Description("컨트롤에 사용되는 글꼴 입니다.")]
        public override Font Font
        {
            // Redirects to the label's font, so setting it here does not go through the base
            // UserControl font.
            get { return label1.Font; }
            set { label1.Font = value; }
        }

        /// <summary>
        /// 컨트롤의 Border 영역을 표시하기 위하여 사용하는 색을 설정합니다.
        /// </summary>
        [Category("모양"), Description("Border를 표시하는 데 사용되는 색 입니다.")]
        public Color BorderColor
        {
            // Reads and writes label1's background color.
            get { return label1.BackColor; }
            set { label1.BackColor = value; }
        }


        [Category("모양"), Description("날짜입력 팝업창을 오픈 시 화면에표시할 기본 편집창 일자('D', 'DAY'), 시('H', 'HOUR'), 분('M', 'MINUTE')")]
        public string DefaultEdit
        {
            get
            {
                // Maps the stored code back to its word form. Any code not listed yields "DAY".
                string result = "DAY";
                switch (sDefaultEdit)
                {
                    case "D":
                        result = "DAY";
                        break;
                    case "H":
                        result = "HOUR";
                        break;
                    case "M":
                        result = "MINUTE";
                        break;
                }
                return result;
            }
            set
            {
                // Matching is case-insensitive, and both the letter and the full word are
                // accepted. Anything unrecognized falls back to "D". A null value throws at
                // ToUpper.
                switch (value.ToUpper())
                {
                    case "D":
                    case "DAY":
                        sDefaultEdit = "D";
                        break;
                    case "H":
                    case "HOUR":
                        sDefaultEdit = "H";
                        break;
                    case "M":
                    case "MINUTE":
                        sDefaultEdit = "M";
                        break;
                    default:
                        sDefaultEdit = "D";
                        break;
                }
            }
        }

        /// <summary>
        /// These setters store the codes directly and skip DefaultEdit's normalization.
        /// </summary>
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



        #endregion


        private void button1_ButtonClick(object sender, EventArgs e)
        {

            // The time flag decides which popup is used. frmCalendarTime also receives the hour,
            // the minute and the initial edit field, while frmCalendar receives only the date and
            // the caption.
            if (sVisibleTime == true)
            {
                frmCalendarTime frm = new frmCalendarTime();
                frm.Value = sDateTime;
                frm.Caption = label1.Tag.ToString();
                frm.ValueTime_Hour = sValueTime_Hour;
                frm.ValueTime_Minute = sValueTime_Minute;

                // The default branch mirrors DefaultEdit's fallback to the day field.
                switch (sDefaultEdit)
                {
                    case "D":
                        frm.Set_DefaultEdit_Day();
                        break;
                    case "H":
                        frm.Set_DefaultEdit_Hour();
                        break;
                    case "M":
                        frm.Set_DefaultEdit_Minute();
                        break;
                    default:
                        frm.Set_DefaultEdit_Day();
                        break;
                }


                DialogResult result = frm.ShowDialog();

                // Only OK copies the popup's values back and raises EditValue. Any other result
                // leaves the state untouched and raises nothing. The event is raised with the
                // button's sender and args, not with this control.
                if (result == DialogResult.OK)
                {
                    sDateTime = frm.Value;
                    sValueTime_Hour = frm.ValueTime_Hour;
                    sValueTime_Minute = frm.ValueTime_Minute;
                    ValueReferesh();
                    if (this.editValue != null) this.editValue(sender, e);  // EditValue   
                }
                // A form shown with ShowDialog is not disposed when it closes.
                frm.Dispose();

            }
            else
            {
                // The date-only path, which leaves the hour and minute fields as they were.
                frmCalendar frm = new frmCalendar();
                frm.Value = sDateTime;
                frm.Caption = label1.Tag.ToString();
                DialogResult result = frm.ShowDialog();

                if (result == DialogResult.OK)
                {
                    sDateTime = frm.Value;
                    ValueReferesh();
                    if (this.editValue != null) this.editValue(sender, e);  // EditValue    
                }
                frm.Dispose();
            }


        }


        public void SetValue_Today()
        {
            // DateTime.Today carries a midnight time, which keeps the date field at midnight.
            sDateTime = DateTime.Today;
            ValueReferesh();
        }

        public void SetValue_Today(int AddDay)
        {
            sDateTime = DateTime.Today.AddDays(AddDay);
            ValueReferesh();
        }

        public void SetValue_MonthFirst()
        {
            int nYear = DateTime.Today.Year;
            int nMonth = DateTime.Today.Month;

            // The current month's first day.
            DateTime TempDateTime = new DateTime(nYear, nMonth, 1);
            sDateTime = TempDateTime;
            ValueReferesh();
        }
        public void SetValue_MonthEnd()
        {
            int nYear = DateTime.Today.Year;
            int nMonth = DateTime.Today.Month;

            DateTime TempDateTime = new DateTime(nYear, nMonth, 1);
            // Starts from the first of the month, adds a month, then steps back a day. The first
            // of February becomes the first of March, then the last day of February, whether the
            // 28th or the 29th.
            sDateTime = TempDateTime.AddMonths(1).AddDays(-1);
            ValueReferesh();
        }
        public void SetValue_YearFirst()
        {
            int nYear = DateTime.Today.Year;

            // The current year's first day.
            DateTime TempDateTime = new DateTime(nYear, 1, 1);
            sDateTime = TempDateTime;
            ValueReferesh();
        }
        public void SetValue_YearEnd()
        {
            int nYear = DateTime.Today.Year;

            DateTime TempDateTime = new DateTime(nYear, 1, 1);
            // The first day of next year minus one day is the last day of this year.
            sDateTime = TempDateTime.AddYears(1).AddDays(-1);
            ValueReferesh();
        }

        public void SetValue_MonthFirst(int AddMonths)
        {
            int nYear = DateTime.Today.Year;
            int nMonth = DateTime.Today.Month;

            DateTime TempDateTime = new DateTime(nYear, nMonth, 1);
            // The offset may be negative to move to earlier months.
            sDateTime = TempDateTime.AddMonths(AddMonths);
            ValueReferesh();
        }
        public void SetValue_YearFirst(int AddYears)
        {
            int nYear = DateTime.Today.Year;

            DateTime TempDateTime = new DateTime(nYear, 1, 1);
            sDateTime = TempDateTime.AddYears(AddYears);
            ValueReferesh();
        }

        public void SetValue_MonthEnd(int AddMonths)
        {
            int nYear = DateTime.Today.Year;
            int nMonth = DateTime.Today.Month;

            // The month offset is applied to the first of the month before the end is computed, so
            // an offset of -1 yields the last day of the previous month. Starting from day 1 keeps
            // AddMonths from clamping a 31st into a shorter month.
            DateTime TempDateTime = new DateTime(nYear, nMonth, 1).AddMonths(AddMonths);
            sDateTime = TempDateTime.AddMonths(1).AddDays(-1);
            ValueReferesh();
        }
        public void SetValue_YearEnd(int AddYears)
        {
            int nYear = DateTime.Today.Year;

            DateTime TempDateTime = new DateTime(nYear, 1, 1).AddYears(AddYears);
            // Same shape as the month case: shift the first of the year by the offset, then take
            // the day before the following year's first day.
            sDateTime = TempDateTime.AddYears(1).AddDays(-1);
            ValueReferesh();
        }




        /// <summary>
        /// InitializeComponent must run first, because it creates label1. The Tag is set so that
        /// Caption and the popup have a caption to read, and the label text is replaced with
        /// today's date.
        /// </summary>
        public TDateTime()
        {
            InitializeComponent();

            label1.Tag = "Calendar";
            sDateTime = DateTime.Today;
            label1.Text = sDateTime.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// Focus entering the panel is passed on to the label.
        /// </summary>
        private void tableLayoutPanel1_Enter(object sender, EventArgs e)
        {
            label1.Focus();
        }


        /// <summary>
        /// Disposes the designer's component container when it exists, then lets the base class
        /// release the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a one-row table with the label in a column that stretches and the button in a
        /// column fixed at 30 pixels, and wires the button's click to the popup handler. The label
        /// margin (2, 2, 0, 2) starts with the left, top and bottom borders on and the right border
        /// off.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TDateTime));
            this.button1 = new TButton();
            this.label1 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.SystemColors.Control;
            this.button1.BorderBackColor = System.Drawing.SystemColors.Control;
            this.button1.BorderBottom = false;
            this.button1.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.button1.BorderLeft = false;
            this.button1.BorderRight = false;
            this.button1.BorderTop = false;
            this.button1.BorderWidth = 0;
            this.button1.ButtonSelected = false;
            this.button1.Caption = "";
            this.button1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button1.Font = new System.Drawing.Font("맑은 고딕", 14.25F);
            this.button1.FontSize = 14.25F;
            this.button1.FontStyle = System.Drawing.FontStyle.Regular;
            this.button1.ForeColor = System.Drawing.Color.Black;
            this.button1.IConImage1 = null;
            this.button1.IConImage2 = null;
            this.button1.IConViewFlag = false;
            this.button1.ImageButton = ((System.Drawing.Image)(resources.GetObject("button1.ImageButton")));
            this.button1.ImageButtonViewFlag = true;
            this.button1.Location = new System.Drawing.Point(119, 0);
            this.button1.Margin = new System.Windows.Forms.Padding(0);
            this.button1.Name = "button1";
            this.button1.Padding = new System.Windows.Forms.Padding(1);
            this.button1.SelectedWidth = 3;
            this.button1.Size = new System.Drawing.Size(30, 40);
            this.button1.TabIndex = 1;
            this.button1.TabStop = false;
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.button1.ButtonClick += new System.EventHandler(this.button1_ButtonClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.SystemColors.HighlightText;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(2, 2);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(117, 36);
            this.label1.TabIndex = 0;
            this.label1.Text = "2016-01-01";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.button1, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(149, 40);
            this.tableLayoutPanel1.TabIndex = 0;
            this.tableLayoutPanel1.Enter += new System.EventHandler(this.tableLayoutPanel1_Enter);
            // 
            // TDateTime
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "TDateTime";
            this.Size = new System.Drawing.Size(149, 40);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

    }
}
