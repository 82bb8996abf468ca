using System;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;

namespace Hardware
{
    /// <summary>
    /// 硬盘信息: the first fixed disk's serial number, read from /sys/block (or /dev/disk/by-id) on Linux.
    /// </summary>
    public class HardwareInfoByAPI
    {
        /// <summary>The serial number of the first disk that has one; "" when none can be read.</summary>
        public static string GetHardDiskID()
        {
            try
            {
                if (Directory.Exists("/sys/block"))
                {
                    // Sorting ordinally picks the same disk on every run, whatever order the
                    // directory is listed in.
                    foreach (string disk in Directory.GetDirectories("/sys/block").OrderBy(d => d, StringComparer.Ordinal))
                    {
                        foreach (string file in new[] { "device/serial", "serial", "device/vpd_pg80" })
                        {
                            string path = Path.Combine(disk, file);
                            // Only printable ASCII above space is kept, so spaces, the trailing
                            // newline and binary bytes are dropped. A file with nothing left gives
                            // "" and the next file is tried.
                            string serial = File.Exists(path) ? new string(File.ReadAllText(path).Where(c => c > ' ' && c < 127).ToArray()) : "";
                            if (serial.Length > 0)
                                return serial;
                        }
                    }
                }
                if (Directory.Exists("/dev/disk/by-id"))
                {
                    // Names containing "-part" are partitions of a disk already listed. The value
                    // returned here is the whole link name, not a bare serial.
                    string id = Directory.GetFiles("/dev/disk/by-id").Select(Path.GetFileName)
                        .Where(n => (n.StartsWith("ata-") || n.StartsWith("nvme-") || n.StartsWith("scsi-") || n.StartsWith("virtio-")) && !n.Contains("-part"))
                        .OrderBy(n => n, StringComparer.Ordinal).FirstOrDefault();
                    if (id != null)
                        return id;
                }
            }
            catch (Exception e)
            {
                // Any I/O or permission failure falls through to "" instead of throwing.
                System.Diagnostics.Debug.WriteLine(e.Message);
            }
            return "";
        }
    }

    /// <summary>
    /// 网卡和计算机名: what Windows' WMI gives (Win32_NetworkAdapterConfiguration, Win32_ComputerSystem), read here
    /// through System.Net.NetworkInformation and the environment.
    /// </summary>
    public class HardwareInfoByWMI
    {
        /// <summary>The MAC address ("00:1A:2B:3C:4D:5E") of the first working network card that has an IP address; "" when none.</summary>
        public static string GetNetCardMAC()
        {
            try
            {
                // Sorting by name keeps the chosen card stable between runs.
                foreach (NetworkInterface card in NetworkInterface.GetAllNetworkInterfaces().OrderBy(n => n.Name, StringComparer.Ordinal))
                {
                    byte[] mac = card.GetPhysicalAddress().GetAddressBytes();
                    // A MAC that is not 6 bytes long or is all zeros cannot be shown as a usual
                    // address, so that card is skipped.
                    if (card.NetworkInterfaceType == NetworkInterfaceType.Loopback || card.OperationalStatus != OperationalStatus.Up
                        || mac.Length != 6 || mac.All(b => b == 0) || card.GetIPProperties().UnicastAddresses.Count == 0)
                        continue;
                    // "X2" pads each byte to two upper-case digits, so 0x0A becomes "0A".
                    return string.Join(":", mac.Select(b => b.ToString("X2")));
                }
            }
            catch (Exception e)
            {
                System.Diagnostics.Debug.WriteLine(e.Message);
            }
            return "";
        }

        /// <summary>The computer's name.</summary>
        public static string GetHostName()
        {
            return Environment.MachineName;
        }
    }
}
