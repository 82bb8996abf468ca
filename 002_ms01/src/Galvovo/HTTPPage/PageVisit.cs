/*
 * Fetches pages, images and form posts over HTTP while keeping cookies across calls, so that
 * several requests share one session. The HttpWebRequest-based methods hand the shared
 * CookieContainer to each request and take it back after the response. The TcpClient methods build
 * HTTP/1.0 requests by hand and send the container's cookies plus a second list of cookies. That
 * second list is filled by scanning raw replies for Set-Cookie lines. A Found reply in VisitPage
 * or PostData is followed with a nested VisitPage call; exceptions in the HttpWebRequest methods
 * mostly end up as null, empty or false results.
 */
using System;
using System.Collections;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.IO;
using System.Text.RegularExpressions;
using System.Diagnostics;
using System.Web;

namespace Galvovo.HTTPPage
{
    /// <summary>
    /// Each instance owns its own pair of cookie stores, the CookieContainer and m_sckAL, and every
    /// request method reads and updates them, so requests made through one instance share a
    /// session.
    /// </summary>
    public class PageVisit
    {
        /// <summary>
        /// One cookie parsed by SetSuperCookie from a raw socket reply and kept with the host it
        /// was received from; getCookieString sends it to that host and to its subdomains.
        /// </summary>
        private struct SuperCookie
        {
            /// <summary>
            /// The host string passed to SetSuperCookie; it is compared exactly when a value is
            /// updated, and through hostMatches when the cookie is sent.
            /// </summary>
            public string Host;
            public string Name;
            public string Value;
        }
        /// <summary>
        /// Lets a caller seed or read the shared store; setting it replaces the store that the next
        /// request will use.
        /// </summary>
        public System.Net.CookieContainer CookieContainer
        { 
            get 
            {
                return m_cookiecontainer;
            }
            set 
            {
                m_cookiecontainer = value;
            }
        }

        /// <summary>
        /// Given to every HttpWebRequest this instance makes, so the framework adds the cookies
        /// from each response to it; the socket methods read from it for their Cookie header.
        /// </summary>
        private CookieContainer m_cookiecontainer = new CookieContainer();

        /// <summary>
        /// Holds SuperCookie values gathered only by the socket methods; because the struct is
        /// copied when read out of the ArrayList, an entry is changed by writing the copy back.
        /// </summary>
        private ArrayList m_sckAL = new ArrayList();

        public bool Login = false;

        private string getCookieString(Uri uri)
        {
            string CookieStr = "";
            CookieCollection cks = m_cookiecontainer.GetCookies(uri);
            //合并服务器传输的cookie
            foreach (Cookie ck in cks)
            {
                // The separator goes only before the second and later pairs, so the result never
                // starts with ';'.
                if (CookieStr.Length == 0)
                {
                    CookieStr = CookieStr + ck.Name + "=" + ck.Value;
                }
                else
                {
                    CookieStr = CookieStr + ";" + ck.Name + "=" + ck.Value;
                }
            }
            //合并本地cookie
            for (int i = 0; i < m_sckAL.Count; i++)
            {
                SuperCookie sck = (SuperCookie)m_sckAL[i];
                // Because of hostMatches, a cookie stored for a bare host is also sent to that
                // host's subdomains.
                if (hostMatches(uri.Host, sck.Host))
                {
                    if (CookieStr.Length == 0)
                    {
                        CookieStr = CookieStr + sck.Name + "=" + sck.Value;
                    }
                    else
                    {
                        CookieStr = CookieStr + ";" + sck.Name + "=" + sck.Value;
                    }
                }
            }
            return CookieStr;
        }

        /// <summary>
        /// True when the host equals the cookie host, or ends with a dot followed by it, ignoring
        /// case. For example, "a.example.com" matches "example.com" but "badexample.com" does not,
        /// because the dot is required. A null or empty cookie host never matches.
        /// </summary>
        private static bool hostMatches(string host, string cookieHost)
        {
            if (string.IsNullOrEmpty(cookieHost))
            {
                return false;
            }
            return string.Equals(host, cookieHost, StringComparison.OrdinalIgnoreCase)
                || host.EndsWith("." + cookieHost, StringComparison.OrdinalIgnoreCase);
        }

