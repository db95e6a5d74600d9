/*
 * Runs Form1 as the main window, and Main returns once it closes.
 */
using System;
using System.Windows.Forms;

namespace CeZeemote
{
	public class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new Form1());
		}
	}
}
