/*
 * Enables visual styles and runs MainForm as the main window on an STA thread.
 */
namespace Tutorial4
{
	using System;
	using System.Windows.Forms;
	
	internal static class Program
	{
		[STAThread]
		private static void Main ()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new MainForm());
		}
	}
}