        private string getUriFromAddress(string address)
        {
            int pos = address.LastIndexOf("/");
            return address.Substring(0,pos);
        }
        
        private string getHostFromAddress(string address)
        {
            string hosthead="http://";
            int pos1 = address.IndexOf(hosthead);
            int pos2 = address.IndexOf("/",pos1+hosthead.Length+1);
            string host = "";
            if(pos1!=-1 && pos2!=-1)
            {
                host = address.Substring(pos1+hosthead.Length,pos2-pos1-hosthead.Length);
            }
            else if(pos1==-1 && pos2!=-1)
            {
                host = address.Substring(0,pos2);
            }
            else if(pos1!=-1 && pos2==-1)
            {
                host = address.Substring(pos1+hosthead.Length,address.Length-pos1-hosthead.Length);
            }
            else
            {
                host = "";
            }
            return host;
        }

        private string getLocationFromAddress(string address)
        {
            string hosthead="http://";
            int pos1 = address.IndexOf(hosthead);
            int pos2 = 0;
            if(pos1!=-1)
            {
                pos2 = address.IndexOf("/",pos1+hosthead.Length+1);
            }
            else
            {
                pos2 = address.IndexOf("/",0);
            }
            string location = "";
            if(pos2!=-1)
            {
                location = address.Substring(pos2,address.Length-pos2);
            }
            else
            {
                location ="/";
            }
            return location;
        }

        private string getRedirectUri(HttpWebResponse response)
        {
            string redirectUri;
            if(response.Headers["Location"]!=null)
            {
                if(response.Headers["Location"].IndexOf("http://")!=-1)
                {
                    redirectUri=response.Headers["Location"];
                }
                else
                {
                    redirectUri="http://"+response.ResponseUri.Host+response.Headers["Location"];
                }
            }
            else
            {
                redirectUri="";
            }
            return redirectUri;
        }

        /// <summary>
        /// Copies each cookie of the collection into a new container, leaving the shared one
        /// untouched.
        /// </summary>
        private CookieContainer GetCookieContainer(CookieCollection cookiecollection)
        {
            CookieContainer container = new CookieContainer();
            foreach (System.Net.Cookie ck in cookiecollection)
            {
                container.Add(ck);
            }
            return container;
        }

        /// <summary>
        /// Downloads an image with the shared cookies and decodes it into a Bitmap, returning null
        /// if the request or the decoding throws. Redirects are not followed, so a redirect reply
        /// yields null once its body fails to decode.
        /// </summary>
        public System.Drawing.Bitmap VisitPageGetImage(string pageaddress,string strreferer)
        {
            HttpWebRequest myHttpWebRequest = (HttpWebRequest)WebRequest.Create(pageaddress);
            myHttpWebRequest.CookieContainer = m_cookiecontainer;
            myHttpWebRequest.Accept = "*/*";
            // An empty referer leaves the header unset. A null one throws here, before the try, so
            // the exception reaches the caller.
            if(strreferer.Length>0)
            {
                myHttpWebRequest.Referer = strreferer;
            }
            myHttpWebRequest.Headers.Add("Cache-Control", "no-cache");
            myHttpWebRequest.Headers.Add("Pragma", "no-cache");
            myHttpWebRequest.UserAgent = "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; SV1; .NET CLR 1.1.4322)";
            // Timeout is in milliseconds: 30 seconds for GetResponse.
            myHttpWebRequest.Timeout = 30000;
            myHttpWebRequest.KeepAlive = true;
            try
            {
                myHttpWebRequest.AllowAutoRedirect=false;
                HttpWebResponse myHttpWebResponse = (HttpWebResponse)myHttpWebRequest.GetResponse();
                m_cookiecontainer = myHttpWebRequest.CookieContainer;
                System.Drawing.Bitmap backp;
                // The decoded image is copied into a second Bitmap before the stream-backed one is
                // disposed. GDI+ needs the source stream to stay open for as long as a Bitmap made
                // from it lives, so the copy keeps the result valid after the response closes.
                using (System.Drawing.Bitmap srcbmp = new System.Drawing.Bitmap(myHttpWebResponse.GetResponseStream()))
                {
                    backp = new System.Drawing.Bitmap(srcbmp);
                }
                myHttpWebResponse.Close();
                return backp;
            }
            catch(Exception er)
            {
                Debug.WriteLine("VisitPageGetImage"+er.Message);
                return null;
            }
        }

