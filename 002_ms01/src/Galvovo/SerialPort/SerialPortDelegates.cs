/*
 * Declares callback signatures for reporting an info string and a boolean port status.
 */
using System.IO.Ports;

namespace Galvovo.SerialPort
{
    public delegate void DeleAddInfoToText(string info);
    public delegate void DelePortStatusChanged(bool portstatus);
}
