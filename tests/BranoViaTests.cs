/*
 * xUnit tests that drive each BranoVia control through its public members and through protected
 * handlers such as OnClick, OnMouseDown and OnKeyDown, then check values, event counts and drawn
 * pixels. Every test runs its body inside Ui.Run, counts event invocations in local variables and
 * often checks those counts only after the shown control has been disposed. Controls backed by a
 * dialog (TDateTime, TDateTerm, TOpenPopup, frmEditText) are tested by passing a callback to
 * Ui.Answer before the step that opens the dialog. The KeyAt, Press and Row helpers read
 * TKeyboard's private s_KeyLists by reflection to find where a labelled key is drawn and then
 * press it there.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BranoVia;
using Xunit;

namespace MES_JALTETOR_Z200.Tests
{
    public class BranoViaTests
    {
        [Fact]
        public void WindowsForm_click_on_the_X_raises_CloseClick_a_drag_moves_the_parent_and_the_icon_shows()
        {
            Ui.Run(() =>
            {
                var frame = new WindowsForm { Caption = "Title" };
                int closed = 0;
                frame.CloseClick += (s, e) => closed++;
                using (Form form = Ui.Show(frame))
                {
                    // x=100 is far from the right edge, so this click must not raise CloseClick;
                    // the next click, 10 pixels from the right edge, must raise it exactly once.
                    Ui.Click(frame, 100, 20);
                    Assert.Equal(0, closed);
                    Ui.Click(frame, frame.Width - 10, 20);
                    Assert.Equal(1, closed);

                    Point start = form.Location;
                    // The same press is reused for the release; moving from (100,20) to (110,25)
                    // is a drag of (10,5), and the parent form is expected to shift by exactly
                    // that much.
                    var press = new MouseEventArgs(MouseButtons.Left, 1, 100, 20, 0);
                    Ui.Raise(frame, "OnMouseDown", press);
                    Ui.Raise(frame, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 110, 25, 0));
                    Ui.Raise(frame, "OnMouseUp", press);
                    Assert.Equal(new Point(start.X + 10, start.Y + 5), form.Location);

                    // A solid blue 16×16 icon makes the check below exact: the pixel 8 pixels
                    // inside the border on both axes must be the icon's blue.
                    var blue = new Bitmap(16, 16);
                    using (Graphics g = Graphics.FromImage(blue)) g.Clear(Color.Blue);
                    frame.Title_Icon = Icon.FromHandle(blue.GetHicon());
                    var image = new Bitmap(frame.Width, frame.Height);
                    frame.DrawToBitmap(image, new Rectangle(0, 0, frame.Width, frame.Height));
                    Assert.Equal(Color.Blue.ToArgb(), image.GetPixel(frame.BorderWidth + 8, frame.BorderWidth + 8).ToArgb());
                }
            });
        }

        [Fact]
        public void TButton_raises_ButtonClick_and_ButtonDoubleClick_and_shows_the_selected_look()
        {
            Ui.Run(() =>
            {
                var button = new TButton { Caption = "OK", Size = new Size(120, 50) };
                int clicks = 0, doubles = 0;
                button.ButtonClick += (s, e) => clicks++;
                button.ButtonDoubleClick += (s, e) => doubles++;
                using (Ui.Show(button))
                {
                    Ui.Click(button, 10, 10);
                    // The double click is raised directly instead of as two clicks, so the counts
                    // end at one click and one double click.
                    Ui.Raise(button, "OnDoubleClick", EventArgs.Empty);
                    // Selecting turns the caption red; the drawing call runs the paint path in the
                    // selected state without checking any pixels.
                    button.ButtonSelected = true;
                    Assert.Equal(Color.Red, button.ForeColor);
                    button.DrawToBitmap(new Bitmap(120, 50), new Rectangle(0, 0, 120, 50));
                }
                Assert.Equal(1, clicks);
                Assert.Equal(1, doubles);
            });
        }

        [Fact]
        public void TCheckBox_click_toggles_and_raises_CheckedChange_but_state_2_ignores_clicks()
        {
            Ui.Run(() =>
            {
                var box = new TCheckBox { Caption = "check" };
                int changes = 0;
                box.CheckedChange += (s, e) => changes++;
                using (Ui.Show(box))
                {
                    // Clicks go to the inner picture, which is what toggles the box; each click
                    // flips ValueChar between Y and N.
                    PictureBox picture = Ui.Part<PictureBox>(box, "pictureBox1");
                    Ui.Raise(picture, "OnClick", EventArgs.Empty);
                    Assert.True(box.Checked);
                    Assert.Equal("Y", box.ValueChar);
                    Ui.Raise(picture, "OnClick", EventArgs.Empty);
                    Assert.Equal("N", box.ValueChar);
                    // Value 2 is a third state in which clicks are ignored, so the last click
                    // changes nothing and the count stays at the two toggles.
                    box.Value = 2;
                    Ui.Raise(picture, "OnClick", EventArgs.Empty);
                    Assert.Equal(2, box.Value);
                }
                Assert.Equal(2, changes);
            });
        }

        [Fact]
        public void TRadioButton_click_selects_and_raises_SelectedChange()
        {
            Ui.Run(() =>
            {
                var radio = new TRadioButton { Caption = "radio" };
                int changes = 0;
                radio.SelectedChange += (s, e) => changes++;
                using (Ui.Show(radio))
                {
                    // One click on the inner picture selects the radio button and raises
                    // SelectedChange once.
                    Ui.Raise(Ui.Part<PictureBox>(radio, "pictureBox1"), "OnClick", EventArgs.Empty);
                    Assert.True(radio.Selected);
                    Assert.Equal("Y", radio.ValueChar);
                }
                Assert.Equal(1, changes);
            });
        }

        [Fact]
        public void TLabel_click_raises_LabelClick_and_Click_from_the_control_and_null_text_clears_it()
        {
            Ui.Run(() =>
            {
                var label = new TLabel { Caption = "label" };
                object sender = null;
                int clicks = 0;
                // LabelClick must pass the TLabel itself as sender, not the inner label1, and the
                // outer control's own Click must fire as well.
                label.LabelClick += (s, e) => sender = s;
                label.Click += (s, e) => clicks++;
                using (Ui.Show(label))
                {
                    Label inner = Ui.Part<Label>(label, "label1");
                    Ui.Raise(inner, "OnClick", EventArgs.Empty);
                    Assert.Same(label, sender);
                    Assert.Equal(1, clicks);
                    Assert.Equal("label", inner.Text);
                    // Null Text is turned into an empty string on the inner label.
                    label.Text = null;
                    Assert.Equal("", inner.Text);
                }
            });
        }

        [Fact]
        public void TTextBox_Value_raises_ValueChanged_and_Enter_raises_EnterKeyDown()
        {
            Ui.Run(() =>
            {
                var text = new TTextBox();
                int changes = 0, enters = 0;
                text.ValueChanged += (s, e) => changes++;
                text.EnterKeyDown += (s, e) => enters++;
                using (Ui.Show(text))
                {
                    // Setting Value raises ValueChanged once; the raised A key does not change
                    // Value or add a change, and only Return raises EnterKeyDown.
                    text.Value = "ABC";
                    TextBox inner = Ui.Part<TextBox>(text, "textBox1");
                    Ui.Raise(inner, "OnKeyDown", new KeyEventArgs(Keys.A));
                    Ui.Raise(inner, "OnKeyDown", new KeyEventArgs(Keys.Return));
                    Assert.Equal("ABC", text.Value);
                }
                Assert.Equal(1, changes);
                Assert.Equal(1, enters);
            });
        }

        [Fact]
        public void TNumericUpDown_steps_stop_at_Maximum_and_Minimum_and_Enter_clamps()
        {
            Ui.Run(() =>
            {
                // The limits are narrow on purpose: with Increment 2, any step that would pass
                // Maximum 3 or Minimum 1 stops at the limit.
                var number = new TNumericUpDown { Maximum = 3, Minimum = 1, Increment = 2 };
                int enters = 0;
                number.EnterKeyDown += (s, e) => enters++;
                using (Ui.Show(number))
                {
                    TButton up = Ui.Part<TButton>(number, "tButton1");
                    TButton down = Ui.Part<TButton>(number, "tButton2");
                    // The first step up reaches 3 and the second stays at 3; two steps down go 3→1
                    // and then stay at 1.
                    Ui.Click(up, 5, 5);
                    Assert.Equal("3", number.Value);
                    Ui.Click(up, 5, 5);
                    Assert.Equal("3", number.Value);
                    Ui.Click(down, 5, 5);
                    Ui.Click(down, 5, 5);
                    Assert.Equal("1", number.Value);

                    // A value above Maximum typed straight into Value is only clamped when Return
                    // is pressed, which brings 9 down to 3 and raises EnterKeyDown once.
                    number.Value = "9";
                    Ui.Raise(Ui.Part<Control>(number, "textBox1"), "OnKeyDown", new KeyEventArgs(Keys.Return));
                    Assert.Equal(3, number.ValueInt);
                }
                Assert.Equal(1, enters);
            });
        }

        [Fact]
        public void TNumericRound_ValueAdd_and_a_release_on_the_dial_set_the_value_and_raise_ValueChanged()
        {
            Ui.Run(() =>
            {
                // ValueMaxInt 60 makes one full turn of the face worth 60 steps.
                var dial = new TNumericRound { ValueMaxInt = 60, Size = new Size(200, 200) };
                int changes = 0;
                dial.ValueChanged += (s, e) => changes++;
                using (Ui.Show(dial))
                {
                    dial.ValueAdd(5);
                    Assert.Equal("5", dial.Value);
                    PictureBox face = Ui.Part<PictureBox>(dial, "pictureBox1");
                    // A press and release at the right edge, halfway down, is a quarter turn: 60/4
                    // = 15, replacing the 5 set by ValueAdd.
                    var right = new MouseEventArgs(MouseButtons.Left, 1, face.Width - 1, face.Height / 2, 0);
                    Ui.Raise(face, "OnMouseDown", right);
                    Ui.Raise(face, "OnMouseUp", right);
                    Assert.Equal(15, dial.ValueInt);
                }
                // ValueAdd and the release each raise ValueChanged once.
                Assert.Equal(2, changes);
            });
        }

        [Fact]
        public void TTimeRound_dial_edits_hour_then_minute()
        {
            Ui.Run(() =>
            {
                var time = new TTimeRound { Value = "08:30" };
                int enters = 0;
                time.EnterKeyDown += (s, e) => enters++;
                using (Ui.Show(time))
                {
                    TNumericRound dial = Ui.Part<TNumericRound>(time, "tNumericRound1");
                    // Clicking the hour field points the dial at the hour, so ValueAdd(2) moves 08
                    // to 10 and leaves the minutes at 30.
                    Ui.Raise(Ui.Part<TNumericUpDown>(time, "tNumericUpDown1"), "OnClick", EventArgs.Empty);
                    dial.ValueAdd(2);
                    Assert.Equal("10:30", time.Value);
                    // Clicking the minute field points the dial at the minutes, so ValueAdd(5)
                    // moves 30 to 35.
                    Ui.Raise(Ui.Part<TNumericUpDown>(time, "tNumericUpDown2"), "OnClick", EventArgs.Empty);
                    dial.ValueAdd(5);
                    Assert.Equal("10:35", time.Value);
                }
                Assert.Equal(1, enters);
            });
        }

        [Fact]
        public void TDateTime_button_takes_the_date_from_frmCalendar_and_cancel_changes_nothing()
        {
            Ui.Run(() =>
            {
                var date = new TDateTime { Caption = "day" };
                int edits = 0;
                date.EditValue += (s, e) => edits++;
                using (Ui.Show(date))
                {
                    // Value is a yyyy-MM-dd string; the dialog must receive it as
                    // DateTime(2024,3,5).
                    date.Value = "2024-03-05";
                    TButton button = Ui.Part<TButton>(date, "button1");
                    Ui.Answer<frmCalendar>(frm =>
                    {
                        Assert.Equal(new DateTime(2024, 3, 5), frm.Value);
                        frm.Value = new DateTime(2024, 4, 9);
                        Ui.Click(Ui.Part<TButton>(frm, "btnOK"), 5, 5);
                    });
                    // Pressing btnOK in the dialog writes 2024-04-09 back and raises EditValue
                    // once.
                    Ui.Click(button, 5, 5);
                    Assert.Equal("2024-04-09", date.Value);
                    Assert.Equal(1, edits);

                    Ui.Answer<frmCalendar>(frm =>
                    {
                        frm.Value = new DateTime(2020, 1, 1);
                        WindowsForm frame = Ui.Part<WindowsForm>(frm, "windowsForm1");
                        Ui.Click(frame, frame.Width - 10, 20);
                    });
                    // Here the dialog is closed with its X after a date change, so neither Value
                    // nor the edit count may change.
                    Ui.Click(button, 5, 5);
                    Assert.Equal("2024-04-09", date.Value);
                    Assert.Equal(1, edits);
                }
            });
        }

        [Fact]
        public void TDateTime_with_VisibleTime_takes_date_hour_and_minute_from_frmCalendarTime()
        {
            Ui.Run(() =>
            {
                // Value_Datetime supplies both the date and the 07:45 time that the dialog must
                // show.
                var date = new TDateTime { Caption = "day", VisibleTime = true, DefaultEdit = "MINUTE" };
                date.Value_Datetime = new DateTime(2024, 3, 5, 7, 45, 0);
                using (Ui.Show(date))
                {
                    Ui.Answer<frmCalendarTime>(frm =>
                    {
                        Assert.Equal(7, frm.ValueTime_Hour);
                        Assert.Equal(45, frm.ValueTime_Minute);
                        frm.Value = new DateTime(2024, 3, 6);
                        frm.ValueTime_Hour = 13;
                        frm.ValueTime_Minute = 5;
                        Ui.Click(Ui.Part<TButton>(frm, "btnOK"), 5, 5);
                    });
                    // After OK the date, hour and minute come back as one DateTime, and ValueTime
                    // is formatted as HH:mm, so 13 and 5 give 13:05.
                    Ui.Click(Ui.Part<TButton>(date, "button1"), 5, 5);
                    Assert.Equal(new DateTime(2024, 3, 6, 13, 5, 0), date.Value_Datetime);
                    Assert.Equal("13:05", date.ValueTime);
                }
            });
        }

        [Fact]
        public void TDateTerm_passes_on_each_picker_change()
        {
            Ui.Run(() =>
            {
                var term = new TDateTerm { ValueFrom = "2024-01-01", ValueTo = "2024-01-31" };
                int from = 0, to = 0;
                term.EditValue_From += (s, e) => from++;
                term.EditValue_To += (s, e) => to++;
                using (Ui.Show(term))
                {
                    Ui.Answer<frmCalendar>(frm =>
                    {
                        frm.Value = new DateTime(2024, 2, 29);
                        Ui.Click(Ui.Part<TButton>(frm, "btnOK"), 5, 5);
                    });
                    // Only the To picker (tDateTime2) is opened, so only EditValue_To fires.
                    Ui.Click(Ui.Part<TButton>(Ui.Part<TDateTime>(term, "tDateTime2"), "button1"), 5, 5);
                    // SetValue_MonthFirst moves ValueFrom to the first day of the current month
                    // without raising EditValue_From, which is why the from count stays 0.
                    term.SetValue_MonthFirst();
                }
                Assert.Equal(0, from);
                Assert.Equal(1, to);
                Assert.Equal("2024-02-29", term.ValueTo);
                Assert.Equal(new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1), term.ValueFrom_Datetime);
            });
        }

        /// <summary>Where the keyboard's key with this label is drawn.</summary>
        static Point KeyAt(TKeyboard keyboard, string key)
        {
            // The key list is a private instance field, so it is read by reflection; each entry is
            // matched by its Key label and returns its drawn Location.
            var keys = (Array)typeof(TKeyboard).GetField("s_KeyLists", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(keyboard);
            foreach (object k in keys)
            {
                var type = k.GetType();
                if ((string)type.GetProperty("Key").GetValue(k) == key)
                    return (Point)type.GetProperty("Location").GetValue(k);
            }
            // A label missing from the layout fails the test here rather than pressing a wrong
            // place.
            throw new ArgumentException(key);
        }

        /// <summary>Presses the keyboard's key with this label where it is drawn.</summary>
        static void Press(TKeyboard keyboard, string key)
        {
            Point at = KeyAt(keyboard, key);
            // Adding 5 to each coordinate lands inside the key rather than on its top-left corner.
            var args = new MouseEventArgs(MouseButtons.Left, 1, at.X + 5, at.Y + 5, 0);
            Ui.Raise(keyboard, "OnMouseDown", args);
            Ui.Raise(keyboard, "OnMouseUp", args);
        }

        /// <summary>The letters on the same key row as this one, from left to right.</summary>
        static string Row(TKeyboard keyboard, string first)
        {
            int top = KeyAt(keyboard, first).Y;
            // Letters that share the Y of the given key are ordered by X, so a row comes back as
            // it reads from left to right.
            return new string("ABCDEFGHIJKLMNOPQRSTUVWXYZ".Where(c => KeyAt(keyboard, c.ToString()).Y == top)
                .OrderBy(c => KeyAt(keyboard, c.ToString()).X).ToArray());
        }

        [Fact]
        public void TKeyboard_keys_edit_Value_and_Enter_raises_EnterKeyDown()
        {
            Ui.Run(() =>
            {
                // The keyboard is 987×414 inside a 1000×460 host, so every key fits on screen.
                var keyboard = new TKeyboard { Size = new Size(987, 414) };
                int edits = 0, enters = 0;
                keyboard.EditValue += (s, e) => edits++;
                keyboard.EnterKeyDown += (s, e) => enters++;
                using (Ui.Show(keyboard, 1000, 460))
                {
                    // Every key is drawn, not only the one under the pointer.
                    var image = new Bitmap(987, 414);
                    keyboard.DrawToBitmap(image, new Rectangle(0, 0, 987, 414));
                    foreach (string key in new[] { "A", "3" })
                    {
                        Point at = KeyAt(keyboard, key);
                        // 10 pixels into each key's rectangle must differ from the background,
                        // which shows that keys other than the one under the pointer are painted.
                        Assert.NotEqual(keyboard.BackColor.ToArgb(), image.GetPixel(at.X + 10, at.Y + 10).ToArgb());
                    }

                    // The space key inserts a single blank, so these five presses give AB7 C.
                    foreach (string key in new[] { "A", "B", "7", "공백 Space", "C" })
                        Press(keyboard, key);
                    Assert.Equal("AB7 C", keyboard.Value);
                    // With the cursor at the end, this key removes the C before it; with
                    // CursorLocation 1 it removes the A at index 0, leaving B7 and a blank.
                    Press(keyboard, "지움");
                    Assert.Equal("AB7 ", keyboard.Value);
                    keyboard.CursorLocation = 1;
                    Press(keyboard, "지움");
                    Assert.Equal("B7 ", keyboard.Value);
                    // This key empties the remaining value here.
                    Press(keyboard, "삭제");
                    Assert.Equal("", keyboard.Value);
                    Press(keyboard, "엔터 Enter");

                    // Changing KeyboardType lays the letters out again; the three rows must read
                    // in QWERTY order.
                    keyboard.KeyboardType = TKeyboard.keyboardType.QWERTY;
                    Assert.Equal("QWERTYUIOP", Row(keyboard, "Q"));
                    Assert.Equal("ASDFGHJKL", Row(keyboard, "A"));
                    Assert.Equal("ZXCVBNM", Row(keyboard, "Z"));
                }
                // Edits count 8: five inserts, two single removals and one clear; Enter raises
                // only EnterKeyDown.
                Assert.Equal(8, edits);
                Assert.Equal(1, enters);
            });
        }

        [Fact]
        public void frmEditText_keyboard_edits_reach_Value_and_Enter_returns_OK()
        {
            Ui.Run(() =>
            {
                // The dialog starts at X, and a key press adds at the caret, giving XY.
                using (var frm = new frmEditText { Caption = "name", Value = "X" })
                {
                    Ui.Answer<frmEditText>(f =>
                    {
                        TKeyboard keyboard = Ui.Part<TKeyboard>(f, "tKeyboard1");
                        TextBox box = Ui.Part<TextBox>(f, "textBox1");
                        Press(keyboard, "Y");
                        Assert.Equal("XY", box.Text);
                        // A selection made with Shift and an arrow key is replaced by the next key.
                        box.Select(0, 1);
                        Ui.Raise(box, "OnKeyUp", new KeyEventArgs(Keys.Shift | Keys.Right));
                        Press(keyboard, "Z");
                        Assert.Equal("ZY", box.Text);
                        Press(keyboard, "엔터 Enter");
                    });
                    // The Enter press in the callback is what ends ShowDialog with OK, after which
                    // Value holds the edited text.
                    Assert.Equal(DialogResult.OK, frm.ShowDialog());
                    Assert.Equal("ZY", frm.Value);
                }
            });
        }

        [Fact]
        public void TOpenPopup_carries_the_dialog_value_into_Value_and_cancel_changes_nothing()
        {
            Ui.Run(() =>
            {
                var text = new TOpenPopup { DefaultPopup = "TEXT", Value = "A" };
                var number = new TOpenPopup { DefaultPopup = "NUMERIC", Value = "1" };
                int enters = 0;
                text.EnterKeyDown += (s, e) => enters++;
                number.EnterKeyDown += (s, e) => enters++;
                using (Ui.Show(text))
                using (Ui.Show(number))
                {
                    // The text dialog commits the value it is given when Enter is pressed.
                    Ui.Answer<frmEditText>(f => { f.Value = "B"; Press(Ui.Part<TKeyboard>(f, "tKeyboard1"), "엔터 Enter"); });
                    text.DefaultPopup_Open();
                    Assert.Equal("B", text.Value);

                    // The numeric dialog starts at 1; a letter followed by Enter must leave the
                    // dialog open, and after the letter is removed, 5 is appended to give 15.
                    Ui.Answer<frmEditNumeric>(f =>
                    {
                        TKeyboard keyboard = Ui.Part<TKeyboard>(f, "tKeyboard1");
                        Press(keyboard, "Z");
                        Press(keyboard, "엔터 Enter");
                        Assert.True(f.Visible);
                        Press(keyboard, "지움");
                        Press(keyboard, "5");
                        Press(keyboard, "엔터 Enter");
                    });
                    number.DefaultPopup_Open();
                    Assert.Equal("15", number.Value);

                    // Closing through the X after a change must keep the earlier B.
                    Ui.Answer<frmEditText>(f =>
                    {
                        f.Value = "C";
                        WindowsForm frame = Ui.Part<WindowsForm>(f, "windowsForm1");
                        Ui.Click(frame, frame.Width - 10, 20);
                    });
                    text.DefaultPopup_Open();
                    Assert.Equal("B", text.Value);
                }
                // Three dialogs were opened and two were committed; two EnterKeyDown calls are
                // expected in total.
                Assert.Equal(2, enters);
            });
        }

        [Fact]
        public void TMatrixButtonV_binds_a_DataTable_and_ClickButton_raises_ButtonClick_with_the_bound_value()
        {
            Ui.Run(() =>
            {
                var table = new DataTable();
                table.Columns.Add("CODE_ID");
                table.Columns.Add("CODE_NM");
                table.Rows.Add("A1", "First");
                table.Rows.Add("B2", "Second");
                table.Rows.Add("c3", "Third");
                // ClickButton takes a zero-based row index, while button names start at 1: index 1
                // is row B2/Second and is drawn on Button2, which turns red.
                var matrix = new TMatrixButtonV { DataSource = table, Size = new Size(200, 400) };
                string clicked = null;
                matrix.ButtonClick += (s, e) => clicked = matrix.Value + "/" + matrix.ValueName;
                using (Ui.Show(matrix))
                {
                    matrix.DataBind();
                    Assert.Equal(3, matrix.ButtonCount);
                    matrix.ClickButton(1);
                    Assert.Equal("B2/Second", clicked);
                    Assert.Equal(Color.Red, Ui.Part<TButton>(matrix, "Button2").ForeColor);

                    // Matching keeps case, so c3 selects the third row, index 2.
                    matrix.Value = "c3";
                    Assert.Equal(2, matrix.SelectedIndex);
                    // A window start near the end leaves the last button empty.
                    matrix.RowTopIndex = 1;
                    // With RowTopIndex 1 the three buttons show rows 2, 3 and nothing, so Button3
                    // has no text.
                    Assert.Equal("", Ui.Part<TButton>(matrix, "Button3").Text);
                    // A button hidden by a shorter table no longer stands for a row.
                    matrix.RowTopIndex = 0;
                    table.Rows.RemoveAt(2);
                    matrix.DataBind();
                    // After the table is cut to two rows, a code found in no row leaves Value
                    // empty.
                    matrix.Value = "ZZ";
                    Assert.Equal("", matrix.Value);
                }
            });
        }

        [Fact]
        public void TProgressBar_draws_its_share()
        {
            Ui.Run(() =>
            {
                // 50 of 200 gives ValueRate 0.25, a filled span of 50 of the 200 pixels.
                var bar = new TProgressBar { ValueMax = 200, Value = 50, Size = new Size(200, 30) };
                using (Ui.Show(bar))
                {
                    Assert.Equal(0.25m, bar.ValueRate);
                    var image = new Bitmap(200, 30);
                    bar.DrawToBitmap(image, new Rectangle(0, 0, 200, 30));
                    // x=20 lies inside the filled quarter and x=180 outside it, so the two pixels
                    // must differ.
                    Assert.NotEqual(image.GetPixel(20, 15), image.GetPixel(180, 15));
                }
            });
        }
    }
}
