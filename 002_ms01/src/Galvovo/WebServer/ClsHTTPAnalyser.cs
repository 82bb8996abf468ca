/*
 * Serves as the shared base for a small socket-based HTTP server: ReceiveData reads one client
 * connection in a loop, collects text until a request head is complete, parses it into a
 * RequestInfo, and then calls the abstract HandleCommand when query or form parameters were found
 * or ResponseUrl otherwise. Subclasses implement those two methods and use the protected helpers
 * to map a URL to a file under the application's startup folder, read that file, build response
 * headers and send bytes back on the same socket. The receive buffer, the current RequestInfo and
 * the POST-waiting flag are instance state carried across loop iterations, so one instance handles
 * one connection, one request at a time.
 */
using System;
using System.Text;
using System.IO;
using System.Net.Sockets;
using System.Diagnostics;
using System.Globalization;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace Galvovo.WebServer
{
  /// <summary>
  /// HTTP分析器抽象类，用于分析HTTP详细信息
  /// </summary>
  public abstract class ClsHTTPAnalyser
  {
    /// <summary>
    /// SOCKET连接
    /// </summary>
    protected Socket m_socket = null;//连接
    /// <summary>
    /// 临时缓存
    /// </summary>
    protected string m_strBuffer;//临时缓存
    /// <summary>
    /// Get数据缓存
    /// </summary>
    protected RequestInfo m_ClsRequestInfo = new RequestInfo();//Get数据缓存
    /// <summary>
    /// 等待POST完成
    /// </summary>
    protected bool m_bolWaitForPostEnd = false;//等待POST完成
    /// <summary>
    /// 默认路径
    /// </summary>
    public string m_strDefaultPath = "/WebApp";//默认路径
    /// <summary>
    /// 初始化构造函数
    /// </summary>
    /// <param name="socket"></param>
    public ClsHTTPAnalyser(Socket socket)
    {
      // The socket is stored as given and is the one every send and receive helper and Close work
      // on.
      this.m_socket = socket;
    }
    /// <summary>
    /// 关闭链接
    /// </summary>
    public void Close()
    {
      this.m_socket.Close();
    }
    /// <summary>
    /// 响应客户端请求
    /// </summary>
    /// <param name="rinfo"></param>
    public abstract void HandleCommand(RequestInfo rinfo);
    /// <summary>
    /// 响应路径
    /// </summary>
    /// <param name="RequestUrl"></param>
    public abstract void ResponseUrl(string RequestUrl);
    /// <summary>
    /// 解析客户端参数
    /// </summary>
    /// <param name="strParams"></param>
    /// <param name="strName"></param>
    /// <param name="strValue"></param>
    protected void GetParamFromClient(string strParams, out string[] strName, out string[] strValue)
    {
      System.Text.Encoding CODE = System.Text.Encoding.Default;
      // Both arrays are sized by the count of '=' in the whole string, but only pieces that split
      // into exactly two parts are stored; e.g. "a=1&b=x+y" gives 2 slots, names {a, b} and values
      // {1, x y}, while "a=b=c" gives 2 slots that both stay null because its single piece splits
      // into three.
      int iTimes = GetStringTimes('=', strParams);
      strName = new string[iTimes];
      strValue = new string[iTimes];
      string[] strTemp1 = strParams.Split('&');
      int k = 0;
      for (int i = 0; i < strTemp1.Length; i++)
      {
        string[] strTemp2 = strTemp1[i].Split('=');
        if (strTemp2.Length == 2)
        {
          strName[k] = strTemp2[0];
          // Every value except one named POSITION (compared case-insensitively) has '+' turned
          // into a space and its percent escapes decoded; a POSITION value is stored exactly as
          // received.
          if (strTemp2[0].ToUpper()!=("POSITION"))
          {
            strValue[k] = GetEncodingString(strTemp2[1].Replace("+", " "));
          }
          else
          {
            strValue[k] = strTemp2[1];
          }
          // k advances only for stored pairs, so skipped pieces leave null slots at the end of the
          // arrays rather than gaps between entries.
          k++;
        

        }
      }
    }
    /// <summary>
    /// 解析编码字符串
    /// </summary>
    /// <param name="strfromweb"></param>
    /// <returns></returns>
    protected string GetEncodingString(string strfromweb) 
    {
      // Splitting on '%' leaves the text before the first escape in str[0] and, in each later
      // piece, two hex digits followed by literal text.
      string[] str = strfromweb.Split('%');
      int number = 0;
      // Each '%xx' escape takes three characters but yields one byte, so the output buffer is the
      // input length minus two per '%'; for "a%41b" that is 5 - 2 = 3 bytes, assuming each literal
      // character encodes to one byte.
      for (int n = 0; n < strfromweb.Length; n++)
      {
        if (strfromweb.Substring(n, 1) == ("%"))
        {
          number++;
        }
      }
      byte[] bstr = new byte[strfromweb.Length - 2 * number];
      int a = 0;
      int b = 0;
      for (int i = 0; i < str.Length; i++)
      {
        // The first piece holds no escape and is copied as default-encoded bytes.
        if (i == 0)
        {
          byte[] u_str = System.Text.Encoding.Default.GetBytes(str[i]);
          for (int l = 0; l < u_str.Length; l++)
          {
            bstr[a] = u_str[l];
            a++;
          }
        }
        else
        {
          // A piece shorter than two characters, as produced by a trailing '%' or by "%%", makes
          // the whole result an empty string.
          if(str[i].Length>=2)
          {
             string st2 = str[i].Substring(0,2);
             byte bstr1;
             // A pair that is not hex, such as "%zz", also returns an empty string rather than
             // partial text.
             if (!byte.TryParse(st2, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out bstr1))
             {
               return "";
             }
             bstr[a] = bstr1; a++;
             // Characters after the two hex digits are literal and appended as encoded bytes;
             // tracing "a%41b" gives 'a', then 0x41, then 'b', which decodes to "aAb".
             string st1 = str[i].Substring(2, str[i].Length-2);
             byte[] u_str1 = System.Text.Encoding.Default.GetBytes(st1);
             for (int l = 0; l < u_str1.Length; l++)
             {
               bstr[a]=u_str1[l];  a++;
             }
          }
          else
          {
            return "";
          }
        }
      }
      // Decoding with the same default encoding lets a multi-byte character written as several
      // escapes come back as one character.
      return System.Text.Encoding.Default.GetString(bstr);
    }
    /// <summary>
    /// 查找字符出现的次数
    /// </summary>
    /// <param name="chr"></param>
    /// <param name="str"></param>
    /// <returns></returns>
    protected int GetStringTimes(char chr, string str)
    {
      // Counts exact, case-sensitive matches; an empty string gives 0.
      int Times = 0;
      for (int i = 0; i < str.Length; i++)
      {
        if (chr == str[i])
        {
          Times = Times + 1;
        }
      }
      return Times;
    }
    /// <summary>
    /// 从URL信息分解出文档类型和文档名
    /// </summary>
    /// <param name="RequestUrl"></param>
    /// <param name="strFileType"></param>
    /// <param name="strFileName"></param>
    /// <returns></returns>
    protected bool GetFileTypeAndFileName(string RequestUrl, out string strFileType, out string strFileName)
    {

      // Both outputs start empty so every return path leaves them assigned; an empty URL returns
      // false with nothing resolved.
      strFileType = "";
      strFileName = "";
      if (RequestUrl.Length == 0)
      {
        return false;
      }
      // A trailing slash marks a directory request: the type is "Dir" and no file path is built.
      if (RequestUrl.Substring(RequestUrl.Length - 1, 1) == "/")
      {
        strFileType = "Dir";
        strFileName = "";
      }
      else
      {
        // The URL is appended to the startup folder and m_strDefaultPath with backslashes turned
        // into forward slashes; with the default setting "/a/b.jpg" becomes the startup folder
        // followed by "/WebApp/a/b.jpg". A URL without a leading separator gets a '/' placed
        // before the default path instead.
        if (RequestUrl.IndexOf("\\")==0||RequestUrl.IndexOf("/") == 0)
        {
          strFileName = System.Windows.Forms.Application.StartupPath  + m_strDefaultPath + RequestUrl.Replace("\\", "/");
        }
        else
        {
          strFileName = System.Windows.Forms.Application.StartupPath + "/" + m_strDefaultPath + RequestUrl.Replace("\\", "/");
        }
        // The type comes from the first matching extension found anywhere in the lowercased URL,
        // tested in this order, so "/page.html" counts as Html because it contains ".htm".
        if (RequestUrl.ToLower().IndexOf(".htm") != -1 ||
            RequestUrl.ToLower().IndexOf(".jsp") != -1 ||
            RequestUrl.ToLower().IndexOf(".jspx") != -1 ||
            RequestUrl.ToLower().IndexOf(".webdoc") != -1 ||
            RequestUrl.ToLower().IndexOf(".jhtml") != -1
            )
        {
          strFileType = "Html";
        }
        else if (RequestUrl.ToLower().IndexOf(".gif") != -1 || RequestUrl.ToLower().IndexOf(".jpg") != -1)
        {
          strFileType = "Img";
        }
        else if (RequestUrl.ToLower().IndexOf(".mp3") != -1)
        {
          strFileType = "Mp3Audio";
        }
        else if (RequestUrl.ToLower().IndexOf(".wav") != -1)
        {
          strFileType = "Wav";
        }
        else
        {
          // Anything else is tagged with its last three characters, e.g. "/x.png" gives
          // "Unknow.png"; a URL of three characters or fewer gets plain "Unknow".
          if (RequestUrl.Length > 3)
          {
            strFileType = "Unknow." + RequestUrl.Substring(RequestUrl.Length - 3, 3);
          }
          else
          {
            strFileType = "Unknow";
          }
        }
      }
      return true;
    }
    /// <summary>
    /// 创建一个带Cookie的HTTP头
    /// </summary>
    /// <param name="ResponseCode"></param>
    /// <param name="MimeType"></param>
    /// <param name="FileSize"></param>
    /// <param name="FileTime"></param>
    /// <returns></returns>
    protected string AddHeaderWithCookie(string ResponseCode, string MimeType, int FileSize, string FileTime)
    {
      // The status line is 200 OK whatever ResponseCode holds, and the head ends with a blank line
      // so the body can be sent right after it.
      string strResult = "";
      strResult = "HTTP/1.0 200 OK\r\nServer: lw.Dev HTTP Server\r\n";
      // Content-Length is written only for a positive size; the line break after it comes from the
      // next concatenation.
      if (FileSize > 0)
      {
        strResult = strResult + "Content-Length: " + FileSize.ToString();
      }
      strResult = strResult + "\r\nContent-Type: " + MimeType;
      // Date is set 10000 seconds before the current local time and Expires to the current time,
      // both in RFC 1123 form through the "R" format.
      strResult = strResult + "\r\nDate: " + DateTime.Now.AddSeconds(-10000).ToString("R") + "\r\n";
      strResult += "Accept-Ranges: bytes\r\n";
      strResult += "Cache-Control: max-age=3600,must-revalidate\r\n";
      strResult += "Expires: " + DateTime.Now.ToString("R") + "\r\n";
      // RandomCookie runs on every call, so each response built here assigns a new session value.
      strResult += "Set-Cookie: ASPSESSIONIDQGGGQHHT=" + RandomCookie() + "; path=/\r\n";
      strResult += "Connection: Keep-Alive\r\n\r\n";
      return strResult;
    }
    /// <summary>
    /// 随机生成Cookie
    /// </summary>
    /// <returns></returns>
    protected string RandomCookie()
    {
      // Each of the 20 characters comes from a 4-byte cryptographic random value taken modulo 74
      // and shifted by 48, giving code points 48 to 121, that is '0' through 'y' including the
      // punctuation between digits and letters.
      string strResult = "";
      using (RandomNumberGenerator r = RandomNumberGenerator.Create())
      {
        byte[] buffer = new byte[4];
        for (int i = 0; i < 20; i++)
        {
          r.GetBytes(buffer);
          int value = 48 + (int)(BitConverter.ToUInt32(buffer, 0) % 74);
          strResult = strResult + ((char)value).ToString();
        }
      }
      return strResult;
    }
    /// <summary>
    /// 生成HTTP头
    /// </summary>
    /// <param name="ResponseCode"></param>
    /// <param name="MimeType"></param>
    /// <param name="FileSize"></param>
    /// <param name="FileTime"></param>
    /// <returns></returns>
    protected string AddHeader(string ResponseCode, string MimeType, int FileSize, string FileTime)
    {
      string strResult = "";
      // Only the first three characters of ResponseCode choose the case, so "404 Not Found" and
      // "404" behave alike; a code shorter than three characters makes Remove throw, and any
      // unlisted code returns an empty string.
      switch (ResponseCode.Remove(3))
      {
        // The "000" case sends a 200 head followed by an HTML meta refresh to index.htm as the
        // body.
        case "000":
          strResult = "HTTP/1.0 200 OK\r\nServer: lw.Dev HTTP Server\r\n";
          if (FileSize > 0)
          {
            strResult = strResult + "Content-Length: " + FileSize.ToString();
          }
          strResult = strResult + "\r\nContent-Type: " + MimeType;
          strResult = strResult + "\r\nDate: " + DateTime.Now.AddSeconds(-10000).ToString("R") + "\r\n";
          strResult += "Accept-Ranges: bytes\r\n";
          strResult += "Cache-Control: max-age=3600,must-revalidate\r\n";
          strResult += "Expires: " + DateTime.Now.ToString("R") + "\r\n";
          strResult += "Via: sjw\r\nConnection: Keep-Alive\r\n\r\n";
          strResult += "<meta http-equiv=\"Refresh\" content=\"0;URL=index.htm\">";
          break;
        case "200":
          strResult = "HTTP/1.0 200 OK\r\nServer: lw.Dev HTTP Server\r\n";
          // Unlike the other cases, Content-Length is always written here, even for zero, and no
          // Date header is sent.
          strResult += "Content-Type: " + MimeType + "\r\nContent-Length: " + FileSize.ToString() + "\r\n";
          strResult += "Accept-Ranges: bytes\r\n";
          strResult += "Cache-Control: max-age=3600,must-revalidate\r\n";
          strResult += "Expires: " + DateTime.Now.ToString("R") + "\r\n";
          strResult += "Connection: Keep-Alive\r\n\r\n";
          break;
        case "404":
          strResult = "HTTP/1.0 404 Not Found\r\nServer: lw.Dev HTTP Server\r\n";
          strResult = strResult + "Date: " + DateTime.Now.ToString("R") + "\r\n";
          strResult += "Via: sjw\r\nConnection: Keep-Alive\r\n";
          strResult = strResult + "Content-Type: " + MimeType + "\r\n";
          // The length is taken from the same literal that is sent as the body, 23 characters, all
          // ASCII and so 23 bytes when sent through SendData.
          strResult = strResult + "Content-Length: " + "<h1>404 Not Found.</h1>".Length + "\r\n\r\n";
          strResult += "<h1>404 Not Found.</h1>";
          break;
      }
      return strResult;
    }
    /// <summary>
    /// 读文本文件
    /// </summary>
    /// <param name="FileName">文件名</param>
    /// <param name="FileContent">文件内容</param>
    /// <param name="FileSize">文件大小</param>
    /// <param name="FileTime">文件时间</param>
    /// <returns></returns>
    protected bool ReadTxtFile(string FileName, out string FileContent, out int FileSize, out string FileTime)
    {
      // Outputs are preset so a false return leaves them empty or zero.
      FileContent = "";
      FileSize = 0;
      FileTime = "";
      try
      {
        FileInfo myinfo = new FileInfo(FileName);
        if (!myinfo.Exists)
        {
          return false;
        }
        // StreamReader decodes the file as text, so FileSize is the number of characters read,
        // which can differ from the file's byte size when it holds non-ASCII content.
        using (StreamReader sr = new StreamReader(FileName))
        {
          FileContent = sr.ReadToEnd();
        }
        FileSize = FileContent.Length;
        // The last write time is formatted with "R" for use in HTTP headers.
        FileTime = Convert.ToString(myinfo.LastWriteTime.ToString("R"));
      }
      catch
      {
        // Any failure while opening or reading, such as a locked file, is reported as false
        // instead of being thrown.
        return false;
      }
      return true;
    }
    /// <summary>
    /// 读二进制文件
    /// </summary>
    /// <param name="FileName"></param>
    /// <param name="ByteContent"></param>
    /// <param name="FileSize"></param>
    /// <param name="FileTime"></param>
    /// <returns></returns>
    protected bool ReadBinFile(string FileName, out byte[] ByteContent, out int FileSize, out string FileTime)
    {
      // Unlike ReadTxtFile there is no try block here, so an I/O error propagates to the caller.
      ByteContent = new byte[0];
      FileSize = 0;
      FileTime = "";
      if (File.Exists(@FileName))
      {
        FileInfo fInfo = new FileInfo(@FileName);
        if (!fInfo.Exists)
        {
          return false;
        }
        //打开要传输的文档
        using (StreamReader sr = new StreamReader(FileName))
        {
          // The bytes are read raw from the reader's base stream in one Read call, bypassing text
          // decoding; Convert.ToInt32 throws for a file larger than int.MaxValue bytes.
          ByteContent = new byte[fInfo.Length];
          FileSize = Convert.ToInt32(fInfo.Length);
          sr.BaseStream.Read(ByteContent, 0, FileSize);
        }
        FileTime = Convert.ToString(fInfo.LastWriteTime.ToString("R"));
        return true;
      }
      else
      {
        return false;
      }
    }
    /// <summary>
    /// 取得文件名
    /// </summary>
    /// <param name="filename"></param>
    /// <returns></returns>
    protected string GetImageFileName(string filename) 
    {
      // Returns only the last path segment, e.g. "C:/app/WebApp/img/a.jpg" gives "a.jpg"; FileInfo
      // does not need the file to exist.
      FileInfo ff=new FileInfo(@filename);
      return ff.Name;
    }
    /// <summary>
    /// 发送二进制数据
    /// </summary>
    /// <param name="data"></param>
    protected void SendData(byte[] data)
    {
        // Socket.Send blocks while handing the data to the socket, and any exception it raises
        // goes to the caller.
        this.m_socket.Send(data);
    }
    /// <summary>
    /// 发送字符串数据
    /// </summary>
    /// <param name="data"></param>
    protected void SendData(string data)
    {
      // Strings are encoded with the system default code page; SendUTF8Data is the UTF-8
      // counterpart.
      byte[] sendbyte = System.Text.Encoding.Default.GetBytes(data);
      SendData(sendbyte);
    }
    /// <summary>
    /// 发送UTF8数据
    /// </summary>
    /// <param name="data"></param>
    protected void SendUTF8Data(string data)
    {
      byte[] sendbyte = System.Text.Encoding.UTF8.GetBytes(data);
      SendData(sendbyte);
    }
    /// <summary>
    /// 接收数据
    /// </summary>
    public void ReceiveData()
    {
      // The loop runs on the calling thread and serves successive requests on one connection until
      // the peer closes, an exception occurs or the socket reports it is no longer connected.
      while (this.m_socket.Connected)
      {
        int i = 0;
        try
        {
          // A new zero-filled buffer each time means the unfilled tail decodes to NUL characters,
          // which TrimEnd strips; ASCII decoding maps each byte to one character, so the buffer's
          // character count equals the bytes received.
          byte[] ByteRead = new byte[1024];
          string str;

          i = this.m_socket.Receive(ByteRead);
          // A zero-byte read means the peer closed its side, so the socket is closed and the loop
          // ends.
          if (i == 0)
          {
            this.m_socket.Close();
            return;
          }
          str = System.Text.Encoding.ASCII.GetString(ByteRead).TrimEnd(new char[] { '\0' });
          this.m_strBuffer += str;
          Debug.Write(str);
          // A GET is recognised case-insensitively at the start of the buffer but handled only
          // once the blank line ending the head has arrived; until then text keeps accumulating
          // across reads.
          if (!this.m_bolWaitForPostEnd && this.m_strBuffer.TrimStart().StartsWith("GET", StringComparison.OrdinalIgnoreCase))
          {
            int iIndexHeadEnd = this.m_strBuffer.IndexOf("\r\n\r\n");
            if (iIndexHeadEnd != -1)
            {
              this.m_ClsRequestInfo = new RequestInfo();
              string strHead = this.m_strBuffer.Substring(0, iIndexHeadEnd + 4).TrimStart();
              GetRequestInfoForGetMethod(strHead);
              // Clearing the buffer also discards anything that arrived after the head in the same
              // reads.
              this.m_strBuffer = "";
              // A query with at least one name=value pair goes to HandleCommand; a plain path, or
              // a query like "?x" with no '=', goes to ResponseUrl.
              if (this.m_ClsRequestInfo.ParamsName.Length > 0)
              {
                this.HandleCommand(this.m_ClsRequestInfo);
              }
              else
              {
                this.ResponseUrl(this.m_ClsRequestInfo.RequestUri);
              }
            }
          }
          else if (!this.m_bolWaitForPostEnd && this.m_strBuffer.IndexOf("POST") != -1)
          {
            // A POST is detected by "POST" anywhere in the buffer; RequestInfo is recreated on
            // each read until the head is complete, then the head is parsed and whatever follows
            // it is kept as the start of the body.
            this.m_ClsRequestInfo = new RequestInfo();
            int iIndexHeadEnd = this.m_strBuffer.IndexOf("\r\n\r\n");
            if (iIndexHeadEnd != -1)
            {
              string strHead = this.m_strBuffer.Substring(0, iIndexHeadEnd + 4).TrimStart();
              GetRequestInfoForPostMethod(strHead);
              this.m_strBuffer = this.m_strBuffer.Substring(iIndexHeadEnd + 4, this.m_strBuffer.Length - iIndexHeadEnd - 4);
              // From here on the flag makes later reads skip method detection and only add to the
              // body.
              this.m_bolWaitForPostEnd = true;
            }
          }
          if (this.m_bolWaitForPostEnd)
          {
            // An empty Content-Length, as from a POST without that header, just clears the flag
            // without dispatching and leaves the buffer as it is.
            if (this.m_ClsRequestInfo.ContentLength.Length > 0)
            {
              // A non-numeric Content-Length makes Convert.ToInt32 throw, and the catch below
              // turns that into closing the connection.
              int ContentLength = Convert.ToInt32(this.m_ClsRequestInfo.ContentLength);
              // Thanks to the one-character-per-byte decoding this compares bytes received with
              // the declared length; with Content-Length 9 and 12 bytes buffered, the first 9,
              // "a=1&b=x+y", are parsed and the other 3 are dropped.
              if (this.m_strBuffer.Length >= ContentLength)
              {
                this.m_strBuffer = this.m_strBuffer.Substring(0, ContentLength);
                string[] strParams;
                string[] strQuery;
                GetParamFromClient(this.m_strBuffer, out strParams, out strQuery);
                this.m_ClsRequestInfo.ParamsName = strParams;
                this.m_ClsRequestInfo.ParamsValue = strQuery;
                if (this.m_ClsRequestInfo.ParamsName.Length > 0)
                {
                  this.HandleCommand(this.m_ClsRequestInfo);
                }
                else
                {
                  this.ResponseUrl(this.m_ClsRequestInfo.RequestUri);
                }
                // Resetting both the flag and the buffer prepares the loop for the next request on
                // the same connection.
                this.m_bolWaitForPostEnd = false;
                this.m_strBuffer = "";
              }
            }
            else
            {
              this.m_bolWaitForPostEnd = false;
            }
          }
        }
        catch (Exception ex)
        {
          // Any exception from receiving, parsing or the subclass handlers closes the connection
          // and ends the loop.
          Debug.WriteLine(ex.Message);
          this.m_socket.Close();
          return;
        }
      }
    }
    /// <summary>
    /// 分解POST方法头
    /// </summary>
    /// <param name="strHead"></param>
    protected void GetRequestInfoForPostMethod(string strHead)
    {
        // The request line is split at its first two spaces into method, URI and version; only an
        // exact "POST" fills the rest, any query string stays inside RequestUri, and parameters
        // come from the body alone.
        strHead = strHead.TrimStart();
        int iIndex1 = strHead.IndexOf(" ");
        if (iIndex1 != -1)
        {
            this.m_ClsRequestInfo.Method = strHead.Substring(0, iIndex1);
            if (this.m_ClsRequestInfo.Method == "POST")
            {
                //第二个空格匹配
                int iIndex2 = strHead.IndexOf(" ", iIndex1 + 1);
                if (iIndex2 != -1)
                {
                    string strUri = strHead.Substring(iIndex1 + 1, iIndex2 - iIndex1 - 1);
                    this.m_ClsRequestInfo.RequestUri = strUri;
                    // The version runs from after the second space to the next CRLF; the head
                    // ReceiveData passes in ends with CRLF CRLF, so a CRLF is found.
                    int iLineIndex = strHead.IndexOf("\r\n", iIndex2 + 1);
                    this.m_ClsRequestInfo.ProtocolVersion = strHead.Substring(iIndex2 + 1, iLineIndex - iIndex2 - 1);
                    GetHttpHeads(strHead);
                }
            }
        }
    }
    /// <summary>
    /// 分解GET方法头
    /// </summary>
    /// <param name="strHead"></param>
    protected void GetRequestInfoForGetMethod(string strHead)
    {
      // Works like the POST parser but requires exactly "GET" in uppercase; a lowercase "get"
      // accepted by ReceiveData leaves RequestUri empty, so ResponseUrl receives an empty string.
      strHead = strHead.TrimStart();
      int iIndex1 = strHead.IndexOf(" ");
      if (iIndex1 != -1)
      {
        this.m_ClsRequestInfo.Method = strHead.Substring(0, iIndex1);
        if (this.m_ClsRequestInfo.Method == "GET")
        {
          //第二个空格匹配
          int iIndex2 = strHead.IndexOf(" ", iIndex1 + 1);
          if (iIndex2 != -1)
          {
            string strUri = strHead.Substring(iIndex1 + 1, iIndex2 - iIndex1 - 1);
            // A '?' splits the URI: the path becomes RequestUri and the rest is parsed into the
            // parameter arrays, e.g. "/cmd?id=5" gives RequestUri "/cmd", names {id} and values
            // {5}.
            int iUriIndex = strUri.IndexOf("?");
            if (iUriIndex != -1)
            {
              this.m_ClsRequestInfo.RequestUri = strUri.Substring(0, iUriIndex);
              string strQuery = strUri.Substring(iUriIndex + 1, strUri.Length - iUriIndex - 1);
              string[] strParaName;
              string[] strParaValue;
              GetParamFromClient(strQuery, out strParaName, out strParaValue);
              this.m_ClsRequestInfo.ParamsName = strParaName;
              this.m_ClsRequestInfo.ParamsValue = strParaValue;
            }
            else
            {
              this.m_ClsRequestInfo.RequestUri = strUri;
            }
            int iLineIndex = strHead.IndexOf("\r\n", iIndex2 + 1);
            this.m_ClsRequestInfo.ProtocolVersion = strHead.Substring(iIndex2 + 1, iLineIndex - iIndex2 - 1);
            GetHttpHeads(strHead);
          }
        }
      }
    }
    /// <summary>
    /// 获得其他HTTP头，以供以后扩展
    /// </summary>
    /// <param name="strHead"></param>
    protected void GetHttpHeads(string strHead)
    {
      // RemoteEndPoint is cast to IPEndPoint, as it is for a TCP/IP socket, so the client address
      // is recorded with every parsed request.
      this.m_ClsRequestInfo.ClientIP = ((System.Net.IPEndPoint)this.m_socket.RemoteEndPoint).Address.ToString();
      // A header absent from the head comes back as an empty string, so these fields are never
      // null.
      this.m_ClsRequestInfo.Accept = GetHttpHeadByName(strHead, "Accept");
      this.m_ClsRequestInfo.Connection = GetHttpHeadByName(strHead, "Connection");
      this.m_ClsRequestInfo.ContentLength = GetHttpHeadByName(strHead, "Content-Length");
      this.m_ClsRequestInfo.ContentType = GetHttpHeadByName(strHead, "Content-Type");
      this.m_ClsRequestInfo.CookieContainer = GetHttpHeadByName(strHead, "Cookie");
      this.m_ClsRequestInfo.Expect = GetHttpHeadByName(strHead, "Expect");
      this.m_ClsRequestInfo.IfModifiedSince = GetHttpHeadByName(strHead, "If-Modified-Since");
      this.m_ClsRequestInfo.MediaType = GetHttpHeadByName(strHead, "Media-Type");
      this.m_ClsRequestInfo.Proxy = GetHttpHeadByName(strHead, "Proxy");
      this.m_ClsRequestInfo.Referer = GetHttpHeadByName(strHead, "Referer");
      this.m_ClsRequestInfo.TransferEncoding = GetHttpHeadByName(strHead, "Transfer-Encoding");
      this.m_ClsRequestInfo.UserAgent = GetHttpHeadByName(strHead, "User-Agent");
    }
    /// <summary>
    /// 通过HTTP头分解属性的名字来得到属性的值
    /// </summary>
    /// <param name="strHead"></param>
    /// <param name="headname"></param>
    /// <returns></returns>
    protected string GetHttpHeadByName(string strHead, string headname)
    {
      string strReturn = "";
      // The first case-sensitive occurrence of the name anywhere in the head is used, and its text
      // up to the next CRLF is split on ':'; a value that itself contains a colon, such as a
      // Referer URL, yields more than two parts and returns an empty string. Only leading spaces
      // are trimmed from the value.
      int f = strHead.IndexOf(headname);
      if (f != -1)
      {
        int f1 = strHead.IndexOf("\r\n", f + 1);
        string Temp1 = strHead.Substring(f, f1 - f);
        string[] Temp2 = Temp1.Split(':');
        if (Temp2.Length == 2)
        {
          strReturn = Temp2[1].TrimStart();
        }
      }
      return strReturn;
    }
    /// <summary>
    /// 在request.Get方法中取数据
    /// </summary>
    /// <param name="strParamsName"></param>
    /// <param name="strParamsValue"></param>
    /// <param name="strQuery"></param>
    /// <returns></returns>
    public string QueryString(string[] strParamsName, string[] strParamsValue, string strQuery)
    {
      // Returns the value of the first parameter whose name matches exactly and case-sensitively,
      // or an empty string when none does; strParamsValue must be at least as long as
      // strParamsName, as GetParamFromClient makes it.
      string strReturn = "";
      for (int i = 0; i < strParamsName.Length; i++)
      {
        if (strQuery == strParamsName[i])
        {
          strReturn = strParamsValue[i];
          break;
        }
      }
      return strReturn;
    }
    /// <summary>
    /// HTTP请求对象
    /// </summary>
    public class RequestInfo
    {
      /// <summary>
      /// 初始化构造函数
      /// </summary>
      public RequestInfo()
      {
        // Every string starts empty and both arrays start with length zero, so ReceiveData can
        // test ContentLength.Length and ParamsName.Length without null checks, and a request that
        // never gets parsed reads as empty.
        this.ClientIP = "";
        this.Accept = "";
        this.Connection = "";
        this.ContentLength = "";
        this.ContentType = "";
        this.CookieContainer = "";
        this.Expect = "";
        this.IfModifiedSince = "";
        this.MediaType = "";
        this.Method = "";
        this.ProtocolVersion = "";
        this.Proxy = "";
        this.Referer = "";
        this.RequestUri = "";
        this.TransferEncoding = "";
        this.UserAgent = "";
        this.ParamsName = new string[0];
        this.ParamsValue = new string[0];
      }
      /// <summary>
      /// 客户端IP地址
      /// </summary>
      public string ClientIP;
      /// <summary>
      /// 接收格式
      /// </summary>
      public string Accept;
      /// <summary>
      /// HTTP连接
      /// </summary>
      public string Connection;
      /// <summary>
      /// 内容大小
      /// </summary>
      public string ContentLength;
      /// <summary>
      /// 内容类型
      /// </summary>
      public string ContentType;
      /// <summary>
      /// Cookie信息
      /// </summary>
      public string CookieContainer;
      /// <summary>
      /// 期待消息
      /// </summary>
      public string Expect;
      /// <summary>
      /// 更改日期
      /// </summary>
      public string IfModifiedSince;
      /// <summary>
      /// Media类型
      /// </summary>
      public string MediaType;
      /// <summary>
      /// 取得方式
      /// </summary>
      public string Method;
      /// <summary>
      /// 协议版本
      /// </summary>
      public string ProtocolVersion;
      /// <summary>
      /// 预转换
      /// </summary>
      public string Proxy;
      /// <summary>
      /// 引用页
      /// </summary>
      public string Referer;
      /// <summary>
      /// 请求地址
      /// </summary>
      public string RequestUri;
      /// <summary>
      /// 传输格式
      /// </summary>
      public string TransferEncoding;
      /// <summary>
      /// 客户端代理
      /// </summary>
      public string UserAgent;
      /// <summary>
      /// 客户端参数名
      /// </summary>
      public string[] ParamsName;
      /// <summary>
      /// 客户端参数值
      /// </summary>
      public string[] ParamsValue;
    }
  }
}
