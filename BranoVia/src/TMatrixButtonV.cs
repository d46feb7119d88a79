/*
 * [함수 목록]
 * + Public +
 * 1. ButtonCount(Read, Write) - DataBind()로 바인딩 되는 DataTable의 RowCount가 반영되며, Button수만큼 모양이 변경
 * 2. FontSize(Get) - 버튼들에 적용된 글씨 크기를 반화한다.
 * 3. TextAlign(Read, Write) - 버튼들에 글씨 위치를 가져오거나 설정한다.
 * 4. RowTopIndex(Read, Write) - DataBind()로 바인딩은 데이타 테이블에서 가장 왼쪽 버튼의 INDEX를 가져오거나 설정한다.
 * 5. DataBind() - 바인딩 한다.
 			* 데이터 테이블에 포함 컬럼
 				1) ValueMember - VALUE값을 나타내며, 화면에는 표시되지 않는다.
 						 하지만 DataBind된 버튼의 Value가져올 수 있다.
 						 VALUE는 중복될 수 있다.
 				2) DisplayMember - VALUE에 대한 내용을 나타내며, 화면에는 표시되며, VALUE와는 대응되는 값이다.
 				3) ReferenceMeber1 ~ 4 - 추가 내용을 참조 할 수 있는 컬럼이다.
 * 6. Reference1 ~ 4(Read) - 외부에서 참조되는 Reference1 ~ 4 를 읽어 올수 있다.
 * 7. SelectedIndex(Read) - 버튼중 선택된 버튼의 인덱스를 반환한다.
 * 8. Value(Read, Write) - 선택된 버튼의 Value 값을 가져오거나 설정하며,
 			 Value 값을 설정하면 해당 버튼의 SelectedIndex 가 설정된다.
 * 9. AddItem(Value, Text, Reference) - ValueMeber, DisplayMemer, ReferenceMember1 에 값을 설정하는 함수
 * 10. AddItem(Value, Text, Reference1, Reference2) - DisplayMemer, ReferenceMember1, ReferenceMember2에 값을 설정하는 함수
 * 11. AddItem(Value, Text, Reference1, Reference2, Reference3) - DisplayMemer, ReferenceMember1, ReferenceMember2, ReferenceMember3에 값을 설정하는 함수
 * 12. AddItem(Value, Text, Reference1, Reference2, Reference3, Reference4) - DisplayMemer, ReferenceMember1, ReferenceMember2, ReferenceMember3, ReferenceMember4에 값을 설정하는 함수
 * 13. ButtonClick() - 해당 버튼 클릭 이벤트 발생
 * 14. Clear() - DataSource인 DataTable을 Clear한다.
 * 15. FontSize(Get, Set) - Set 할 경우 버튼 전체 Font 변경
 * 16. TextAlign(Get, Set) - Set 할 경우 버튼 전체 TextAlign 변경
 * 17. Font(Get, Set) - Set 할 경우 버튼 전체 Font 변경
 * 18. foreColorSelect(Get, Set) - Set 할 경우 버튼 전체 foreColorSelect 변경
 * 19. SetFontSize(Int index, float FontSize) - Index 번째 버튼의 글씨크기를 설정한다.
 * 20. SetFontStyle(Int index, FontStyle pFontStyle) - Index 번째 버튼의 글씨 스타일을 설정한다.
 * 21. SetTextAlign(Int index, ContentAlignment FontStyle) - Index 번째 버튼의 글씨 위치 방법을 설정한다.
 * 22. SetFont(int index, System.Drawing.Font Font)
 *
 */

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

namespace BranoVia
{
	[DefaultProperty("Value")]
	[DefaultEvent("ButtonClick")]
	public partial class TMatrixButtonV : UserControl
	{
		/// <summary>
		/// Backing delegate for the ButtonClick event. Each ButtonN_Click handler invokes it only
		/// when at least one handler is attached, after the selection has moved.
		/// </summary>
		private EventHandler buttonClick;

		/// <summary>
		/// The designer code creates the ten TButton slots and wires each one's ButtonClick to its
		/// handler. Every later method reaches the buttons through these fixed fields.
		/// </summary>
		public TMatrixButtonV()
		{
			InitializeComponent();
		}

		#region 이벤트

		/// <summary>
		/// The add and remove accessors forward to the private buttonClick field. Subscribers
		/// receive the TButton that was clicked as sender, and ClickButton passes a null EventArgs.
		/// </summary>
		[Category("속성"), Description("버튼을 클릭할 때 발생합니다.")]
		public event EventHandler ButtonClick
		{
			add
			{
				buttonClick += value;
			}
			remove
			{
				buttonClick -= value;
			}
		}

		#endregion

		#region 속성

		/// <summary>
		/// The rows behind the buttons. AddItem fills it; the DataSource setter or Clear replaces
		/// it. When its Columns collection is empty, AddItem builds the columns first.
		/// </summary>
		System.Data.DataTable sDataTable = new DataTable();
		/// <summary>
		/// Holds the six column names. Every row lookup in this class indexes the DataRow by these
		/// names, so a name that is not a column of the current table makes those lookups throw.
		/// </summary>
		CData_COLUMN data_COLUMN = new CData_COLUMN();
		/// <summary>
		/// The table row shown on Button1. -1 means unset, and both DataBind and ShowButton turn it
		/// into 0 before use.
		/// </summary>
		int sRowTopIndex = -1;
		/// <summary>
		/// Slot number (0 to 9) of the highlighted button, not a table row. -1 means nothing is
		/// selected; RowIndex turns a slot into a row through the button's Tag.
		/// </summary>
		int sSelectedIndex = -1;
		/// <summary>
		/// Number of visible slots. DataBind sets it to the row count, capped at 10.
		/// </summary>
		int sButtonCount = 0;
		Color s_ForeColorSelect = Color.Red;       //글씨색_선택됨(버튼의 속성임)
		Color s_BorderColorSelect = Color.Blue;    //버튼테두리색_선택됨(버튼의 속성임)

		//DataTable 지정, 리스트
		[Category("데이터"), Description("리스트로 보여줄 데이타 테이블을 설정합니다.")]
		public System.Data.DataTable DataSource
		{
			get
			{
				return sDataTable;
			}
			// Only stores the table. Buttons keep their old text and Tags until DataBind or a
			// RowTopIndex assignment calls ShowButton.
			set
			{
				sDataTable = value;
			}
		}

