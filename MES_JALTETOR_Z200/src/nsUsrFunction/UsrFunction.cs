/*
 * Static wrappers around MessageBox.Show for a yes/no question and an error notice.
 */
using System.Windows.Forms;

namespace nsUsrFunction
{
    public class UsrFunction
    {
        /// <summary>
        /// Callers compare the result with DialogResult.Yes or No.
        /// </summary>
        public static DialogResult MessageBoxYesNo(string pText, string pCaption)
        {
            return MessageBox.Show(pText, pCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        public static void MessageBoxErr(string pText, string pCaption)
        {
            MessageBox.Show(pText, pCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
