using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Microsoft.CSharp;
using Mono.Data.Sqlite;
using Xunit;

namespace Tests.Upgrader
{
	/// <summary>
	/// The upgrader's jobs, each a run of Updater.exe as MS01 starts it, in an app folder of its own, against the
	/// upgrade-server stand-in; the installed main program "gpsmanager" (Option.xml's nickname) is a small exe made here.
	/// </summary>
	public class UpgraderTests : IDisposable
	{
		/// <summary>
		/// xUnit makes a new instance for each test, so every test gets its own empty app folder,
		/// and Dispose removes it.
		/// </summary>
		private readonly string m_App = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "upgrader-" + Guid.NewGuid())).FullName;
		private readonly string m_Release;
		private readonly UpgradeServer.Server m_Server;
		/// <summary>
		/// Each instance picks a port from 18731 to 19730, because Next(1000) returns 0 to 999. For
		/// example, 42 gives port 18773. This makes it less likely that two test runs ask for the
		/// same port.
		/// </summary>
		private readonly string m_Url = "http://127.0.0.1:" + (18731 + new Random().Next(1000)) + "/";

		public UpgraderTests()
		{
			foreach (string file in new[] { "Updater.exe", "IrisSkin2.dll" })
				File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file), Path.Combine(m_App, file));
			// The service address key points the upgrader at this test's server, at its
			// Service1.asmx.
			File.WriteAllText(Path.Combine(m_App, "Updater.exe.config"), "<configuration><appSettings><add key=\"MSUpgradeService.Service1\" value=\"" + m_Url + "Service1.asmx\" /></appSettings></configuration>");
			File.WriteAllText(Path.Combine(m_App, "Option.xml"), "<ConfigRoot><Language>en</Language><MainExeNickname>gpsmanager</MainExeNickname></ConfigRoot>");
			m_Release = Directory.CreateDirectory(Path.Combine(m_App, "release")).FullName;
			m_Server = new UpgradeServer.Server(m_Release, m_Url);
		}

		public void Dispose()
		{
			// The server was given m_Release, which lies inside m_App. So it is disposed before
			// that folder is deleted.
			m_Server.Dispose();
			Directory.Delete(m_App, true);
		}

		/// <summary>A main program of the given file version that leaves "started" beside itself (and with an argument keeps running).</summary>
		private static void MakeMainProgram(string path, string version)
		{
			CompilerParameters options = new CompilerParameters { GenerateExecutable = true, OutputAssembly = path };
			CompilerResults results = new CSharpCodeProvider().CompileAssemblyFromSource(options,
				(version == null ? "" : "[assembly: System.Reflection.AssemblyFileVersion(\"" + version + "\")]") +
				"class P { static void Main(string[] a) { System.IO.File.WriteAllText(System.AppDomain.CurrentDomain.BaseDirectory + \"/started\", \"" + version + "\"); if (a.Length > 0) System.Threading.Thread.Sleep(60000); } }");
			Assert.Empty(results.Errors);
		}

		private void Release(string version, params string[] lines)
		{
			// WriteAllLines replaces the file, so "version X" is always the first line and any
			// extra lines such as "sql ..." follow it.
			File.WriteAllLines(Path.Combine(m_Release, "release.txt"), new[] { "version " + version });
			File.AppendAllLines(Path.Combine(m_Release, "release.txt"), lines);
			m_Server.Start();
		}

		private Process RunUpdater(string arguments)
		{
			return Process.Start(new ProcessStartInfo("mono", "Updater.exe " + arguments) { WorkingDirectory = m_App, UseShellExecute = false, RedirectStandardError = true });
		}

		/// <summary>Waits for a message box of the upgrader (its caption is the program name) and closes the upgrader.</summary>
		private static void AssertMessageBoxShown(Process updater)
		{
			string windows = "";
			// This polls at most 100 times, 200 ms apart, so about 20 s. xwininfo needs an X
			// display and lists window names in quotes, which is why the caption is matched with
			// its quotes.
			for (int i = 0; i < 100 && !windows.Contains("\"MS01 Online Upgrade\""); i++)
			{
				Thread.Sleep(200);
				Process xwininfo = Process.Start(new ProcessStartInfo("xwininfo", "-root -tree") { UseShellExecute = false, RedirectStandardOutput = true });
				windows = xwininfo.StandardOutput.ReadToEnd();
			}
			// A box only counts if the upgrader is still running when it is seen. The upgrader is
			// killed either way, so it never outlives the test.
			bool shown = windows.Contains("\"MS01 Online Upgrade\"") && !updater.HasExited;
			updater.Kill();
			Assert.True(shown, "no message box: " + windows);
		}

		private static string Sql(string database, string sql)
		{
			using (SqliteConnection conn = new SqliteConnection("Data Source=" + database))
			{
				conn.Open();
				// This gives the first column of the first row. When there is no row,
				// Convert.ToString yields an empty string rather than null.
				return Convert.ToString(new SqliteCommand(sql, conn).ExecuteScalar());
			}
		}

		[Fact]
		public void NewerVersionIsDownloadedInstalledAndStarted()
		{
			string database = Path.Combine(Directory.CreateDirectory(Path.Combine(m_App, "Data")).FullName, "valrevio.db");
			string create = "CREATE TABLE tracker_info (tracker_id VARCHAR(14) NOT NULL PRIMARY KEY, tracker_name VARCHAR(50));" +
				"INSERT INTO tracker_info VALUES ('12345678901234', 'truck');";
			foreach (string table in new[] { "geofence_info", "alarm_info", "gps_info_history", "gps_info_last" })
				create += "CREATE TABLE " + table + " (id INT, tracker_id VARCHAR(14), CONSTRAINT tracker_info" + table + " FOREIGN KEY (tracker_id) REFERENCES tracker_info (tracker_id));";
			Sql(database, create + "INSERT INTO alarm_info VALUES (1, '12345678901234');");
			MakeMainProgram(Path.Combine(m_App, "gpsmanager.exe"), "1.0.0.0");
			string files = Directory.CreateDirectory(Path.Combine(m_Release, "files", "Maps")).Parent.FullName;
			MakeMainProgram(Path.Combine(files, "ms01.exe"), "2.0.0.0");
			File.WriteAllText(Path.Combine(files, "readme.txt"), "program");
			File.WriteAllText(Path.Combine(files, "Maps", "readme.txt"), "maps");   // the same name: downloaded as readme_2.txt
			Release("2.0.0.0", "sql ALTER TABLE tracker_info ADD COLUMN note VARCHAR(50)");

			Process updater = RunUpdater("/AutoCheck1.0.0.0");
			Assert.True(updater.WaitForExit(60000));
			Assert.DoesNotContain("Exception", updater.StandardError.ReadToEnd());
			Assert.Equal("2.0.0.0", File.ReadAllText(Path.Combine(m_App, "started")));   // the new main program ran
			Assert.Equal("2.0.0.0", FileVersionInfo.GetVersionInfo(Path.Combine(m_App, "gpsmanager.exe")).FileVersion);
			Assert.Equal("program", File.ReadAllText(Path.Combine(m_App, "readme.txt")));
			Assert.Equal("maps", File.ReadAllText(Path.Combine(m_App, "Maps", "readme.txt")));
			Assert.False(Directory.Exists(Path.Combine(m_App, "temp")));
			// After the upgrade, tracker ids are expected to be widened to VARCHAR (32), and
			// gps_info_history's key to cascade on update.
			foreach (string table in new[] { "tracker_info", "alarm_info", "gps_info_last" })
				Assert.Contains("VARCHAR (32)", Sql(database, "SELECT sql FROM sqlite_master WHERE name='" + table + "'"));
			Assert.Equal("CASCADE", Sql(database, "SELECT on_update FROM pragma_foreign_key_list('gps_info_history')"));
			Assert.Equal("12345678901234", Sql(database, "SELECT tracker_id FROM alarm_info"));
			Assert.Equal("truck", Sql(database, "SELECT tracker_name FROM tracker_info WHERE note IS NULL"));
		}

		[Fact]
		public void RunningMainProgramIsClosedForTheUpgrade()
		{
			MakeMainProgram(Path.Combine(m_App, "gpsmanager.exe"), "1.0.0.0");
			MakeMainProgram(Path.Combine(Directory.CreateDirectory(Path.Combine(m_Release, "files")).FullName, "ms01.exe"), "2.0.0.0");
			Release("2.0.0.0");
			Process main = Process.Start(new ProcessStartInfo("mono", "gpsmanager.exe run") { WorkingDirectory = m_App, UseShellExecute = false });   // as MS01 runs here: a mono process
			try
			{
				// This waits up to 10 s, 100 tries of 100 ms, so the old program is running before
				// the upgrader starts.
				for (int i = 0; i < 100 && !File.Exists(Path.Combine(m_App, "started")); i++) Thread.Sleep(100);
				Assert.True(RunUpdater("/AutoCheck1.0.0.0").WaitForExit(60000));
				Assert.True(main.WaitForExit(5000));   // the old one ended
				Assert.Equal("2.0.0.0", File.ReadAllText(Path.Combine(m_App, "started")));
			}
			finally
			{
				if (!main.HasExited) main.Kill();
			}
		}

		[Fact]
		public void SameVersionIsTheNewest()
		{
			MakeMainProgram(Path.Combine(m_App, "gpsmanager.exe"), "1.0.0.0");
			MakeMainProgram(Path.Combine(Directory.CreateDirectory(Path.Combine(m_Release, "files")).FullName, "ms01.exe"), "2.0.0.0");
			Release("1.0.0.0");
			AssertMessageBoxShown(RunUpdater("/M1.0.0.0"));   // "You have the newest version"
			Assert.False(File.Exists(Path.Combine(m_App, "started")));
			Assert.Equal("1.0.0.0", FileVersionInfo.GetVersionInfo(Path.Combine(m_App, "gpsmanager.exe")).FileVersion);
		}

		[Fact]
		public void UnversionedMainProgramIsTakenAtTheVersionMS01Passes()
		{
			MakeMainProgram(Path.Combine(m_App, "gpsmanager.exe"), null);
			MakeMainProgram(Path.Combine(Directory.CreateDirectory(Path.Combine(m_Release, "files")).FullName, "ms01.exe"), "2.0.0.0");
			Release("2.0.0.0");
			Process updater = RunUpdater("/AutoCheck2.0.0.0");
			Assert.True(updater.WaitForExit(60000));
			// The version passed equals the released one, so nothing is installed and the main
			// program is not started.
			Assert.False(File.Exists(Path.Combine(m_App, "started")));
		}

		[Fact]
		public void VersionsCompareAsNumbers()
		{
			MakeMainProgram(Path.Combine(m_App, "gpsmanager.exe"), "1.9.0.0");
			MakeMainProgram(Path.Combine(Directory.CreateDirectory(Path.Combine(m_Release, "files")).FullName, "ms01.exe"), "1.10.0.0");
			Release("1.10.0.0");
			Assert.True(RunUpdater("/AutoCheck1.9.0.0").WaitForExit(60000));
			Assert.Equal("1.10.0.0", File.ReadAllText(Path.Combine(m_App, "started")));   // 1.10 is newer than 1.9
			File.Delete(Path.Combine(m_App, "started"));
			// Now the release is older than the installed 1.10.0.0.
			File.WriteAllText(Path.Combine(m_Release, "release.txt"), "version 1.9.0.0");
			Assert.True(RunUpdater("/AutoCheck1.10.0.0").WaitForExit(60000));
			Assert.False(File.Exists(Path.Combine(m_App, "started")));   // 1.9 is older than the installed 1.10
		}

		[Fact]
		public void ChineseLanguageCodeUpgradesToo()
		{
			File.WriteAllText(Path.Combine(m_App, "Option.xml"), "<ConfigRoot><Language>cn</Language><MainExeNickname>gpsmanager</MainExeNickname></ConfigRoot>");
			MakeMainProgram(Path.Combine(m_App, "gpsmanager.exe"), "1.0.0.0");
			MakeMainProgram(Path.Combine(Directory.CreateDirectory(Path.Combine(m_Release, "files")).FullName, "ms01.exe"), "2.0.0.0");
			Release("2.0.0.0");
			Assert.True(RunUpdater("/AutoCheck1.0.0.0").WaitForExit(60000));
			Assert.Equal("2.0.0.0", File.ReadAllText(Path.Combine(m_App, "started")));
		}

		[Fact]
		public void ServerDownIsToldWithoutACrash()
		{
			Process updater = RunUpdater("/M1.0.0.0");
			AssertMessageBoxShown(updater);   // "Cannot connect to the upgrade server"
			Assert.DoesNotContain("Exception", updater.StandardError.ReadToEnd());
		}
	}
}
