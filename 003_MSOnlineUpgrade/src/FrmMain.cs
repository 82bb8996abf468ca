using System;
using System.Configuration.MyConfig;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using WinClass;
using System.Timers;


namespace MSOnlineUpgrade
{
    public partial class FrmMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Signatures match ShowInfo and showProcess so they can invoke themselves again on the UI
        /// thread.
        /// </summary>
        private delegate void DeleShowInfo(String s);
        private delegate void DeleShowProcess(Int32 current, Int32 total);

        /// <summary>
        /// Parallel arrays filled by GetDownloadFileInfo: entry i of each describes the same file.
        /// m_FileNameExp holds the name saved under temp.
        /// </summary>
        String[] m_FileName;
        String[] m_FileNameExp;
        String[] m_Uri;

        Boolean[] m_NeedRegist;
        Boolean[] m_NeedRun;
        String[] m_RunParam;
        String[] m_fromVersion;
        String[] m_FilePath;
        System.Timers.Timer m_timClose;
        static ClsConfig g_Config = new ClsConfig(Application.StartupPath + "\\Option.xml");
        /// <summary>
        /// Replaced by the service's total in GetUpdateFile and used as the divisor for the overall
        /// bar.
        /// </summary>
        Int64 totalsize = 9000000;
        private Int64 downloadsize = 0;

        // 原有的ms01exe版本
        private String m_oldversion = "0.0.00.00";
        /// <summary>
        /// Starts unset. BeginDownLoad waits on it, and the framework thread sets it after its
        /// try/catch, so downloading begins only once that step has ended, whether or not it
        /// succeeded.
        /// </summary>
        private System.Threading.ManualResetEvent m_manualreset = new System.Threading.ManualResetEvent(false);

        public FrmMain()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// True only when both the Full and the Client keys exist under NDP\v4.
        /// </summary>
        public static Boolean netFramework4Installed()
        {
            Microsoft.Win32.RegistryKey FullNet4;
            Microsoft.Win32.RegistryKey ClientNet4;
            FullNet4 = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\NET Framework Setup\\NDP\\v4\\Full", false);
            ClientNet4 = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\NET Framework Setup\\NDP\\v4\\Client", false);
            if (FullNet4 == null || ClientNet4 == null)
            {
                return false;
            }
            return true;
        }

