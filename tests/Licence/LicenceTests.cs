using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using VALREVIO;
using Xunit;

namespace Tests.Licence
{
	/// <summary>
	/// The licence jobs through ClsRegist as the program calls it, on this machine's network card and Mono's
	/// registry (files under /etc/mono/registry); each test puts back the registry value it changed.
	/// </summary>
	public class LicenceTests
	{
		[Fact]
		public void PCCodeIsMadeFromThisMachinesPhysicalEthernetCard()
		{
			// Takes the first interface by ordinal name that has a device folder, no wireless
			// folder and link type 1, or an empty string when none matches.
			string mac = Directory.GetDirectories("/sys/class/net").OrderBy(Path.GetFileName, StringComparer.Ordinal)
				.Where(d => Directory.Exists(d + "/device") && !Directory.Exists(d + "/wireless") && File.ReadAllText(d + "/type").Trim() == "1")
				.Select(d => File.ReadAllText(d + "/address").Trim().Replace(":", "").ToUpperInvariant()).FirstOrDefault() ?? "";
			byte[] md5 = MD5.Create().ComputeHash(Encoding.ASCII.GetBytes(mac));
			// The expected code is the first eight hex digits of the MD5 of the colon-free
			// upper-case address, in upper case as BitConverter writes them.
			Assert.Equal(BitConverter.ToString(md5).Replace("-", "").Substring(0, 8), ClsRegist.getPCCode());
		}
	}
}