		//DataTable 의 DISPLAYMEMBER 설정, 코드명
		[Category("데이터"), Description("코드명으로 보여줄 데이타 테이블 컬럼명을 설정합니다.")]
		public string DisplayMember
		{
			get
			{
				return data_COLUMN.DisplayMember;
			}
			// Only the stored name changes. Lookups use the new name from the next read on, even
			// if the table was bound with another name.
			set
			{
				data_COLUMN.DisplayMember = value.ToString();
			}
		}

		//DataTable 의 VALUEMEMBER 설정, 코드값
		[Category("데이터"), Description("코드값으로 보여줄 데이타테이블 컬럼명을 설정합니다.")]
		public string ValueMember
		{
			get
			{
				return data_COLUMN.ValueMember;
			}
			set
			{
				data_COLUMN.ValueMember = value.ToString();
			}
		}

		//DataTable 의 REFERENCEMMEMBER1 설정
		[Category("데이터"), Description("참조값을 보여줄 데이타테이블 컬럼명을 설정합니다.")]
		public string ReferenceMember1
		{
			get
			{
				return data_COLUMN.ReferenceMember1;
			}
			set
			{
				data_COLUMN.ReferenceMember1 = value.ToString();
			}
		}

		//DataTable 의 REFERENCEMMEMBER2 설정
		[Category("데이터"), Description("참조값을 보여줄 데이타테이블 컬럼명을 설정합니다.")]
		public string ReferenceMember2
		{
			get
			{
				return data_COLUMN.ReferenceMember2;
			}
			set
			{
				data_COLUMN.ReferenceMember2 = value.ToString();
			}
		}

		//DataTable 의 REFERENCEMMEMBER3 설정
		[Category("데이터"), Description("참조값을 보여줄 데이타테이블 컬럼명을 설정합니다.")]
		public string ReferenceMember3
		{
			get
			{
				return data_COLUMN.ReferenceMember3;
			}
			set
			{
				data_COLUMN.ReferenceMember3 = value.ToString();
			}
		}

		//DataTable 의 REFERENCEMMEMBER4 설정
		[Category("데이터"), Description("참조값을 보여줄 데이타테이블 컬럼명을 설정합니다.")]
		public string ReferenceMember4
		{
			get
			{
				return data_COLUMN.ReferenceMember4;
			}
			set
			{
				data_COLUMN.ReferenceMember4 = value.ToString();
			}
		}

		/// <summary>
		/// Turns the selected slot into a table row index by parsing that button's Tag. Returns -1
		/// when nothing is selected or the selected button has no Tag, which is the case for a slot
		/// past the table's end or a hidden one.
		/// </summary>
		public int RowIndex()
		{
			if (sSelectedIndex >= 0)
			{
				int rtnRowIndex = -1;
				// Slot numbers map to buttons in order: slot 0 is Button1 and slot 9 is Button10.
				// Any other value leaves rtnRowIndex at -1.
				switch (sSelectedIndex)
				{
					case 0:
						// Tags hold the row index as a decimal string, which ShowButton writes.
						// For example, with RowTopIndex 5, Button1's Tag is "5".
						if (Button1.Tag != null) rtnRowIndex = Convert.ToInt32(Button1.Tag.ToString());
						break;
					case 1:
						if (Button2.Tag != null) rtnRowIndex = Convert.ToInt32(Button2.Tag.ToString());
						break;
					case 2:
						if (Button3.Tag != null) rtnRowIndex = Convert.ToInt32(Button3.Tag.ToString());
						break;
					case 3:
						if (Button4.Tag != null) rtnRowIndex = Convert.ToInt32(Button4.Tag.ToString());
						break;
					case 4:
						if (Button5.Tag != null) rtnRowIndex = Convert.ToInt32(Button5.Tag.ToString());
						break;
					case 5:
						if (Button6.Tag != null) rtnRowIndex = Convert.ToInt32(Button6.Tag.ToString());
						break;
					case 6:
						if (Button7.Tag != null) rtnRowIndex = Convert.ToInt32(Button7.Tag.ToString());
						break;
					case 7:
						if (Button8.Tag != null) rtnRowIndex = Convert.ToInt32(Button8.Tag.ToString());
						break;
					case 8:
						if (Button9.Tag != null) rtnRowIndex = Convert.ToInt32(Button9.Tag.ToString());
						break;
					case 9:
						if (Button10.Tag != null) rtnRowIndex = Convert.ToInt32(Button10.Tag.ToString());
						break;
				}
				return rtnRowIndex;
			}
			else
			{
				return -1;
			}
        }

