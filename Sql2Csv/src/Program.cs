using System;
using System.Windows.Forms;

namespace Sql2Csv
{
	static class Program
	{
		/// <summary>
		/// The command line, read by the form for the silent batch mode.
		/// </summary>
		public static string[] Args;
		//******************************************************************************
		[STAThread]
		static void Main(string[] args)
		{
			Args = args;
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new Sql2Csv());
		}
	}
}
