using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using VALREVIO.Forms;
using VALREVIO.Forms.LicenceForms;
using VALREVIO.Resources;

namespace VALREVIO
{
    static partial class Program
    {
        /// <summary>Whether this PC holds its licence code; unregistered, the program runs as the trial until it is over.</summary>
        public static bool g_bolRegistered = false;
        /// <summary>How many wrong logins in a row end the program.</summary>
        const int MAX_LOGIN_TRIES = 3;

        /// <summary>
        /// The start: the settings (Option.xml), the language, the databases (Data/valrevio.db, Data/baseid.db),
        /// the licence, the login, then the main window; the settings window is created hidden.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            LoadModuleValueFromXML();
            Thread.CurrentThread.CurrentUICulture = WinClass.ChangLanguage.GetCulture(g_strLanguage);
            string data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");
            g_DataBase = new Database.ClsDatabase("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path.Combine(data, "valrevio.db"),
                "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path.Combine(data, "baseid.db"));
            if (!CheckLicence() || !Login())
            {
                return;
            }
            g_UserDefineAlarmDic = g_DataBase.getAllAlarmUserDefine();
            g_UserDefineStateList = g_DataBase.getAllStateUserDefine();
            g_UserDefineCalculateList = g_DataBase.getAllCalculateUserDefine();
            g_frmManager = new FrmManager();
            g_frmMain = new FrmMain();
            Application.Run(g_frmMain);
        }

        /// <summary>
        /// Registered when the licence code read equals this PC's registration number (or an earlier form of it);
        /// unregistered, the trial runs until it is over, then only a right code lets the program start.
        /// </summary>
        public static bool CheckLicence()
        {
            string code = ClsRegist.readLicenseCode();
            g_bolRegistered = code.Length > 0 && (code == ClsRegist.getRegistNumber() || code == ClsRegist.getRegistNumberPrevious()
                || code == ClsRegist.getRegistNumber1() || code == ClsRegist.getRegistNumber2() || code == ClsRegist.getOldRegistNumber());
            if (g_bolRegistered || !ClsRegist.TrialTimeOut())
            {
                return true;
            }
            MessageBoxShow(string.Format(WinFormResource.TrialExpired, g_strTitleName), g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return Register();
        }

        /// <summary>Shows the PC code and asks the licence code: kept when it is this PC's registration number.</summary>
        public static bool Register()
        {
            using (FrmRegistration frm = new FrmRegistration())
            {
                frm.txtPCCode.Text = ClsRegist.getPCCode();
                if (frm.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
                if (frm.txtLicenceCode.Text.Trim() == ClsRegist.getRegistNumber())
                {
                    ClsRegist.writeLicenseCode();
                    g_bolRegistered = true;
                    MessageBoxShow(WinFormResource.RegistrationSuccess, g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return true;
                }
                MessageBoxShow(WinFormResource.RegistrationFailure, g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>The saved user when auto-login is set, else the login dialog until a right user and password, or too many wrong ones.</summary>
        public static bool Login()
        {
            if (g_bolAutoLogin)
            {
                g_LoginUser = g_DataBase.checkLoginUserMD5Password(g_strDefaultUserID, g_strDefaultPwdMD5);
                if (g_LoginUser != null)
                {
                    return true;
                }
            }
            for (int wrong = 0; ; )
            {
                using (FrmLogin frm = new FrmLogin())
                {
                    if (frm.ShowDialog() != DialogResult.OK)
                    {
                        return false;
                    }
                    g_LoginUser = g_DataBase.checkLoginUserNamePassword(frm.txtUserName.Text, frm.txtPassword.Text);
                }
                if (g_LoginUser != null)
                {
                    return true;
                }
                if (++wrong >= MAX_LOGIN_TRIES)
                {
                    MessageBoxShow(WinFormResource.TooManyErrPWDClose, g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                MessageBoxShow(WinFormResource.UserNamePWDWrong, g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