        /// <summary>
        /// Follows redirects and uses no explicit proxy.
        /// </summary>
        public string VisitPage(string pageaddress,string strreferer)
        {
            return VisitPage(pageaddress,strreferer,true);
        }

        /// <summary>
        /// Passes a null proxy, so the request keeps its default proxy setting.
        /// </summary>
        public string VisitPage(string pageaddress,string strreferer,bool AutoRedirect)
        {
            return this.VisitPage(pageaddress,strreferer,AutoRedirect,null);
        }

        /// <summary>
        /// Fetches a page with the shared cookies and returns its text. The result is an empty
        /// string on any exception, or on a status other than OK and Found, such as a 301 seen with
        /// AutoRedirect off. With AutoRedirect true the framework follows redirects itself;
        /// otherwise a Found reply is followed here after the cookie step below.
        /// </summary>
        public string VisitPage(string pageaddress,string strreferer,bool AutoRedirect,System.Net.WebProxy wp)
        {
            try
            {
                HttpWebRequest hst = (HttpWebRequest)WebRequest.Create(pageaddress);
                hst.CookieContainer = m_cookiecontainer;
                // This check sits inside the try, so a null referer yields an empty string rather
                // than an exception.
                if(strreferer.Length>0)
                {
                    hst.Referer = strreferer;
                }
                hst.UserAgent = "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; SV1; .NET CLR 1.1.4322)";
                hst.Headers.Add("Cache-Control","no-cache");
                hst.Timeout=20000;
                hst.KeepAlive=true;
                if(wp!=null)
                {
                    hst.Proxy = wp;
                }
                string backstr="";
                hst.AllowAutoRedirect=AutoRedirect;
                HttpWebResponse reshst = (HttpWebResponse)hst.GetResponse();
                // The same container object comes back, so the cookies the framework stored from
                // this reply stay visible to later calls.
                m_cookiecontainer = hst.CookieContainer;
                if(reshst.StatusCode==HttpStatusCode.Found)
                {
                    // Runs only when the redirect reply sets exactly two cookies and one of them
                    // is named ASPSESSIONID. The reply must then also hold a cookie named Cookie1,
                    // or reading its Value throws and the whole call returns an empty string.
                    if(reshst.Cookies["ASPSESSIONID"]!=null && reshst.Cookies.Count==2)
                    {
                        Uri requri = new Uri("http://"+hst.Address.Host);
                        CookieCollection hstccl = m_cookiecontainer.GetCookies(requri);
                        if(hstccl["Cookie1"]!=null)
                        {
                            // The stored value is the reply's Cookie1 value, a ';', and the name
                            // of the reply's second cookie, URL-encoded together. Example: for
                            // reply cookies Cookie1=v and ASPSESSIONID=s in that order, it becomes
                            // UrlEncode("v;ASPSESSIONID"), which is "v%3bASPSESSIONID".
                            hstccl["Cookie1"].Value = HttpUtility.UrlEncode(reshst.Cookies["Cookie1"].Value+";"+reshst.Cookies[1].Name);
                        }
                        else
                        {
                            Cookie ck2 = new Cookie("Cookie1",HttpUtility.UrlEncode(reshst.Cookies["Cookie1"].Value+";"+reshst.Cookies[1].Name));
                            m_cookiecontainer.Add(requri,ck2);
                        }
                    }
                    // The nested call always follows redirects and reuses the original referer. An
                    // empty redirect address makes WebRequest.Create throw inside the nested try,
                    // which returns an empty string.
                    backstr = VisitPage(getRedirectUri(reshst),strreferer,true);
                }
                else if(reshst.StatusCode==HttpStatusCode.OK)
                {
                    Stream mystrm = reshst.GetResponseStream();
                    StreamReader page;
                    // CharacterSet comes from the Content-Type header. An empty one means the
                    // bytes are read as ISO-8859-1, one char per byte; an unknown name makes
                    // GetEncoding throw, which also gives an empty string.
                    if(reshst.CharacterSet!="")
                    {
                        page = new StreamReader(mystrm,Encoding.GetEncoding(reshst.CharacterSet));
                    }
                    else
                    {
                        page = new StreamReader(mystrm,System.Text.Encoding.GetEncoding("ISO-8859-1"));
                    }
                    backstr = page.ReadToEnd();
                }
                reshst.Close();
                return backstr;
            }
            catch (Exception er)
            {
                Debug.WriteLine("VisitPage" + er.Message);
                return "";
            }
        }

