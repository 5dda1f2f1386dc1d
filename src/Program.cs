/*
 * Starts the application on an STA thread with Bethany_Face as its main window.
 */
using System;
using System.Windows.Forms;

namespace Binary_Clock
{
	/// <summary>
	/// Description of Program.
	/// </summary>
	internal static class Program 
	{
		[STAThread]
		private static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new Bethany_Face());
		}
	}
}