		/// <summary>
		/// 선텍된 버튼의 VALUE 값을 반환하거나 설정합니다.
		/// </summary>
		public string Value
		{
			get
			{
				// Each read-only property in this group takes the same path: resolve the row
				// through RowIndex, then read one column of that row as a string. The result is ""
				// when there is no selection or the table is empty.
				int rtnRowIndex = RowIndex();
				if (rtnRowIndex >= 0)
				{
					// RowIndex can still return a Tag left from an older table. This check covers
					// the case where Clear has emptied the table.
					if (sDataTable.Rows.Count > 0)
					{
						return sDataTable.Rows[rtnRowIndex][data_COLUMN.ValueMember].ToString();
					}
					else
					{
						return "";
					}
				}
				else
				{
					return "";
				}
			}
			// Searches only the visible buttons that carry a Tag, in slot order, so the lowest
			// matching slot wins when rows share a value. A value whose row is outside the current
			// window, or is not in the table at all, leaves sSelectedIndex unchanged. An empty
			// table makes the assignment do nothing.
			set
			{
				if (sDataTable.Rows.Count > 0)
				{
					// The stored values are compared upper-cased, so the given value is too.
					value = value.ToUpper();
					// The Tag is parsed back into a row number, and that row's ValueMember column
					// is upper-cased before the comparison. For example, "ab" matches a stored
					// "Ab".
					if (Button1.Tag != null && value == sDataTable.Rows[Convert.ToInt32(Button1.Tag.ToString())][data_COLUMN.ValueMember].ToString().ToUpper())
					{
						sSelectedIndex = 0;
					}
					else if (Button2.Tag != null && value == sDataTable.Rows[Convert.ToInt32(Button2.Tag.ToString())][data_COLUMN.ValueMember].ToString().ToUpper())
					{
						sSelectedIndex = 1;
					}
					else if (Button3.Tag != null && value == sDataTable.Rows[Convert.ToInt32(Button3.Tag.ToString())][data_COLUMN.ValueMember].ToString().ToUpper())
					{
						sSelectedIndex = 2;
					}
					else if (Button4.Tag != null && value == sDataTable.Rows[Convert.ToInt32(Button4.Tag.ToString())][data_COLUMN.ValueMember].ToString().ToUpper())
					{
						sSelectedIndex = 3;
					}
					else if (Button5.Tag != null && value == sDataTable.Rows[Convert.ToInt32(Button5.Tag.ToString())][data_COLUMN.ValueMember].ToString().ToUpper())
					{
						sSelectedIndex = 4;
					}
					else if (Button6.Tag != null && value == sDataTable.Rows[Convert.ToInt32(Button6.Tag.ToString())][data_COLUMN.ValueMember].ToString().ToUpper())
					{
						sSelectedIndex = 5;
					}
					else if (Button7.Tag != null && value == sDataTable.Rows[Convert.ToInt32(Button7.Tag.ToString())][data_COLUMN.ValueMember].ToString().ToUpper())
					{
						sSelectedIndex = 6;
					}
					else if (Button8.Tag != null && value == sDataTable.Rows[Convert.ToInt32(Button8.Tag.ToString())][data_COLUMN.ValueMember].ToString().ToUpper())
					{
						sSelectedIndex = 7;
					}
					else if (Button9.Tag != null && value == sDataTable.Rows[Convert.ToInt32(Button9.Tag.ToString())][data_COLUMN.ValueMember].ToString().ToUpper())
					{
						sSelectedIndex = 8;
					}
					else if (Button10.Tag != null && value == sDataTable.Rows[Convert.ToInt32(Button10.Tag.ToString())][data_COLUMN.ValueMember].ToString().ToUpper())
					{
						sSelectedIndex = 9;
					}

					// Runs after sSelectedIndex has already been updated, so ButtonSelectRect's
					// first switch receives the new slot rather than the old one. It then marks
					// the button at sSelectedIndex, including when no match was found.
					ButtonSelectRect(sSelectedIndex);
				}
			}
		}

		/// <summary>
		/// 선텍된 버튼의 VALUE에 대한 TEXT 값을 반환합니다.
		/// </summary>
		public string ValueName
		{
			// Same lookup as Value, but reads the DisplayMember column, which is the text
			// ShowButton puts on the button.
			get
			{
				int rtnRowIndex = RowIndex();
				if (rtnRowIndex >= 0)
				{
					if (sDataTable.Rows.Count > 0)
					{
						return sDataTable.Rows[rtnRowIndex][data_COLUMN.DisplayMember].ToString();
					}
					else
					{
						return "";
					}
				}
				else
				{
					return "";
				}
			}
		}

		/// <summary>
		/// 선텍된 버튼의 VALUE 에 대한 REFERENCE1 값을 반환합니다.
		/// </summary>
		public string Reference1
		{
			// Reads ReferenceMember1 of the selected row. Reference2 to Reference4 work the same
			// way on their own columns.
			get
			{
				int rtnRowIndex = RowIndex();
				if (rtnRowIndex >= 0)
				{
					if (sDataTable.Rows.Count > 0)
					{
						return sDataTable.Rows[rtnRowIndex][data_COLUMN.ReferenceMember1].ToString();
					}
					else
					{
						return "";
					}
				}
				else
				{
					return "";
				}
			}
		}

		/// <summary>
		/// 선텍된 버튼의 VALUE 에 대한 REFERENCE2 값을 반환합니다.
		/// </summary>
		public string Reference2
		{
			get
			{
				int rtnRowIndex = RowIndex();
				if (rtnRowIndex >= 0)
				{
					if (sDataTable.Rows.Count > 0)
					{
						return sDataTable.Rows[rtnRowIndex][data_COLUMN.ReferenceMember2].ToString();
					}
					else
					{
						return "";
					}
				}
				else
				{
					return "";
				}
			}
		}

		/// <summary>
		/// 선텍된 버튼의 VALUE 에 대한 REFERENCE3 값을 반환합니다.
		/// </summary>
		public string Reference3
		{
			get
			{
				int rtnRowIndex = RowIndex();
				if (rtnRowIndex >= 0)
				{
					if (sDataTable.Rows.Count > 0)
					{
						return sDataTable.Rows[rtnRowIndex][data_COLUMN.ReferenceMember3].ToString();
					}
					else
					{
						return "";
					}
				}
				else
				{
					return "";
				}
			}
		}

		/// <summary>
		/// 선텍된 버튼의 VALUE 에 대한 REFERENCE4 값을 반환합니다.
		/// </summary>
		public string Reference4
		{
			get
			{
				int rtnRowIndex = RowIndex();
				if (rtnRowIndex >= 0)
				{
					if (sDataTable.Rows.Count > 0)
					{
						return sDataTable.Rows[rtnRowIndex][data_COLUMN.ReferenceMember4].ToString();
					}
					else
					{
						return "";
					}
				}
				else
				{
					return "";
				}
			}
		}

		/// <summary>
		/// Returns the slot number, not the table row. After RowTopIndex scrolls, the same slot
		/// points at a different row, so use RowIndex or Value to reach the data.
		/// </summary>
		[Category("데이터"), Description("선택된 버튼의 Index 값을 반환합니다.")]
		public int SelectedIndex
		{
			get
			{
				return sSelectedIndex;
			}
		}

		public int ButtonCount
		{
			get
			{
				return sButtonCount;
			}
			// Assigning the current count does nothing. A new count lays out the slots again, but
			// it does not refresh their text or Tags, because ShowButton is not called here.
			set
			{
				if (sButtonCount != value)
				{
					sButtonCount = value;
					ButtonResize();
				}
			}
		}

		#endregion

