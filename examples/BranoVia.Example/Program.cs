/*
 * Builds a borderless 1000×760 window holding at least one instance of every BranoVia control at
 * fixed coordinates, and reports each event those controls raise in a shared TLabel at the bottom.
 * The constructor creates each control, subscribes lambdas to its events and then passes it to
 * Place, which sets its bounds and adds it to the form. Every handler calls Show, which overwrites
 * the label's caption, so only the latest event stays visible. A WindowsForm added last and docked
 * to fill supplies the title bar, and its CloseClick closes the window.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BranoVia;

namespace BranoVia.Example
{
    /// <summary>
    /// BranoVia's example: one of each control inside a WindowsForm frame. Every event the
    /// controls raise is shown in the label at the bottom.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Windows Forms expects the UI thread to be a single-threaded apartment, which common
        /// dialogs and the clipboard rely on.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Visual styles must be enabled before any control is created, or the system-drawn
            // parts keep the classic look.
            Application.EnableVisualStyles();
            Application.Run(new ExampleForm());
        }
    }

    class ExampleForm : Form
    {
        /// <summary>
        /// This is created with the form rather than in the constructor, so it already exists when
        /// the constructor's lambdas are subscribed; it is placed last, along the bottom row.
        /// </summary>
        private TLabel events = new TLabel { Caption = "events" };

        public ExampleForm()
        {
            // The size fits the layout: the rightmost column ends at 830+160=990 and the events
            // label ends at 710+40=750, leaving a 10-pixel margin on the right and at the bottom.
            this.ClientSize = new Size(1000, 760);
            // The system border is removed because the WindowsForm added at the end draws the
            // title bar and the close button itself.
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterScreen;

            var button = new TButton { Caption = "TButton" };
            button.ButtonClick += (s, e) => Show("TButton ButtonClick");
            button.ButtonDoubleClick += (s, e) => Show("TButton ButtonDoubleClick");
            // Handlers are wired before Place, so events raised once the control is on the form
            // are already reported.
            Place(button, 10, 60, 140, 50);

            var check = new TCheckBox { Caption = "TCheckBox" };
            // ValueChar is read inside the handler, so the label shows the state after the change,
            // Y or N.
            check.CheckedChange += (s, e) => Show("TCheckBox CheckedChange " + check.ValueChar);
            Place(check, 160, 60, 160, 40);

            var radio = new TRadioButton { Caption = "TRadioButton" };
            radio.SelectedChange += (s, e) => Show("TRadioButton SelectedChange " + radio.ValueChar);
            Place(radio, 330, 60, 170, 40);

            var label = new TLabel { Caption = "TLabel" };
            label.LabelClick += (s, e) => Show("TLabel LabelClick");
            Place(label, 510, 60, 140, 40);

            var text = new TTextBox { Value = "TTextBox" };
            text.ValueChanged += (s, e) => Show("TTextBox ValueChanged " + text.Value);
            text.EnterKeyDown += (s, e) => Show("TTextBox EnterKeyDown " + text.Value);
            Place(text, 660, 60, 160, 40);

            // TNumericUpDown takes its Value as a string, not a number.
            var number = new TNumericUpDown { Value = "5" };
            number.ValueChanged += (s, e) => Show("TNumericUpDown ValueChanged " + number.Value);
            number.EnterKeyDown += (s, e) => Show("TNumericUpDown EnterKeyDown " + number.Value);
            Place(number, 830, 60, 160, 50);

            var dial = new TNumericRound();
            dial.ValueChanged += (s, e) => Show("TNumericRound ValueChanged " + dial.Value);
            Place(dial, 10, 120, 200, 200);

            // The time is given as an HH:mm string.
            var time = new TTimeRound { Value = "08:30" };
            time.ValueChanged += (s, e) => Show("TTimeRound ValueChanged " + time.Value);
            Place(time, 220, 120, 220, 250);

            var date = new TDateTime { Caption = "TDateTime" };
            // The handler below is subscribed after this call, so any EditValue raised by setting
            // today's date does not reach the label.
            date.SetValue_Today();
            date.EditValue += (s, e) => Show("TDateTime EditValue " + date.Value);
            Place(date, 450, 120, 200, 40);

            // With VisibleTime the picker also edits a time, which the handler reports through
            // ValueTime after the date.
            var dateTime = new TDateTime { Caption = "TDateTime VisibleTime", VisibleTime = true };
            dateTime.SetValue_Today();
            dateTime.EditValue += (s, e) => Show("TDateTime EditValue " + dateTime.Value + " " + dateTime.ValueTime);
            Place(dateTime, 450, 170, 260, 40);

            var term = new TDateTerm();
            term.EditValue_From += (s, e) => Show("TDateTerm EditValue_From " + term.ValueFrom);
            term.EditValue_To += (s, e) => Show("TDateTerm EditValue_To " + term.ValueTo);
            Place(term, 450, 220, 420, 40);

            // DefaultPopup picks the edit dialog: TEXT opens frmEditText with the on-screen
            // keyboard, NUMERIC opens frmEditNumeric.
            var popupText = new TOpenPopup { Caption = "TEXT", DefaultPopup = "TEXT", Value = "TOpenPopup" };
            popupText.EnterKeyDown += (s, e) => Show("TOpenPopup TEXT EnterKeyDown " + popupText.Value);
            Place(popupText, 450, 270, 260, 40);

            var popupNumber = new TOpenPopup { Caption = "NUMERIC", DefaultPopup = "NUMERIC", Value = "10" };
            popupNumber.EnterKeyDown += (s, e) => Show("TOpenPopup NUMERIC EnterKeyDown " + popupNumber.Value);
            Place(popupNumber, 450, 320, 260, 40);

            // The matrix reads CODE_ID as each button's Value and CODE_NM as its ValueName, so the
            // table needs those two column names.
            var table = new DataTable();
            table.Columns.Add("CODE_ID");
            table.Columns.Add("CODE_NM");
            table.Rows.Add("A", "TMatrixButtonV A");
            table.Rows.Add("B", "TMatrixButtonV B");
            table.Rows.Add("C", "TMatrixButtonV C");
            var matrix = new TMatrixButtonV { DataSource = table };
            matrix.ButtonClick += (s, e) => Show("TMatrixButtonV ButtonClick " + matrix.Value);
            Place(matrix, 720, 420, 270, 280);
            // DataBind comes after DataSource is set; this is the step that turns the three rows
            // into buttons.
            matrix.DataBind();

            // The bar raises no events; with ValueMax 100 and Value 40 it draws a 40% share.
            Place(new TProgressBar { ValueMax = 100, Value = 40 }, 10, 380, 430, 30);

            var keyboard = new TKeyboard();
            keyboard.EditValue += (s, e) => Show("TKeyboard EditValue " + keyboard.Value);
            keyboard.EnterKeyDown += (s, e) => Show("TKeyboard EnterKeyDown " + keyboard.Value);
            Place(keyboard, 10, 420, 700, 280);

            // Same handling as the other controls, so the events label is also sized by Place.
            Place(events, 10, 710, 980, 40);

            // Controls added later sit lower in the z-order, so this frame fills the client area
            // behind every control placed above instead of covering them.
            var frame = new WindowsForm { Caption = "BranoVia", Dock = DockStyle.Fill };
            // Because the form has no system border, this close box is the only built-in way to
            // close it.
            frame.CloseClick += (s, e) => this.Close();
            this.Controls.Add(frame);
        }

        /// <summary>
        /// Setting Bounds before adding avoids a layout pass at the default size.
        /// </summary>
        private void Place(Control control, int x, int y, int width, int height)
        {
            control.Bounds = new Rectangle(x, y, width, height);
            this.Controls.Add(control);
        }

        /// <summary>
        /// Only the most recent event is kept; each call replaces the previous caption.
        /// </summary>
        private void Show(string text)
        {
            events.Caption = text;
        }
    }
}
