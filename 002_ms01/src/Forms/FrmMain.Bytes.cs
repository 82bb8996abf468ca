/*
 * Byte-array helpers for the main form: one joins two arrays into a new one, the other right-pads
 * an array to a minimum length with a fill byte.
 */
namespace VALREVIO.Forms
{
    using DotSpatial.Controls;
    using DotSpatial.Controls.Header;
    using System;
    using System.Drawing.Imaging;
    using System.Management;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class FrmMain : Form
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private byte[] bytesAdd(byte[] bytes1, byte[] bytes2)
        {
            // The result length is the sum of both lengths, so 3 and 2 bytes give 5, with bytes2
            // starting at index 3.
            byte[] dst = new byte[bytes1.Length + bytes2.Length];
            Array.Copy(bytes1, dst, bytes1.Length);
            Array.Copy(bytes2, 0, dst, bytes1.Length, bytes2.Length);

            return dst;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private byte[] PadBytes(byte[] origin, int padlen, byte padvalue)
        {
            // An array already at or past padlen is returned as the same instance and is never
            // truncated.
            if (origin.Length >= padlen)
            {
                return origin;
            }

            byte[] numArray = new byte[padlen];
            for (int i = 0; i < numArray.Length; i++)
            {
                numArray[i] = padvalue;
            }

            // The original bytes overwrite the front of the filled array, so {1,2} padded to 4
            // with 0xFF gives {1,2,0xFF,0xFF}.
            Array.Copy(origin, numArray, origin.Length);
            return numArray;
        }
    }
}
