/*
 * Runs the main window on a single-threaded apartment until it closes.
 */
using System;
using System.Windows.Forms;

namespace Testapplication
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new MainWindow());
		}
	}
}
