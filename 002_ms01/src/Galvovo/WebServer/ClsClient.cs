/*
 * Serves HTTP requests arriving on a socket, either as query commands or as requests for files.
 * HandleCommand picks a geofence or location query from the request parameters. A geofence query
 * is passed to subscribers through events. A location query is answered with text from the
 * VALREVIO.Program helpers. ResponseUrl first rejects paths that climb out of the site root, then
 * maps the URL to a file and MIME type and sends a header followed by the body.
 */
using System;
using System.Runtime.Remoting;
using System.Net.Sockets;
using System.Management;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;



namespace Galvovo.WebServer
{
    /// <summary>
    /// Rectangle handlers are invoked with four doubles, and HandleCommand fills them from lng1,
    /// lat1, lng2, lat2 in that order.
    /// </summary>
    public delegate void DeleGeoFence(double lat1, double lng1, double lat2, double lng2);
    /// <summary>
    /// HandleCommand fills this from lat, lng and radius, with radius parsed as an integer.
    /// </summary>
    public delegate void DeleCirclGeoFence(double lat, double lng, int radius);
    /// <summary>
    /// Client类，在构造函数中，创建请求分析
    /// 在响应开始时，发送数据到客户端
    /// </summary>
    public class ClsClient : ClsHTTPAnalyser
    {
        public event DeleGeoFence EvnGeoFence;//矩形围栏事件
        public event DeleCirclGeoFence EvnCircleGeoFence;//圆形围栏事件

        /// <summary>
        /// All socket handling and request parsing stay with the base analyser.
        /// </summary>
        public ClsClient(Socket socket):base(socket)
        {}

        /// <summary>
        /// Parameter sets are tested in a fixed order, so a request carrying lng, lat and radius is
        /// treated as a circle fence, never as the later lat-only branch. A value that is present
        /// but not numeric makes Convert throw.
        /// </summary>
        public override void HandleCommand(RequestInfo rinfo)
        {
            string strDatTim = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            //矩形围栏
            if (QueryString(rinfo.ParamsName, rinfo.ParamsValue, "lng1").Length > 0 && QueryString(rinfo.ParamsName, rinfo.ParamsValue, "lng2").Length > 0
                && QueryString(rinfo.ParamsName, rinfo.ParamsValue, "lat1").Length > 0 && QueryString(rinfo.ParamsName, rinfo.ParamsValue, "lat2").Length > 0)
            {
                double lng1 = Convert.ToDouble(QueryString(rinfo.ParamsName, rinfo.ParamsValue, "lng1"));
                double lng2 = Convert.ToDouble(QueryString(rinfo.ParamsName, rinfo.ParamsValue, "lng2"));
                double lat1 = Convert.ToDouble(QueryString(rinfo.ParamsName, rinfo.ParamsValue, "lat1"));
                double lat2 = Convert.ToDouble(QueryString(rinfo.ParamsName, rinfo.ParamsValue, "lat2"));
                // Handlers run before the reply is written, so a slow subscriber delays the
                // client's response.
                if(EvnGeoFence!=null)
                {
                    EvnGeoFence(lng1, lat1, lng2, lat2);
                }
                string strResponse ="GeoFence";
                // Content length is the character count, which equals the byte count only because
                // the reply text is plain ASCII.
                SendData(AddHeader("200 OK", "text/json; charset=UTF-8", strResponse.Length, strDatTim));
                SendData(strResponse);
            }
            //圆形围栏
            else if (QueryString(rinfo.ParamsName, rinfo.ParamsValue, "lng").Length > 0 && QueryString(rinfo.ParamsName, rinfo.ParamsValue, "lat").Length > 0 && QueryString(rinfo.ParamsName, rinfo.ParamsValue, "radius").Length > 0)
            {
                double lng = Convert.ToDouble(QueryString(rinfo.ParamsName, rinfo.ParamsValue, "lng"));
                double lat = Convert.ToDouble(QueryString(rinfo.ParamsName, rinfo.ParamsValue, "lat"));
                int radius = Convert.ToInt32(QueryString(rinfo.ParamsName, rinfo.ParamsValue, "radius"));
                if (EvnCircleGeoFence != null)
                {
                    EvnCircleGeoFence(lat, lng, radius);
                }
                string strResponse = "CircleGeoFence";
                SendData(AddHeader("200 OK", "text/json; charset=UTF-8", strResponse.Length, strDatTim));
                SendData(strResponse);
            }
            //获取车辆位置信息
            else if (QueryString(rinfo.ParamsName, rinfo.ParamsValue, "type").Length > 0)
            {
                string strResponse = VALREVIO.Program.createLocationKML();
                // The header must announce bytes, not characters, so the length comes from the
                // UTF-8 encoding of the KML text.
                int len = Encoding.UTF8.GetBytes(strResponse).Length;
                // Only type=1 gets a reply; any other number leaves the client without a response.
                if (Convert.ToInt16(QueryString(rinfo.ParamsName, rinfo.ParamsValue, "type")) == 1)
                {
                    SendUTF8Data(AddHeader("200 OK", "text/xml; charset=UTF-8", len, strDatTim));
                    SendUTF8Data(strResponse);
                }
            }
            //获取范围内的部件
            else if (QueryString(rinfo.ParamsName, rinfo.ParamsValue, "lat").Length > 0)
            {
                // This branch is reached only when lat is given without lng or radius. A reply is
                // sent only when lat parses to exactly 1.
                string strResponse = VALREVIO.Program.getCurrentLocationAfterCompare();
                int len = Encoding.UTF8.GetBytes(strResponse).Length;
                if (Convert.ToInt16(QueryString(rinfo.ParamsName, rinfo.ParamsValue, "lat")) == 1)
                {
                    SendUTF8Data(AddHeader("200 OK", "text/json; charset=UTF-8", len, strDatTim));
                    SendUTF8Data(strResponse);
                }
            }
        }