        /// <summary>
        /// Fetches a page over a raw TCP connection to port 80 with a hand-built HTTP/1.0 GET that
        /// carries both cookie sources. It returns the text after the first blank line, decoded as
        /// UTF-8, or the whole reply if no blank line is found. Set-Cookie lines from the reply are
        /// recorded in m_sckAL.
        /// </summary>
        public string SocketVisitPage(string strpagelocation,string strrefer)
        {
            string strpage="";
            string strhost = getHostFromAddress(strpagelocation);
            string strlocation = getLocationFromAddress(strpagelocation);
            // Connection failures are not caught here, so they reach the caller.
            TcpClient vs = new TcpClient(strhost,80);
            System.IO.Stream RsStrm = vs.GetStream();
            // HTTP/1.0 has the server close the connection after the reply, and that close is what
            // ends the read loop below.
            string strrequest=( "GET " + strlocation + " HTTP/1.0\r\n" );
            if(strrefer.Length>0)
            {
                strrequest = strrequest+("Referer:"+strrefer+"\r\n");
            }
            strrequest = strrequest + ("Pragma: no-cache\r\n");
            strrequest = strrequest + ("Cache-Control: no-cache\r\n");
            strrequest = strrequest + ("Accept: */*\r\n");
            strrequest = strrequest + ("Host:" + strhost + "\r\n");
            strrequest = strrequest + ("User-Agent: Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; SV1; .NET CLR 1.1.4322)\r\n");
            // The header is sent even when no cookies apply, as "Cookie:" with nothing after it.
            strrequest = strrequest + ("Cookie:" + getCookieString(new System.Uri("http://"+strhost)) + "\r\n");
            strrequest = strrequest + ("\r\n");
            byte[] mcd = System.Text.Encoding.GetEncoding("ISO-8859-1").GetBytes( strrequest );
            RsStrm.Write( mcd , 0 , mcd.Length );
            RsStrm.Flush();
            // A 3-second read timeout makes a stalled server raise an IOException, which the catch
            // below treats as the end of the data.
            RsStrm.ReadTimeout = 3000;
            // At most 100000 bytes of reply are kept, read in chunks of up to 10000; once the
            // buffer is full, copylen is 0 and later bytes are read and dropped.
            byte[] bufmcd = new byte[100000];
            byte[] mmcd = new byte[10000];
            int count=1;
            int datacount=0;
            while(count>0)
            {
                try
                {
                    count = RsStrm.Read( mmcd , 0 , mmcd.Length );
                    // A zero read means the server closed the connection; continue returns to the
                    // loop test, which then ends the loop.
                    if(count<=0)
                        continue;
                    int copylen = Math.Min(count, bufmcd.Length - datacount);
                    Array.Copy(mmcd,0,bufmcd,datacount,copylen);
                    datacount = datacount + copylen;
                }
                catch
                {
                    count = 0;
                }
            }
            //去除多余字符
            strpage = Encoding.UTF8.GetString(bufmcd).Trim('\0');
            // The reply is decoded again as ISO-8859-1 over only the bytes received, so every char
            // index equals a byte index, and the blank-line position can be used as an offset into
            // bufmcd.
            string strraw = Encoding.GetEncoding("ISO-8859-1").GetString(bufmcd,0,datacount);
            int headpos = strraw.IndexOf("\r\n\r\n");
            if(headpos!=-1)
            {
                // The body copy runs to the end of the 100000-byte buffer, and Trim removes the
                // '\0' chars from the unused tail. Example: with the blank line at 150, the copy
                // starts at byte 154 and is 99846 bytes long.
                byte[] bufrethead = new byte[bufmcd.Length-headpos-4];
                Array.Copy(bufmcd,headpos+4,bufrethead,0,bufrethead.Length);
                strpage = Encoding.UTF8.GetString(bufrethead).Trim('\0');
            }
            // Set-Cookie lines are searched in the whole raw reply, headers and body alike, and
            // stored under strhost.
            SetSuperCookie(strraw,strhost);
            vs.Close();
            return strpage;
        }

