/*
 * Removes one Windows Installer product if its product code is listed under the machine's
 * Uninstall registry key, by running msiexec and waiting for it to finish.
 */
using System;
using Microsoft.Win32;
using System.Diagnostics;

namespace DriverCleanUp
{
	class Program
	{
		static void Main(string[] args)
		{
			bool is64Bit = false;
			RegistryKey HKLMKey;
			// For example, "AMD64" contains "64" at index 3, so the 32-bit registry view under
			// Wow6432Node is searched.
			if (Environment.GetEnvironmentVariable("PROCESSOR_ARCHITECTURE").IndexOf("64") > 0)
			{
				is64Bit = true;
				HKLMKey = Registry.LocalMachine.OpenSubKey(@"Software\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall");
			}
			else
			{
				is64Bit = false;
				HKLMKey = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Uninstall");
			}

			bool installed = false;
			
			String[] RK = HKLMKey.GetSubKeyNames();

			String FEXKEY = "{FCA8AB2B-0935-4211-9DC3-06684238626C}";

			foreach (string subkey in RK)
			{
				// Case-sensitive exact match against the subkey name.
				if (subkey == FEXKEY) {
					installed = true;
					break;
				}
			}

			if (installed)
			{
				// The msiexec "/x" switch uninstalls the product with this code.
				String Arguments = "/x " + FEXKEY;
				Process p = new Process();
				p.StartInfo.FileName = "msiexec.exe";
				p.StartInfo.Arguments = Arguments;
				p.StartInfo.UseShellExecute = true;
				p.Start();
				// Blocks until msiexec exits.
				p.WaitForExit();
			}
			else { /* Nothing to do */ }
		}
	}
}