		#region 메서드

		/// <summary>
		/// Drops the rows and the columns too, so the next AddItem rebuilds the columns through
		/// CreateTable. sButtonCount is kept, so ButtonResize lays out the same number of slots.
		/// </summary>
		public void Clear()
		{
			sDataTable = new DataTable();
			ButtonResize();
            // With no selected slot, RowIndex returns -1, and the Value, ValueName and Reference
            // getters return "".
            sSelectedIndex = -1;
		}

		/// <summary>
        /// 버튼 갯수 변화에 따라 버튼 재생성 함
		/// </summary>
		private void ButtonResize()
		{
			// With a count of 0, nothing is moved or hidden, and the buttons keep their previous
			// layout and Tags.
			if (sButtonCount > 0)
			{
				// Takes out 6 pixels per button for the 3-pixel gaps on each side. Worked example
				// with the designer width 839 and 10 buttons: marginWidth = 839 - 60 = 779 and
				// buttonWidth = 77.
				int marginWidth = this.Width - (sButtonCount * 6);
				int buttonWidth = marginWidth / sButtonCount;   //버튼이 표준 넓이
				// Centres the row by splitting the leftover from integer division. For 779 - 770 =
				// 9, startLeft is 4. With 3 buttons: marginWidth = 821, buttonWidth = 273 and
				// startLeft = (821 - 819) / 2 = 1.
				int startLeft = (marginWidth - (buttonWidth * sButtonCount)) / 2;

				// All ten slots are visited so that buttons beyond the count are hidden and lose
				// their row Tag. Shrinking the count from 10 to 3 hides Button4 to Button10 here.
				for (int i = 0; i < 10; i++)
				{
					if (i < sButtonCount)
					{
						if (i == 0)
						{
							Button1.Width = buttonWidth;
							// Left edges are 6 + buttonWidth apart. With the 10-button example
							// they fall at 4, 87, 170 and so on; with 3 buttons they fall at 1,
							// 280 and 559.
							Button1.Left = startLeft + (i * (3 + buttonWidth + 3));
							// Leaves 3 pixels above and below. The designer height of 63 gives 57,
							// the height set for the buttons in the designer.
							Button1.Height = this.Height - 6;
							Button1.Visible = true;
						}
						if (i == 1)
						{
							Button2.Width = buttonWidth;
							Button2.Left = startLeft + (i * (3 + buttonWidth + 3));
							Button2.Height = this.Height - 6;
							Button2.Visible = true;
						}
						if (i == 2)
						{
							Button3.Width = buttonWidth;
							Button3.Left = startLeft + (i * (3+ buttonWidth + 3));
							Button3.Height = this.Height - 6;
							Button3.Visible = true;
						}
						if (i == 3)
						{
							Button4.Width = buttonWidth;
							Button4.Left = startLeft + (i * (3 + buttonWidth + 3));
							Button4.Height = this.Height - 6;
							Button4.Visible = true;
						}
						if (i == 4)
						{
							Button5.Width = buttonWidth;
							Button5.Left = startLeft + (i * (3 + buttonWidth + 3));
							Button5.Height = this.Height - 6;
							Button5.Visible = true;
						}
						if (i == 5)
						{
							Button6.Width = buttonWidth;
							Button6.Left = startLeft + (i * (3 + buttonWidth + 3));
							Button6.Height = this.Height - 6;
							Button6.Visible = true;
						}
						if (i == 6)
						{
							Button7.Width = buttonWidth;
							Button7.Left = startLeft + (i * (3 + buttonWidth + 3));
							Button7.Height = this.Height - 6;
							Button7.Visible = true;
						}
						if (i == 7)
						{
							Button8.Width = buttonWidth;
							Button8.Left = startLeft + (i * (3 + buttonWidth + 3));
							Button8.Height = this.Height - 6;
							Button8.Visible = true;
						}
						if (i == 8)
						{
							Button9.Width = buttonWidth;
							Button9.Left = startLeft + (i * (3 + buttonWidth + 3));
							Button9.Height = this.Height - 6;
							Button9.Visible = true;
						}
						if (i == 9)
						{
							Button10.Width = buttonWidth;
							Button10.Left = startLeft + (i * (3 + buttonWidth + 3));
							Button10.Height = this.Height - 6;
							Button10.Visible = true;
						}
					}
					else
					{
						// Clearing the Tag makes RowIndex and the Value setter treat the hidden
						// slot as empty.
						if (i == 0) { Button1.Visible = false; Button1.Tag = null; }
						if (i == 1) { Button2.Visible = false; Button2.Tag = null; }
						if (i == 2) { Button3.Visible = false; Button3.Tag = null; }
						if (i == 3) { Button4.Visible = false; Button4.Tag = null; }
						if (i == 4) { Button5.Visible = false; Button5.Tag = null; }
						if (i == 5) { Button6.Visible = false; Button6.Tag = null; }
						if (i == 6) { Button7.Visible = false; Button7.Tag = null; }
						if (i == 7) { Button8.Visible = false; Button8.Tag = null; }
						if (i == 8) { Button9.Visible = false; Button9.Tag = null; }
						if (i == 9) { Button10.Visible = false; Button10.Tag = null; }
					}
				}
			}
		}

		/// <summary>
		/// Binds the current sDataTable: it sizes the slots to the row count and then writes row
		/// text into them. The resize must come first, so that slots beyond the count are hidden
		/// and untagged before ShowButton tags the visible ones.
		/// </summary>
		public void DataBind()
		{
			if (sRowTopIndex == -1) sRowTopIndex = 0;
			// With more than 10 rows, only the window that starts at RowTopIndex is shown. Other
			// rows are reached by changing RowTopIndex.
			sButtonCount = sDataTable.Rows.Count;
			if (sButtonCount > 10)
			{
				sButtonCount = 10;
			}
			// An empty table makes the count 0, so ButtonResize leaves the old buttons as they
			// were, and ShowButton's loop runs zero times.
			ButtonResize();
			ShowButton();
		}