        public void BeginUpgradeToNetFramework4()
        {

            try
            {
            if (!netFramework4Installed()) // 未安装.NET
            {
                // 提示更新.NET framework
                if  (Program.g_bolshowFrameworkUpgrade)
                    ShowInfo(global::VALREVIO.Resources.MSUpgradeResources.UpgradeFrameworkNow);
                //更细.NET 4.0框架
                if (!File.Exists(Application.StartupPath + "\\wic_x86_enu.exe"))
                {
                    // 下载文件
                    FileStream localfile = new FileStream(Application.StartupPath + "\\wic_x86_enu.exe", FileMode.Create);
                    try
                    {
                    HttpWebRequest remotefile = (HttpWebRequest)WebRequest.Create("http://updates.example/ms01update/wic_x86_enu.exe");
                    HttpWebResponse myResponse = (HttpWebResponse)remotefile.GetResponse();
                    Int64 totalsize = myResponse.ContentLength;

                    Stream st = myResponse.GetResponseStream();
                    Int32 nReadSize = 1024;
                    // Read returns 0 at the end of the stream, which ends the loop. The starting
                    // 1024 only lets the loop begin.
                    while (nReadSize > 0)
                    {
                        byte[] by = new byte[1024];
                        nReadSize = st.Read(by, 0, 1024);
                        localfile.Write(by, 0, nReadSize);
                    }
                    localfile.Close();
                    myResponse.Close();
                    }
                    catch
                    {
                        localfile.Close();
                        File.Delete(Application.StartupPath + "\\wic_x86_enu.exe");
                        throw;
                    }
                }
                if (!File.Exists(Application.StartupPath + "\\dotNetFx40_Full_setup.exe"))
                {
                    // 下载文件
                    FileStream localfile = new FileStream(Application.StartupPath + "\\dotNetFx40_Full_setup.exe", FileMode.Create);
                    try
                    {
                    HttpWebRequest remotefile = (HttpWebRequest)WebRequest.Create("http://updates.example/ms01update/dotNetFx40_Full_setup.exe");
                    HttpWebResponse myResponse = (HttpWebResponse)remotefile.GetResponse();
                    Int64 totalsize = myResponse.ContentLength;

                    Stream st = myResponse.GetResponseStream();
                    Int64 downloadedsize = 0;
                    Int32 nReadSize = 1024;
                    while (nReadSize > 0)
                    {
                        byte[] by = new byte[1024];
                        nReadSize = st.Read(by, 0, 1024);
                        localfile.Write(by, 0, nReadSize);
                        downloadedsize += nReadSize;

                    }
                    localfile.Close();
                    myResponse.Close();
                    }
                    catch
                    {
                        localfile.Close();
                        File.Delete(Application.StartupPath + "\\dotNetFx40_Full_setup.exe");
                        throw;
                    }

                        
                }
                // 运行安装程序
                if (File.Exists(Application.StartupPath + "\\wic_x86_enu.exe")) // 如果升级文件存在
                {
                    Process setupProcess = new System.Diagnostics.Process();
                    setupProcess.StartInfo.FileName = "wic_x86_enu.exe";
                    setupProcess.StartInfo.Arguments = "/quiet";
                    setupProcess.Start();
                    // Awaited so this installer finishes before the framework installer starts.
                    setupProcess.WaitForExit();
                }
                if (File.Exists(Application.StartupPath + "\\dotNetFx40_Full_setup.exe")) // 如果升级文件存在
                {
                    // The form is hidden while the framework installer runs. Without
                    // g_bolshowFrameworkUpgrade the installer gets quiet, no-restart arguments;
                    // with it, the installer runs with no arguments.
                    this.Hide();
                    Process setupProcess = new System.Diagnostics.Process();
                    setupProcess.StartInfo.FileName = "dotNetFx40_Full_setup.exe";
                    if (!Program.g_bolshowFrameworkUpgrade)
                        setupProcess.StartInfo.Arguments = "/q /norestart /ChainingPackage FullX64Boodtstrapper";
                    setupProcess.Start();
                    setupProcess.WaitForExit();
                    this.Show();
                }
            }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
            }
            // Reached after success and after any caught failure, so the waiting download thread
            // is released either way.
            m_manualreset.Set();
        }

