using System;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;

namespace MyCryptography
{
    /// <summary>
    /// 网卡MAC地址: the MAC address of this machine's network card, chosen by kind.
    /// </summary>
    public class NetCardMacAddress
    {
        /// <summary>
        /// The MAC address of the first card (by name) that is of a kind asked for: physical only (a card on a bus, not
        /// a virtual one; on Linux it has /sys/class/net/NAME/device), Ethernet and/or wireless; as 12 hex digits,
        /// or with '-' between the bytes. "" when no card fits.
        /// </summary>
        public static string getNetCardMacAddress(bool physicalOnly, bool ethernet, bool wireless, bool separated)
        {
            try
            {
                // Ordinal sorting by name picks the same card on every run, whatever order the
                // system lists them in.
                foreach (NetworkInterface card in NetworkInterface.GetAllNetworkInterfaces().OrderBy(n => n.Name, StringComparer.Ordinal))
                {
                    bool kind = (ethernet && card.NetworkInterfaceType == NetworkInterfaceType.Ethernet)
                        || (wireless && card.NetworkInterfaceType == NetworkInterfaceType.Wireless80211);
                    // The device link exists only for bus-attached cards under Linux. Where that
                    // path is absent, physicalOnly excludes every card and the result is "".
                    if (!kind || (physicalOnly && !Directory.Exists("/sys/class/net/" + card.Name + "/device")))
                        continue;
                    byte[] mac = card.GetPhysicalAddress().GetAddressBytes();
                    // A card with no address is skipped, so "" still means no card fits.
                    if (mac.Length == 0)
                        continue;
                    // For example, bytes 00 1A 2B 3C 4D 5E give "00-1A-2B-3C-4D-5E", or
                    // "001A2B3C4D5E" unseparated.
                    return string.Join(separated ? "-" : "", mac.Select(b => b.ToString("X2")));
                }
            }
            catch (Exception e)
            {
                // Any failure is only written to debug output; the caller sees "" just as when no
                // card fits.
                System.Diagnostics.Debug.WriteLine(e.Message);
            }
            return "";
        }
    }

    /// <summary>
    /// 网卡信息: the physical address of the first Ethernet card.
    /// </summary>
    public class NetCardInfo
    {
        /// <summary>The physical address (12 hex digits) of the first Ethernet card by name, up or not; "" when none.</summary>
        public static string getPhysicalAddress()
        {
            NetworkInterface card = NetworkInterface.GetAllNetworkInterfaces().OrderBy(n => n.Name, StringComparer.Ordinal)
                .FirstOrDefault(n => n.NetworkInterfaceType == NetworkInterfaceType.Ethernet);
            // PhysicalAddress.ToString gives the hex digits with no separators; a card with no
            // address gives "".
            return card == null ? "" : card.GetPhysicalAddress().ToString();
        }
    }
}
