/*
 * Creates a Windows Forms window object in the program's entry point, then returns.
 */
using System.Windows.Forms;

namespace _3_NewForm
{
    public class NewForm
    {
        public static void Main()
        {
            Form newForm = new Form();
        }
    }
}
