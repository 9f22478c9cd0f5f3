/*
 * Creates a default Windows Forms window and displays it from Main.
 */
using System.Windows.Forms;

namespace _4_ShowForm
{
    public class ShowForm
    {
        public static void Main()
        {
            Form myForm = new Form();
            // Show is non-modal and returns immediately, ending Main.
            myForm.Show();
        }

    }
}
