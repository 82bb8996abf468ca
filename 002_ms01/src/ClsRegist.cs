/*
 * Derives a machine-specific code from hardware identifiers and turns it into a registration
 * number kept in the registry. An identifier getter feeds MD5, and the first eight hex characters
 * form a PC code. getRegistNumber then AES-encrypts that code and hashes the ciphertext into a
 * sixteen-character registration number. Parallel paths (current, previous, old, 1, 2) run the
 * same chain from different identifier sources, so each yields its own candidate number.
 * writeLicenseCode stores the current-path number under a registry value, and readLicenseCode
 * reads that same value back.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using System.Security.Cryptography;
using System.Diagnostics;


namespace VALREVIO
{
    class ClsRegist
    {
        /// <summary>
        /// Tries the disk ID, then the network card MAC, then the host name, moving on only when
        /// the previous source returned an empty string; the result is still empty if all three
        /// are.
        /// </summary>
        public static string getLicenseKey()
        {
            string strCode = Hardware.HardwareInfoByAPI.GetHardDiskID();
            
            if (strCode.Length == 0)
            {
                strCode = Hardware.HardwareInfoByWMI.GetNetCardMAC();
               
            }
            if (strCode.Length == 0)
            {
                strCode = Hardware.HardwareInfoByWMI.GetHostName();
            }
            
            return strCode;
        }

        /// <summary>
        /// Uses the MAC address from the cryptography helper, but swaps one specific returned value
        /// for the getLicenseKey fallback chain instead.
        /// </summary>
        private static string getKey()
        {
            string strUser = MyCryptography.NetCardMacAddress.getNetCardMacAddress(true, true, false, false);
            
            if (strUser == "001300110013")
                strUser = getLicenseKey();
            
            return strUser;
        }

        /// <summary>
        /// Same substitution as getKey but reads the physical address through a different helper,
        /// so the "previous" path can yield a different identifier for the same machine.
        /// </summary>
        private static string getKeyPrevious()
        {
            string strUser = MyCryptography.NetCardInfo.getPhysicalAddress();
            if (strUser == "001300110013")
                strUser = getLicenseKey();
            return strUser;
        }

        private static string getKey1()
        {
            string strUser = Hardware.HardwareInfoByAPI.GetHardDiskID();
            return strUser;
        }
        private static string getKey2()
        {
            string strUser = Hardware.HardwareInfoByWMI.GetNetCardMAC();

            return strUser;
        }
        private static string getKey3()
        {
            string strUser = Hardware.HardwareInfoByWMI.GetHostName();
            return strUser;
        }
        /// <summary>
        /// Hashes the ASCII bytes of strSource and renders them as upper-case hex. Code 16 keeps
        /// bytes 4 to 11, giving 16 characters. Code 32 and any other value keep all 16 bytes,
        /// giving 32 characters. ASCIIEncoding turns each non-ASCII character into '?', so such
        /// inputs can hash alike.
        /// </summary>
        private static String MD5(String strSource, short Code)
        {
            string result = "";

            ASCIIEncoding encoding = new ASCIIEncoding();
            byte[] b = encoding.GetBytes(strSource);

            byte[] md5Data = ((HashAlgorithm)CryptoConfig.CreateFromName("MD5")).ComputeHash(b);

            result = "";
            switch (Code)
            {
                case 16:
                    for (int i = 4; i <= 11; i++)
                    {
                        // PadLeft keeps every byte two characters wide, e.g. 0x0A becomes "0A"
                        // rather than "A", so the output length stays fixed.
                        result = result + Convert.ToString(md5Data[i], 16).ToUpper().PadLeft(2, '0');
                    }
                    break;
                case 32:
                    for (int i = 0; i <= 15; i++)
                    {
                        result = result + Convert.ToString(md5Data[i], 16).ToUpper().PadLeft(2, '0');
                    }
                    break;
                default:
                    for (int i = 0; i <= md5Data.Length - 1; i++)
                    {
                        result = result + Convert.ToString(md5Data[i], 16).ToUpper().PadLeft(2, '0');
                    }
                    break;
            }

            return result;
        }

        /// <summary>
        /// Keeps the first eight hex characters, that is the first four hash bytes, of the digest
        /// of the getLicenseKey identifier.
        /// </summary>
        public static string getOldLicensePCCode()
        {
            string strKey = MD5(getLicenseKey(), 32);
            string key = strKey.Substring(0, 8);
            return key;
        }

        public static string getPCCode()
        {
            string myKey = MD5(getKey(), 32);
            string key = myKey.Substring(0, 8);
            return key;
        }

        public static string getPCCodePrevious()
        {

            string myKey = MD5(getKeyPrevious(), 32);
            string key = myKey.Substring(0, 8);
            return key;
        }

        /// <summary>
        /// Unlike getPCCode, an empty identifier is not hashed: an absent disk ID gives "" instead
        /// of a code.
        /// </summary>
        public static string getPCCode1()
        {

            string myKey = getKey1();
            if (myKey.Length > 0)
            {
                string key = MD5(myKey, 32);
                key = key.Substring(0, 8);
                return key;
            }
            else
            {
                return "";

            }

        }
        public static string getPCCode2()
        {
            string myKey = getKey2();
            if (myKey.Length > 0)
            {
                string key = MD5(myKey, 32);
                key = key.Substring(0, 8);
                return key;
            }
            else
            {
                return "";
            }
        }
        public static string getOldRegistNumber()
        {
            string registNum = getRegistNumber(getOldLicensePCCode());
            return registNum;
        }
        public static string getRegistNumber()
        {
            string registNum = getRegistNumber(getPCCode());
            return registNum;
        }
        public static string getRegistNumberPrevious()
        {
            string registNum = getRegistNumber(getPCCodePrevious());
            return registNum;
        }
        public static string getRegistNumber1()
        {
            string registNum = getRegistNumber(getPCCode1());
            return registNum;
        }
        public static string getRegistNumber2()
        {
            string registNum = getRegistNumber(getPCCode2());
            return registNum;
        }

        /// <summary>
        /// Encrypts the PC code with the AES helper and keeps the 16-character middle slice of the
        /// MD5 of the ciphertext. If either step throws, the message goes to debug output and "" is
        /// returned.
        /// </summary>
        public static string getRegistNumber(string strcode)
        {
            string rn = "";
            string entcode;
            try
            {
                entcode = MyCryptography.AES.AESEncrypt(strcode);
                rn = MD5(entcode, 16);
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message);
            }

            return rn;
        }

        public static string readLicenseCode()
        {
            string strCommand = RegistryClass.readRegistryKey("zaldedor");   
            return strCommand;
        }
        /// <summary>
        /// Stores the number from the current getPCCode path under the same registry value that
        /// readLicenseCode reads.
        /// </summary>
        public static void writeLicenseCode()
        {
            RegistryClass.writeRegistryKey("zaldedor", getRegistNumber());
        }
        /// <summary>
        /// Any non-empty value under trialOut counts as timed out; its contents are not examined.
        /// </summary>
        public static bool TrialTimeOut()
        {
            string sWeekCode = RegistryClass.readRegistryKey("trialOut");
            if (sWeekCode.Length > 0)
                return true;
            else
                return false;
        }
    }
}