        //如果返回程序中的资源并发送给客户端
        public override void ResponseUrl(string RequestUrl)
        {

            // An empty URL gets no response at all.
            if (RequestUrl.Length == 0)
            {
                return;
            }

            if (!StaysWithinRoot(RequestUrl))
            {
                SendData(AddHeader("404 Object Not Found", "", 0, ""));
                return;
            }

            #region 设置Cookie保存时间

            // This timestamp is replaced by the file-read helpers through their out parameter
            // before any header uses it.
            string strDatTim = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz");
            #endregion

            string strFilePath = "";
            string strFileType = "";

            //如果是默认响应, 取默认页面内容

            if (RequestUrl.Substring(RequestUrl.Length - 1, 1) == @"/")
            {
                // A bare "/" maps to the demo page. Any other trailing-slash URL is joined to the
                // default folder.
                if (RequestUrl == "/")
                {

                    strFilePath = "htm/jsdemo.aspx";
                    strFileType = "Text/HTML";


                }
                else
                {

                    strFilePath = @"\" + m_strDefaultPath + @"\" + RequestUrl;
                    strFileType = "Text/HTML";
                }
            }
            else
            {
                GetFileTypeAndFileName(RequestUrl, out strFileType, out strFilePath);
            }

            if (strFileType.ToLower().IndexOf("text/") != -1)
            {
                if (strFilePath == "htm/jsdemo.aspx")
                {
                    string strTxtContent;
                    int intContentLen;

                    // The demo page is read from under the executable's folder and answered with a
                    // cookie-setting header, unlike the other text files.
                    if (ReadTxtFile(Application.StartupPath + @"/" + @"/" + m_strDefaultPath + @"/htm/jsdemo.aspx",
                        out strTxtContent, out intContentLen, out strDatTim))
                    {
                        SendData(AddHeaderWithCookie("200 OK", strFileType, intContentLen, strDatTim));
                        SendData(strTxtContent);
                    }
                    else
                    {
                        SendData(AddHeader("404 Object Not Found", "", 0, ""));
                    }
                }
                else
                {
                    // Matching ignores case, so "/galvovo" also builds a generated page instead of
                    // reading a file.
                    if (RequestUrl.ToUpper() == "/GALVOVO")
                    {
                        CreateAndSendPage("GalvovoDemo.asp", strFileType, strDatTim);
                    }
                    else
                    {
                        // A path containing NOTSUPPORTED produces no reply at all, not even a 404.
                        if (strFilePath.ToUpper().IndexOf("NOTSUPPORTED") == -1)
                        {
                            string strTxtContent;
                            int intContentLen;

                            if (ReadTxtFile(strFilePath, out strTxtContent, out intContentLen, out strDatTim))
                            {
                                SendData(AddHeader("200 OK", strFileType, intContentLen, strDatTim));

                                SendData(strTxtContent);
                            }
                            else
                            {
                                SendData(AddHeader("404 Object Not Found", "", 0, ""));
                            }
                        }
                    }
                }
            }
            else if (strFileType.ToLower().IndexOf("image/") != -1)
            {
                Byte[] bytContent;
                int intContentLen;
                // Images and the final catch-all branch are both read as raw bytes, so no text
                // decoding can change their length.
                if (ReadBinFile(strFilePath, out bytContent, out intContentLen, out strDatTim))
                {
                    SendData(AddHeader("200 OK", strFileType, intContentLen, strDatTim));
                    SendData(bytContent);
                }
                else
                {
                    SendData(AddHeader("404 Object Not Found", "", 0, ""));
                }
            }
            else
            {
                Byte[] bytContent;
                int intContentLen;
                if (ReadBinFile(strFilePath, out bytContent, out intContentLen, out strDatTim))
                {
                    SendData(AddHeader("200 OK", strFileType, intContentLen, strDatTim));
                    SendData(bytContent);
                }
                else
                {
                    SendData(AddHeader("404 Object Not Found", "", 0, ""));
                }
            }

        }

        //请求路径中不允许出现上级目录或驱动器等跳出站点目录的部分
        private static bool StaysWithinRoot(string requestUrl)
        {
            // The query string is removed and percent-escapes are decoded before checking. For
            // example, "/a/%2E%2E/b" becomes "/a/../b" and is rejected.
            string path = Uri.UnescapeDataString(requestUrl.Split('?')[0]);
            // Both slash kinds are split so that a backslash cannot hide a parent step.
            foreach (string segment in path.Split('/', '\\'))
            {
                string part = segment.Trim();
                // Any segment made only of two or more dots, such as ".." or " ... ", fails. So
                // does any segment with a colon, such as a drive letter "C:". A single "." is
                // allowed.
                if ((part.Length > 1 && part.Trim('.').Length == 0) || part.IndexOf(':') != -1)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The page name is not used. The header length is the Encoding.Default byte count of the
        /// body, and the header is sent before that body.
        /// </summary>
        protected void CreateAndSendPage(string strPageName, string FileType, string FileTime)
        {
            string pageContent = "";
            int intPageContentLen = System.Text.Encoding.Default.GetBytes(pageContent).Length;
            SendData(AddHeader("200 OK", FileType, intPageContentLen, FileTime));
            SendData(pageContent);
        }


    }
}
