using System;
using System.Text;

namespace VALREVIO.Sockets
{
    /// <summary>
    /// MT88/MVT text protocol. Tracker to server: "$$" flag length ",IMEI,command,data*CS\r\n"; server to tracker the
    /// same with "@@". The length counts from the first ',' to the closing "\r\n"; CS is the sum of the bytes before
    /// and with '*', modulo 256, as two hex digits.
    /// </summary>
    class ClsMT88GPRSTransCommand
    {
        /// <summary>
        /// Login and AnswerLogin share A00, as Sec_Test and AnswerSeriesCode share A99. A reply
        /// uses the code of the frame it answers.
        /// </summary>
        public const string Login = "A00";
        public const string AnswerLogin = "A00";
        public const string Report_GPS = "AAA";
        public const string Sec_Test = "A99";
        public const string AnswerSeriesCode = "A99";
        public const string ObtainAddress = "A70";
        public const string ObtainGSMLocation = "A71";
        public const string Error = "ERR";
        public const string GetPhoto = "D00";
        public const string DeleteImageCommand = "D02";
        public const string AutoPhoto = "D03";
        public const string Pass = "D04";
        public const string LossPackage = "D05";
        public const string AskForArrivedPackageIndex = "D06";
        public const string NoPictureToUpload = "D07";
        public const string PackageAllArrived = "ALL";

        /// <summary>
        /// One static counter serves all connections. The flag runs A to Z and then starts again at
        /// A.
        /// </summary>
        static int m_flag = 0;

        static string nextFlag()
        {
            return ((char)('A' + (m_flag++ % 26))).ToString();
        }

        public static byte[] getServerToTerminalCommand(string packageflag, string imei, string command, byte[] data)
        {
            // The comma before the data is written only when there is data.
            byte[] body = Encoding.ASCII.GetBytes("," + imei + "," + command + (data.Length > 0 ? "," : ""));
            // Worked length: ",123,A00," is 9 bytes, and with data "CMD_OK" (6 bytes) len is 9+6+5
            // = 20. The 5 covers '*', two checksum digits and CR LF.
            int len = body.Length + data.Length + 5;
            byte[] head = Encoding.ASCII.GetBytes("@@" + packageflag + len);
            byte[] frame = new byte[head.Length + len];
            Array.Copy(head, frame, head.Length);
            Array.Copy(body, 0, frame, head.Length, body.Length);
            Array.Copy(data, 0, frame, head.Length + body.Length, data.Length);
            int star = frame.Length - 5;
            frame[star] = (byte)'*';
            int sum = 0;
            for (int i = 0; i <= star; i++)
            {
                sum += frame[i];
            }
            // Only the low byte of the sum is written, as uppercase hex: a sum of 4660 (0x1234)
            // gives "34".
            Encoding.ASCII.GetBytes((sum % 256).ToString("X2") + "\r\n", 0, 4, frame, star + 1);
            return frame;
        }

        public static string getServerToTerminalCommand(string packageflag, string imei, string command, string data)
        {
            return Encoding.ASCII.GetString(getServerToTerminalCommand(packageflag, imei, command, Encoding.ASCII.GetBytes(data)));
        }

        public static string getServerToTerminalCommand(string imei, string command, string data)
        {
            return getServerToTerminalCommand(nextFlag(), imei, command, data);
        }

        public static byte[] getServerToTerminalCommand(string imei, string command, byte[] data)
        {
            return getServerToTerminalCommand(nextFlag(), imei, command, data);
        }
    }
}
