using System.Configuration;
using System.Text.RegularExpressions;

namespace Galvovo.HTTPPage
{
    /// <summary>
    /// The address this computer has on the Internet, as the maker's what-is-my-IP page sees it.
    /// </summary>
    public class ClsGetInternetIP
    {
        /// <summary>The page: the appSettings value "InternetIPUrl", else its stand-in on this machine (stubs/WhatIsMyIP).</summary>
        public static string PageUrl = ConfigurationManager.AppSettings["InternetIPUrl"] ?? "http://127.0.0.1:8733/";

        /// <summary>The IPv4 address the page shows; "" when the page cannot be had.</summary>
        public static string getIpByMLG()
        {
            // The first dotted quad anywhere in the page wins, and each part is checked by digit
            // count only. An unreachable page gives "", which never matches.
            Match ip = Regex.Match(new PageVisit().VisitPage(PageUrl, ""), @"\d{1,3}(\.\d{1,3}){3}");
            return ip.Success ? ip.Value : "";
        }
    }
}