        /// <summary>
        /// Follows redirects and uses no explicit proxy.
        /// </summary>
        public bool PostData(string pageaddress,string strrefer,string postData,out string backstring)
        {
            return this.PostData(pageaddress,strrefer,postData,out backstring,true);
        }

        /// <summary>
        /// Passes a null proxy, so the request keeps its default proxy setting.
        /// </summary>
        public bool PostData(string pageaddress,string strrefer,string postData,out string backstring,bool AutoRedirect)
        {
            return this.PostData(pageaddress,strrefer,postData,out backstring,AutoRedirect,null);
        }

        /// <summary>
        /// The redirect location is received into a local and dropped.
        /// </summary>
        public bool PostData(string pageaddress,string strrefer,string postData,out string backstring,bool AutoRedirect,System.Net.WebProxy wp)
        {
            string loc;
            return this.PostData(pageaddress,strrefer,postData,out backstring,AutoRedirect,wp,out loc);
        }

        /// <summary>
        /// Posts form data with the shared cookies. It returns true for an OK reply, with the page
        /// text in backstring, or for a Found reply, after fetching the redirect target with
        /// VisitPage. Any other status, or any exception inside the try, gives false.
        /// redirectlocation receives the Found target and otherwise stays empty.
        /// </summary>
        public bool PostData(string pageaddress,string strrefer,string postData,out string backstring,bool AutoRedirect,System.Net.WebProxy wp,out string redirectlocation)
        {
            backstring = "";
            redirectlocation = "";
            HttpWebRequest posthwr = (HttpWebRequest)HttpWebRequest.Create(pageaddress);
            posthwr.CookieContainer = m_cookiecontainer;
            posthwr.Method="POST";
            // The request is built before the try, so a bad address or a null referer throws to
            // the caller.
            if(strrefer.Length>0)
            {
                posthwr.Referer = strrefer;
            }
            posthwr.Accept = "image/gif, image/x-xbitmap, image/jpeg, image/pjpeg, application/x-shockwave-flash, application/vnd.ms-excel, application/msword, application/vnd.ms-powerpoint, application/x-silverlight, application/QVOD, application/QVOD, */*";
            posthwr.Headers.Add("Cache-Control","no-cache");
            posthwr.Headers.Add("Pragma","no-cache");
            posthwr.UserAgent = "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; SV1; .NET CLR 1.1.4322)";
            // The 10-second timeout covers both GetRequestStream and GetResponse.
            posthwr.Timeout=10000;
            if(wp!=null)
            {
                posthwr.Proxy = wp;
            }
            try
            {
                // The body is encoded as ASCII, so any non-ASCII char becomes '?'; postData must
                // already be URL-encoded.
                ASCIIEncoding bytencd = new ASCIIEncoding();
                byte[] postdata=bytencd.GetBytes(postData);
                posthwr.ContentType = "application/x-www-form-urlencoded";
                // ContentLength must be set before GetRequestStream and must equal the number of
                // bytes written; here both come from the same array.
                posthwr.ContentLength = postdata.Length;
                posthwr.AllowAutoRedirect=AutoRedirect;
                Stream myhst = posthwr.GetRequestStream();
                myhst.Write(postdata,0,postdata.Length);
                HttpWebResponse reshwr = (HttpWebResponse)posthwr.GetResponse();
                m_cookiecontainer = posthwr.CookieContainer;
                // An ASPSESSIONID cookie in the reply is put under the bare http host. The value
                // is assigned to the cookie GetCookies returned, or a new cookie is added, so
                // later requests to that host carry it.
                Uri requri = new Uri("http://"+posthwr.Address.Host);
                CookieCollection hstccl = m_cookiecontainer.GetCookies(requri);
                if(reshwr.Cookies["ASPSESSIONID"]!=null)
                {
                    if(hstccl["ASPSESSIONID"]!=null)
                    {
                        hstccl["ASPSESSIONID"].Value = reshwr.Cookies["ASPSESSIONID"].Value;
                    }
                    else
                    {
                        m_cookiecontainer.Add(requri,new Cookie("ASPSESSIONID",reshwr.Cookies["ASPSESSIONID"].Value));
                    }
                }
                if(reshwr.StatusCode==HttpStatusCode.OK)
                {
                    // An empty or unknown CharacterSet makes GetEncoding throw; the catch then
                    // returns false.
                    StreamReader SR = new StreamReader( reshwr.GetResponseStream(), Encoding.GetEncoding(reshwr.CharacterSet));
                    backstring = SR.ReadToEnd();
                    SR.Close();
                    myhst.Close();
                    reshwr.Close();
                }
                else if(reshwr.StatusCode==HttpStatusCode.Found)
                {
                    // The result is true even when the follow-up VisitPage, which follows
                    // redirects and keeps the referer, returns an empty string.
                    redirectlocation = getRedirectUri(reshwr);
                    myhst.Close();
                    reshwr.Close();
                    backstring = this.VisitPage(redirectlocation,strrefer,true);
                }
                else
                {
                    myhst.Close();
                    reshwr.Close();
                    return false;
                }
                return true;
            }
            catch (Exception er)
            {
                posthwr = null;
                GC.Collect();
                Debug.WriteLine("PostData" + er.Message);
                return false;
            }
        }

