/*
 * Joins the command-line arguments with spaces and passes the result to ComMain.StartSus, then
 * runs a message loop that has no main form.
 */
using System;
using System.Windows.Forms;
using Xtranslator.DalriVel;

namespace Xtranslator
{
	internal static class Program
	{
		[STAThread]
		private static void Main(string[] args)
		{
			ComMain.StartSus(string.Join(" ", args));
			Application.Run();
		}
	}
}
