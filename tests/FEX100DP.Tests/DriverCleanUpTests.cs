using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace FEX100DP.Tests
{
	/// <summary>
	/// DriverCleanUp.exe run under Mono with a temporary registry folder and stubs/msiexec.exe on PATH.
	/// </summary>
	public class DriverCleanUpTests : IDisposable
	{
		#region Fields

		private const string PRODUCT_CODE = "{FCA8AB2B-0935-4211-9DC3-06684238626C}";
		private readonly string strRegistry = Path.Combine(Path.GetTempPath(), "fex-reg-" + Guid.NewGuid().ToString("N"));
		private string strUninstall => Path.Combine(strRegistry, "LocalMachine", "software", "microsoft", "windows", "currentversion", "uninstall");

		#endregion

		#region Tests

		/// <summary>
		/// Registered product: the stand-in uninstaller is called and the product's key is gone.
		/// </summary>
		[Fact]
		public void Registered_StandInRemovesKey()
		{
			string strKey = Path.Combine(strUninstall, PRODUCT_CODE);
			Directory.CreateDirectory(strKey);

			RunDriverCleanUp();

			Assert.False(Directory.Exists(strKey));
		}

		/// <summary>
		/// No product registered: no output, the registry folder tree is unchanged.
		/// </summary>
		[Fact]
		public void NotRegistered_NothingHappens()
		{
			Directory.CreateDirectory(Path.Combine(strUninstall, "{OTHER-PRODUCT}"));
			string[] arrBefore = Snapshot();

			string strOutput = RunDriverCleanUp();

			Assert.Equal("", strOutput.Trim());
			Assert.Equal(arrBefore, Snapshot());
		}

		#endregion

		#region Helpers

		/// <summary>
		/// Runs DriverCleanUp.exe (copied next to the tests) under mono; returns its output, fails on a non-zero exit.
		/// </summary>
		private string RunDriverCleanUp()
		{
			string strBase = AppDomain.CurrentDomain.BaseDirectory;
			string strStubs = strBase;
			while (!File.Exists(Path.Combine(strStubs, "stubs", "msiexec.exe")))
			{
				strStubs = Path.GetDirectoryName(strStubs.TrimEnd(Path.DirectorySeparatorChar));
			}
			ProcessStartInfo objInfo = new ProcessStartInfo("mono", "\"" + Path.Combine(strBase, "DriverCleanUp.exe") + "\"")
			{
				UseShellExecute = false,
				RedirectStandardOutput = true,
				RedirectStandardError = true,
			};
			objInfo.EnvironmentVariables["PROCESSOR_ARCHITECTURE"] = "x86";
			objInfo.EnvironmentVariables["MONO_REGISTRY_PATH"] = strRegistry;
			objInfo.EnvironmentVariables["PATH"] = Path.Combine(strStubs, "stubs") + ":" + Environment.GetEnvironmentVariable("PATH");
			using (Process objProcess = Process.Start(objInfo))
			{
				string strOutput = objProcess.StandardOutput.ReadToEnd();
				string strError = objProcess.StandardError.ReadToEnd();
				objProcess.WaitForExit();
				Assert.True(objProcess.ExitCode == 0, strOutput + strError);
				return strOutput;
			}
		}

		/// <summary>
		/// Every folder and file under LocalMachine, relative, sorted.
		/// </summary>
		private string[] Snapshot()
		{
			string strRoot = Path.Combine(strRegistry, "LocalMachine");
			return Directory.GetFileSystemEntries(strRoot, "*", SearchOption.AllDirectories)
				.Select(strPath => strPath.Substring(strRoot.Length)).OrderBy(strPath => strPath, StringComparer.Ordinal).ToArray();
		}

		/// <summary>
		/// Removes the temporary registry folder.
		/// </summary>
		public void Dispose()
		{
			if (Directory.Exists(strRegistry))
			{
				Directory.Delete(strRegistry, true);
			}
		}

		#endregion
	}
}
