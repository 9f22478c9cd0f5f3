/*
 * Shows one Yes/No/Cancel message box, then the program ends.
 */
using System.Windows.Forms;

namespace _19_MessageBoxDemo
{
    public class MessageBoxDemo
    {
        /// <summary>
        /// The clicked button's result is ignored.
        /// </summary>
        public static void Main() => MessageBox.Show(
            "Text of the message"
            , "Caption of message"
            , MessageBoxButtons.YesNoCancel);
    }
}
