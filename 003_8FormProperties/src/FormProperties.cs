/* Write a program that displays an empty Form: 
• with a title "Form Properties",
• Small border,
• a width doubled and a height halved,
• a position in the center of the screen,
• a background color, and
• without the maximize button.

When the mouse moves over the Form, the cursor should change to a Hand.
*/

using System.Windows.Forms;
using System.Drawing;

namespace _8_FormProperties
{
  public class FormProperties
  {
    public static void Main()
    {
      Form Frm = new Form();
      Frm.Text = "Form Properties";
      Frm.BackColor = Color.BlanchedAlmond;
      // Width and Height start from the Form's default size, so this scales that default; for a
      // 300x300 default the window becomes 600x150.
      Frm.Width *= 2;
      Frm.Height /= 2;
      Frm.FormBorderStyle = FormBorderStyle.FixedSingle;
      // FixedSingle stops resizing by drag but leaves the maximize button, so it is hidden
      // separately.
      Frm.MaximizeBox = false;
      Frm.Cursor = Cursors.Hand;
      Frm.StartPosition = FormStartPosition.CenterScreen;
      // Run blocks until this form closes, which ends the program.
      Application.Run(Frm);
    }
  }
}
