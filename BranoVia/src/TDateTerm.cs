/*
 * Combines two date pickers and a "~" label, laid out in a three-column table, into one From–To
 * date range input. Value and date properties and the SetValue_ helpers go to the left picker for
 * the From end and to the right picker for the To end. Font, alignment and border settings are
 * copied out to the child controls. The children's EditValue events are passed on as
 * EditValue_From and EditValue_To. The children only exist once InitializeComponent has run in the
 * constructor, so any member that uses them depends on that.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using BELNEZAClass;

namespace BranoVia
{
    [DefaultEvent("EditValue_From")]
    public partial class TDateTerm : UserControl
    {
        /// <summary>
        /// Backing delegates for the two public events. The explicit add/remove accessors below
        /// store subscribers here, and each stays null until someone subscribes.
        /// </summary>
        private EventHandler editValue_From;
        private EventHandler editValue_To;

        public TDateTerm()
        {
            InitializeComponent();
            // Replaces the fixed 2016-01-01 value that InitializeComponent gives both pickers, so
            // both ends open on the current date. This must come after InitializeComponent because
            // the pickers are created there.
            tDateTime1.Value_Datetime = DateTime.Today;
            tDateTime2.Value_Datetime = DateTime.Today;
        }
        /// <summary>
        /// From 값을 변경할 때 발생합니다.
        /// </summary>
        [Category("작업"), Description("From 값을 변경할 때 발생합니다.")]
        public event EventHandler EditValue_From
        {
            add { editValue_From += value; }
            remove { editValue_From -= value; }
        }

        /// <summary>
        /// To 값을 변경할 때 발생합니다.
        /// </summary>
        [Category("작업"), Description("To 값을 변경할 때 발생합니다.")]
        public event EventHandler EditValue_To
        {
            add { editValue_To += value; }
            remove { editValue_To -= value; }
        }

        /// <summary>
        /// Reads and writes only the From picker's caption, and the To picker keeps its own. The
        /// setter calls ToString on the value, so passing null throws.
        /// </summary>
        public string Caption
        {
            get
            {
                return this.tDateTime1.Caption.ToString();
            }
            set
            {
                this.tDateTime1.Caption = value.ToString();
            }
        }
        /// <summary>
        /// String form of the From date, passed straight through to the picker. As with Caption, a
        /// null value throws in the setter.
        /// </summary>
        public string ValueFrom
        {
            get
            {
                return this.tDateTime1.Value;
            }
            set
            {
                this.tDateTime1.Value = value.ToString();
            }
        }
        public string ValueTo
        {
            get
            {
                return this.tDateTime2.Value;
            }
            set
            {
                this.tDateTime2.Value = value.ToString();
            }
        }
        /// <summary>
        /// Typed counterparts of ValueFrom and ValueTo, forwarded to the same two pickers.
        /// </summary>
        public DateTime ValueFrom_Datetime
        {
            get
            {
                return this.tDateTime1.Value_Datetime;
            }
            set
            {
                this.tDateTime1.Value_Datetime = value;
            }
        }
        public DateTime ValueTo_Datetime
        {
            get
            {
                return this.tDateTime2.Value_Datetime;
            }
            set
            {
                this.tDateTime2.Value_Datetime = value;
            }
        }
        /// <summary>
        /// Borders are not drawn here. Turning a side on gives the children a 2-pixel margin on
        /// that side, and turning it off sets that margin to 0.
        /// </summary>
        [Category("보드"), Description("보드영역 하단 표시 여부를 선택합니다.")]
        public bool BorderBottom
        {
            get
            {
                // Checks only the From picker, so any nonzero bottom margin reads as true, not
                // just a margin of 2.
                if (this.tDateTime1.Margin.Bottom == 0)
                    return false;
                else
                    return true;
            }
            set
            {
                // Padding is a struct, so the margin is copied, changed and assigned back.
                // Assigning Margin.Bottom directly would not compile.
                Padding p = this.tDateTime1.Margin;
                if (value == true)
                    p.Bottom = 2;
                else
                    p.Bottom = 0;
                this.tDateTime1.Margin = p;

                // Top and bottom apply to all three children so the edge runs across the whole
                // row.
                p = this.tLabel1.Margin;
                if (value == true)
                    p.Bottom = 2;
                else
                    p.Bottom = 0;
                this.tLabel1.Margin = p;

                p = this.tDateTime2.Margin;
                if (value == true)
                    p.Bottom = 2;
                else
                    p.Bottom = 0;
                this.tDateTime2.Margin = p;
            }
        }
        [Category("보드"), Description("보드영역 왼쪽 표시 여부를 선택합니다.")]
        public bool BorderLeft
        {
            get
            {
                if (this.tDateTime1.Margin.Left == 0)
                    return false;
                else
                    return true;
            }
            set
            {
                // Only the From picker sits at the row's left edge, so only its margin changes.
                Padding p = this.tDateTime1.Margin;
                if (value == true)
                    p.Left = 2;
                else
                    p.Left = 0;
                this.tDateTime1.Margin = p;
            }
        }
        [Category("보드"), Description("보드영역 오른쪽 표시 여부를 선택합니다.")]
        public bool BorderRight
        {
            get
            {
                if (this.tDateTime2.Margin.Right == 0)
                    return false;
                else
                    return true;
            }
            set
            {
                // Only the To picker sits at the row's right edge, so both the getter and the
                // setter use it alone.
                Padding p = this.tDateTime2.Margin;
                if (value == true)
                    p.Right = 2;
                else
                    p.Right = 0;
                this.tDateTime2.Margin = p;
            }
        }
        [Category("보드"), Description("보드영역 상단 표시 여부를 선택합니다.")]
        public bool BorderTop
        {
            get
            {
                if (this.tDateTime1.Margin.Top == 0)
                    return false;
                else
                    return true;
            }
            set
            {
                // Works like BorderBottom, applying the top margin to all three children and
                // reading it back from the From picker.
                Padding p = this.tDateTime1.Margin;
                if (value == true)
                    p.Top = 2;
                else
                    p.Top = 0;
                this.tDateTime1.Margin = p;

                p = this.tLabel1.Margin;
                if (value == true)
                    p.Top = 2;
                else
                    p.Top = 0;
                this.tLabel1.Margin = p;

                p = this.tDateTime2.Margin;
                if (value == true)
                    p.Top = 2;
                else
                    p.Top = 0;
                this.tDateTime2.Margin = p;
            }
        }
        public float FontSize {
            get {
                // Reported from the From picker's font.
                return tDateTime1.Font.Size;
            }
            set {
                // Builds one new Font that keeps the From picker's family, style, unit, charset
                // and vertical flag and changes only the size. For example, going from 14.25 to 12
                // keeps the Regular style. That single instance is then shared by all three
                // children.
                Font Font_Temp = new Font(tDateTime1.Font.FontFamily, value, this.tDateTime1.Font.Style, this.tDateTime1.Font.Unit, this.tDateTime1.Font.GdiCharSet, this.tDateTime1.Font.GdiVerticalFont);
                this.tDateTime1.Font = Font_Temp; this.tLabel1.Font = Font_Temp; this.tDateTime2.Font = Font_Temp;
            }
        }
        public FontStyle FontStyle
        {
            get
            {
                return this.tDateTime1.Font.Style;
            }
            set
            {
                // Same approach as FontSize, but keeping the size and replacing only the style.
                Font Font_Temp = new Font(this.tDateTime1.Font.FontFamily, this.tDateTime1.Font.Size, value, this.tDateTime1.Font.Unit, this.tDateTime1.Font.GdiCharSet, this.tDateTime1.Font.GdiVerticalFont);
                this.tDateTime1.Font = Font_Temp; this.tLabel1.Font = Font_Temp; this.tDateTime2.Font = Font_Temp;
            }
        }
        [Category("모양"), Description("레이블 내에서 텍스트 위치를 결정합니다.")]
        public ContentAlignment TextAlign {
            get {
                // The getter reads the From picker, while the setter aligns all three children
                // alike.
                return this.tDateTime1.TextAlign;
            }
            set {
                this.tDateTime1.TextAlign = value;
                this.tLabel1.TextAlign = value;
                this.tDateTime2.TextAlign = value;
            }
        }
        [Category("모양"), Description("컨트롤에 사용되는 글꼴 입니다.")]
        public override Font Font
        {
            get
            {
                // The setter gives the font to the three children without calling base, and the
                // getter reports the From picker's font.
                return this.tDateTime1.Font;
            }
            set
            {
                this.tDateTime1.Font = value;
                this.tLabel1.Font = value;
                this.tDateTime2.Font = value;
            }
        }
        [Category("모양"), Description("Border를 표시하는 데 사용되는 색 입니다.")]
        public override Color BackColor {
            get {
                // Goes to the separator label only. The pickers and the table panel are
                // unaffected. The designer sets this.BackColor at the end of InitializeComponent,
                // so that value reaches the label after the label's own color was set there.
                return tLabel1.BackColor;
            }
            set {
                tLabel1.BackColor = value;
            }
        }
        [Category("모양"), Description("Border를 표시하는 데 사용되는 색 입니다.")]
        public Color BorderColor {
            get {
                // Sets the BackColor of both pickers, not the label, and reads it back from the
                // From picker.
                return tDateTime1.BackColor;
            }
            set {
                tDateTime1.BackColor = value;
                tDateTime2.BackColor = value;
            }
        }
        /// <summary>
        /// The SetValue_ helpers forward to the From picker, and each call changes only that end of
        /// the range. The int overloads pass their offset through unchanged.
        /// </summary>
        public void SetValue_Today() {
            this.tDateTime1.SetValue_Today();
        }
        public void SetValue_Today(int AddDay) {
            this.tDateTime1.SetValue_Today(AddDay);
        }
        public void SetValue_MonthFirst() {
            this.tDateTime1.SetValue_MonthFirst();
        }
        public void SetValue_MonthEnd() {
            this.tDateTime1.SetValue_MonthEnd();
        }
        public void SetValue_YearFirst() {
            this.tDateTime1.SetValue_YearFirst();
        }
        public void SetValue_YearEnd() {
            this.tDateTime1.SetValue_YearEnd();
        }
        public void SetValue_MonthFirst(int AddMonths) {
            this.tDateTime1.SetValue_MonthFirst(AddMonths);
        }
        public void SetValue_YearFirst(int AddYears) {
            this.tDateTime1.SetValue_YearFirst(AddYears);
        }
        public void SetValue_MonthEnd(int AddMonths) {
            this.tDateTime1.SetValue_MonthEnd(AddMonths);
        }
        public void SetValue_YearEnd(int AddYears) {
            this.tDateTime1.SetValue_YearEnd(AddYears);
        }
        /// <summary>
        /// Matching helpers for the To end, forwarded to the To picker and leaving the From end as
        /// it was.
        /// </summary>
        public void SetValueTo_Today() {
            this.tDateTime2.SetValue_Today();
        }
        public void SetValueTo_Today(int AddDay) {
            this.tDateTime2.SetValue_Today(AddDay);
        }
        public void SetValueTo_MonthFirst() {
            this.tDateTime2.SetValue_MonthFirst();
        }
        public void SetValueTo_MonthEnd() {
            this.tDateTime2.SetValue_MonthEnd();
        }
        public void SetValueTo_YearFirst() {
            this.tDateTime2.SetValue_YearFirst();
        }
        public void SetValueTo_YearEnd() {
            this.tDateTime2.SetValue_YearEnd();
        }
        public void SetValueTo_MonthFirst(int AddMonths) {
            this.tDateTime2.SetValue_MonthFirst(AddMonths);
        }
        public void SetValueTo_YearFirst(int AddYears) {
            this.tDateTime2.SetValue_YearFirst(AddYears);
        }
        public void SetValueTo_MonthEnd(int AddMonths) {
            this.tDateTime2.SetValue_MonthEnd(AddMonths);
        }
        public void SetValueTo_YearEnd(int AddYears) {
            this.tDateTime2.SetValue_YearEnd(AddYears);
        }
        /// <summary>
        /// Passes the From picker's EditValue on as EditValue_From when there are subscribers. The
        /// sender handed on is the inner picker, not this control.
        /// </summary>
        private void tDateTime1_EditValue(object sender, EventArgs e) {
            if (editValue_From != null) {
                editValue_From(sender, e);
            }
        }
        /// <summary>
        /// Same relay for the To picker, raising EditValue_To with the inner picker as sender.
        /// </summary>
        private void tDateTime2_EditValue(object sender, EventArgs e) {
            if (editValue_To != null) {
                editValue_To(sender, e);
            }
        }
    }
}
