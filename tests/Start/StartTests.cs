using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using VALREVIO;
using VALREVIO.Forms;
using VALREVIO.Forms.LicenceForms;
using Xunit;

namespace Tests.Start
{
	/// <summary>
	/// MS01's start: ms01.exe run from a folder of its own with its Option.xml, and the start's login, licence and
	/// password dialogs answered as a user answers them (the licence check in force: a trial, or the trial over).
	/// </summary>
	public class StartTests : IDisposable
	{
		private readonly MS01Database m_Database = new MS01Database();
		/// <summary>
		/// trialOut is read at construction and written back in Dispose, because the tests change
		/// it.
		/// </summary>
		private readonly string m_TrialOut = RegistryClass.readRegistryKey("trialOut");

		public StartTests()
		{
			Program.g_DataBase = m_Database.Db;
		}

		public void Dispose()
		{
			RegistryClass.writeRegistryKey("trialOut", m_TrialOut);
			// These globals are set by Login and would otherwise leak into later tests.
			Program.g_bolAutoLogin = false;
			Program.g_LoginUser = null;
			m_Database.Dispose();
		}

		[Fact]
		public void StartsToTheMainWindowWithTheSavedUserListensAndServesItsPage()
		{
			string app = Directory.CreateDirectory(Path.Combine(m_Database.Folder, "app")).FullName;
			// This climbs four folders from the test output to reach the app's build output.
			string build = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../002_ms01/bin/Debug/net48"));
			foreach (string file in Directory.GetFiles(build, "*", SearchOption.AllDirectories))
			{
				// The +1 skips the separator so the relative layout is kept under the app folder.
				string to = Path.Combine(app, file.Substring(build.Length + 1));
				Directory.CreateDirectory(Path.GetDirectoryName(to));
				File.Copy(file, to);
			}
			// The tracker listener uses a random port between 20000 and 29999, and the web server
			// uses the next port.
			int port = 20000 + new Random().Next(10000);
			File.WriteAllText(Path.Combine(app, "Option.xml"), "<ConfigRoot><Language>en</Language><AutoLogin>True</AutoLogin><DefaultUserID>admin</DefaultUserID>"
				+ "<DefaultPwdMD5>" + Program.MD5("admin123", 32) + "</DefaultPwdMD5><GTVTListeningPort>" + port + "</GTVTListeningPort><GTVTAutoListen>True</GTVTAutoListen>"
				+ "<NotOnlineUpgrade>True</NotOnlineUpgrade><WebServerPort>" + (port + 1) + "</WebServerPort></ConfigRoot>");
			// An empty trialOut means the trial is still running, so the title reads
			// "Unregistered".
			RegistryClass.writeRegistryKey("trialOut", "");
			Process ms01 = Process.Start(new ProcessStartInfo("mono", "ms01.exe") { WorkingDirectory = app, UseShellExecute = false });
			try
			{
				string windows = "";
				// The X window tree is polled every 200 ms, up to 150 times, so for at most 30 s.
				for (int i = 0; i < 150 && !windows.Contains("\"MS01 - Unregistered\""); i++)
				{
					Thread.Sleep(200);
					Process xwininfo = Process.Start(new ProcessStartInfo("xwininfo", "-root -tree") { UseShellExecute = false, RedirectStandardOutput = true });
					windows = xwininfo.StandardOutput.ReadToEnd();
				}
				Assert.Contains("\"MS01 - Unregistered\"", windows);
				using (TcpClient tracker = new TcpClient())
				{
					// Connect throws unless MS01 is listening on the tracker port.
					tracker.Connect("127.0.0.1", port);
				}
				HttpWebRequest request = (HttpWebRequest)WebRequest.Create("http://127.0.0.1:" + (port + 1) + "/");
				request.Timeout = request.ReadWriteTimeout = 5000;
				using (StreamReader page = new StreamReader(request.GetResponse().GetResponseStream()))
				{
					Assert.Equal(File.ReadAllText(Path.Combine(app, "WebApp", "htm", "jsdemo.aspx")), page.ReadToEnd());
				}
			}
			finally
			{
				// The process is killed in finally so it never outlives a failed test.
				ms01.Kill();
			}
		}

		[Fact]
		public void LoginRefusesAWrongPasswordAndEndsAfterTooMany()
		{
			int shown = 0;
			bool loggedIn;
			List<string> messages = Dialogs.Answer(form =>
			{
				FrmLogin login = (FrmLogin)form;
				login.txtUserName.Text = "admin";
				// The fourth attempt would succeed, but Login ends after three wrong passwords.
				// The messages are two refusals and then the closing message.
				login.txtPassword.Text = ++shown == 4 ? "admin123" : "wrong";
				login.AcceptButton.PerformClick();
			}, Program.Login, out loggedIn);
			Assert.False(loggedIn);
			Assert.Null(Program.g_LoginUser);
			Assert.Equal(3, shown);
			Assert.Equal(new[] { VALREVIO.Resources.WinFormResource.UserNamePWDWrong, VALREVIO.Resources.WinFormResource.UserNamePWDWrong, VALREVIO.Resources.WinFormResource.TooManyErrPWDClose }, messages);

			shown = 0;
			Dialogs.Answer(form =>
			{
				FrmLogin login = (FrmLogin)form;
				login.txtUserName.Text = "admin";
				// The count starts again with each Login call, so the second attempt succeeds.
				login.txtPassword.Text = ++shown == 2 ? "admin123" : "wrong";
				login.AcceptButton.PerformClick();
			}, Program.Login, out loggedIn);
			Assert.True(loggedIn);
			Assert.Equal("admin", Program.g_LoginUser.UserID);
		}

		[Fact]
		public void ExpiredTrialRefusesAWrongLicenceCode()
		{
			RegistryClass.writeRegistryKey("trialOut", "1");
			string pcCode = null;
			bool started;
			List<string> messages = Dialogs.Answer(form =>
			{
				FrmRegistration registration = (FrmRegistration)form;
				pcCode = registration.txtPCCode.Text;
				registration.txtLicenceCode.Text = "0123456789ABCDEF";
				registration.AcceptButton.PerformClick();
			}, Program.CheckLicence, out started);
			Assert.False(started);
			Assert.Equal(ClsRegist.getPCCode(), pcCode);
			Assert.Equal(VALREVIO.Resources.WinFormResource.RegistrationFailure, messages[messages.Count - 1]);
			// A refused code is not stored.
			Assert.Equal("", ClsRegist.readLicenseCode());
		}

		[Fact]
		public void ChangedPasswordIsTheOneAcceptedNext()
		{
			// The change-password form works on the logged-in user.
			Program.g_LoginUser = Program.g_DataBase.checkLoginUserNamePassword("admin", "admin123");
			bool changed;
			List<string> messages = Dialogs.Answer(form =>
			{
				FrmChangePassword change = (FrmChangePassword)form;
				change.txtOldPassword.Text = "admin123";
				change.txtNewPassword.Text = change.txtConfirmPassword.Text = "s3cret99";
				change.AcceptButton.PerformClick();
			}, () => new FrmChangePassword().ShowDialog() == DialogResult.OK, out changed);
			Assert.True(changed);
			Assert.Equal(new[] { VALREVIO.Resources.WinFormResource.PasswordChanged }, messages);
			// After the change, the old password is refused.
			Assert.Null(Program.g_DataBase.checkLoginUserNamePassword("admin", "admin123"));
			Assert.NotNull(Program.g_DataBase.checkLoginUserNamePassword("admin", "s3cret99"));
		}
	}
}