        public string SocketVisitPage(string strpagelocation,string strrefer,System.Net.WebProxy wp)
        {
            string strpage="";
            string strhost = getHostFromAddress(strpagelocation);
            string strlocation = getLocationFromAddress(strpagelocation);
            TcpClient vs = new TcpClient(wp.Address.Host,wp.Address.Port);
            System.IO.Stream RsStrm = vs.GetStream();
            string strrequest=( "GET http://" + strpagelocation + " HTTP/1.0\r\n" );
            // The Referer header is always sent, even when it is empty.
            strrequest = strrequest + ("Referer:" + strrefer + "\r\n");
            strrequest = strrequest + ("Accept: */*\r\n");
            strrequest = strrequest + ("Accept-Language: zh-cn\r\n");
            strrequest = strrequest + ("Accept-Encoding: identity\r\n");
            strrequest = strrequest + ("User-Agent: Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; SV1; .NET CLR 1.1.4322)\r\n");
            strrequest = strrequest + ("Pragma: no-cache\r\n");
            strrequest = strrequest + ("Cache-Control: no-cache\r\n");
            strrequest = strrequest + ("Host:" + strhost + "\r\n");
            strrequest = strrequest + ("Cookie:" + getCookieString(new System.Uri("http://"+strhost)) + "\r\n");
            strrequest = strrequest + ("\r\n");
            // ASCII encoding turns any non-ASCII char in the request into '?'.
            byte[] mcd = System.Text.Encoding.ASCII.GetBytes( strrequest );
            RsStrm.Write( mcd , 0 , mcd.Length );
            RsStrm.Flush();
            RsStrm.ReadTimeout = 3000;
            byte[] bufmcd = new byte[100000];
            byte[] mmcd = new byte[10000];
            int count=1;
            int datacount=0;
            while(count>0)
            {
                try
                {
                    count = RsStrm.Read( mmcd , 0 , mmcd.Length );
                    if(count<=0)
                        continue;
                    int copylen = Math.Min(count, bufmcd.Length - datacount);
                    Array.Copy(mmcd,0,bufmcd,datacount,copylen);
                    datacount = datacount + copylen;
                }
                catch
                {
                    count = 0;
                }
            }
            //去除多余字符
            strpage = Encoding.UTF8.GetString(bufmcd).Trim('\0');
            // The UTF-8 text is searched for a blank line and for "charset="; when both exist, the
            // charset name runs from after "charset=" to the next "\r\n". For example,
            // "Content-Type: text/html; charset=gb2312\r\n" gives "gb2312". Both searches cover
            // the whole reply, body included.
            int headpos = strpage.IndexOf("\r\n\r\n");
            string ch = "charset=";
            int p = strpage.IndexOf(ch);
            if(headpos!=-1 && p!=-1)
            {
                int p2 = strpage.IndexOf("\r\n",p+1);
                string code = strpage.Substring(p+ch.Length,p2-p-ch.Length);
                // A case-insensitive match for GB2312 cuts the name down to the matched text,
                // dropping any surrounding characters. Other names are used as found, and an
                // unknown name makes GetEncoding throw to the caller.
                System.Text.RegularExpressions.Regex zz = new System.Text.RegularExpressions.Regex("(?i)GB2312");
                System.Text.RegularExpressions.Match naR = zz.Match(code);
                if(naR.Success) 
                {
                    code = naR.Value;
                }
                // The whole buffer, headers included, is decoded again with that encoding, and
                // '\0' chars are trimmed from both ends.
                strpage = Encoding.GetEncoding(code).GetString(bufmcd).Trim('\0');
            }
            SetSuperCookie(strpage,strhost);
            vs.Close();
            return strpage;
        }

