namespace Galvovo.SerialPort
{
    /// <summary>
    /// The modem's COM port: the port opened is "COM" + PortIndex, at Bandrate bits per second.
    /// </summary>
    public class ClsComSettings
    {
        /// <summary>
        /// The defaults, 1 and "9600", open COM1 at 9600.
        /// </summary>
        public int PortIndex { get; set; } = 1;
        public string Bandrate { get; set; } = "9600";
    }
}
