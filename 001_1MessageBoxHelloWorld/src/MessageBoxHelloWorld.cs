/*
	1. Message box "Hello, world!"
*/

using System.Windows.Forms;

namespace _1_MessageBoxHelloWorld
{
	public class MessageBoxHelloWorld
	{
		/// <summary>
		/// MessageBox.Show blocks until closed, so Main returns and the program exits then.
		/// </summary>
		public static void Main() => MessageBox.Show("Hello, world!");
	}
}
