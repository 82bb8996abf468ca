using System;
using System.Configuration.MyConfig;
using System.IO;
using System.Windows.Forms;

namespace MSOnlineUpgrade
{
    public enum EnumSkin
    {
        NoSkin,
        Blue,
        Green,
        Black
    }

    static class Program
    {
        public static Boolean g_bolNeedAsk = true;
        public static Boolean g_bolshowFrameworkUpgrade = true;
        public static String g_strLanguage;
        public static String g_strMainExeNickname;
        public static String g_oldversion = "0.0.0.0";
        public static EnumSkin g_enumskin;

        /// <summary>
        /// MS01 starts the upgrader as "Updater.exe /AutoCheck&lt;version&gt;" (asks and tells nothing, installs quietly)
        /// or "/M&lt;version&gt;" (from its menu); the language, the main program's name and the skin come from Option.xml.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            ClsConfig config = new ClsConfig(Path.Combine(Application.StartupPath, "Option.xml"));
            g_strLanguage = config.Read("Language", "en");
            g_strMainExeNickname = config.Read("MainExeNickname", "ms01");
            // Enum.Parse is case-sensitive here and throws on a Skin value that names no member,
            // so a bad Option.xml ends the program before any window opens.
            g_enumskin = (EnumSkin)Enum.Parse(typeof(EnumSkin), config.Read("Skin", "NoSkin"));

            String arg = args.Length > 0 ? args[0] : "";
            if (arg.StartsWith("/AutoCheck"))
            {
                g_bolNeedAsk = false;
                g_bolshowFrameworkUpgrade = false;
                g_oldversion = arg.Substring("/AutoCheck".Length);
            }
            else if (arg.StartsWith("/M"))
                g_oldversion = arg.Substring("/M".Length);

            Application.EnableVisualStyles();
            Application.Run(new FrmMain());
        }

        /// <summary>
        /// The skin file of a skin: Skins\&lt;name&gt;.ssk beside the program, none for NoSkin.
        /// </summary>
        public static String getFileNameFromEnumSkin(EnumSkin skin)
        {
            if (skin == EnumSkin.NoSkin)
                return null;
            return Path.Combine(Path.Combine(Application.StartupPath, "Skins"), skin + ".ssk");
        }
    }
}