        /// <summary>
        /// Sends a hand-built HTTP/1.0 POST straight to port 80 and returns true, with the whole
        /// raw reply, headers included, in backstring. This method sets no read timeout and catches
        /// nothing, so the loop waits until the server closes the connection, and any read error
        /// reaches the caller.
        /// </summary>
        public bool SocketPostData(string strpagelocation,string strrefer,string postData,out string backstring)
        {
            backstring = "";
            string strhost = getHostFromAddress(strpagelocation);
            string strlocation = getLocationFromAddress(strpagelocation);
            TcpClient vs = new TcpClient(strhost,80);
            System.IO.Stream RsStrm = vs.GetStream();
            string strrequest=("POST " + strlocation + " HTTP/1.0\r\n");
            strrequest = strrequest + ("Referer:" + strrefer + "\r\n");
            strrequest = strrequest + ("Accept: image/gif, image/x-xbitmap, image/jpeg, image/pjpeg, application/x-shockwave-flash, application/vnd.ms-excel, application/vnd.ms-powerpoint, application/msword, application/x-silverlight, application/QVOD, application/QVOD, */*\r\n");
            strrequest = strrequest + ("Accept-Language: zh-cn\r\n");
            strrequest = strrequest + ("Accept-Encoding: identity\r\n");
            strrequest = strrequest + ("User-Agent: Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; SV1; .NET CLR 1.1.4322)\r\n");
            strrequest = strrequest + ("Content-Type: application/x-www-form-urlencoded\r\n");
            // The char count of postData equals the number of bytes written after the blank line,
            // because ASCII encoding gives one byte per char.
            strrequest = strrequest + ("Content-Length:" + postData.Length + "\r\n");
            strrequest = strrequest + ("Cache-Control: no-cache\r\n");
            strrequest = strrequest + ("Host:" + strhost + "\r\n");
            strrequest = strrequest + ("Cookie:" + getCookieString(new System.Uri("http://"+strhost)) + "\r\n");
            strrequest = strrequest + ("\r\n");
            // The body follows the blank line directly, in the same write as the headers.
            strrequest = strrequest + (postData);
            byte[] mcd = System.Text.Encoding.ASCII.GetBytes( strrequest );
            RsStrm.Write( mcd , 0 , mcd.Length );
            RsStrm.Flush();

            byte[] bufmcd = new byte[100000];
            byte[] mmcd = new byte[10000];
            int count=1;
            int datacount=0;
            while(count>0)
            {
                count = RsStrm.Read( mmcd , 0 , mmcd.Length );
                if(count<=0)
                    continue;
                int copylen = Math.Min(count, bufmcd.Length - datacount);
                Array.Copy(mmcd,0,bufmcd,datacount,copylen);
                datacount = datacount + copylen;
            }
            // ASCII decoding maps every byte above 127 to '?'.
            backstring = backstring + Encoding.ASCII.GetString(bufmcd).Trim('\0');
            SetSuperCookie(backstring,strhost);
            vs.Close();
            return true;
        }

