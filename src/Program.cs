/*
 * Starts the editor with its main window.
 */
using System;
using System.Windows.Forms;

namespace VisualAGI
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.Run(new MainFrm());
		}
	}
}