        public void BeginUpgrade()
        {
            if (GetUpdateFile())
            {
                Thread th = new Thread(new ThreadStart(BeginDownLoad));
                // The worker's UI culture follows g_strLanguage, so resource strings it shows
                // appear in the chosen language.
                th.CurrentUICulture = ChangLanguage.GetCulture(Program.g_strLanguage);
                th.Start();
            }
            else
            {
                MessageBox.Show(global::VALREVIO.Resources.MSUpgradeResources.CanNotgetUpgradeFile, global::VALREVIO.Resources.MSUpgradeResources.ProgramName,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                Process.GetCurrentProcess().Kill();
            }
        }

        /// <summary>
        /// 获取升级用的文件信息
        /// </summary>
        /// <returns></returns>
        private Boolean GetUpdateFile()
        {
            try
            {
                // The service fills every parallel array and totalsize through out arguments, and
                // temp is created only on success. An exception shows a message and kills the
                // process.
                VALREVIO.MSUpgradeService.Service1 oService1 = new VALREVIO.MSUpgradeService.Service1();
                if (oService1.GetDownloadFileInfo(m_oldversion, out m_Uri, out m_FileName,out m_FilePath, out m_NeedRegist, out m_NeedRun, out m_RunParam, out m_fromVersion, out totalsize))
                {
                    if (!Directory.Exists(Application.StartupPath + "/temp"))
                        Directory.CreateDirectory(Application.StartupPath + "/temp");
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(global::VALREVIO.Resources.MSUpgradeResources.CanNotConnectServer
                    + ex.Message, global::VALREVIO.Resources.MSUpgradeResources.ProgramName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                Process.GetCurrentProcess().Kill();
                return false;
            }
        }

        /// <summary>
        /// 进行数据库升级
        /// </summary>
        /// <returns></returns>
        private Boolean UpgradeDatabase()
        {
            try
            {
                VALREVIO.MSUpgradeService.Service1 oService1 = new VALREVIO.MSUpgradeService.Service1();
                String[] upgradecommamdtext ;
                // When the service reports nothing to apply, no connection is opened and the
                // result is still true.
                if (oService1.GetDatabaseUpgradeString(out upgradecommamdtext))
                {
                    // The lock limit is raised first, then tracker_id is widened, and only then do
                    // the service's statements run.
                    this.writeJETEngineMaxFile();
                    // OLE DB Services=-4 turns off session pooling and automatic transaction
                    // enlistment. The file is the same Data\valrevio.db under the startup folder.
                    String sql = "Provider=Microsoft.Jet.OLEDB.4.0;OLE DB Services=-4;Data Source="
                        + Application.StartupPath
                        + "\\Data\\valrevio.db;User ID=Admin;Password=;Jet OLEDB:Database Password=YOUR_DB_PASSWORD";
                    OleDbConnection oleDbConnection1 = new OleDbConnection(sql);
                    oleDbConnection1.Open();
                    this.changeTrackerIdLength(oleDbConnection1);
                    OleDbCommand upgradecommand = new OleDbCommand();

                    upgradecommand.Connection = oleDbConnection1;

                    // Each statement runs on its own. A failing one is only logged, the rest still
                    // run, and the method still returns true. False comes only from an exception
                    // outside this loop.
                    for (int i = 0; i < upgradecommamdtext.Length; i++)
                    {
                        upgradecommand.CommandText = upgradecommamdtext[i];
                        try
                        {
                            int result = upgradecommand.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            Debug.WriteLine(ex.Message);
                        }

                    }
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 先将JET访问引擎的参数MaxLocksPerFile改变，以允许大量的数据库操作，否则容易发生死锁
        /// </summary>
        /// <returns></returns>
        private Boolean writeJETEngineMaxFile()
        {
            Boolean result = true;
            try
            {
                RegistryKey softwareKey;
                softwareKey = Registry.LocalMachine;
                // Needs write access to HKLM. A missing key or denied access ends in the catch and
                // returns false.
                softwareKey = softwareKey.OpenSubKey("Software\\Microsoft\\Jet\\4.0\\Engines\\Jet 4.0", true);
                // int.MaxValue, written as a DWORD. The value sits under HKLM, so it applies
                // machine-wide and stays after this program exits.
                uint nValue = 2147483647;
                softwareKey.SetValue("MaxLocksPerFile", nValue, RegistryValueKind.DWord);
                return true;
            }
            catch (Exception E)
            {
                Debug.WriteLine(E.Message);
                result = false;
            }
            return result;
        }
        /// <summary>
        /// 现由于本地库的Tracker_id改变
        /// </summary>
        /// <param name="cn"></param>
        /// <returns></returns>
        private Boolean changeTrackerIdLength(OleDbConnection cn)
        {

            DataTable schema = cn.GetOleDbSchemaTable(System.Data.OleDb.OleDbSchemaGuid.Columns, new object[] { null, null, null, null });
            System.Data.DataRowCollection rows = schema.Rows;
            Boolean needupdate = false;
            DataRow[] trackerinfoschema = schema.Select("TABLE_NAME='tracker_info'");
            // Returns false only when the schema has no tracker_info columns. Whether anything is
            // widened depends on tracker_info's own tracker_id alone.
            if (trackerinfoschema.Length > 0)
            {

                for (int i = 0; i < trackerinfoschema.Length; i++)
                {
                    System.Data.DataRow row = trackerinfoschema[i];
                    if (row["COLUMN_NAME"].ToString() == "tracker_id" && Convert.ToInt16(row["character_maximum_length"]) <= 14)
                    {
                        needupdate = true;
                    }
                }
            }
            else
            {
                return false;
            }

            
            // The four foreign keys onto tracker_info are dropped before the columns are widened,
            // then added back afterwards with cascading update and delete.
            if (needupdate)  //增加长度需要数据库结构处于修改状态
            {

                // Each constraint name joins the referenced and referencing table names: {1}{0}
                // with geofence_info gives tracker_infogeofence_info, the same name added back
                // below. A drop that fails, such as one for a constraint already absent, is only
                // logged.
                String[] dropContarint = {
                String.Format(" ALTER   TABLE   {0}   DROP   CONSTRAINT   {1}{0}","geofence_info","tracker_info"),
                String.Format(" ALTER   TABLE   {0}   DROP   CONSTRAINT   {1}{0}   ","alarm_info","tracker_info"),
                String.Format(" ALTER   TABLE   {0}   DROP   CONSTRAINT   {1}{0}   ","gps_info_history","tracker_info"),
                String.Format(" ALTER   TABLE   {0}   DROP   CONSTRAINT   {1}{0}   ","gps_info_last","tracker_info")
                                        };

                for (int i = 0; i < dropContarint.Length; i++)
                {

                    try
                    {
                        OleDbCommand dropCommand = new OleDbCommand(dropContarint[i], cn);
                        dropCommand.ExecuteNonQuery();
                    }
                    catch (Exception ee)
                    {
                        Debug.WriteLine(ee.Message);
                    }

                }

                // The drops above run outside this transaction, so a rollback here leaves those
                // constraints dropped.
                OleDbTransaction transaction = cn.BeginTransaction();
                try
                {
                    // Walks the columns of every table, not only tracker_info. Each tracker_id of
                    // length 14 or less, in parent and child tables alike, becomes VARCHAR(32). A
                    // ] in a table name is doubled so the name stays inside the brackets.
                    foreach (System.Data.DataRow row in rows)
                    {
                        if (row["COLUMN_NAME"].ToString() == "tracker_id" && Convert.ToInt16(row["character_maximum_length"]) <= 14)
                        {
                            String commandtext = "ALTER TABLE [" + row["TABLE_NAME"].ToString().Replace("]", "]]") + "] ALTER COLUMN  [tracker_id]  VARCHAR (32)";
                            OleDbCommand updateComand = new OleDbCommand(commandtext, cn);
                            updateComand.Transaction = transaction;
                            updateComand.ExecuteNonQuery();
                        }
                    }

                    String[] upContarint =
                    {   
                    "  ALTER   TABLE   geofence_info   ADD   CONSTRAINT   tracker_infogeofence_info   FOREIGN   KEY   ([tracker_id])   REFERENCES   tracker_info   ([tracker_id]) ON UPDATE CASCADE  ON DELETE CASCADE",
                    "  ALTER   TABLE   alarm_info   ADD   CONSTRAINT   tracker_infoalarm_info   FOREIGN   KEY   ([tracker_id])   REFERENCES   tracker_info   ([tracker_id])   ON UPDATE CASCADE  ON DELETE CASCADE",
                    "  ALTER   TABLE   gps_info_history   ADD   CONSTRAINT   tracker_infogps_info_history   FOREIGN   KEY   ([tracker_id])   REFERENCES   tracker_info   ([tracker_id])   ON UPDATE CASCADE  ON DELETE CASCADE",
                    "  ALTER   TABLE   gps_info_last   ADD   CONSTRAINT   tracker_infogps_info_last   FOREIGN   KEY   ([tracker_id])   REFERENCES   tracker_info   ([tracker_id])  ON UPDATE CASCADE  ON DELETE CASCADE "
                                        };
                    for (int i = 0; i < upContarint.Length; i++)
                    {
                        OleDbCommand upCommand = new OleDbCommand(upContarint[i], cn);
                        upCommand.Transaction = transaction;
                        upCommand.ExecuteNonQuery();
                    }

                    transaction.Commit();
                    return true;
                }
                catch (Exception ee)
                {
                    transaction.Rollback();
                    MessageBox.Show(ee.Message);
                    return false;
                }
            }
            else
                return true;
        }


        /// <summary>
        /// Started directly rather than through the shell, and awaited, so components install one
        /// at a time.
        /// </summary>
        private void SetupComponent(string filefullpath,string runparam)
        {
            Process process = new System.Diagnostics.Process();
            ProcessStartInfo info = new ProcessStartInfo(filefullpath);
            info.Arguments = runparam;
            info.UseShellExecute = false;
            info.RedirectStandardError = true;
            info.RedirectStandardOutput = true;
            process.StartInfo = info;
            process.Start();
            process.WaitForExit();
        }

        private void RegisterCOMFile(String FileName)
        {
            Process process = new System.Diagnostics.Process();
            ProcessStartInfo info = new ProcessStartInfo("regsvr32.exe");
            // The path is quoted for names with spaces; /s suppresses regsvr32's dialogs.
            info.Arguments = "\"" + FileName + "\" /s";
            info.UseShellExecute = false;
            info.RedirectStandardError = true;
            info.RedirectStandardOutput = true;
            process.StartInfo = info;
            process.Start();
            process.WaitForExit();
        }

        /// <summary>
        /// Called from the worker threads. Invoke runs the update on the UI thread and waits for
        /// it.
        /// </summary>
        private void ShowInfo(String s)
        {
            if (!this.lblInfo.InvokeRequired)
            {
                this.lblInfo.Text = s;
            }
            else
            {
                DeleShowInfo method = new DeleShowInfo(this.ShowInfo);
                this.lblInfo.Invoke(method, new object[] { s });
            }
        }

        /// <summary>
        /// 使用异步方法
        /// </summary>
        private void BeginDownLoad()
        {
            try
            {
                // Blocks until the framework step releases it. Download rethrows only IOException
                // and settles other errors with its own dialog, so this catch ends the upgrade
                // only on I/O failures, leaving temp in place.
                m_manualreset.WaitOne();
                m_FileNameExp = new String[m_Uri.Length];
                for (int i = 0; i < m_Uri.Length; i++)
                {
                    m_FileNameExp[i] = m_FileName[i];
                    Download(m_Uri[i], m_FileName[i], out m_FileNameExp[i]);
                }
            }
            catch
            {
                MessageBox.Show(global::VALREVIO.Resources.MSUpgradeResources.UpgradeFailed, global::VALREVIO.Resources.MSUpgradeResources.ProgramName, 
                    System.Windows.Forms.MessageBoxButtons.    OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }
            for (int i = 0; i < m_Uri.Length; i++)
            {
                //如果文件目录不存在就创建
                string path = Application.StartupPath+ m_FilePath[i];
                path = path.Substring(0, path.Length - 1);
                if (!Directory.Exists(path))
                    Directory.CreateDirectory(path);

                try
                {
                    // For ms01.exe, Download wrote the bytes under the nickname, so both the temp
                    // lookup and the target use nickname.exe.
                    if (m_FileNameExp[i].ToLower() == "ms01.exe")
                    {
                        m_FileNameExp[i] = Program.g_strMainExeNickname  + ".exe";
                        m_FileName[i] = Program.g_strMainExeNickname + ".exe";
                    }
                    // Existing targets are overwritten. A copy that fails is only logged, and the
                    // next file is still copied.
                    File.Copy(Application.StartupPath + "/temp/" + m_FileNameExp[i], Application.StartupPath + m_FilePath[i] + m_FileName[i], true);
                }
                catch (Exception ee)
                {
                    Debug.WriteLine(ee.Message);
                }
            }
            // temp is removed before registering and running, which use only the copied targets.
            Directory.Delete(Application.StartupPath + "/temp", true);
            ShowInfo(global::VALREVIO.Resources.MSUpgradeResources.RegistFileNow);
            for (int i = 0; i < m_Uri.Length; i++)
            {
                if (m_NeedRegist[i])
                    RegisterCOMFile(Application.StartupPath + m_FilePath[i] + m_FileName[i]);
            }

            // Setup programs run after all COM registration, one at a time, each awaited before
            // the next.
            for (int i = 0; i < m_Uri.Length; i++)
            {
                if (m_NeedRun[i])
                {
                    ShowInfo(global::VALREVIO.Resources.MSUpgradeResources.UpgradeComponent);
                    SetupComponent(Application.StartupPath + m_FilePath[i] + m_FileName[i], m_RunParam[i]);
                }
            }

            ShowInfo(global::VALREVIO.Resources.MSUpgradeResources.UpgradeDatabaseNow);
            	
            if (!this.UpgradeDatabase())
            {
                MessageBox.Show(global::VALREVIO.Resources.MSUpgradeResources.CanNotUpgradeDatabaseNow, global::VALREVIO.Resources.MSUpgradeResources.ProgramName,
                          System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                Process.GetCurrentProcess().Kill();
            }
            else
            {
                try
                {
                    String exefilename = Program.g_strMainExeNickname  + ".exe";
                    System.Diagnostics.Process.Start(Application.StartupPath + "/" + exefilename);
                }
                catch
                {
                    MessageBox.Show(global::VALREVIO.Resources.MSUpgradeResources.RunAppFailed, global::VALREVIO.Resources.MSUpgradeResources.ProgramName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
                ShowInfo(global::VALREVIO.Resources.MSUpgradeResources.UpgradeSuccess);

                // System.Timers.Timer fires on a thread-pool thread. The process is killed 5000 ms
                // after the success text is shown.
                m_timClose = new System.Timers.Timer();
                m_timClose.Interval = 5000;
                m_timClose.Elapsed += new ElapsedEventHandler(timerClose);
                m_timClose.Start();
            }
        }

        private void timerClose(Object obj,ElapsedEventArgs e)
        {
            m_timClose.Stop();
            Process.GetCurrentProcess().Kill();
        }

        /// <summary>
        /// 取得总文件大小
        /// </summary>
        /// <returns></returns>
        private Int64 GetTotalSize()
        {
            Int64 totalSize = 0;
            for (int i = 0; i < m_Uri.Length; i++)
            {
                HttpWebRequest myReq = (HttpWebRequest)WebRequest.Create("http://" + m_Uri[i]);
                WebResponse myResp = myReq.GetResponse();
                totalSize += Convert.ToInt64(myResp.ContentLength);
                myResp.Close();
            }
            return totalSize;
        }

        /// <summary>
        /// 以通过ProcessBar显示处理过程
        /// </summary>
        /// <param name="current"></param>
        /// <param name="total"></param>
        private void showProcess(Int32 current, Int32 total)
        {
            if (!this.proCurrentProcess.InvokeRequired)
            {
                this.proCurrentProcess.Value = current;
                this.proTotalProcess.Value = total;
            }
            else
            {
                DeleShowProcess method = new DeleShowProcess(this.showProcess);
                this.proCurrentProcess.Invoke(method, new object[] { current, total });
            }
        }

        /// <summary>
        /// 下载过程中如果发现存在相同文件，则改成新文件
        /// </summary>
        /// <param name="FileName"></param>
        /// <returns></returns>
        private String getUseableName(String FileName)
        {
            if (File.Exists(Application.StartupPath + "/temp/" + FileName))
            {
                String fname = Path.GetFileNameWithoutExtension(FileName);
                String ext = Path.GetExtension(FileName);
                FileName = fname + "_2" + ext;
                if (File.Exists(Application.StartupPath + "/temp/" + FileName))
                {
                    return getUseableName(FileName);
                }
                else
                    return FileName;
            }
            else
                return FileName;
        }

        /// <summary>
        /// 下载一个文件
        /// </summary>
        /// <param name="Uri"></param>
        /// <param name="FileName"></param>
        private void Download(String Uri, String FileName,out String FileNameExp)
        {
            Int64 oldsize = 0;
            FileNameExp = FileName;
            try
            {
                if (FileName.ToLower() == "ms01.exe")
                {
                    FileName = Program.g_strMainExeNickname + ".exe";
                    ShowInfo(global::VALREVIO.Resources.MSUpgradeResources.Downloading
                        + " " + FileName + " " + global::VALREVIO.Resources.MSUpgradeResources.Now + "...");

                }
                else if (FileName.ToLower().IndexOf("ms01") == 0)
                {
                    // Other names starting with ms01 are only shown under the nickname; they are
                    // still saved under their own name.
                    String FileName2 = FileName.ToLower().Replace("ms01", Program.g_strMainExeNickname);
                    ShowInfo(global::VALREVIO.Resources.MSUpgradeResources.Downloading
                        + " " + FileName2 + " " + global::VALREVIO.Resources.MSUpgradeResources.Now + "...");
                }
                else
                    ShowInfo(global::VALREVIO.Resources.MSUpgradeResources.Downloading
                        + " " + FileName + " " + global::VALREVIO.Resources.MSUpgradeResources.Now + "...");

                // Resets the per-file bar and keeps the overall one.
                showProcess(0, this.proTotalProcess.Value);
                // A name already in temp, such as a second entry with the same name, gets a fresh
                // one so no earlier download is overwritten.
                if (File.Exists(Application.StartupPath + "/temp/" + FileName))
                {
                    FileName = this.getUseableName(FileName);
                    FileNameExp = FileName;
                }

                FileStream localfile = new FileStream(Application.StartupPath + "/temp/" + FileName, FileMode.Create);
                HttpWebRequest remotefile = (HttpWebRequest)WebRequest.Create("http://" + Uri);
                HttpWebResponse myResponse = (HttpWebResponse)remotefile.GetResponse();
                Int64 filesize = myResponse.ContentLength;
                Stream st = myResponse.GetResponseStream();
                Int64 progressBar2value = 0;
                oldsize = downloadsize;
                Int32 nReadSize = 1024;
                // Read returns 0 at the end of the stream, which ends the loop. The starting 1024
                // only lets the loop begin.
                while (nReadSize > 0)
                {
                    byte[] by = new byte[1024];
                    nReadSize = st.Read(by, 0, 1024);
                    localfile.Write(by, 0, nReadSize);
                    progressBar2value += nReadSize;
                    downloadsize += nReadSize;
                    // Both values are percentages: 512000 of 1024000 bytes gives 50 for this file.
                    // downloadsize counts every file so far against totalsize from the service.
                    showProcess(Convert.ToInt32(progressBar2value * 100 / filesize),
                        Convert.ToInt32((downloadsize * 100) / totalsize));
                }
                localfile.Close();
                myResponse.Close();
            }
            catch (IOException ee)
            {
                Debug.WriteLine(ee.Message);
                throw;
            }
            catch (Exception err)
            {
                 DialogResult dres =    MessageBox.Show(err.Message, global::VALREVIO.Resources.MSUpgradeResources.ProgramName,
                    System.Windows.Forms.MessageBoxButtons.AbortRetryIgnore, System.Windows.Forms.MessageBoxIcon.Asterisk);
                 // Abort ends the process, Retry downloads this file again, and Ignore returns so
                 // the caller goes on to the next file.
                 if (dres == DialogResult.Abort)
                     Process.GetCurrentProcess().Kill();
                 else if (dres == DialogResult.Retry)
                 {
                     // Rewinding downloadsize to its value before this file keeps the retried
                     // bytes from being counted twice in the overall bar.
                     downloadsize = oldsize;
                     Download(Uri, FileName,out FileNameExp);
                 }
                 else if (dres == DialogResult.Ignore)
                 {

                 }
            }
        }

        #region 事件处理
        /// <summary>
        /// Runs in this order: language and skin, latest version from the service, installed
        /// version from the exe, framework thread, then the comparison. Any exception shows a
        /// message when asking is on and ends the process.
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            try
            {
                WinClass.ChangLanguage.SetLang(Program.g_strLanguage, this, typeof(FrmMain));
                this.skinEngine1.SkinFile = Program.getFileNameFromEnumSkin(Program.g_enumskin);
                VALREVIO.MSUpgradeService.Service1 oService1 = new VALREVIO.MSUpgradeService.Service1();

                

                String ms01filename = Program.g_strMainExeNickname + ".exe";
                String lastversion = oService1.GetLastSoftwareVersion();
                if (File.Exists(Application.StartupPath + "/" + ms01filename))
                {
                    FileVersionInfo oldVersion = FileVersionInfo.GetVersionInfo(Application.StartupPath + "/" + ms01filename);
                    m_oldversion = oldVersion.FileVersion;
                }
                if (m_oldversion == "0.0.0.0")
                {
                    m_oldversion = Program.g_oldversion;
                }

                // Started before the comparison, so it runs even when no upgrade follows. The Kill
                // in that branch ends this thread, though an installer it already launched runs on
                // as its own process.
                Thread nettfupgradethread = new Thread(new ThreadStart(BeginUpgradeToNetFramework4));
                nettfupgradethread.Start();


                if (new Version(lastversion).CompareTo(new Version(m_oldversion)) > 0)
                {

                    // Process names carry no extension, so .exe is cut off before matching.
                    int indexOfDotExe = ms01filename.IndexOf(".exe");

                    if (indexOfDotExe != -1)
                        ms01filename = ms01filename.Substring(0, indexOfDotExe);
                    Process[] ms01Processes = Array.FindAll(Process.GetProcesses(), p => runsMainProgram(p, ms01filename));
                    // The .vshost name matches the hosting process that runs the program under a
                    // debugger.
                    Process[] vshostProcesses = Process.GetProcessesByName(ms01filename + ".vshost");
                    if (ms01Processes.Length > 0 || (vshostProcesses.Length > 0))
                    {

                        if (Program.g_bolNeedAsk)
                        {
                           
                            if (MessageBox.Show(global::VALREVIO.Resources.MSUpgradeResources.NewVersionComming+"("
                                +m_oldversion +"---"+lastversion+ ")" 
                                + Program.g_strMainExeNickname + global::VALREVIO.Resources.MSUpgradeResources.ProcessClose
                                , global::VALREVIO.Resources.MSUpgradeResources.ProgramName,
                                System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                            {
                                // Running copies are killed before downloading so their files can
                                // be replaced.
                                for (int i = 0; i < ms01Processes.Length; i++)
                                {
                                    ms01Processes[i].Kill();
                                }
                                for (int i = 0; i < vshostProcesses.Length; i++)
                                {
                                    vshostProcesses[i].Kill();
                                }
                                this.BeginUpgrade();
                            }
                            else
                            {
                                Process.GetCurrentProcess().Kill();
                            }
                        }
                        else
                        {
                            for (int i = 0; i < ms01Processes.Length; i++)
                            {
                                ms01Processes[i].Kill();
                            }
                            for (int i = 0; i < vshostProcesses.Length; i++)
                            {
                                vshostProcesses[i].Kill();
                            }
                            this.BeginUpgrade();
                        }
                    }
                    else
                    {
                        this.BeginUpgrade();
                    }
                }
                else
                {
                    if (Program.g_bolNeedAsk)
                        MessageBox.Show(global::VALREVIO.Resources.MSUpgradeResources.YouHaveNewestVersion
                        , global::VALREVIO.Resources.MSUpgradeResources.ProgramName, System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Asterisk);
                    this.Close();
                    Process.GetCurrentProcess().Kill();
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
                if (Program.g_bolNeedAsk)
                    MessageBox.Show(global::VALREVIO.Resources.MSUpgradeResources.CanNotConnectServer, global::VALREVIO.Resources.MSUpgradeResources.ProgramName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                Process.GetCurrentProcess().Kill();
            }
        }
        #endregion

        /// <summary>
        /// 进程是否运行主程序：按进程名；Mono下每个程序都是mono进程，按其命令行所运行的exe
        /// </summary>
        private static Boolean runsMainProgram(Process p, String name)
        {
            try
            {
                // On Linux, /proc/<pid>/cmdline holds the arguments separated by NUL characters.
                // "mono\0/opt/app/nick.exe\0" yields /opt/app/nick.exe, whose file name nick.exe
                // matches. Where the file does not exist, only the process name counts.
                String cmdline = "/proc/" + p.Id + "/cmdline";
                return String.Compare(p.ProcessName, name, true) == 0 || (p.ProcessName.StartsWith("mono") && File.Exists(cmdline)
                    && Array.Exists(File.ReadAllText(cmdline).Split('\0'), arg => String.Compare(Path.GetFileName(arg), name + ".exe", true) == 0));
            }
            catch (SystemException)   // 进程已结束
            {
                return false;
            }
        }

        private void timClose_Tick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The download and framework threads are foreground threads, so without this the process
        /// would stay alive after the form closes.
        /// </summary>
        private void FrmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            Process.GetCurrentProcess().Kill();
        }
    }
}
