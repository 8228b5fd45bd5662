/*
 * Entry point: on an STA thread, turns on visual styles and the text rendering default, then runs
 * MainForm until its window closes.
 */
using System;
using System.Windows.Forms;

namespace DVIF10_Config
{
	internal sealed class Program
	{
		/// <summary>
		/// Program entry point.
		/// </summary>
		[STAThread]
		private static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new MainForm());
		}
	}
}
