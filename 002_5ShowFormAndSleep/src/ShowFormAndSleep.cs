/*
 * Shows a blank form, waits, sets its title, waits again, then returns, ending the program and the
 * form.
 */
using System.Windows.Forms;
using System.Threading;


namespace _5_ShowFormAndSleep
{
    public class ShowFormAndSleep
    {
        public static void Main()
        {
            Form myform = new Form();
            myform.Show();
            // Sleep blocks the only thread and no message loop runs, so the form handles no window
            // messages while waiting.
            Thread.Sleep(2500);
            myform.Text = "My First Form";
            Thread.Sleep(2500);
        }
    }
}
