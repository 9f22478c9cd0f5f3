/*
 * Creates a titled window and runs the message loop until it closes.
 */
using System.Windows.Forms;

namespace _7_RunFormBetter {

   public class RunFormBetter {
	
      public static void Main() {
         Form f = new Form();
         f.Text = "My Very Own Form";
         Application.Run(f);
      }
   }
}
