/*
 * Runs the Main_F window as the application's message loop on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace SE_MON145_IP_Config
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new Main_F());
		}//end Main
	}//end class Program
}//end namespace SE_MON145_IP_Config