		[Category("데이터"), Description("버튼에 바인딩 된 첫번째 데이타테이블의 RowIndex를 설정 및 반환합니다.")]
        public int RowTopIndex
		{
			get
			{
				return sRowTopIndex;
			}
			// Moves the window and rewrites the button text and Tags at once. Neither the button
			// count nor sSelectedIndex changes, so the highlight stays on the same slot position.
			set
			{
				sRowTopIndex = value;
				ShowButton();
			}
		}

		/// <summary>
		/// Fills slots 0 to sButtonCount-1 from rows sRowTopIndex onwards. For example, with top 5,
		/// count 3 and 7 rows, Button1 shows row 5, Button2 shows row 6, and Button3 is left blank.
		/// </summary>
		private void ShowButton()
		{
			string tag = "";
			string text = "";
            int btnIdx = 0;

            if (sRowTopIndex == -1) sRowTopIndex = 0;
            // The loop runs sButtonCount times, and btnIdx counts the slots while i counts the
            // rows.
            for (int i = sRowTopIndex; i < (sRowTopIndex + sButtonCount); i++)
			{
				// The row index is stored as a string, and RowIndex and the Value setter parse it
				// back with Convert.ToInt32. A button past the table's end gets no Tag and no text.
				tag = null;
				text = "";
				if (i < sDataTable.Rows.Count)
                {
                    tag = i.ToString();
                    text = sDataTable.Rows[i][data_COLUMN.DisplayMember].ToString();
                }

                switch (btnIdx)
                {
                    case 0:
                        Button1.Tag = tag;
                        Button1.Text = text;
                        // Each slot's highlight is recomputed from sSelectedIndex, so the
                        // selection follows the slot position and not the data row.
                        if (sSelectedIndex == 0) Button1.ButtonSelected = true; else Button1.ButtonSelected = false;
                        break;
                    case 1:
                        Button2.Tag = tag;
                        Button2.Text = text;
                        if (sSelectedIndex == 1) Button2.ButtonSelected = true; else Button2.ButtonSelected = false;
                        break;
                    case 2:
                        Button3.Tag = tag;
                        Button3.Text = text;
                        if (sSelectedIndex == 2) Button3.ButtonSelected = true; else Button3.ButtonSelected = false;
                        break;
                    case 3:
                        Button4.Tag = tag;
                        Button4.Text = text;
                        if (sSelectedIndex == 3) Button4.ButtonSelected = true; else Button4.ButtonSelected = false;
                        break;
                    case 4:
                        Button5.Tag = tag;
                        Button5.Text = text;
                        if (sSelectedIndex == 4) Button5.ButtonSelected = true; else Button5.ButtonSelected = false;
                        break;
                    case 5:
                        Button6.Tag = tag;
                        Button6.Text = text;
                        if (sSelectedIndex == 5) Button6.ButtonSelected = true; else Button6.ButtonSelected = false;
                        break;
                    case 6:
                        Button7.Tag = tag;
                        Button7.Text = text;
                        if (sSelectedIndex == 6) Button7.ButtonSelected = true; else Button7.ButtonSelected = false;
                        break;
                    case 7:
                        Button8.Tag = tag;
                        Button8.Text = text;
                        if (sSelectedIndex == 7) Button8.ButtonSelected = true; else Button8.ButtonSelected = false;
                        break;
                    case 8:
                        Button9.Tag = tag;
                        Button9.Text = text;
                        if (sSelectedIndex == 8) Button9.ButtonSelected = true; else Button9.ButtonSelected = false;
                        break;
                    case 9:
                        Button10.Tag = tag;
                        Button10.Text = text;
                        if (sSelectedIndex == 9) Button10.ButtonSelected = true; else Button10.ButtonSelected = false;
                        break;
                }
                btnIdx++;
			}
		}

        /// <summary>
        /// Builds the six columns in the order value, display, and references 1 to 4. Columns.Add
        /// with only a name creates a string column, and the table rejects two columns with the
        /// same name, so the six member names must differ.
        /// </summary>
        private void CreateTable()
        {
            sDataTable.Columns.Clear();

            sDataTable.Columns.Add(data_COLUMN.ValueMember);
            sDataTable.Columns.Add(data_COLUMN.DisplayMember);
            sDataTable.Columns.Add(data_COLUMN.ReferenceMember1);
            sDataTable.Columns.Add(data_COLUMN.ReferenceMember2);
            sDataTable.Columns.Add(data_COLUMN.ReferenceMember3);
            sDataTable.Columns.Add(data_COLUMN.ReferenceMember4);
        }

        /// <summary>
        /// Adds a row whose value is its own row index as a string, with empty references, and
        /// returns that index. For example, the third row added gets the value "2". No duplicate
        /// check is made here.
        /// </summary>
        public int AddItem(string ValueName)
        {
            if (sDataTable.Columns.Count == 0)
            {
                CreateTable();
            }

            // Rows.Add with no arguments appends an empty row, which is then filled column by
            // column.
            DataRow dr = sDataTable.Rows.Add();
            int idx = sDataTable.Rows.Count - 1;
            dr[data_COLUMN.ValueMember] = idx.ToString();
            dr[data_COLUMN.DisplayMember] = ValueName;
            dr[data_COLUMN.ReferenceMember1] = "";
            dr[data_COLUMN.ReferenceMember2] = "";
            dr[data_COLUMN.ReferenceMember3] = "";
            dr[data_COLUMN.ReferenceMember4] = "";

            return idx;
        }

        /// <summary>
        /// This overload and the three below fill the missing reference columns with "" and pass
        /// the call to the six-argument AddItem.
        /// </summary>
        public bool AddItem(string Value, string ValueName)
        {
            return AddItem(Value, ValueName, "", "", "", "");
        }

        public bool AddItem(string Value, string ValueName, string Reference)
        {
            return AddItem(Value, ValueName, Reference, "", "", "");
        }

        public bool AddItem(string Value, string ValueName, string Reference1, string Reference2)
        {
            return AddItem(Value, ValueName, Reference1, Reference2, "", "");
        }

        public bool AddItem(string Value, string ValueName, string Reference1, string Reference2, string Reference3)
        {
            return AddItem(Value, ValueName, Reference1, Reference2, Reference3, "");
        }

