using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace VALREVIO.Forms
{
    /// <summary>
    /// Upgrades the upgrader itself before it is started: Updater.exe cannot replace itself while it runs, so when the
    /// upgrade server's release for this version holds an Updater.exe, it is downloaded into place here.
    /// </summary>
    class UpgradeOnlineUpgrade
    {
        public void StartUpgrade()
        {
            try
            {
                string clientVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                MSUpgradeService.Service1 websource = new MSUpgradeService.Service1();
                string[] uri, name, path, param, from;
                bool[] regist, run;
                long size;
                if (!websource.GetDownloadFileInfo(clientVersion, out uri, out name, out path, out regist, out run, out param, out from, out size))
                {
                    return;
                }
                for (int i = 0; i < name.Length; i++)
                {
                    if (string.Equals(name[i], "Updater.exe", StringComparison.OrdinalIgnoreCase))
                    {
                        using (WebClient client = new WebClient())
                        {
                            string upgrader = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Updater.exe");
                            client.DownloadFile("http://" + uri[i], upgrader + ".download");   // a failed download deletes the file it was writing: not the installed one
                            File.Copy(upgrader + ".download", upgrader, true);
                            File.Delete(upgrader + ".download");
                        }
                    }
                }
            }
            catch (Exception ee)
            {
                Debug.WriteLine(ee.Message);
            }
        }
    }
}
