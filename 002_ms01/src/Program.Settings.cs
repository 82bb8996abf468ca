/*
 * Keeps the program's settings in static fields of Program and moves them to and from Option.xml
 * in the program's folder through ClsConfig. LoadModuleValueFromXML reads each key with the
 * field's current value as its default, converting booleans and integers from text.
 * SaveModuleValueToXML writes the same keys back as text and returns whether the file could be
 * saved. The fields hold their initial values until the load runs, and changes reach the file only
 * when the save runs.
 */
using System;
using System.Configuration.MyConfig;
using System.IO;
using System.Windows.Forms;

namespace VALREVIO
{
    /// <summary>
    /// The settings: Option.xml beside the program (read through ClsConfig, as the upgrader reads its Language,
    /// MainExeNickname and Skin), loaded at the start and written back by FrmManager's pages.
    /// </summary>
    static partial class Program
    {
        /// <summary>
        /// Each initializer is the value kept when Option.xml lacks the key, because
        /// LoadModuleValueFromXML passes the field's current value as the default of every Read; a
        /// field assigned before that call keeps the assigned value instead.
        /// </summary>
        public static string g_strSkin = "NoSkin";
        public static bool g_bolAutoLogin = false;
        public static string g_strDefaultUserID = "";
        public static string g_strDefaultPwdMD5 = "";
        public static bool g_bolNoVoice = false;
        public static bool g_bolTrayIconNoNeedAskAgain = false;
        public static bool g_bolTrayIconReopenNeedPassword = false;
        public static bool g_bolNotOnlineUpgrade = false;
        public static bool g_bolSupportOnlineUpgrade = true;
        public static bool g_bolCompactDababase = false;
        public static bool g_bolShowSMSComming = true;
        public static bool g_bolShowDeviceOnMapWhenDataComming = false;
        public static bool g_bolShowDeviceOnMapWhenAlarmComming = true;
        public static bool g_bolRemoveDeviceFromMap = false;
        public static int g_intRemoveDeviceFromMapTimer = 10;
        public static bool g_bolAutoOpenCOMPort = false;
        public static string g_strCOMName = "COM1";
        public static bool g_bolDataTransferByCOM = false;
        public static bool g_bolDataTransferVisiable = true;
        public static string g_strDataTransferCOM = "COM2";
        public static int g_intDataTransferBaudRate = 9600;
        public static int g_intWebServerPort = 8080;
        /// <summary>Whether the tracker listener starts with the program (g_bolGTVTAlreadyListen: whether it listens now).</summary>
        public static bool g_bolGTVTAutoListen = false;

        /// <summary>
        /// Built from the application base directory rather than the current directory, so the same
        /// file is found whatever folder the program is started from.
        /// </summary>
        static string OptionFile
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Option.xml"); }
        }