		/// <summary>
		/// DisplayMember, ValueMember, ReferenceMember1, ReferenceMember2, ReferenceMember3, ReferenceMember4를 추가한다.
		/// </summary>
		/// <param name="Value">코드값</param>
		/// <param name="ValueName">코드명</param>
		/// <param name="Reference1">참조값1</param>
		/// <param name="Reference2">참조값2</param>
		/// <param name="Reference3">참조값3</param>
		/// <param name="Reference4">참조값4</param>
		/// <returns>데이타테이블에 행 추가여부</returns>
		public bool AddItem(string Value, string ValueName, string Reference1, string Reference2, string Reference3, string Reference4)
		{
			if (sDataTable.Columns.Count == 0)
			{
				CreateTable();
			}

			// Linear scan that rejects a value already in the table, returning false without
			// adding a row. This comparison is case-sensitive, unlike the upper-cased match in the
			// Value setter.
			for (int i = 0; i < sDataTable.Rows.Count; i++)
			{
				if (sDataTable.Rows[i][data_COLUMN.ValueMember].ToString() == Value)
				{
					return false;
				}
			}
            // The new row is added but not shown; DataBind must be called to put it on a button.
            DataRow dr = sDataTable.Rows.Add();
            int idx = sDataTable.Rows.Count - 1;
			dr[data_COLUMN.ValueMember] = Value;
            dr[data_COLUMN.DisplayMember] = ValueName;
            dr[data_COLUMN.ReferenceMember1] = Reference1;
            dr[data_COLUMN.ReferenceMember2] = Reference2;
            dr[data_COLUMN.ReferenceMember3] = Reference3;
            dr[data_COLUMN.ReferenceMember4] = Reference4;

            return true;
        }

		/// <summary>
		/// Runs the same handler a real click would: it moves the highlight, sets sSelectedIndex
		/// and raises ButtonClick with a null EventArgs. Indexes outside 0 to 9 are ignored, and
		/// the button's visibility is not checked.
		/// </summary>
		public void ClickButton(int index)
		{
			switch (index)
			{
				case 0:
					this.Button1_Click(Button1, null);
					break;
				case 1:
					this.Button2_Click(Button2, null);
					break;
                case 2:
                    this.Button3_Click(Button3, null);
                    break;
                case 3:
                    this.Button4_Click(Button4, null);
                    break;
                case 4:
                    this.Button5_Click(Button5, null);
                    break;
                case 5:
                    this.Button6_Click(Button6, null);
                    break;
                case 6:
                    this.Button7_Click(Button7, null);
                    break;
                case 7:
                    this.Button8_Click(Button8, null);
                    break;
                case 8:
                    this.Button9_Click(Button9, null);
                    break;
                case 9:
                    this.Button10_Click(Button10, null);
                    break;
            }
		}

        #endregion

        #region  클릭 이벤트

        private void Button1_Click(object sender, EventArgs e)
		{
			// ButtonSelectRect must run before sSelectedIndex is overwritten, because it reads the
			// old value to clear the previous highlight. Button2_Click to Button10_Click follow
			// the same order for their own slots.
			ButtonSelectRect(0);
			sSelectedIndex = 0;
			// The event fires after the state is updated, so a handler that reads Value or
			// SelectedIndex sees the clicked slot.
			if (buttonClick != null) buttonClick(sender, e);
		}

		private void Button2_Click(object sender, EventArgs e)
		{
			ButtonSelectRect(1);
			sSelectedIndex = 1;
			if (buttonClick != null) buttonClick(sender, e);
		}

		private void Button3_Click(object sender, EventArgs e)
		{
			ButtonSelectRect(2);
			sSelectedIndex = 2;
			if (buttonClick != null) buttonClick(sender, e);
		}


		private void Button4_Click(object sender, EventArgs e)
		{
			ButtonSelectRect(3);
			sSelectedIndex = 3;
			if (buttonClick != null) buttonClick(sender, e);
		}

		private void Button5_Click(object sender, EventArgs e)
		{
			ButtonSelectRect(4);
			sSelectedIndex = 4;
			if (buttonClick != null) buttonClick(sender, e);
		}

		private void Button6_Click(object sender, EventArgs e)
		{
			ButtonSelectRect(5);
			sSelectedIndex = 5;
			if (buttonClick != null) buttonClick(sender, e);
		}

		private void Button7_Click(object sender, EventArgs e)
		{
			ButtonSelectRect(6);
			sSelectedIndex = 6;
			if (buttonClick != null) buttonClick(sender, e);
		}

		private void Button8_Click(object sender, EventArgs e)
		{
			ButtonSelectRect(7);
			sSelectedIndex = 7;
			if (buttonClick != null) buttonClick(sender, e);
		}

		private void Button9_Click(object sender, EventArgs e)
		{
			ButtonSelectRect(8);
			sSelectedIndex = 8;
			if (buttonClick != null) buttonClick(sender, e);
		}

		private void Button10_Click(object sender, EventArgs e)
		{
			ButtonSelectRect(9);
			sSelectedIndex = 9;
			if (buttonClick != null) buttonClick(sender, e);
		}

		#endregion

		/// <summary>
		/// 버튼 클릭시 무조건 사각 표시가 이동함
		/// </summary>
		/// <param name="pSelectIndex"></param>
		private void ButtonSelectRect(int pSelectIndex)
		{
			// Clears the button at the current sSelectedIndex. With -1 nothing is cleared, since
			// no case matches.
			switch (sSelectedIndex)
			{
				case 0: Button1.ButtonSelected = false; break;
				case 1: Button2.ButtonSelected = false; break;
				case 2: Button3.ButtonSelected = false; break;
				case 3: Button4.ButtonSelected = false; break;
				case 4: Button5.ButtonSelected = false; break;
				case 5: Button6.ButtonSelected = false; break;
				case 6: Button7.ButtonSelected = false; break;
				case 7: Button8.ButtonSelected = false; break;
				case 8: Button9.ButtonSelected = false; break;
				case 9: Button10.ButtonSelected = false; break;
			}
			// Highlights the requested slot. An index outside 0 to 9 highlights nothing.
			switch (pSelectIndex)
			{
				case 0: Button1.ButtonSelected = true; break;
				case 1: Button2.ButtonSelected = true; break;
				case 2: Button3.ButtonSelected = true; break;
				case 3: Button4.ButtonSelected = true; break;
				case 4: Button5.ButtonSelected = true; break;
				case 5: Button6.ButtonSelected = true; break;
				case 6: Button7.ButtonSelected = true; break;
				case 7: Button8.ButtonSelected = true; break;
				case 8: Button9.ButtonSelected = true; break;
				case 9: Button10.ButtonSelected = true; break;
			}
		}

