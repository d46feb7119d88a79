/*
 * Draws a 42-key on-screen keyboard on a user control and edits a text value, with a cursor and a
 * selection, from mouse clicks. The constructor builds the keys once in initKeyList.
 * ChangeKeylayout later moves those same key objects into either the QWERTY grid or the
 * alphabetical grid by matching each key's label, and Resize recomputes key size and margin before
 * calling it. MouseDown finds the clicked key, applies it through addValue, BackValue or
 * ClearValue, raises EditValue or EnterKeyDown, and records the pressed index, while MouseMove and
 * MouseUp maintain the hovered and pressed indexes. All drawing happens in Paint, which asks
 * ShowButton to draw each key from those two indexes, so any change to them must be followed by
 * Refresh.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace BranoVia
{
    public partial class TKeyboard : UserControl
    {
        /// <summary>
        /// Holds all 42 keys in the order initKeyList creates them: 10, 11, 11 and 10 keys per row
        /// of the alphabetical grid. Layout changes move the key objects in place and never reorder
        /// the array, so the pressed and hovered indexes stay tied to the same keys across a
        /// switch.
        /// </summary>
        CKey[] s_KeyLists = new CKey[42];
        /// <summary>
        /// Source texts for the four command keys. Only the _NM copies below are given to keys and
        /// compared against; these fields are read just once, in the constructor.
        /// </summary>
        string s_Key_Delete = "지움";
        string s_Key_Clear = "삭제";
        string s_Key_Space = "공백 Space";
        string s_Key_Enter = "엔터 Enter";
        /// <summary>
        /// Start equal to the source texts and are replaced in the constructor by the
        /// SysChange_String results. Keys store this text as their label, and both the layout
        /// methods and MouseDown find the command keys by comparing against these fields, so the
        /// two must stay the same text.
        /// </summary>
        string s_Key_Delete_NM = "지움";
        string s_Key_Clear_NM = "삭제";
        string s_Key_Space_NM = "공백 Space";
        string s_Key_Enter_NM = "엔터 Enter";
        /// <summary>
        /// The pressed and hovered keys are tracked by index into s_KeyLists, with -1 meaning none.
        /// </summary>
        int s_ClickKey_Index = -1;
        int s_OnKey_Index = -1;

        /// <summary>
        /// Holds the two layout names as string constants so they can serve as case labels in
        /// ChangeKeylayout; matching is exact and case-sensitive.
        /// </summary>
        public struct keyboardType
        {
            public const string QWERTY = "QWERTY";
            public const string ABCDEFG = "ABCDEFG";
        }
        /// <summary>
        /// Starts as the alphabetical layout, whose column order matches the grid that initKeyList
        /// builds.
        /// </summary>
        string sKeyboardType = keyboardType.ABCDEFG;

        public TKeyboard()
        {
            InitializeComponent();

            // The converted labels must be in place before initKeyList runs, because each key
            // keeps the text it is built with and later matching compares against these _NM
            // fields. If the keys were built earlier, the command keys would carry the source text
            // and fail those comparisons whenever SysChange_String returns different text.
            s_Key_Delete_NM = BELNEZAClass.DD.SysChange_String(s_Key_Delete);
            s_Key_Clear_NM = BELNEZAClass.DD.SysChange_String(s_Key_Clear);
            s_Key_Space_NM = BELNEZAClass.DD.SysChange_String(s_Key_Space);
            s_Key_Enter_NM = BELNEZAClass.DD.SysChange_String(s_Key_Enter);

            // Keys get positions here with single-gap row spacing. The next Resize or KeyboardType
            // assignment replaces them with the layout methods' two-gap rows.
            initKeyList();
        }


        /// <summary>
        /// Backing delegate for EditValue. MouseDown invokes it directly, after a null check,
        /// whenever a key changes the value or the cursor.
        /// </summary>
        private System.EventHandler editValue;

        /// <summary>
        /// The explicit accessors combine and remove handlers on the backing field, so this behaves
        /// like a field-like event. The attributes only give it a category and description in the
        /// designer's property grid.
        /// </summary>
        [Category("작업")]
        [Description("값을 변경할 때 발생합니다.")]
        public event System.EventHandler EditValue
        {
            add
            {
                editValue = (EventHandler)System.Delegate.Combine(editValue, value);
            }
            remove
            {
                editValue = (EventHandler)System.Delegate.Remove(editValue, value);
            }
        }


        /// <summary>
        /// Backing delegate for EnterKeyDown. MouseDown raises it with the control as sender and
        /// the mouse arguments; the enter key leaves the value unchanged.
        /// </summary>
        private System.EventHandler enterKeyDown;

        [Category("작업")]
        [Description("입력 버튼을 클릭하면 발생합니다.")]
        public event System.EventHandler EnterKeyDown
        {
            add
            {
                enterKeyDown = (EventHandler)System.Delegate.Combine(enterKeyDown, value);
            }
            remove
            {
                enterKeyDown = (EventHandler)System.Delegate.Remove(enterKeyDown, value);
            }
        }




        /// <summary>
        /// Assigning this property relays out the keys at once and repaints. Any text other than
        /// QWERTY, including a differently cased one, gives the alphabetical layout, while the
        /// getter still returns the text as it was stored.
        /// </summary>
        public string KeyboardType
        {
            get
            {
                return sKeyboardType;
            }
            set
            {
                sKeyboardType = value.ToString();
                ChangeKeylayout();								
            }
        }

        /// <summary>
        /// The edited text. MouseDown changes it only through addValue, BackValue and ClearValue.
        /// </summary>
        string sValue = "";
        /// <summary>
        /// Setting the value puts the cursor after its last character and drops any selection, so
        /// the next key press appends. Example: setting AB gives cursor 2 and selection 0.
        /// </summary>
        public string Value
        {
            get
            {
                return sValue;
            }
            set
            {
                sValue = value.ToString();
                sCursorLoction = sValue.Length;
                CursorSelectionLength = 0;
            }
        }

        /// <summary>
        /// Inserts text at the cursor, replacing the selected span: at the end of the value it
        /// appends, otherwise it splices. Example: value ABCD, cursor 1, selection 2, input X. Here
        /// s1 is A and s2 is D, so the result is AXD with the cursor at 2 and no selection.
        /// </summary>
        void addValue(string pValue)
        {
            int vLength = sValue.Length;
            // At the end there is nothing after the cursor to keep or replace, so the text is
            // simply appended.
            if (vLength == sCursorLoction)
            {
                sValue = sValue + pValue.ToString();
                sCursorLoction = sValue.Length;
                CursorSelectionLength = 0;
            }
            else
            {
                string s1 = sValue.Substring(0, sCursorLoction);
                // Substring throws if cursor plus selection runs past the value's length, so
                // whoever sets CursorLocation and CursorSelectionLength must keep both within the
                // text.
                string s2 = sValue.Substring(sCursorLoction + CursorSelectionLength);
                sValue = s1 + pValue.ToString() + s2;
                sCursorLoction = s1.Length + pValue.Length;
                CursorSelectionLength = 0;
            }
        }
        /// <summary>
        /// Cursor position as a character index, from 0 to the value's length. addValue and
        /// BackValue cut the value with Substring at this index, so the setter's caller must keep
        /// it in that range.
        /// </summary>
        int sCursorLoction = 0;
        public int CursorLocation
        {
            set
            {
                sCursorLoction = value;
            }
            get
            {
                return sCursorLoction;
            }
        }
        /// <summary>
        /// Number of characters selected to the right of the cursor. addValue replaces them and
        /// BackValue removes them; addValue, ClearValue and the Value setter reset it to 0.
        /// </summary>
        int sCursorSelectionLength = 0;
        public int CursorSelectionLength
        {
            set
            {
                sCursorSelectionLength = value;
            }
            get
            {
                return sCursorSelectionLength;
            }
        }

        /// <summary>
        /// Empties the value and puts the cursor at 0 with no selection; MouseDown calls it for the
        /// clear key.
        /// </summary>
        void ClearValue()
        {
            sValue = "";
            sCursorLoction = 0;
            CursorSelectionLength = 0;
        }
        /// <summary>
        /// Removes the selection, or, with no selection, the character before the cursor. Example:
        /// ABCD with cursor 2 and no selection gives ACD with cursor 1; with cursor 1 and selection
        /// 2 it gives AD with cursor 1.
        /// </summary>
        void BackValue()
        {
            int vLength = sValue.Length;
            // A value of zero or one character is emptied outright, whatever the cursor and
            // selection are.
            if (vLength <= 1)
            {
                sValue = "";
                sCursorLoction = 0;
            }
            else 
            {
                // With the cursor at the end, the last character is dropped and the cursor follows
                // the new end.
                if (vLength == sCursorLoction)
                {
                    if (vLength == 0)
                        vLength = 1;
                    sValue = sValue.Substring(0, vLength - 1);
                    sCursorLoction = sValue.Length;
                    CursorSelectionLength = 0;
                }
                else
                {
                    // s1 keeps the text before the cursor and s2 the text after the selection.
                    string s1 = sValue.Substring(0, sCursorLoction);
                    string s2 = sValue.Substring(sCursorLoction + CursorSelectionLength);
                    // With no selection, the character before the cursor is removed. At cursor 0
                    // the cursor is first moved to 1 so the index stays valid; s1 is then empty,
                    // the value stays the same, and the decrement brings the cursor back to 0.
                    // Example: ABCD at cursor 0 stays ABCD at cursor 0.
                    if (CursorSelectionLength == 0)
                    {
                        if (sCursorLoction == 0)
                            sCursorLoction = 1;
                        sValue = s1.Substring(0, sCursorLoction - 1) + s2;
                        sCursorLoction--;
                    }
                    else
                    {
                        // With a selection, the span between s1 and s2 is dropped and the cursor
                        // stays at its start.
                        sValue = s1 + s2;
                    }
                    CursorSelectionLength = 0;
                }
            }
        }


        /// <summary>
        /// Picks the layout method from the stored type name. Both methods end with Refresh, so
        /// callers need not repaint for the new positions.
        /// </summary>
        void ChangeKeylayout()
        {
            switch (sKeyboardType)
            {
                case keyboardType.QWERTY:
                    ShowKeylayout_QWERTY();
                    break;

                default:
                    ShowKeylayout_ABCDEFG();
                    break;
            }
        }


        /// <summary>
        /// Layout metrics in pixels. Top and left are the fixed gaps, used once on each side of a
        /// key; width, height and the left margin start at fixed values and are recomputed from the
        /// control's size in Resize.
        /// </summary>
        int s_Button_Top = 6;
        int s_Button_Left = 6;
        int s_Button_Width = 80;
        int s_Button_Height = 80;
        int s_Margin_Left = 0;

        /// <summary>
        /// Creates every key once, in the alphabetical grid: 42 keys in four rows of 10, 11, 11 and
        /// 10, with column 8 left empty in the first and last rows. Letters and the '-' key are
        /// blue, digits and '.' are magenta, and the four command keys are black with smaller font
        /// sizes (20 and 17 against 28).
        /// </summary>
        void initKeyList()
        {
            int vIndex = 0;
            int vTop = s_Button_Top;
            // Column n starts at margin + left*n + (left+width)*(n-1), which is margin +
            // left*(2n-1) + width*(n-1), leaving a gap of two lefts between keys. With the
            // defaults, left 6 and width 80: column 1 starts at 6, column 2 at 12 + 86 = 98, and
            // column 11 at 66 + 860 = 926.
            int vBtn = s_Button_Width + s_Button_Left;
            s_KeyLists.SetValue(new CKey("A", 28, Color.Blue, s_Margin_Left + s_Button_Left, vTop, s_Button_Width, s_Button_Height), vIndex++);
            s_KeyLists.SetValue(new CKey("B", 28, Color.Blue, s_Margin_Left + s_Button_Left * 2 + vBtn, vTop, s_Button_Width, s_Button_Height), vIndex++);
            s_KeyLists.SetValue(new CKey("C", 28, Color.Blue, s_Margin_Left + s_Button_Left * 3 + vBtn * 2, vTop, s_Button_Width, s_Button_Height), vIndex++);
            s_KeyLists.SetValue(new CKey("D", 28, Color.Blue, s_Margin_Left + s_Button_Left * 4 + vBtn * 3, vTop, s_Button_Width, s_Button_Height), vIndex++);
            s_KeyLists.SetValue(new CKey("E", 28, Color.Blue, s_Margin_Left + s_Button_Left * 5 + vBtn * 4, vTop, s_Button_Width, s_Button_Height), vIndex++);
            s_KeyLists.SetValue(new CKey("F", 28, Color.Blue, s_Margin_Left + s_Button_Left * 6 + vBtn * 5, vTop, s_Button_Width, s_Button_Height), vIndex++);
            s_KeyLists.SetValue(new CKey("G", 28, Color.Blue, s_Margin_Left + s_Button_Left * 7 + vBtn * 6, vTop, s_Button_Width, s_Button_Height), vIndex++);
            s_KeyLists.SetValue(new CKey("1", 28, Color.Magenta, s_Margin_Left + s_Button_Left * 9 + vBtn * 8, vTop, s_Button_Width, s_Button_Height), vIndex++);
            s_KeyLists.SetValue(new CKey("2", 28, Color.Magenta, s_Margin_Left + s_Button_Left * 10 + vBtn * 9, vTop, s_Button_Width, s_Button_Height), vIndex++);
            s_KeyLists.SetValue(new CKey("3", 28, Color.Magenta, s_Margin_Left + s_Button_Left * 11 + vBtn * 10, vTop, s_Button_Width, s_Button_Height), vIndex++);

            // Rows here are separated by one top gap: row r starts at top*r + height*(r-1), so
            // with the defaults the rows start at 6, 92, 178 and 264.
            vTop = s_Button_Top * 2 + s_Button_Height;
            s_KeyLists.SetValue(new CKey("H", 28, Color.Blue, s_Margin_Left + s_Button_Left, vTop, s_Button_Width, s_Button_Height), vIndex++);
            s_KeyLists.SetValue(new CKey("I", 28, Color.Blue, s_Margin_Left + s_Button_Left * 2 + vBtn, vTop, s_Button_Width, s_Button_Height), vIndex++);
            s_KeyLists.SetValue(new CKey("J", 28, Color.Blue, s_Margin_Left + s_Button_Left * 3 + vBtn * 2, vTop, s_Button_Width, s_Button_Height), vIndex++);
            s_KeyLists.SetValue(new CKey("K", 28, Color.Blue, s_Margin_Left + s_Button_Left * 4 + vBtn * 3, vTop, s_Button_Width, s_Button_Height), vIndex++);
            s_KeyLists.SetValue(new CKey("L", 28, Color.Blue, s_Margin_Left + s_Button_Left * 5 + vBtn * 4, vTop, s_Button_Width, s_Button_Height), vIndex++);
            s_KeyLists.SetValue(new CKey("M", 28, Color.Blue, s_Margin_Left + s_Button_Left * 6 + vBtn * 5, vTop, s_Button_Width, s_Button_Height), vIndex++);
            s_KeyLists.SetValue(new CKey("N", 28, Color.Blue, s_Margin_Left + s_Button_Left * 7 + vBtn * 6, vTop, s_Button_Width, s_Button_Height), vIndex++);
            s_KeyLists.SetValue(new CKey(s_Key_Delete_NM, 20, Color.Black, s_Margin_Left + s_Button_Left * 8 + vBtn * 7, vTop, s_Button_Width, s_Button_Height), vIndex++);
            s_KeyLists.SetValue(new CKey("4", 28, Color.Magenta, s_Margin_Left + s_Button_Left * 9 + vBtn * 8, vTop, s_Button_Width, s_Button_Height), vIndex++);
            s_KeyLists.SetValue(new CKey("5", 28, Color.Magenta, s_Margin_Left + s_Button_Left * 10 + vBtn * 9, vTop, s_Button_Width, s_Button_Height), vIndex++);
            s_KeyLists.SetValue(new CKey("6", 28, Color.Magenta, s_Margin_Left + s_Button_Left * 11 + vBtn * 10, vTop, s_Button_Width, s_Button_Height), vIndex++);

            vTop = s_Button_Top * 3 + s_Button_Height * 2;
            s_KeyLists.SetValue(new CKey("O", 28, Color.Blue, s_Margin_Left + s_Button_Left, vTop, s_Button_Width, s_Button_Height), vIndex++);
            s_KeyLists.SetValue(new CKey("P", 28, Color.Blue, s_Margin_Left + s_Button_Left * 2 + vBtn, vTop, s_Button_Width, s_Button_Height), vIndex++);
            s_KeyLists.SetValue(new CKey("Q", 28, Color.Blue, s_Margin_Left + s_Button_Left * 3 + vBtn * 2, vTop, s_Button_Width, s_Button_Height), vIndex++);
            s_KeyLists.SetValue(new CKey("R", 28, Color.Blue, s_Margin_Left + s_Button_Left * 4 + vBtn * 3, vTop, s_Button_Width, s_Button_Height), vIndex++);
            s_KeyLists.SetValue(new CKey("S", 28, Color.Blue, s_Margin_Left + s_Button_Left * 5 + vBtn * 4, vTop, s_Button_Width, s_Button_Height), vIndex++);
            s_KeyLists.SetValue(new CKey("T", 28, Color.Blue, s_Margin_Left + s_Button_Left * 6 + vBtn * 5, vTop, s_Button_Width, s_Button_Height), vIndex++);
            s_KeyLists.SetValue(new CKey("U", 28, Color.Blue, s_Margin_Left + s_Button_Left * 7 + vBtn * 6, vTop, s_Button_Width, s_Button_Height), vIndex++);
            s_KeyLists.SetValue(new CKey(s_Key_Clear_NM, 20, Color.Black, s_Margin_Left + s_Button_Left * 8 + vBtn * 7, vTop, s_Button_Width, s_Button_Height), vIndex++);
            s_KeyLists.SetValue(new CKey("7", 28, Color.Magenta, s_Margin_Left + s_Button_Left * 9 + vBtn * 8, vTop, s_Button_Width, s_Button_Height), vIndex++);
            s_KeyLists.SetValue(new CKey("8", 28, Color.Magenta, s_Margin_Left + s_Button_Left * 10 + vBtn * 9, vTop, s_Button_Width, s_Button_Height), vIndex++);
            s_KeyLists.SetValue(new CKey("9", 28, Color.Magenta, s_Margin_Left + s_Button_Left * 11 + vBtn * 10, vTop, s_Button_Width, s_Button_Height), vIndex++);

            vTop = s_Button_Top * 4 + s_Button_Height * 3;
            s_KeyLists.SetValue(new CKey("V", 28, Color.Blue, s_Margin_Left + s_Button_Left, vTop, s_Button_Width, s_Button_Height), vIndex++);
            s_KeyLists.SetValue(new CKey("W", 28, Color.Blue, s_Margin_Left + s_Button_Left * 2 + vBtn, vTop, s_Button_Width, s_Button_Height), vIndex++);
            s_KeyLists.SetValue(new CKey("X", 28, Color.Blue, s_Margin_Left + s_Button_Left * 3 + vBtn * 2, vTop, s_Button_Width, s_Button_Height), vIndex++);
            s_KeyLists.SetValue(new CKey("Y", 28, Color.Blue, s_Margin_Left + s_Button_Left * 4 + vBtn * 3, vTop, s_Button_Width, s_Button_Height), vIndex++);
            s_KeyLists.SetValue(new CKey("Z", 28, Color.Blue, s_Margin_Left + s_Button_Left * 5 + vBtn * 4, vTop, s_Button_Width, s_Button_Height), vIndex++);
            s_KeyLists.SetValue(new CKey(s_Key_Space_NM, 17, Color.Black, s_Margin_Left + s_Button_Left * 6 + vBtn * 5, vTop, s_Button_Width, s_Button_Height), vIndex++);
            s_KeyLists.SetValue(new CKey("-", 28, Color.Blue, s_Margin_Left + s_Button_Left * 7 + vBtn * 6, vTop, s_Button_Width, s_Button_Height), vIndex++);
            s_KeyLists.SetValue(new CKey(".", 28, Color.Magenta, s_Margin_Left + s_Button_Left * 9 + vBtn * 8, vTop, s_Button_Width, s_Button_Height), vIndex++);
            s_KeyLists.SetValue(new CKey("0", 28, Color.Magenta, s_Margin_Left + s_Button_Left * 10 + vBtn * 9, vTop, s_Button_Width, s_Button_Height), vIndex++);
            s_KeyLists.SetValue(new CKey(s_Key_Enter_NM, 17, Color.Black, s_Margin_Left + s_Button_Left * 11 + vBtn * 10, vTop, s_Button_Width, s_Button_Height), vIndex++);

            this.Refresh();
        }

        /// <summary>
        /// Moves existing keys by matching their label text. A key whose label matches none of
        /// these cases keeps its old position. Rows: 1 to 0 and delete, Q to P and clear, A to L,
        /// '-' and enter, then Z to M, '.' and space.
        /// </summary>
        void ShowKeylayout_QWERTY()
        {
            // Every key is compared with every label case and placed by whichever case its label
            // matches. The grid below has a case for each label that initKeyList creates, so once
            // the array is filled every key gets a new position.
            for (int i = 0; i < s_KeyLists.Length; i++)
            {
                CKey k = s_KeyLists[i];
                // The first empty slot ends the whole method, including its Refresh; with this
                // array that can only happen before initKeyList has filled it.
                if (k == null)
                    return;

                // Rows here are two top gaps apart: row r starts at top*(2r-1) + height*(r-1). At
                // the designer's size of 987 by 414, Resize gives a height of 91, so the rows
                // start at 6, 109, 212 and 315.
                int vTop = s_Button_Top;
                int vBtn = s_Button_Width + s_Button_Left;
                // In this grid the digits open the first row and delete closes it, so the digit
                // keys move from the right-hand block to the top row.
                if (k.Key == "1")
                    k.SetLocation(s_Margin_Left + s_Button_Left, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == "2")
                    k.SetLocation(s_Margin_Left + s_Button_Left * 2 + vBtn, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == "3")
                    k.SetLocation(s_Margin_Left + s_Button_Left * 3 + vBtn * 2, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == "4")
                    k.SetLocation(s_Margin_Left + s_Button_Left * 4 + vBtn * 3, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == "5")
                    k.SetLocation(s_Margin_Left + s_Button_Left * 5 + vBtn * 4, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == "6")
                    k.SetLocation(s_Margin_Left + s_Button_Left * 6 + vBtn * 5, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == "7")
                    k.SetLocation(s_Margin_Left + s_Button_Left * 7 + vBtn * 6, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == "8")
                    k.SetLocation(s_Margin_Left + s_Button_Left * 8 + vBtn * 7, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == "9")
                    k.SetLocation(s_Margin_Left + s_Button_Left * 9 + vBtn * 8, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == "0")
                    k.SetLocation(s_Margin_Left + s_Button_Left * 10 + vBtn * 9, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == s_Key_Delete_NM)
                    k.SetLocation(s_Margin_Left + s_Button_Left * 11 + vBtn * 10, vTop, s_Button_Width, s_Button_Height);

                vTop = s_Button_Top * 3 + s_Button_Height;
                if (k.Key == "Q")
                    k.SetLocation(s_Margin_Left + s_Button_Left, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == "W")
                    k.SetLocation(s_Margin_Left + s_Button_Left * 2 + vBtn, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == "E")
                    k.SetLocation(s_Margin_Left + s_Button_Left * 3 + vBtn * 2, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == "R")
                    k.SetLocation(s_Margin_Left + s_Button_Left * 4 + vBtn * 3, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == "T")
                    k.SetLocation(s_Margin_Left + s_Button_Left * 5 + vBtn * 4, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == "Y")
                    k.SetLocation(s_Margin_Left + s_Button_Left * 6 + vBtn * 5, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == "U")
                    k.SetLocation(s_Margin_Left + s_Button_Left * 7 + vBtn * 6, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == "I")
                    k.SetLocation(s_Margin_Left + s_Button_Left * 8 + vBtn * 7, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == "O")
                    k.SetLocation(s_Margin_Left + s_Button_Left * 9 + vBtn * 8, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == "P")
                    k.SetLocation(s_Margin_Left + s_Button_Left * 10 + vBtn * 9, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == s_Key_Clear_NM)
                    k.SetLocation(s_Margin_Left + s_Button_Left * 11 + vBtn * 10, vTop, s_Button_Width, s_Button_Height);

                vTop = s_Button_Top * 5 + s_Button_Height * 2;
                if (k.Key == "A")
                    k.SetLocation(s_Margin_Left + s_Button_Left, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == "S")
                    k.SetLocation(s_Margin_Left + s_Button_Left * 2 + vBtn, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == "D")
                    k.SetLocation(s_Margin_Left + s_Button_Left * 3 + vBtn * 2, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == "F")
                    k.SetLocation(s_Margin_Left + s_Button_Left * 4 + vBtn * 3, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == "G")
                    k.SetLocation(s_Margin_Left + s_Button_Left * 5 + vBtn * 4, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == "H")
                    k.SetLocation(s_Margin_Left + s_Button_Left * 6 + vBtn * 5, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == "J")
                    k.SetLocation(s_Margin_Left + s_Button_Left * 7 + vBtn * 6, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == "K")
                    k.SetLocation(s_Margin_Left + s_Button_Left * 8 + vBtn * 7, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == "L")
                    k.SetLocation(s_Margin_Left + s_Button_Left * 9 + vBtn * 8, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == "-")
                    k.SetLocation(s_Margin_Left + s_Button_Left * 10 + vBtn * 9, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == s_Key_Enter_NM)
                    k.SetLocation(s_Margin_Left + s_Button_Left * 11 + vBtn * 10, vTop, s_Button_Width, s_Button_Height);

                // The last row fills only columns 1 to 9; columns 10 and 11 stay empty.
                vTop = s_Button_Top * 7 + s_Button_Height * 3;
                if (k.Key == "Z")
                    k.SetLocation(s_Margin_Left + s_Button_Left, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == "X")
                    k.SetLocation(s_Margin_Left + s_Button_Left * 2 + vBtn, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == "C")
                    k.SetLocation(s_Margin_Left + s_Button_Left * 3 + vBtn * 2, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == "V")
                    k.SetLocation(s_Margin_Left + s_Button_Left * 4 + vBtn * 3, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == "B")
                    k.SetLocation(s_Margin_Left + s_Button_Left * 5 + vBtn * 4, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == "N")
                    k.SetLocation(s_Margin_Left + s_Button_Left * 6 + vBtn * 5, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == "M")
                    k.SetLocation(s_Margin_Left + s_Button_Left * 7 + vBtn * 6, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == ".")
                    k.SetLocation(s_Margin_Left + s_Button_Left * 8 + vBtn * 7, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == s_Key_Space_NM)
                    k.SetLocation(s_Margin_Left + s_Button_Left * 9 + vBtn * 8, vTop, s_Button_Width, s_Button_Height);
            }
            this.Refresh();
        }
        /// <summary>
        /// Uses the same matching scheme as the QWERTY method with initKeyList's column
        /// arrangement, but with the two-gap row spacing. Column 8 stays empty in the first and
        /// last rows, between G and 1 and between '-' and '.'.
        /// </summary>
        void ShowKeylayout_ABCDEFG()
        {
            for (int i = 0; i < s_KeyLists.Length; i++)
            {
                CKey k = s_KeyLists[i];
                // As in the QWERTY method, an empty slot ends the method before its Refresh.
                if (k == null)
                    return;

                int vTop = s_Button_Top;
                int vBtn = s_Button_Width + s_Button_Left;
                if (k.Key == "A")
                    k.SetLocation(s_Margin_Left + s_Button_Left, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == "B")
                    k.SetLocation(s_Margin_Left + s_Button_Left * 2 + vBtn, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == "C")
                    k.SetLocation(s_Margin_Left + s_Button_Left * 3 + vBtn * 2, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == "D")
                    k.SetLocation(s_Margin_Left + s_Button_Left * 4 + vBtn * 3, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == "E")
                    k.SetLocation(s_Margin_Left + s_Button_Left * 5 + vBtn * 4, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == "F")
                    k.SetLocation(s_Margin_Left + s_Button_Left * 6 + vBtn * 5, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == "G")
                    k.SetLocation(s_Margin_Left + s_Button_Left * 7 + vBtn * 6, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == "1")
                    k.SetLocation(s_Margin_Left + s_Button_Left * 9 + vBtn * 8, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == "2")
                    k.SetLocation(s_Margin_Left + s_Button_Left * 10 + vBtn * 9, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == "3")
                    k.SetLocation(s_Margin_Left + s_Button_Left * 11 + vBtn * 10, vTop, s_Button_Width, s_Button_Height);

                // The second row puts delete in column 8, between the letters and the digits 4 to
                // 6; the third row does the same with clear.
                vTop = s_Button_Top * 3 + s_Button_Height;
                if (k.Key == "H")
                    k.SetLocation(s_Margin_Left + s_Button_Left, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == "I")
                    k.SetLocation(s_Margin_Left + s_Button_Left * 2 + vBtn, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == "J")
                    k.SetLocation(s_Margin_Left + s_Button_Left * 3 + vBtn * 2, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == "K")
                    k.SetLocation(s_Margin_Left + s_Button_Left * 4 + vBtn * 3, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == "L")
                    k.SetLocation(s_Margin_Left + s_Button_Left * 5 + vBtn * 4, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == "M")
                    k.SetLocation(s_Margin_Left + s_Button_Left * 6 + vBtn * 5, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == "N")
                    k.SetLocation(s_Margin_Left + s_Button_Left * 7 + vBtn * 6, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == s_Key_Delete_NM)
                    k.SetLocation(s_Margin_Left + s_Button_Left * 8 + vBtn * 7, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == "4")
                    k.SetLocation(s_Margin_Left + s_Button_Left * 9 + vBtn * 8, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == "5")
                    k.SetLocation(s_Margin_Left + s_Button_Left * 10 + vBtn * 9, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == "6")
                    k.SetLocation(s_Margin_Left + s_Button_Left * 11 + vBtn * 10, vTop, s_Button_Width, s_Button_Height);

                vTop = s_Button_Top * 5 + s_Button_Height * 2;
                if (k.Key == "O")
                    k.SetLocation(s_Margin_Left + s_Button_Left, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == "P")
                    k.SetLocation(s_Margin_Left + s_Button_Left * 2 + vBtn, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == "Q")
                    k.SetLocation(s_Margin_Left + s_Button_Left * 3 + vBtn * 2, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == "R")
                    k.SetLocation(s_Margin_Left + s_Button_Left * 4 + vBtn * 3, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == "S")
                    k.SetLocation(s_Margin_Left + s_Button_Left * 5 + vBtn * 4, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == "T")
                    k.SetLocation(s_Margin_Left + s_Button_Left * 6 + vBtn * 5, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == "U")
                    k.SetLocation(s_Margin_Left + s_Button_Left * 7 + vBtn * 6, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == s_Key_Clear_NM)
                    k.SetLocation(s_Margin_Left + s_Button_Left * 8 + vBtn * 7, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == "7")
                    k.SetLocation(s_Margin_Left + s_Button_Left * 9 + vBtn * 8, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == "8")
                    k.SetLocation(s_Margin_Left + s_Button_Left * 10 + vBtn * 9, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == "9")
                    k.SetLocation(s_Margin_Left + s_Button_Left * 11 + vBtn * 10, vTop, s_Button_Width, s_Button_Height);

                // Last row: five letters, space in column 6 and '-' in column 7, then '.', 0 and
                // enter in columns 9 to 11.
                vTop = s_Button_Top * 7 + s_Button_Height * 3;
                if (k.Key == "V")
                    k.SetLocation(s_Margin_Left + s_Button_Left, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == "W")
                    k.SetLocation(s_Margin_Left + s_Button_Left * 2 + vBtn, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == "X")
                    k.SetLocation(s_Margin_Left + s_Button_Left * 3 + vBtn * 2, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == "Y")
                    k.SetLocation(s_Margin_Left + s_Button_Left * 4 + vBtn * 3, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == "Z")
                    k.SetLocation(s_Margin_Left + s_Button_Left * 5 + vBtn * 4, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == s_Key_Space_NM)
                    k.SetLocation(s_Margin_Left + s_Button_Left * 6 + vBtn * 5, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == "-")
                    k.SetLocation(s_Margin_Left + s_Button_Left * 7 + vBtn * 6, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == ".")
                    k.SetLocation(s_Margin_Left + s_Button_Left * 9 + vBtn * 8, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == "0")
                    k.SetLocation(s_Margin_Left + s_Button_Left * 10 + vBtn * 9, vTop, s_Button_Width, s_Button_Height);
                if (k.Key == s_Key_Enter_NM)
                    k.SetLocation(s_Margin_Left + s_Button_Left * 11 + vBtn * 10, vTop, s_Button_Width, s_Button_Height);
            }
            this.Refresh();
        }


        /// <summary>
        /// Applies the first key, in array order, whose CheckClick accepts the point, then stops. A
        /// click outside every key changes nothing and leaves the pressed index as it was.
        /// </summary>
        private void TKeyboard_MouseDown(object sender, MouseEventArgs e)
        {
            if (s_KeyLists == null)
                return;
            for (int i = 0; i < s_KeyLists.Length; i++)
            {
                CKey k = s_KeyLists[i];
                if (k != null)
                {
                    // CheckClick decides whether the point belongs to this key; null slots are
                    // skipped before it is called.
                    if (k.CheckClick(e.X, e.Y))
                    {
                        // Command keys are recognized by their converted label and tested before
                        // the generic branch, which would otherwise insert the label text into the
                        // value.
                        if (k.Key == s_Key_Enter_NM)
                        {
                            // Enter only raises EnterKeyDown; the value and cursor stay as they
                            // are and EditValue is not raised.
                            if (enterKeyDown != null)
                                enterKeyDown(sender, e);
                        }
                        else if (k.Key == s_Key_Delete_NM)
                        {
                            // The edit is applied before EditValue is raised, so handlers read the
                            // updated Value.
                            BackValue();
                            if (editValue != null)
                                editValue(sender, e);
                        }
                        else if (k.Key == s_Key_Clear_NM)
                        {
                            ClearValue();
                            if (editValue != null)
                                editValue(sender, e);
                        }
                        else if (k.Key == s_Key_Space_NM)
                        {
                            // The space key inserts a single space character, not its label.
                            addValue(" ");
                            if (editValue != null)
                                editValue(sender, e);
                        }
                        else if (k.Key == "COPY")
                        {
                            // Copies the whole value, regardless of cursor and selection, and
                            // raises no event because nothing changed.
                            System.Windows.Forms.Clipboard.SetDataObject(sValue);
                        }
                        else if (k.Key == "PASTE")
                        {
                            // Pasted text goes through addValue, so it replaces the selection and
                            // lands at the cursor just like typed text.
                            addValue(System.Windows.Forms.Clipboard.GetData(DataFormats.Text).ToString());
                            if (editValue != null)
                                editValue(sender, e);
                        }
                        else if (k.Key == "LEFT")
                        {
                            // Moves the cursor one character left and drops the selection. The
                            // value is unchanged, but EditValue is still raised.
                            sCursorLoction = sCursorLoction - 1;
                            CursorSelectionLength = 0;
                            if (editValue != null)
                                editValue(sender, e);
                        }
                        else if (k.Key == "RIGHT")
                        {
                            sCursorLoction = sCursorLoction + 1;
                            CursorSelectionLength = 0;
                            if (editValue != null)
                                editValue(sender, e);
                        }
                        else
                        {
                            // Any other key inserts its label text, so a letter key adds that
                            // letter and '-' or '.' adds that character.
                            addValue(k.Key);
                            if (editValue != null)
                                editValue(sender, e);
                        }
                        // The pressed look is drawn now and stays until the release.
                        s_ClickKey_Index = i;
                        this.Refresh();
                        // Only one key is handled per press.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// The pressed index is cleared before the repaint, so Paint redraws that key unpressed.
        /// </summary>
        private void TKeyboard_MouseUp(object sender, MouseEventArgs e)
        {
            // Repaints only when a key was pressed, so a release after a click that hit no key
            // causes no redraw.
            if (s_ClickKey_Index >= 0)
            {
                s_ClickKey_Index = -1;
                this.Refresh();
            }
        }

        /// <summary>
        /// Keeps s_OnKey_Index on the key under the pointer and repaints only when it changes, so
        /// movement within one key causes no redraw.
        /// </summary>
        private void TKeyboard_MouseMove(object sender, MouseEventArgs e)
        {
            if (s_KeyLists == null)
                return;
            // Fast path: if the pointer is still on the hovered key, nothing changes. Index 0
            // fails the > 0 test, so hovering the first key takes the full scan, which finds the
            // same index and also skips the repaint.
            if (s_OnKey_Index > 0)
            {
                // s_OnKey_Index is only ever set to -1 or to an index the scan below found
                // non-null, so the lookup here names a real key.
                if (s_KeyLists[s_OnKey_Index].CheckClick(e.X, e.Y))
                {
                    return;
                }
            }
            // The scan takes the first key in array order that accepts the point.
            for (int i = 0; i < s_KeyLists.Length; i++)
            {
                CKey k = s_KeyLists[i];
                if (k != null)
                {
                    if (k.CheckClick(e.X, e.Y))
                    {
                        if (s_OnKey_Index != i)
                        {
                            s_OnKey_Index = i;
                            this.Refresh();
                        }
                        return;
                    }
                }
            }
            // Pointer is over no key. As in MouseUp, the hover is cleared before the repaint, so
            // the old key is redrawn in its normal state.
            if (s_OnKey_Index != -1)
            {
                s_OnKey_Index = -1;
                this.Refresh();
            }			
        }


        /// <summary>
        /// Draws every key on each paint, since a paint starts from the cleared background.
        /// ShowButton picks each key's pressed, hovered or normal look.
        /// </summary>
        private void TKeyboard_Paint(object sender, PaintEventArgs e)
		{
            Graphics g = e.Graphics;
            if (s_KeyLists == null)
                return;
            for (int i = 0; i < s_KeyLists.Length; i++)
            {
                ShowButton(g, i);
            }
        }

        /// <summary>
        /// The font only matters at paint time, where ShowButton builds each key's font from
        /// this.Font.Name, so a repaint is enough; key sizes do not follow the font.
        /// </summary>
        private void TKeyboard_FontChanged(object sender, EventArgs e)
        {
            this.Refresh();
        }


        /// <summary>
        /// Fits four rows and eleven columns to the control's new size, then relays out the keys.
        /// At the designer's size of 987 by 414: height (414 - 48) / 4 = 91, width (987 - 132) / 11
        /// = 77 after integer division, and margin (987 - 89*11) / 2 = 4, so column 1 starts at 10
        /// and column 11 ends at 977.
        /// </summary>
        private void TKeyboard_Resize(object sender, EventArgs e)
        {
            // Eight top gaps, two per row, are taken off the height. The layout methods place
            // seven of them above and between the rows, so the remainder stays below the last row:
            // 414 - 406 = 8 in the example above.
            s_Button_Height = (this.Height - s_Button_Top * 8) / 4;
            s_Button_Width = (this.Width - s_Button_Left * 22) / 11;
            // The margin takes whatever width the integer division left over and splits it evenly
            // on both sides, centering the grid horizontally.
            s_Margin_Left = (this.Width - (s_Button_Left + s_Button_Width + s_Button_Left) * 11) / 2;//11
                        
            // Rebuilds positions with the new metrics. Without this call the keys would keep their
            // old rectangles, which hit tests and painting both read.
            ChangeKeylayout();
            this.Refresh();
        }

        /// <summary>
        /// Places text inside pRect by measuring it and shifting the start point, then draws into a
        /// rectangle that keeps pRect's width and height from that shifted point. DrawString wraps
        /// text to that width, so a shifted rectangle can reach past pRect on the right or at the
        /// bottom.
        /// </summary>
        void DrawLabel(Graphics g, string pStr, Font pFont, Rectangle pRect,  ContentAlignment pAlign, Brush pForeBrush)
        {
			// No padding is applied; every case adds this 0.
			int vPadding = 0;
            RectangleF vRect = new RectangleF();
            SizeF vSize = new SizeF();
            int vMovedX = 0;
            int vMovedY = 0;
            switch (pAlign)
            {
                case ContentAlignment.TopLeft:
                    vRect = new RectangleF(pRect.X + vPadding, pRect.Y + vPadding, pRect.Width, pRect.Height);
                    break;
                case ContentAlignment.TopCenter:
                    vSize = g.MeasureString(pStr, pFont);
                    // pRect.Width / 2 is integer division while the measured width is a float, and
                    // the cast truncates the difference toward zero.
                    vMovedX = (int)(pRect.Width / 2 - vSize.Width / 2);
                    vRect = new RectangleF(pRect.X + vPadding + vMovedX, pRect.Y + vPadding, pRect.Width, pRect.Height);
                    break;
                case ContentAlignment.TopRight:
                    vSize = g.MeasureString(pStr, pFont);
                    vMovedX = (int)(pRect.Width - vSize.Width);
                    vRect = new RectangleF(pRect.X + vPadding + vMovedX, pRect.Y + vPadding, pRect.Width, pRect.Height);
                    break;
                case ContentAlignment.MiddleLeft:
                    vSize = g.MeasureString(pStr, pFont);
                    vMovedY = (int)((pRect.Height - vSize.Height) / 2);
                    vRect = new RectangleF(pRect.X + vPadding, pRect.Y + vPadding + vMovedY, pRect.Width, pRect.Height);
                    break;
                // When the text is wider than the rectangle, it starts at the left edge and is
                // centered vertically as if it wrapped onto two lines. Example: a 77 by 91 key
                // with a label measured at 90 by 30 gives vMovedX = 38 - 45 = -7, so the x offset
                // becomes 0 and the y offset (91 - 60) / 2 = 15. A 40 by 30 label gives offsets 18
                // and 30.
                case ContentAlignment.MiddleCenter:
                    vSize = g.MeasureString(pStr, pFont);
                    vMovedX = (int)(pRect.Width / 2 - vSize.Width / 2);
                    if (vMovedX < 0)
                    {
                        vMovedX = 0;
                        vMovedY = (int)((pRect.Height - vSize.Height * 2) / 2);
                        // The y offset is floored at 0, so tall text starts at the top edge rather
                        // than above it.
                        if (vMovedY < 0)
                            vMovedY = 0;
                    }
                    else
                        vMovedY = (int)((pRect.Height - vSize.Height) / 2);
                    vRect = new RectangleF(pRect.X + vPadding + vMovedX, pRect.Y + vPadding + vMovedY, pRect.Width, pRect.Height);
                    break;
                case ContentAlignment.MiddleRight:
                    vSize = g.MeasureString(pStr, pFont);
                    vMovedX = (int)(pRect.Width - vSize.Width);
                    vMovedY = (int)((pRect.Height - vSize.Height) / 2);
                    vRect = new RectangleF(pRect.X + vPadding + vMovedX, pRect.Y + vPadding + vMovedY, pRect.Width, pRect.Height);
                    break;
                case ContentAlignment.BottomLeft:
                    vSize = g.MeasureString(pStr, pFont);
                    vMovedY = (int)(pRect.Height - vSize.Height);
                    vRect = new RectangleF(pRect.X + vPadding, pRect.Y + vPadding + vMovedY, pRect.Width, pRect.Height);
                    break;
                // Same two-line fallback as MiddleCenter, measured from the bottom edge.
                case ContentAlignment.BottomCenter:
                    vSize = g.MeasureString(pStr, pFont);
                    vMovedX = (int)(pRect.Width / 2 - vSize.Width / 2);
                    if (vMovedX < 0)
                    {
                        vMovedX = 0;
                        vMovedY = (int)(pRect.Height - vSize.Height * 2);
                        if (vMovedY < 0)
                            vMovedY = 0;
                    }
                    else
                        vMovedY = (int)(pRect.Height - vSize.Height);
                    vRect = new RectangleF(pRect.X + vPadding + vMovedX, pRect.Y + vPadding + vMovedY, pRect.Width, pRect.Height);
                    break;
                case ContentAlignment.BottomRight:
                    vSize = g.MeasureString(pStr, pFont);
                    vMovedX = (int)(pRect.Width - vSize.Width);
                    vMovedY = (int)(pRect.Height - vSize.Height);
                    vRect = new RectangleF(pRect.X + vPadding + vMovedX, pRect.Y + vPadding + vMovedY, pRect.Width, pRect.Height);
                    break;
            }
            // Each of the nine ContentAlignment values has a case, so vRect is set for every named
            // alignment; ShowButton only passes MiddleCenter.
            g.DrawString(pStr, pFont, pForeBrush, vRect);
        }


        /// <summary>
        /// Draws one key in three layers: a 3-pixel border of tiled images, a two-band gradient
        /// fill inside it, and the centered label on top. The look comes from the shared indexes:
        /// pressed takes precedence over hovered, and hovered over normal.
        /// </summary>
        void ShowButton(Graphics g, int pKeyIndex)
        {
            // Empty slots are skipped, so Paint can walk the whole array.
            CKey k = s_KeyLists[pKeyIndex];
            if (k == null)
                return;
            int vLeft = k.Location.X;
            int vTop = k.Location.Y;
            int vWidth = k.Size.Width;
            int vHeight = k.Size.Height;

			bool vPressed = false;
            bool vHovered = false;
			if (s_ClickKey_Index == pKeyIndex)
				vPressed = true;
			if (s_OnKey_Index == pKeyIndex)
				vHovered = true;
            // Each look has its own tile set, with images ending in r for pressed, o for hovered
            // and no suffix for normal, all drawn in the same pattern.
            if (vPressed) //mouseDown
            {
                // The top-left corner is drawn first, then the edges in 3-pixel steps, then the
                // other three corners. Those corners come last because the final edge tile can run
                // past the edge when the side minus 6 is not a multiple of 3: with width 77 the
                // last top tile starts at offset 72 and covers up to 75, overlapping the corner at
                // 74.
                g.DrawImage(BranoVia.Properties.Resources.btn00r, vLeft, vTop, 3, 3);
                for (int i = vLeft + 3; i < vLeft + vWidth - 3; i = i + 3)
                {
                    g.DrawImage(BranoVia.Properties.Resources.btn10r, i, vTop, 3, 3);
                    g.DrawImage(BranoVia.Properties.Resources.btn12r, i, vTop + vHeight - 3, 3, 3);
                }
                for (int i = vTop + 3; i < vTop + vHeight - 3; i = i + 3)
                {
                    g.DrawImage(BranoVia.Properties.Resources.btn01r, vLeft, i, 3, 3);
                    g.DrawImage(BranoVia.Properties.Resources.btn21r, vLeft + vWidth - 3, i, 3, 3);
                }
                g.DrawImage(BranoVia.Properties.Resources.btn20r, vLeft + vWidth - 3, vTop, 3, 3);
                g.DrawImage(BranoVia.Properties.Resources.btn02r, vLeft, vTop + vHeight - 3, 3, 3);
                g.DrawImage(BranoVia.Properties.Resources.btn22r, vLeft + vWidth - 3, vTop + vHeight - 3, 3, 3);
            }
            else
            {
                if (vHovered) //onmouse
                {
                    g.DrawImage(BranoVia.Properties.Resources.btn00o, vLeft, vTop, 3, 3);
                    for (int i = vLeft + 3; i < vLeft + vWidth - 3; i = i + 3)
                    {
                        g.DrawImage(BranoVia.Properties.Resources.btn10o, i, vTop, 3, 3);
                        g.DrawImage(BranoVia.Properties.Resources.btn12o, i, vTop + vHeight - 3, 3, 3);
                    }
                    for (int i = vTop + 3; i < vTop + vHeight - 3; i = i + 3)
                    {
                        g.DrawImage(BranoVia.Properties.Resources.btn01o, vLeft, i, 3, 3);
                        g.DrawImage(BranoVia.Properties.Resources.btn21o, vLeft + vWidth - 3, i, 3, 3);
                    }
                    g.DrawImage(BranoVia.Properties.Resources.btn20o, vLeft + vWidth - 3, vTop, 3, 3);
                    g.DrawImage(BranoVia.Properties.Resources.btn02o, vLeft, vTop + vHeight - 3, 3, 3);
                    g.DrawImage(BranoVia.Properties.Resources.btn22o, vLeft + vWidth - 3, vTop + vHeight - 3, 3, 3);
                }
                else 
                {
                    g.DrawImage(BranoVia.Properties.Resources.btn00, vLeft, vTop, 3, 3);
                    for (int i = vLeft + 3; i < vLeft + vWidth - 3; i = i + 3)
                    {
                        g.DrawImage(BranoVia.Properties.Resources.btn10, i, vTop, 3, 3);
                        g.DrawImage(BranoVia.Properties.Resources.btn12, i, vTop + vHeight - 3, 3, 3);
                    }
                    for (int i = vTop + 3; i < vTop + vHeight - 3; i = i + 3)
                    {
                        g.DrawImage(BranoVia.Properties.Resources.btn01, vLeft, i, 3, 3);
                        g.DrawImage(BranoVia.Properties.Resources.btn21, vLeft + vWidth - 3, i, 3, 3);
                    }
                    g.DrawImage(BranoVia.Properties.Resources.btn20, vLeft + vWidth - 3, vTop, 3, 3);
                    g.DrawImage(BranoVia.Properties.Resources.btn02, vLeft, vTop + vHeight - 3, 3, 3);
                    g.DrawImage(BranoVia.Properties.Resources.btn22, vLeft + vWidth - 3, vTop + vHeight - 3, 3, 3);
                }
            }

            int vIconWidth = 0;
            int vRightPos = 0;

            // Pressed keys split the inner area, inset 3 pixels on each side, into an upper band
            // of about six tenths and a lower band with the rest. Example: height 91 gives an
            // inner 85, an upper band of (85 / 10) * 6 = 48 and a lower band of 37.
            int vUpperHeight = ((vHeight - 6) / 10) * 6;
            int vLowerHeight = vHeight - 6 - vUpperHeight; 

            // vIconWidth and vRightPos are both 0, so both bands span the full inner width, the
            // key width minus 6.
            Rectangle r1 = new Rectangle(vLeft + vIconWidth + 3, vTop + 3, vWidth - vIconWidth - vRightPos - 6, vUpperHeight);
            Rectangle r2 = new Rectangle(vLeft + vIconWidth + 3, vTop + vUpperHeight + 3, vWidth - vIconWidth - vRightPos - 6, vLowerHeight);

            if (vPressed) //mouseDown
            {
                // The size checks skip a band that comes out empty or negative on a very small
                // key, because GDI+ rejects a LinearGradientBrush built on an empty rectangle.
                if (r1.Width > 0 && r1.Height > 0)
                {
                    // An angle of 90 makes the gradient run from top to bottom, with the lighter
                    // first color at the top.
                    using (LinearGradientBrush lgb1_rect = new LinearGradientBrush(r1, Color.FromArgb(229, 244, 252), Color.FromArgb(196, 229, 246), 90, true))
                    g.FillRectangle(lgb1_rect, r1);
                }
                if (r2.Width > 0 && r2.Height > 0)
                {
                    using (LinearGradientBrush lgb2_rect = new LinearGradientBrush(r2, Color.FromArgb(152, 209, 239), Color.FromArgb(104, 179, 219), 90, true))
                    g.FillRectangle(lgb2_rect, r2);
                }
            } 
            else 
            {
                // Hovered and normal keys split the inner area into equal halves instead, with any
                // odd pixel going to the lower band: an inner 85 gives 42 and 43. The rectangles
                // built above are replaced, so the pressed proportions apply only to the pressed
                // look.
                vUpperHeight = (vHeight - 6) / 2;
                vLowerHeight = vHeight - 6 - vUpperHeight; 
                
				r1 = new Rectangle(vLeft + vIconWidth + 3, vTop + 3, vWidth - vIconWidth - vRightPos - 6, vUpperHeight);
		        r2 = new Rectangle(vLeft + vIconWidth + 3, vTop + vUpperHeight + 3, vWidth - vIconWidth - vRightPos - 6, vLowerHeight);

                if (vHovered) //onmouse
                {
                    if (r1.Width > 0 && r1.Height > 0)
                    {
                        using (LinearGradientBrush lgb1_rect = new LinearGradientBrush(r1, Color.FromArgb(232, 246, 253), Color.FromArgb(217, 240, 252), 90, true))
                        g.FillRectangle(lgb1_rect, r1);
                    }
                    if (r2.Width > 0 && r2.Height > 0)
                    {
                        using (LinearGradientBrush lgb2_rect = new LinearGradientBrush(r2, Color.FromArgb(190, 230, 253), Color.FromArgb(172, 220, 247), 90, true))
                        g.FillRectangle(lgb2_rect, r2);
                    }
                }
                else 
                {
                    if (r1.Width > 0 && r1.Height > 0)
                    {
                        using (LinearGradientBrush lgb1_rect = new LinearGradientBrush(r1, Color.FromArgb(242, 242, 242), Color.FromArgb(235, 235, 235), 90, true))
                        g.FillRectangle(lgb1_rect, r1);
                    }
                    if (r2.Width > 0 && r2.Height > 0)
                    {
                        using (LinearGradientBrush lgb2_rect = new LinearGradientBrush(r2, Color.FromArgb(221, 221, 221), Color.FromArgb(207, 207, 207), 90, true))
                        g.FillRectangle(lgb2_rect, r2);
                    }
                }
            }
            
            // The label is centered on the whole key rectangle, border included.
            Rectangle rContent = new Rectangle(vLeft + vIconWidth, vTop, vWidth - vIconWidth - vRightPos, vHeight);
            if (rContent.Width > 0 && rContent.Height > 0)
            {
                // A gradient with the same color at both ends paints as a solid brush in the key's
                // color. The bold font is created for each key on every paint, from the control's
                // font name and the key's size, and both brush and font are disposed once the
                // label is drawn.
                using (Brush vForeBrush = new LinearGradientBrush(rContent, k.ForeColor, k.ForeColor, 0F, true))
                using (Font vItemFont = new Font(this.Font.Name, k.FontSize, System.Drawing.FontStyle.Bold))
                DrawLabel(g, k.Key, vItemFont, rContent, ContentAlignment.MiddleCenter, vForeBrush);
            }
            
        }
    }
}
