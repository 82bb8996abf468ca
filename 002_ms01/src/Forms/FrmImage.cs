using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using VALREVIO.Sockets;

namespace VALREVIO.Forms
{
    /// <summary>
    /// Shows a photo a tracker has just uploaded (FrmMain.gotImage, after it is stored).
    /// </summary>
    public partial class FrmImage : Form
    {
        public FrmImage()
        {
            InitializeComponent();
        }

        private void FrmImage_Load(object sender, EventArgs e)
        {
            WinClass.ChangLanguage.SetLang(Program.g_strLanguage, this, typeof(FrmImage));
        }

        /// <summary>
        /// Shows the photo's picture, titled with the tracker and the photo's name.
        /// </summary>
        public void ShowImage(ClsPictureCommandInfo picinfo, string imei, string trackername)
        {
            this.Text = trackername + " (" + imei + ") " + picinfo.ImageName;
            // GDI+ needs the stream kept open for the image's lifetime, so the MemoryStream is not
            // disposed here. A buffer that is not an image throws ArgumentException.
            picImage.Image = Image.FromStream(new MemoryStream(picinfo.Buffer));
        }
    }
}