		#region 속성 및 메서드 (버튼전체 적용)

		/// <summary>
		/// 버튼의 글씨크기를 가져오거나 설정합니다. (버튼전체 적용)
		/// 설정할 경우 전체 버튼에 적용됩니다.
		/// </summary>
		public float FontSize
		{
			get
			{
				// Reads Button1 only and assumes all buttons share its font. Per-button changes
				// made through SetFont are not reflected here.
				return Button1.Font.Size;
			}
			set
			{
				// Copies family, style, unit, charset and vertical flag from Button1, changes only
				// the size, and gives the same Font instance to all ten buttons. This replaces any
				// per-button font.
				Font newFont = new Font(Button1.Font.FontFamily, value, Button1.Font.Style, Button1.Font.Unit, Button1.Font.GdiCharSet, Button1.Font.GdiVerticalFont);
				Button1.Font = newFont;
				Button2.Font = newFont;
				Button3.Font = newFont;
				Button4.Font = newFont;
				Button5.Font = newFont;
				Button6.Font = newFont;
				Button7.Font = newFont;
				Button8.Font = newFont;
				Button9.Font = newFont;
				Button10.Font = newFont;
			}
		}

		/// <summary>
		/// 버튼의 글씨스타일을 가져오거나 설정합니다. (버튼전체 적용)
		/// 설정할 경우 전체 버튼에 적용됩니다.
		/// </summary>
		public FontStyle FontStyle
		{
			get
			{
				return Button1.Font.Style;
			}
			set
			{
				// Same pattern as FontSize, but replaces only the style and keeps Button1's size.
				Font newFont = new Font(Button1.Font.FontFamily, Button1.Font.Size, value, Button1.Font.Unit, Button1.Font.GdiCharSet, Button1.Font.GdiVerticalFont);
				Button1.Font = newFont;
				Button2.Font = newFont;
				Button3.Font = newFont;
				Button4.Font = newFont;
				Button5.Font = newFont;
				Button6.Font = newFont;
				Button7.Font = newFont;
				Button8.Font = newFont;
				Button9.Font = newFont;
				Button10.Font = newFont;
			}
		}

		/// <summary>
		/// 버튼의 글자 정렬 방식을 가져오거나 설정합니다. (버튼전체 적용)
		/// 설정할 경우 전체 버튼에 적용됩니다.
		/// </summary>
		[Category("모양"), Description("레이블 내에서 텍스트 위치를 결정합니다.")]
		public ContentAlignment TextAlign
		{
			get
			{
				return Button1.TextAlign;
			}
			// Applies the alignment to all ten slots, hidden ones included, so buttons shown later
			// by a larger count match. The getter reads Button1.
			set
			{
				Button1.TextAlign = value;
				Button2.TextAlign = value;
				Button3.TextAlign = value;
				Button4.TextAlign = value;
				Button5.TextAlign = value;
				Button6.TextAlign = value;
				Button7.TextAlign = value;
				Button8.TextAlign = value;
				Button9.TextAlign = value;
				Button10.TextAlign = value;
			}
		}

		/// <summary>
		/// 버튼의 글꼴을 가져오거나 설정합니다. (버튼전체 적용)
		/// 설정할 경우 전체 버튼에 적용됩니다.
		/// </summary>
		[Category("모양"), Description("컨트롤에 사용되는 글꼴 입니다.")]
		public override Font Font
		{
			// This override reads and writes the buttons' font, not the UserControl's own font,
			// because base.Font is never set here.
			get
			{
				return Button1.Font;
			}
			set
			{
				Button1.Font = value;
				Button2.Font = value;
				Button3.Font = value;
				Button4.Font = value;
				Button5.Font = value;
				Button6.Font = value;
				Button7.Font = value;
				Button8.Font = value;
				Button9.Font = value;
				Button10.Font = value;
			}
		}

		/// <summary>
		/// 버튼의 선택색을 가져오거나 설정합니다.
		/// 설정할 경우 전체 버튼에 적용됩니다.
		/// </summary>
		[Category("모양"), Description("선택된 버튼의 글자색입니다.")]
		public Color ForeColorSelect
		{
			get
			{
				return s_ForeColorSelect;
			}
			set
			{
				// The cached field is what the getter returns. The buttons receive a copy of the
				// colour, and the default Red matches the designer settings.
				s_ForeColorSelect = value;
				Button1.ForeColorSelect = s_ForeColorSelect;
				Button2.ForeColorSelect = s_ForeColorSelect;
				Button3.ForeColorSelect = s_ForeColorSelect;
				Button4.ForeColorSelect = s_ForeColorSelect;
				Button5.ForeColorSelect = s_ForeColorSelect;
				Button6.ForeColorSelect = s_ForeColorSelect;
				Button7.ForeColorSelect = s_ForeColorSelect;
				Button8.ForeColorSelect = s_ForeColorSelect;
				Button9.ForeColorSelect = s_ForeColorSelect;
				Button10.ForeColorSelect = s_ForeColorSelect;
			}
		}

		/// <summary>
		/// 버튼의 선택색을 가져오거나 설정합니다.
		/// 설정할 경우 전체 버튼에 적용됩니다.
		/// </summary>
		[Category("모양"), Description("선택된 버튼 선택색입니다..")]
		public Color BorderColorSelect
		{
			get
			{
				return s_BorderColorSelect;
			}
			set
			{
				// Same caching as ForeColorSelect. The default Blue matches the designer's
				// BorderColorSelect.
				s_BorderColorSelect = value;
				Button1.BorderColorSelect = s_BorderColorSelect;
				Button2.BorderColorSelect = s_BorderColorSelect;
				Button3.BorderColorSelect = s_BorderColorSelect;
				Button4.BorderColorSelect = s_BorderColorSelect;
				Button5.BorderColorSelect = s_BorderColorSelect;
				Button6.BorderColorSelect = s_BorderColorSelect;
				Button7.BorderColorSelect = s_BorderColorSelect;
				Button8.BorderColorSelect = s_BorderColorSelect;
				Button9.BorderColorSelect = s_BorderColorSelect;
				Button10.BorderColorSelect = s_BorderColorSelect;
			}
		}