        public bool SocketPostData(string strpagelocation,string strrefer,string postData,out string backstring,System.Net.WebProxy wp)
        {
            backstring = "";
            string strhost = getHostFromAddress(strpagelocation);
            string strlocation = getLocationFromAddress(strpagelocation);
            TcpClient vs = new TcpClient(wp.Address.Host,wp.Address.Port);
            System.IO.Stream RsStrm = vs.GetStream();
            string strrequest=("POST http://" + strpagelocation + " HTTP/1.0\r\n");
            strrequest = strrequest + ("Referer:" + strrefer + "\r\n");
            strrequest = strrequest + ("Accept: image/gif, image/x-xbitmap, image/jpeg, image/pjpeg, application/x-shockwave-flash, application/vnd.ms-excel, application/vnd.ms-powerpoint, application/msword, application/x-silverlight, application/QVOD, application/QVOD, */*\r\n");
            strrequest = strrequest + ("Accept-Language: zh-cn\r\n");
            strrequest = strrequest + ("Accept-Encoding: identity\r\n");
            strrequest = strrequest + ("User-Agent: Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; SV1; .NET CLR 1.1.4322)\r\n");
            strrequest = strrequest + ("Content-Type: application/x-www-form-urlencoded\r\n");
            strrequest = strrequest + ("Content-Length:" + postData.Length + "\r\n");
            strrequest = strrequest + ("Host:" + strhost + "\r\n");
            strrequest = strrequest + ("Cookie:" + getCookieString(new System.Uri("http://"+strhost)) + "\r\n");
            strrequest = strrequest + ("\r\n");
            strrequest = strrequest + (postData);
            byte[] mcd = System.Text.Encoding.ASCII.GetBytes( strrequest );
            RsStrm.Write( mcd , 0 , mcd.Length );
            RsStrm.Flush();

            byte[] bufmcd = new byte[100000];
            byte[] mmcd = new byte[10000];
            int count=1;
            int datacount=0;
            while(count>0)
            {
                count = RsStrm.Read( mmcd , 0 , mmcd.Length );
                if(count<=0)
                    continue;
                int copylen = Math.Min(count, bufmcd.Length - datacount);
                Array.Copy(mmcd,0,bufmcd,datacount,copylen);
                datacount = datacount + copylen;
            }
            backstring = backstring + Encoding.ASCII.GetString(bufmcd).Trim('\0');
            SetSuperCookie(backstring,strhost);
            vs.Close();
            return true;
        }

        /// <summary>
        /// Stores the first name=value pair of each "Set-Cookie: " line in text under host. A pair
        /// is kept only when splitting it on '=' gives exactly two parts and its name contains
        /// neither "path" nor "Path". Trace: "Set-Cookie: id=42; path=/\r\n" gives " id=42", which
        /// becomes name " id", keeping the space after the colon, and value "42".
        /// </summary>
        private void SetSuperCookie(string body,string host)
        {
            string starthead = "Set-Cookie: ";
            string endhead = "\r\n";
            int pos1 = body.IndexOf(starthead);
            while(pos1!=-1)
            {
                // A Set-Cookie with no "\r\n" after it is skipped.
                int pos2 = body.IndexOf(endhead,pos1+1);
                if(pos2!=-1)
                {
                    string strcookie = body.Substring(pos1,pos2-pos1);
                    int pos = strcookie.IndexOf(":");
                    if(pos>0)
                    {
                        string cookiestr = strcookie.Substring(pos+1,strcookie.Length-pos-1);
                        // Only the part before the first ';' is taken, so the loop below runs once
                        // for each header.
                        string[] sckarray = new string[] { cookiestr.Split(';')[0] };
                        for(int i=0;i<sckarray.Length;i++)
                        {
                            string[] sck = sckarray[i].Split('=');
                            if(sck.Length==2)
                            {
                                if(sck[0].IndexOf("path")==-1 && sck[0].IndexOf("Path")==-1)
                                {
                                    bool found = false;
                                    for(int j=0;j<m_sckAL.Count;j++)
                                    {
                                        SuperCookie m_sck = (SuperCookie)m_sckAL[j];
                                        // The match is exact and case-sensitive on both host and
                                        // name, unlike hostMatches, which is used when sending.
                                        if(m_sck.Host==host && m_sck.Name==sck[0])
                                        {
                                            // The struct was copied out of the list, so the
                                            // changed copy is written back.
                                            m_sck.Value=sck[1];
                                            m_sckAL[j]=m_sck;
                                            found=true;
                                            break;
                                        }
                                    }
                                    if(!found)
                                    {
                                        SuperCookie temp_sck = new SuperCookie();
                                        temp_sck.Host=host;
                                        temp_sck.Name=sck[0];
                                        temp_sck.Value=sck[1];
                                        m_sckAL.Add(temp_sck);
                                    }
                                }
                            }
                        }
                    }
                }
                // The search resumes one char past the last match, so each header is handled once
                // and the loop ends when no further match exists.
                pos1 = body.IndexOf(starthead,pos1+1);
            }
        }
    }
}
