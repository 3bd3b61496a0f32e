/*
 * Starts the Windows Forms app with Form1, after first ending one other running process that has
 * the same name as this program.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace zenletix
{
	static class Program
	{
		[STAThread]
		static void Main ()
		{
			KillDejaPresent();
			
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault (false);
			Application.Run (new Form1());
		}
		
		static void KillDejaPresent ()
		{
			Process monProcess = Process.GetCurrentProcess();
			Process[] mesProcess = Process.GetProcessesByName(monProcess.ProcessName);
			
			foreach (Process process in mesProcess) {
				if (monProcess.Id != process.Id) {
					if (monProcess.ProcessName == process.ProcessName) {
						process.Kill();
						// Returns after the first kill, so if several other instances are running,
						// only one of them is ended.
						return;
					}
				}
			}
		}
	}
}
