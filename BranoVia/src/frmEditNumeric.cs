using System;
using System.Windows.Forms;

namespace BranoVia
{
    /// <summary>
    /// Numeric twin of frmEditText, opened by TOpenPopup with DefaultPopup "NUMERIC". OK closes
    /// the dialog only while Value reads as a number.
    /// </summary>
    public class frmEditNumeric : frmEditText
    {
        public frmEditNumeric()
        {
            this.Name = "frmEditNumeric";
            this.Text = "frmEditNumeric";
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            decimal vNumber;
            if (this.DialogResult == DialogResult.OK && !decimal.TryParse(this.Value, out vNumber))
                e.Cancel = true;
            base.OnFormClosing(e);
        }
    }

}
