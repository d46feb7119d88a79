/*
 * Dialog for entering text with an on-screen keyboard. tKeyboard1 holds the value and cursor,
 * textBox1 shows them, and each side copies its text and cursor to the other when edited. Enter on
 * the keyboard, or the physical Return key, sets DialogResult to OK, and the title bar's close
 * button sets Cancel. When the form is shown modally, setting DialogResult closes it. Callers set
 * Caption and Value before showing the form and read Value afterwards.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BranoVia
{
    public class frmEditText : System.Windows.Forms.Form
    {

        #region  Windows Form Designer generated code

        public frmEditText()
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
                // A null value makes ToString throw NullReferenceException.
                windowsForm1.Caption = value.ToString();
            }
        }
        public string Value
        {
            get
            {
                return tKeyboard1.Value;
            }
            set
            {
                tKeyboard1.Value = value;
                // The text box is filled from the keyboard's Value after assignment, so it shows
                // what the keyboard actually holds.
                textBox1.Text = tKeyboard1.Value;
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
        private System.Windows.Forms.TextBox textBox1;
        private TKeyboard tKeyboard1;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditText));
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.tKeyboard1 = new BranoVia.TKeyboard();
            this.windowsForm1 = new BranoVia.WindowsForm();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Font = new System.Drawing.Font("맑은 고딕", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox1.Location = new System.Drawing.Point(46, 64);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(901, 50);
            this.textBox1.TabIndex = 4;
            this.textBox1.Click += new System.EventHandler(this.textBox1_Click);
            this.textBox1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyUp);
            // 
            // tKeyboard1
            // 
            this.tKeyboard1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tKeyboard1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tKeyboard1.BackgroundImage")));
            this.tKeyboard1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.tKeyboard1.CursorLocation = 0;
            this.tKeyboard1.CursorSelectionLength = 0;
            this.tKeyboard1.Font = new System.Drawing.Font("맑은 고딕", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tKeyboard1.KeyboardType = "ABCDEFG";
            this.tKeyboard1.Location = new System.Drawing.Point(7, 119);
            this.tKeyboard1.Margin = new System.Windows.Forms.Padding(7, 10, 7, 10);
            this.tKeyboard1.Name = "tKeyboard1";
            this.tKeyboard1.Size = new System.Drawing.Size(986, 413);
            this.tKeyboard1.TabIndex = 8;
            this.tKeyboard1.Value = "";
            this.tKeyboard1.EditValue += new System.EventHandler(this.tKeyboard1_EditValue);
            this.tKeyboard1.EnterKeyDown += new System.EventHandler(this.tKeyboard1_EnterKeyDown);
            // 
            // windowsForm1
            // 
            this.windowsForm1.BorderColor = System.Drawing.Color.DarkOrange;
            this.windowsForm1.BorderWidth = 5;
            this.windowsForm1.Caption = "입력";
            this.windowsForm1.Close_Visible = true;
            this.windowsForm1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowsForm1.Font = new System.Drawing.Font("맑은 고딕", 22F, System.Drawing.FontStyle.Bold);
            this.windowsForm1.ForeColor = System.Drawing.Color.White;
            this.windowsForm1.Location = new System.Drawing.Point(0, 0);
            this.windowsForm1.Margin = new System.Windows.Forms.Padding(0);
            this.windowsForm1.Name = "windowsForm1";
            this.windowsForm1.Size = new System.Drawing.Size(1000, 540);
            this.windowsForm1.TabIndex = 1;
            this.windowsForm1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.windowsForm1.Title_Height = 50;
            this.windowsForm1.Title_Icon = null;
            this.windowsForm1.Title_Visible = true;
            this.windowsForm1.CloseClick += new System.EventHandler(this.windowsForm1_CloseClick);
            // 
            // frmEditText
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1000, 540);
            this.Controls.Add(this.tKeyboard1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.windowsForm1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmEditText";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmEditText";
            this.Shown += new System.EventHandler(this.frmEditText_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private void windowsForm1_CloseClick(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void tKeyboard1_EditValue(object sender, EventArgs e)
        {
            this.textBox1.Text = this.tKeyboard1.Value;
            // Puts the caret at the keyboard's cursor with nothing selected, then focuses the box
            // so the caret is visible.
            this.textBox1.SelectionStart = this.tKeyboard1.CursorLocation;
            this.textBox1.SelectionLength = 0;
            this.textBox1.Focus();
        }

        private void tKeyboard1_EnterKeyDown(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void textBox1_Click(object sender, EventArgs e)
        {
            // A click moves the caret, so the keyboard's cursor and selection follow it, and the
            // next on-screen key applies at that point.
            this.tKeyboard1.CursorLocation = this.textBox1.SelectionStart;
            this.tKeyboard1.CursorSelectionLength = this.textBox1.SelectionLength;
        }

        private void textBox1_KeyUp(object sender, KeyEventArgs e)
        {
            // Physical key edits and selections are copied to the keyboard, so the next on-screen
            // key edits the current text and replaces the current selection.
            this.tKeyboard1.Value = this.textBox1.Text;
            this.tKeyboard1.CursorLocation = this.textBox1.SelectionStart;
            this.tKeyboard1.CursorSelectionLength = this.textBox1.SelectionLength;
            if (e.KeyCode == Keys.Return)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        private void frmEditText_Shown(object sender, EventArgs e)
        {
            // Focus starts in the text box so physical typing goes there straight away.
            this.textBox1.Focus();

        }
    }

}
