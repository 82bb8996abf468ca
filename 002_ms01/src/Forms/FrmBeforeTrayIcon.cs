using System;
using System.Windows.Forms;

namespace VALREVIO.Forms
{
    /// <summary>
    /// Asked before the main window goes to the tray (FrmMain.mnuTrayIcon_Click hides it on OK); "don't ask again"
    /// stores Program.g_bolTrayIconNoNeedAskAgain in the settings.
    /// </summary>
    public partial class FrmBeforeTrayIcon : Form
    {
        public FrmBeforeTrayIcon()
        {
            InitializeComponent();
        }

        private void FrmBeforeTrayIcon_Load(object sender, EventArgs e)
        {
            WinClass.ChangLanguage.SetLang(Program.g_strLanguage, this, typeof(FrmBeforeTrayIcon));
        }

        /// <summary>
        /// Runs before the form closes with OK. Cancel never stores the setting, and an unchecked
        /// box leaves the stored value as it was.
        /// </summary>
        private void butOK_Click(object sender, EventArgs e)
        {
            if (chkNoNeedAskAgain.Checked)
            {
                Program.g_bolTrayIconNoNeedAskAgain = true;
                Program.SaveModuleValueToXML();
            }
        }
    }
}
