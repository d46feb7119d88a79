/*
 * Borderless modal date picker: a WindowsForm frame fills the client area behind a single-day
 * MonthCalendar and two buttons. Value maps to the calendar's selection, and the buttons only set
 * DialogResult, which ends ShowDialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BranoVia
{
    /// <summary>
    /// Date entry dialog opened by TDateTime. OK returns the day picked in the calendar; the X of
    /// the frame and the cancel button return Cancel.
    /// </summary>
    public class frmCalendar : System.Windows.Forms.Form
    {

        #region  Windows Form Designer generated code

        public frmCalendar()
        {
            InitializeComponent();
        }
        public string Caption
        {
            get
            {
                return windowsForm1.Caption;
            }
            set
            {
                windowsForm1.Caption = value.ToString();
            }
        }
        public DateTime Value
        {
            get
            {
                // With MaxSelectionCount 1 the start is the picked day; Date drops any time part.
                return monthCalendar1.SelectionStart.Date;
            }
            set
            {
                // MonthCalendar holds no date before its MinDate, so an unset DateTime shows today.
                DateTime vDate = value < monthCalendar1.MinDate ? DateTime.Today : value.Date;
                // SetDate makes that day both the start and the end of the selection.
                monthCalendar1.SetDate(vDate);
            }
        }

        //Form은 Dispose를 재정의하여 구성 요소 목록을 정리합니다.
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if ((components != null))
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
        private WindowsForm windowsForm1;
        /// <summary>
        /// Protected so frmCalendarTime can give the calendar focus.
        /// </summary>
        protected System.Windows.Forms.MonthCalendar monthCalendar1;
        private TButton btnOK;
        private TButton btnCancel;

        /// <summary>
        /// The frame is added last, so it sits at the back of the z-order and the calendar and
        /// buttons draw over it.
        /// </summary>
        private void InitializeComponent()
        {
            this.monthCalendar1 = new System.Windows.Forms.MonthCalendar();
            this.btnOK = new BranoVia.TButton();
            this.btnCancel = new BranoVia.TButton();
            this.windowsForm1 = new BranoVia.WindowsForm();
            this.SuspendLayout();
            // 
            // monthCalendar1
            // 
            this.monthCalendar1.Font = new System.Drawing.Font("맑은 고딕", 14.25F);
            this.monthCalendar1.Location = new System.Drawing.Point(20, 64);
            this.monthCalendar1.MaxSelectionCount = 1;
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Caption = "확인";
            this.btnOK.Font = new System.Drawing.Font("맑은 고딕", 14.25F);
            this.btnOK.FontSize = 14.25F;
            this.btnOK.Location = new System.Drawing.Point(20, 300);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(120, 50);
            this.btnOK.TabIndex = 3;
            this.btnOK.ButtonClick += new System.EventHandler(this.btnOK_ButtonClick);
            // 
            // btnCancel
            // 
            this.btnCancel.Caption = "취소";
            this.btnCancel.Font = new System.Drawing.Font("맑은 고딕", 14.25F);
            this.btnCancel.FontSize = 14.25F;
            this.btnCancel.Location = new System.Drawing.Point(160, 300);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 50);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.ButtonClick += new System.EventHandler(this.windowsForm1_CloseClick);
            // 
            // windowsForm1
            // 
            this.windowsForm1.Caption = "일자";
            this.windowsForm1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowsForm1.Location = new System.Drawing.Point(0, 0);
            this.windowsForm1.Margin = new System.Windows.Forms.Padding(0);
            this.windowsForm1.Name = "windowsForm1";
            this.windowsForm1.Size = new System.Drawing.Size(340, 370);
            this.windowsForm1.TabIndex = 1;
            this.windowsForm1.CloseClick += new System.EventHandler(this.windowsForm1_CloseClick);
            // 
            // frmCalendar
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(340, 370);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.monthCalendar1);
            this.Controls.Add(this.windowsForm1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmCalendar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmCalendar";
            this.ResumeLayout(false);

        }

        #endregion

        private void windowsForm1_CloseClick(object sender, EventArgs e)
        {
            // Shared by the frame's X and the cancel button.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void btnOK_ButtonClick(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
    }

}
