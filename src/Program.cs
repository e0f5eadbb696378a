/*
 * Starts the main form with the first command-line argument, or an empty string.
 */
using System;
using System.Windows.Forms;

namespace New_Studio
{
	static class Program
	{
		[STAThread]
		static void Main(string[] args)
		{
			Application.Run(new frmMain(args.Length > 0 ? args[0] : ""));
		}
	}
}
