/*
 * Updates an installed program from the console. It reads the install folder from a registry key,
 * waits until every running UI process has exited, copies each file from the LiveUTemp subfolder
 * over the installed copy, and then starts the UI. If the key is missing, the update ends with a
 * not-installed message instead.
 */
using System;
using System.Diagnostics;
using System.Threading;

using System.IO;
using Microsoft.Win32;


namespace Updater {
	public class UpdateRunner {
		[STAThread]
		static void Main(string[] args) {
			// All of the work runs inside the constructor.
			new UpdateRunner();
		}

		public UpdateRunner() {
			Console.Out.WriteLine("Updating C1Live Utility");
			ProcessUpdate();
		}

		private void ProcessUpdate() {
			try {
				// OpenSubKey gives null when the key is absent, so the GetValue call below throws
				// the NullReferenceException caught at the end.
				RegistryKey liveKey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\VelteNor\\C1Live2");

				string appPath = (string)liveKey.GetValue("InstallDir");

				
				Process[] liveInstances = Process.GetProcessesByName("C1LiveUI.2");
				// Waits for every running instance to exit so the installed files are no longer
				// locked.
				foreach(Process p in liveInstances) {
					p.WaitForExit();
				}

				// A missing LiveUTemp folder throws here and ends in the general "Update failed"
				// message.
				string[] files = Directory.GetFiles(appPath + @"\LiveUTemp");
				foreach(string f in files) {
					Console.Out.WriteLine("Updating {0}", f);
					bool isLocked = false;
					int retries = 0;
					// retries is counted before each attempt and the loop stops once it passes 15,
					// so a file gets 16 attempts with a one-second pause after each failure. Any
					// exception counts as a lock.
					do {
						retries++;
						isLocked = false;
						try {
							string fn = Path.GetFileName(f);
							// Skips the downloaded archive and this updater's own executable and
							// config, which are in use while it runs.
							if((fn != "c1live.zip") && (fn != "luu.2.exe") && (fn != "luu.2.exe.config") ) {
								File.Copy(f, appPath + @"\" + fn, true);
							}
						} catch {
							Thread.Sleep(1000);
							isLocked = true;
						}
					} while(isLocked && retries <= 15);
					// A file that still fails is only reported; the remaining files are copied and
					// the UI is started anyway.
					if(isLocked) {
                        Console.Out.WriteLine("Cannot Write file {0}.", f);
					}
					Console.Out.Flush();
				}

				Process proc = new Process();
				proc.StartInfo.FileName = appPath + @"\C1LiveUI.2.exe";
				proc.Start();
			}
			catch(NullReferenceException){
                Console.Out.WriteLine("C1Live not installed. Run installation package first.");
			}
			catch(Exception e){
                Console.Out.WriteLine("Update failed: {0}", e.Message);
			}
		}
	}
}