		/// <summary>
		/// 해당 버튼의 글씨크기를 설정합니다.
		/// Index는 버튼의 인덱스 번호입니다.
		/// </summary>
		public void SetFontSize(int index, float FontSize)
		{
			// The new font is built from Button1's font, not the target button's own. Any earlier
			// per-button style on the target is replaced by Button1's style.
			Font newFont = new Font(Button1.Font.FontFamily, FontSize, Button1.Font.Style, Button1.Font.Unit, Button1.Font.GdiCharSet, Button1.Font.GdiVerticalFont);
			SetFont(index, newFont);
		}

		/// <summary>
		/// 해당 버튼의 글씨스타일을 설정합니다.
		/// Index는 버튼의 인덱스 번호입니다.
		/// </summary>
		public void SetFontStyle(int index, FontStyle pFontStyle)
		{
			// Like SetFontSize, this takes the size, family and unit from Button1.
			Font newFont = new Font(Button1.Font.FontFamily, Button1.Font.Size, pFontStyle, Button1.Font.Unit, Button1.Font.GdiCharSet, Button1.Font.GdiVerticalFont);
			SetFont(index, newFont);
		}

		/// <summary>
		/// 해당 버튼의 글자정렬 정보를 설정합니다.
		/// Index는 버튼의 인덱스 번호입니다.
		/// </summary>
		public void SetTextAlign(int index, ContentAlignment pTextAlign)
		{
			// Per-slot setter; an index outside 0 to 9 changes nothing. This applies to all the
			// indexed setters below.
			switch (index)
			{
				case 0: Button1.TextAlign = pTextAlign; break;
				case 1: Button2.TextAlign = pTextAlign; break;
				case 2: Button3.TextAlign = pTextAlign; break;
				case 3: Button4.TextAlign = pTextAlign; break;
				case 4: Button5.TextAlign = pTextAlign; break;
				case 5: Button6.TextAlign = pTextAlign; break;
				case 6: Button7.TextAlign = pTextAlign; break;
				case 7: Button8.TextAlign = pTextAlign; break;
				case 8: Button9.TextAlign = pTextAlign; break;
				case 9: Button10.TextAlign = pTextAlign; break;
			}
		}

		/// <summary>
		/// 해당 버튼의 글꼴정보를 설정합니다.
		/// Index는 버튼의 인덱스 번호입니다.
		/// </summary>
		public void SetFont(int index, Font pFont)
		{
			// Assigns the caller's Font object directly to the button. A later FontSize, FontStyle
			// or Font assignment replaces it.
			switch (index)
			{
				case 0: Button1.Font = pFont; break;
				case 1: Button2.Font = pFont; break;
				case 2: Button3.Font = pFont; break;
				case 3: Button4.Font = pFont; break;
				case 4: Button5.Font = pFont; break;
				case 5: Button6.Font = pFont; break;
				case 6: Button7.Font = pFont; break;
				case 7: Button8.Font = pFont; break;
				case 8: Button9.Font = pFont; break;
				case 9: Button10.Font = pFont; break;
			}
		}

        /// <summary>
        /// Sets the IConViewFlag of one slot. Like the image setters below, it does not depend on
        /// visibility or binding, so the setting stays on the slot while rows scroll through it.
        /// </summary>
        public void iConViewFlag(int index, bool value)
        {
            switch (index)
            {
                case 0: Button1.IConViewFlag = value; break;
                case 1: Button2.IConViewFlag = value; break;
                case 2: Button3.IConViewFlag = value; break;
                case 3: Button4.IConViewFlag = value; break;
                case 4: Button5.IConViewFlag = value; break;
                case 5: Button6.IConViewFlag = value; break;
                case 6: Button7.IConViewFlag = value; break;
                case 7: Button8.IConViewFlag = value; break;
                case 8: Button9.IConViewFlag = value; break;
                case 9: Button10.IConViewFlag = value; break;
            }
        }


        /// <summary>
        /// Sets IConImage1 on one slot, for the given index only.
        /// </summary>
        public void iConImage1_Set(int index, Image ICON_Image)
        {
            switch (index)
            {
                case 0: Button1.IConImage1 = ICON_Image; break;
                case 1: Button2.IConImage1 = ICON_Image; break;
                case 2: Button3.IConImage1 = ICON_Image; break;
                case 3: Button4.IConImage1 = ICON_Image; break;
                case 4: Button5.IConImage1 = ICON_Image; break;
                case 5: Button6.IConImage1 = ICON_Image; break;
                case 6: Button7.IConImage1 = ICON_Image; break;
                case 7: Button8.IConImage1 = ICON_Image; break;
                case 8: Button9.IConImage1 = ICON_Image; break;
                case 9: Button10.IConImage1 = ICON_Image; break;
            }
        }

        /// <summary>
        /// Sets IConImage2 on one slot, for the given index only.
        /// </summary>
        public void iConImage2_Set(int index, Image ICON_Image)
        {
            switch (index)
            {
                case 0: Button1.IConImage2 = ICON_Image; break;
                case 1: Button2.IConImage2 = ICON_Image; break;
                case 2: Button3.IConImage2 = ICON_Image; break;
                case 3: Button4.IConImage2 = ICON_Image; break;
                case 4: Button5.IConImage2 = ICON_Image; break;
                case 5: Button6.IConImage2 = ICON_Image; break;
                case 6: Button7.IConImage2 = ICON_Image; break;
                case 7: Button8.IConImage2 = ICON_Image; break;
                case 8: Button9.IConImage2 = ICON_Image; break;
                case 9: Button10.IConImage2 = ICON_Image; break;
            }
        }

        /// <summary>
        /// Every size change of the control lays out the visible slots again through ButtonResize.
        /// When the count is 0, that layout does nothing.
        /// </summary>
        private void TMatrixButtonV_Resize(object sender, EventArgs e)
        {
            ButtonResize();
        }

        #endregion
    }
}
