using System;
using System.Windows.Forms;

namespace VALREVIO.Forms
{
    /// <summary>
    /// Asks for the login user's password before the main window comes back from the tray (FrmMain.mnuOpenSystem_Click
    /// checks txtPassword when the dialog answers OK).
    /// </summary>
    public partial class FrmReopenMainWindow : Form
    {
        public FrmReopenMainWindow()
        {
            InitializeComponent();
        }

        private void FrmReopenMainWindow_Load(object sender, EventArgs e)
        {
            // Runs on Load, after InitializeComponent has set the resource captions, with the
            // language in Program.g_strLanguage.
            WinClass.ChangLanguage.SetLang(Program.g_strLanguage, this, typeof(FrmReopenMainWindow));
        }
    }
}