        /// <summary>Reads Option.xml into the settings; a missing file or key keeps the default.</summary>
        public static void LoadModuleValueFromXML()
        {
            // When the file is missing or cannot be parsed, the constructor falls back to an empty
            // ConfigRoot document, so every Read below returns its default.
            ClsConfig config = new ClsConfig(OptionFile);
            g_strLanguage = config.Read("Language", g_strLanguage);
            g_strSkin = config.Read("Skin", g_strSkin);
            // Booleans are stored as bool.ToString() text, "True" or "False"; Convert.ToBoolean
            // ignores case, so a hand-edited "true" loads as true, while other text such as "yes"
            // throws a FormatException and the keys after it are not loaded.
            g_bolAutoLogin = Convert.ToBoolean(config.Read("AutoLogin", g_bolAutoLogin.ToString()));
            g_strDefaultUserID = config.Read("DefaultUserID", g_strDefaultUserID);
            g_strDefaultPwdMD5 = config.Read("DefaultPwdMD5", g_strDefaultPwdMD5);
            g_bolNoVoice = Convert.ToBoolean(config.Read("NoVoice", g_bolNoVoice.ToString()));
            g_bolTrayIconNoNeedAskAgain = Convert.ToBoolean(config.Read("TrayIconNoNeedAskAgain", g_bolTrayIconNoNeedAskAgain.ToString()));
            g_bolTrayIconReopenNeedPassword = Convert.ToBoolean(config.Read("TrayIconReopenNeedPassword", g_bolTrayIconReopenNeedPassword.ToString()));
            g_bolNotOnlineUpgrade = Convert.ToBoolean(config.Read("NotOnlineUpgrade", g_bolNotOnlineUpgrade.ToString()));
            g_bolCompactDababase = Convert.ToBoolean(config.Read("CompactDababase", g_bolCompactDababase.ToString()));
            g_bolShowSMSComming = Convert.ToBoolean(config.Read("ShowSMSComming", g_bolShowSMSComming.ToString()));
            g_bolShowDeviceOnMapWhenDataComming = Convert.ToBoolean(config.Read("ShowDeviceOnMapWhenDataComming", g_bolShowDeviceOnMapWhenDataComming.ToString()));
            g_bolShowDeviceOnMapWhenAlarmComming = Convert.ToBoolean(config.Read("ShowDeviceOnMapWhenAlarmComming", g_bolShowDeviceOnMapWhenAlarmComming.ToString()));
            g_bolRemoveDeviceFromMap = Convert.ToBoolean(config.Read("RemoveDeviceFromMap", g_bolRemoveDeviceFromMap.ToString()));
            // Integers go through Convert.ToInt32: "15" gives 15, while "15.5" or an empty element
            // (Read returns "" rather than the default) throws a FormatException.
            g_intRemoveDeviceFromMapTimer = Convert.ToInt32(config.Read("RemoveDeviceFromMapTimer", g_intRemoveDeviceFromMapTimer.ToString()));
            g_intGTVTListeningPort = Convert.ToInt32(config.Read("GTVTListeningPort", g_intGTVTListeningPort.ToString()));
            // The chained assignment gives both fields the stored value; SaveModuleValueToXML
            // writes back GTVTAutoListen and not g_bolGTVTAlreadyListen, so the current listening
            // state is not saved.
            g_bolGTVTAlreadyListen = g_bolGTVTAutoListen = Convert.ToBoolean(config.Read("GTVTAutoListen", g_bolGTVTAutoListen.ToString()));   // the main window starts listening
            g_bolAutoOpenCOMPort = Convert.ToBoolean(config.Read("AutoOpenCOMPort", g_bolAutoOpenCOMPort.ToString()));
            g_strCOMName = config.Read("COMName", g_strCOMName);
            g_bolDataTransferByCOM = Convert.ToBoolean(config.Read("DataTransferByCOM", g_bolDataTransferByCOM.ToString()));
            g_strDataTransferCOM = config.Read("DataTransferCOM", g_strDataTransferCOM);
            g_intDataTransferBaudRate = Convert.ToInt32(config.Read("DataTransferBaudRate", g_intDataTransferBaudRate.ToString()));
            g_intWebServerPort = Convert.ToInt32(config.Read("WebServerPort", g_intWebServerPort.ToString()));
        }

        /// <summary>Writes the settings into Option.xml, keeping the keys it holds for others (MainExeNickname); false when it cannot be written.</summary>
        public static bool SaveModuleValueToXML()
        {
            // Loading the existing file first is what keeps keys this method does not write; if
            // the file exists but fails to parse, the constructor starts from an empty root and
            // the saved file then holds only the keys written here.
            ClsConfig config = new ClsConfig(OptionFile);
            // A plain key sets the text of the matching element under the root or appends a new
            // element, so the order of these calls decides only where keys new to the file are
            // placed.
            config.Write("Language", g_strLanguage);
            config.Write("Skin", g_strSkin);
            config.Write("AutoLogin", g_bolAutoLogin.ToString());
            config.Write("DefaultUserID", g_strDefaultUserID);
            config.Write("DefaultPwdMD5", g_strDefaultPwdMD5);
            config.Write("NoVoice", g_bolNoVoice.ToString());
            config.Write("TrayIconNoNeedAskAgain", g_bolTrayIconNoNeedAskAgain.ToString());
            config.Write("TrayIconReopenNeedPassword", g_bolTrayIconReopenNeedPassword.ToString());
            config.Write("NotOnlineUpgrade", g_bolNotOnlineUpgrade.ToString());
            config.Write("CompactDababase", g_bolCompactDababase.ToString());
            config.Write("ShowSMSComming", g_bolShowSMSComming.ToString());
            config.Write("ShowDeviceOnMapWhenDataComming", g_bolShowDeviceOnMapWhenDataComming.ToString());
            config.Write("ShowDeviceOnMapWhenAlarmComming", g_bolShowDeviceOnMapWhenAlarmComming.ToString());
            config.Write("RemoveDeviceFromMap", g_bolRemoveDeviceFromMap.ToString());
            config.Write("RemoveDeviceFromMapTimer", g_intRemoveDeviceFromMapTimer.ToString());
            config.Write("GTVTListeningPort", g_intGTVTListeningPort.ToString());
            config.Write("GTVTAutoListen", g_bolGTVTAutoListen.ToString());
            config.Write("AutoOpenCOMPort", g_bolAutoOpenCOMPort.ToString());
            config.Write("COMName", g_strCOMName);
            config.Write("DataTransferByCOM", g_bolDataTransferByCOM.ToString());
            config.Write("DataTransferCOM", g_strDataTransferCOM);
            config.Write("DataTransferBaudRate", g_intDataTransferBaudRate.ToString());
            config.Write("WebServerPort", g_intWebServerPort.ToString());
            // Save swallows any exception and returns false, so a read-only folder or locked file
            // shows up only through this result.
            return config.Save();
        }
    }
}
