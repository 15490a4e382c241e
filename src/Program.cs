using System;
using System.Windows.Forms;

namespace M200_DRALAVO
{
	internal static class Program
	{
		[STAThread]
		private static void Main()
		{
			Application.EnableVisualStyles();
			Application.Run(new M200_Config());
		}
	}
}
