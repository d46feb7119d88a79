/*
 * Time-entry control with a dial (tNumericRound1, ValueMax 60) above two up-down boxes holding the
 * two parts of a "first:second" value. sTimeIndex records which box the dial currently edits.
 * Clicking a box, or pressing Enter in the first box, selects a box and loads its value into the
 * dial, and each dial change is copied back into the selected box. The control's own ValueChanged
 * and EnterKeyDown are raised from these child events, passing the child control as sender. The
 * border properties toggle PanelMargin's padding so that its BackColor shows as a border.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BranoVia
{
    public class TTimeRound : System.Windows.Forms.UserControl
    {

        #region  Windows Form Designer generated code

        //UserControl은 Dispose를 재정의하여 구성 요소 목록을 정리합니다.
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
        /// <summary>
        /// Outer panel whose BackColor is the border colour. Its 2-pixel padding lets that colour
        /// show around the white inner table.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel PanelMargin;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private TNumericUpDown tNumericUpDown2;
        private TNumericRound tNumericRound1;
        private TNumericUpDown tNumericUpDown1;

        private void InitializeComponent()
        {
            this.PanelMargin = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tNumericUpDown2 = new BranoVia.TNumericUpDown();
            this.tNumericRound1 = new BranoVia.TNumericRound();
            this.tNumericUpDown1 = new BranoVia.TNumericUpDown();
            this.PanelMargin.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelMargin
            // 
            this.PanelMargin.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.PanelMargin.ColumnCount = 1;
            this.PanelMargin.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.PanelMargin.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.PanelMargin.Controls.Add(this.tableLayoutPanel1, 0, 0);
            this.PanelMargin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelMargin.Location = new System.Drawing.Point(0, 0);
            this.PanelMargin.Margin = new System.Windows.Forms.Padding(0);
            this.PanelMargin.Name = "PanelMargin";
            this.PanelMargin.Padding = new System.Windows.Forms.Padding(2);
            this.PanelMargin.RowCount = 1;
            this.PanelMargin.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.PanelMargin.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 278F));
            this.PanelMargin.Size = new System.Drawing.Size(257, 282);
            this.PanelMargin.TabIndex = 4;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.tNumericUpDown2, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.tNumericRound1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tNumericUpDown1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(253, 278);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tNumericUpDown2
            // 
            this.tNumericUpDown2.BackColor = System.Drawing.Color.White;
            this.tNumericUpDown2.BorderBackColor = System.Drawing.Color.White;
            this.tNumericUpDown2.BorderBottom = false;
            this.tNumericUpDown2.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tNumericUpDown2.BorderLeft = false;
            this.tNumericUpDown2.BorderRight = false;
            this.tNumericUpDown2.BorderTop = false;
            this.tNumericUpDown2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tNumericUpDown2.FontSize = 14.25F;
            this.tNumericUpDown2.FontStyle = System.Drawing.FontStyle.Regular;
            this.tNumericUpDown2.Location = new System.Drawing.Point(129, 225);
            this.tNumericUpDown2.Mask = "999999";
            this.tNumericUpDown2.Name = "tNumericUpDown2";
            this.tNumericUpDown2.Size = new System.Drawing.Size(121, 50);
            this.tNumericUpDown2.TabIndex = 2;
            this.tNumericUpDown2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tNumericUpDown2.Value = "";
            this.tNumericUpDown2.VisibleChanged += new System.EventHandler(this.tNumericUpDown2_VisibleChanged);
            this.tNumericUpDown2.Click += new System.EventHandler(this.tNumericUpDown2_Click);
            // 
            // tNumericRound1
            // 
            this.tNumericRound1.BackColor = System.Drawing.Color.White;
            this.tNumericRound1.BorderBackColor = System.Drawing.Color.White;
            this.tNumericRound1.BorderBottom = true;
            this.tNumericRound1.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tNumericRound1.BorderLeft = true;
            this.tNumericRound1.BorderRight = true;
            this.tNumericRound1.BorderTop = true;
            this.tableLayoutPanel1.SetColumnSpan(this.tNumericRound1, 2);
            this.tNumericRound1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tNumericRound1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tNumericRound1.FontSize = 9F;
            this.tNumericRound1.FontStyle = System.Drawing.FontStyle.Regular;
            this.tNumericRound1.Location = new System.Drawing.Point(0, 0);
            this.tNumericRound1.Margin = new System.Windows.Forms.Padding(0);
            this.tNumericRound1.Name = "tNumericRound1";
            this.tNumericRound1.Size = new System.Drawing.Size(253, 222);
            this.tNumericRound1.TabIndex = 0;
            this.tNumericRound1.Value = "0";
            this.tNumericRound1.ValueInt = 0;
            this.tNumericRound1.ValueMax = "60";
            this.tNumericRound1.ValueMaxInt = 60;
            this.tNumericRound1.ValueChanged += new System.EventHandler(this.tNumericRound1_ValueChanged);
            // 
            // tNumericUpDown1
            // 
            this.tNumericUpDown1.BackColor = System.Drawing.SystemColors.Window;
            this.tNumericUpDown1.BorderBackColor = System.Drawing.SystemColors.Window;
            this.tNumericUpDown1.BorderBottom = false;
            this.tNumericUpDown1.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tNumericUpDown1.BorderLeft = false;
            this.tNumericUpDown1.BorderRight = false;
            this.tNumericUpDown1.BorderTop = false;
            this.tNumericUpDown1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tNumericUpDown1.FontSize = 14.25F;
            this.tNumericUpDown1.FontStyle = System.Drawing.FontStyle.Regular;
            this.tNumericUpDown1.Location = new System.Drawing.Point(3, 225);
            this.tNumericUpDown1.Mask = "999999";
            this.tNumericUpDown1.Name = "tNumericUpDown1";
            this.tNumericUpDown1.Size = new System.Drawing.Size(120, 50);
            this.tNumericUpDown1.TabIndex = 1;
            this.tNumericUpDown1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tNumericUpDown1.Value = "";
            this.tNumericUpDown1.EnterKeyDown += new System.EventHandler(this.tNumericUpDown1_EnterKeyDown);
            this.tNumericUpDown1.ValueChanged += new System.EventHandler(this.tNumericUpDown1_ValueChanged);
            this.tNumericUpDown1.Click += new System.EventHandler(this.tNumericUpDown1_Click);
            // 
            // TTimeRound
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PanelMargin);
            this.Name = "TTimeRound";
            this.Size = new System.Drawing.Size(257, 282);
            this.PanelMargin.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public TTimeRound()
        {
            InitializeComponent();
        }



        /// <summary>
        /// 0 means the dial edits tNumericUpDown1, and 1 means it edits tNumericUpDown2.
        /// </summary>
        int sTimeIndex = 0;
        bool sMouseClick = false;

        // 사용자 값 변경시 시간변경 문제 때문에 이벤트 선언
        private System.EventHandler enterKeyDown;
        /// <summary>
        /// Raised only from tNumericRound1_ValueChanged while the second box is selected, not by
        /// the first box's own Enter key.
        /// </summary>
        [Description("Value 입력 창에서 Enter 버튼를 입력할 때 발생합니다."),Category("작업")]
        public event System.EventHandler EnterKeyDown
        {
            add { enterKeyDown += value; }
            remove { enterKeyDown -= value; }
        }
        
        private System.EventHandler valueChanged;
        /// <summary>
        /// Raised on dial changes for either box, and whenever the second box's visibility changes.
        /// </summary>
        [Category("작업"), Description("Value 값이 수정 되면 발생합니다.")]
        public event System.EventHandler ValueChanged
        {
            add { valueChanged += value; }
            remove { valueChanged -= value; }
        }
        
        public string Value
        {
            get
            {
                // The result always contains the added colon, even when both boxes are empty
                // (":").
                return this.tNumericUpDown1.Value + ":" + this.tNumericUpDown2.Value;
            }
            set
            {
                // Splits at the first colon: "12:30" gives "12" and "30", while "1:2:3" gives "1"
                // and "2:3". Without a colon, IndexOf returns -1 and Substring(0, -1) throws
                // ArgumentOutOfRangeException.
                int index = value.IndexOf(":");
                this.tNumericUpDown1.Value = value.Substring(0, index);
                this.tNumericUpDown2.Value = value.Substring(index + 1);
            }
        }

        [Category("보드"), Description("보드영역 하단 표시 여부를 선택합니다.")]
        public bool BorderBottom
        {
            get
            {
                // Any nonzero bottom padding counts as shown, while the setter uses exactly 2
                // pixels. The other three sides work the same way.
                if (PanelMargin.Padding.Bottom == 0) return false; else return true;
            }
            set
            {
                // Padding is a struct, so it is copied, changed and assigned back. Changing
                // PanelMargin.Padding.Bottom directly would not compile.
                System.Windows.Forms.Padding pad = PanelMargin.Padding;
                if (value) pad.Bottom = 2; else pad.Bottom = 0;
                PanelMargin.Padding = pad;
            }
        }

        [Category("보드"), Description("보드영역 왼쪽 표시 여부를 선택합니다.")]
        public bool BorderLeft
        {
            get
            {
                if (PanelMargin.Padding.Left == 0) return false; else return true;
            }
            set
            {
                System.Windows.Forms.Padding pad = PanelMargin.Padding;
                if (value) pad.Left = 2; else pad.Left = 0;
                PanelMargin.Padding = pad;
            }
        }
        [Category("보드"), Description("보드영역 오른쪽 표시 여부를 선택합니다.")]
        public bool BorderRight
        {
            get
            {
                if (PanelMargin.Padding.Right == 0) return false; else return true;
            }
            set
            {
                System.Windows.Forms.Padding pad = PanelMargin.Padding;
                if (value) pad.Right = 2; else pad.Right = 0;
                PanelMargin.Padding = pad;
            }
        }
        [Category("보드"), Description("보드영역 상단 표시 여부를 선택합니다.")]
        public bool BorderTop
        {
            get
            {
                if (PanelMargin.Padding.Top == 0) return false; else return true;
            }
            set
            {
                System.Windows.Forms.Padding pad = PanelMargin.Padding;
                if (value) pad.Top = 2; else pad.Top = 0;
                PanelMargin.Padding = pad;
            }
        }

        public float FontSize
        {
            get
            {
                return this.Font.Size;
            }
            set
            {
                // Builds a new font that keeps the family, style, unit and charset and changes
                // only the size. Assigning this.Font already forwards it to the three children
                // through the override below, so the next three lines set the same font again.
                System.Drawing.Font font = new System.Drawing.Font(this.Font.FontFamily, value, this.Font.Style, this.Font.Unit, this.Font.GdiCharSet, this.Font.GdiVerticalFont);
                this.Font = font;
                this.tNumericRound1.Font = font;
                this.tNumericUpDown1.Font = font;
                this.tNumericUpDown2.Font = font;
                // Application.DoEvents handles pending window messages before the setter returns.
                Application.DoEvents();
            }
        }

        public System.Drawing.FontStyle FontStyle
        {
            get
            {
                return this.Font.Style;
            }
            set
            {
                System.Drawing.Font font = new System.Drawing.Font(this.Font.FontFamily, this.Font.Size, value, this.Font.Unit, this.Font.GdiCharSet, this.Font.GdiVerticalFont);
                this.Font = font;
                this.tNumericRound1.Font = font;
                this.tNumericUpDown1.Font = font;
                this.tNumericUpDown2.Font = font;
            }
        }

        public override Font Font
        {
            get
            {
                return base.Font;
            }

            set
            {
                base.Font = value;
                // DoEvents runs after the base font changes but before the children get it, so
                // queued messages are handled while the children still have the old font.
                Application.DoEvents();
                this.tNumericRound1.Font = value;
                this.tNumericUpDown1.Font = value;
                this.tNumericUpDown2.Font = value;
            }
        }

        [Category("모양")]
        [Description("Border를 표시하는 데 사용되는 색 입니다.")]
        public System.Drawing.Color BorderColor
        {
            get
            {
                return this.PanelMargin.BackColor;
            }
            set
            {
                this.PanelMargin.BackColor = value;
            }

        }



        [Category("모양")]
        [Description("구성요소의 배경색 입니다.")]
        public System.Drawing.Color BorderBackColor
        {
            get
            {
                return this.BackColor;
            }
            set
            {
                // The inner table covers most of the control, so it takes the same background
                // colour.
                this.BackColor = value;
                this.tableLayoutPanel1.BackColor = value;
            }
        }

        private void tNumericRound1_ValueChanged(object sender, EventArgs e)
        {
            // With index 0 the dial value goes to the first box and only ValueChanged is raised.
            // With index 1 it goes to the second box, and ValueChanged and then EnterKeyDown are
            // raised. In both cases the sender is the dial.
            if(sTimeIndex == 0)
            {
                this.tNumericUpDown1.Value = this.tNumericRound1.Value;
                if(valueChanged != null) valueChanged(sender, e);
            }
            else {
                this.tNumericUpDown2.Value = this.tNumericRound1.Value;
                if (valueChanged != null) valueChanged(sender, e);
                if(enterKeyDown != null) enterKeyDown(sender, e);
            }

        }

        private void tNumericUpDown1_Click(object sender, EventArgs e)
        {
            sTimeIndex = 0;
            // Loads this box's current text into the dial, so dial edits continue from it.
            this.tNumericRound1.Value = this.tNumericUpDown1.Value;
        }

        private void tNumericUpDown2_Click(object sender, EventArgs e)
        {
            sTimeIndex = 1;
            this.tNumericRound1.Value = this.tNumericUpDown2.Value;

        }

        private void tNumericUpDown1_EnterKeyDown(object sender, EventArgs e)
        {
            // Enter in the first box moves editing to the second box and highlights it. Nothing in
            // this class resets that highlight colour.
            sTimeIndex = 1;
            this.tNumericRound1.Value = this.tNumericUpDown2.Value;
            this.tNumericUpDown2.BackColor = Color.GreenYellow;
        }

        private void tNumericUpDown1_ValueChanged(object sender, EventArgs e)
        {

        }

        private void tNumericUpDown2_VisibleChanged(object sender, EventArgs e)
        {
            // The sender passed on here is tNumericUpDown2, not this control.
            if (valueChanged != null) valueChanged(sender, e);
        }
    }

}
