/*
 * Reads and writes string values under fixed subkeys of the Windows registry, opening each key
 * with write access and creating it when the open returns null. readRegistryKey looks under
 * HKEY_LOCAL_MACHINE first and falls back to HKEY_CLASSES_ROOT when that yields an empty string.
 * writeRegistryKey writes only under HKEY_LOCAL_MACHINE.
 */
using System;
using Microsoft;
using System.Windows.Forms;
namespace VALREVIO
{
    public class RegistryClass
    {
        /// <summary>
        /// 读取系统注册表
        /// </summary>
        /// <param name="title">注册表键名</param>
        /// <returns>值</returns>
        public static string readRegistryKey(string title)
        {
            string rs = "";
            Microsoft.Win32.RegistryKey rkey = Microsoft.Win32.Registry.LocalMachine;
            rkey = rkey.OpenSubKey("X2Oc_QVERU2pLHQSQ5VnoiY8Zb53mCZEfLGQfe-1-wrvSoMqahZlg2_kjCxA5bw9GgK16uK_S2c1", true);
            // Creating the subkey when the open returns null gives the GetValue calls below a key
            // to read; this method has no try block, so any exception from opening or creating a
            // key reaches the caller.
            if (rkey == null)
            {
                rkey = Microsoft.Win32.Registry.LocalMachine.CreateSubKey("X2Oc_QVERU2pLHQSQ5VnoiY8Zb53mCZEfLGQfe-1-wrve7KC2eadfi-2OAnYbFGLsN-kU3-lU_U");
            }
            if (rkey.GetValue(title) != null)
            {
                rs = rkey.GetValue(title).ToString();
            }
            // An empty stored value counts the same as a missing one, so either case triggers the
            // HKEY_CLASSES_ROOT lookup; if that also finds nothing, the result is an empty string.
            if (rs == "")
            {
                rkey = Microsoft.Win32.Registry.ClassesRoot;
                rkey = rkey.OpenSubKey("X2Oc_QVERU2pLHQSQ5VnoiY8Zb53mCZEfLGQfe-1-wryleYB9AaHTWiVRUw_GYqev", true);
                if (rkey == null)
                {
                    rkey = Microsoft.Win32.Registry.ClassesRoot.CreateSubKey("X2Oc_QVERU2pLHQSQ5VnoiY8Zb53mCZEfLGQfe-1-wrvSoMqahZlg2_kjCxA5bw9GgK16uK_S2c1");
                }
                if (rkey.GetValue(title) != null)
                {
                    rs = rkey.GetValue(title).ToString();
                }
            }
            return rs;
        }
        /// <summary>
        /// 写注册表
        /// </summary>
        /// <param name="title">注册表键名</param>
        /// <param name="value">注册表值</param>
        /// <returns>是否成功</returns>
        public static bool writeRegistryKey(string title, string value)
        {
            try
            {
                Microsoft.Win32.RegistryKey rkey = Microsoft.Win32.Registry.LocalMachine;
                rkey = rkey.OpenSubKey("X2Oc_QVERU2pLHQSQ5VnoiY8Zb53mCZEfLGQfe-1-wrve7KC2eadfi-2OAnYbFGLsN-kU3-lU_U", true);
                if (rkey == null)
                {
                    rkey = Microsoft.Win32.Registry.LocalMachine.CreateSubKey("X2Oc_QVERU2pLHQSQ5VnoiY8Zb53mCZEfLGQfe-1-wrv2T5x4QxUnlZ-kPYlxueEJjnUB2aLpMZe9Helz");
                }
                // A null key gives false; any exception raised while opening, creating or writing
                // is logged and also reported as false.
                if (rkey != null)
                {
                    rkey.SetValue(title, value);
                }
                else
                {
                    return false;
                }
                return true;
            }
            catch (Exception err) { System.Diagnostics.Debug.WriteLine(err.Message); return false; }
        }
    }
}
