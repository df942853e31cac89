/*
 * Builds an identifier for this machine and exchanges it with a license server through
 * form-encoded HTTP POSTs. GetPhysicalHDDSerialNumber builds the identifier from the first source
 * that yields one: a fixed value chosen by a marker file in the working directory, then a disk
 * serial from WMI, then the MAC address of the adapter that owns the host's first DNS address.
 * GetLocalIp feeds GetMacAddress for that last source. InsertRight sends the identifier with
 * caller-supplied registration fields and reports whether the server answered "ok". CheckRight
 * sends the identifier alone and fills the instance fields from the key=value reply, so those
 * fields hold server data only after a CheckRight call.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net;
using System.IO;
using System.Windows.Forms;
using System.Management;
using System.Net.NetworkInformation;

namespace DradaRel.LicenseChecker
{
    public class CLicenseChecker
    {
        /// <summary>
        /// Set only by CheckRight, and only when the reply has a "type" key; until then it holds
        /// the enum's default value.
        /// </summary>
        public Enum_Right m_Enum_Right;
        /// <summary>
        /// These fields come from the reply keys hname, hno, rname, tel and expiredate in that
        /// order, so m_name is read from "rname". A key missing from the reply leaves its field
        /// unchanged, which is null on a new instance.
        /// </summary>
        public string m_hname;
        public string m_hno;
        public string m_name;
        public string m_tel;
        /// <summary>
        /// Kept as the raw reply text; nothing here parses it as a date or compares it with the
        /// current time.
        /// </summary>
        public string m_expiredate;
        /// <summary>
        /// context is put into the body as it is, so it must already be form-encoded key=value
        /// pairs. The identifier is appended after it as comunique, without escaping.
        /// </summary>
        public static bool InsertRight(string context)
        {

            WebRequest request = WebRequest.Create("http://www.license-server.example/DradaRel/RightInsert.htm");

            request.Method = "POST";

            string comunique = CLicenseChecker.GetPhysicalHDDSerialNumber();
            // An empty identifier shows error 1 and returns false before any request is made.
            if (comunique == "")
            {
                MessageBox.Show("등록오류(오류번호:1)");
                return false;
            }
            // Encoding.Default is the machine's ANSI code page, unlike the UTF-8 body in
            // CheckRight, so the bytes sent for non-ASCII context depend on the system locale.
            byte[] requestBytes = System.Text.Encoding.Default.GetBytes(context + "&comunique=" + comunique);
            request.ContentType = "application/x-www-form-urlencoded";
            // ContentLength must be set before GetRequestStream and must equal the number of bytes
            // written, or the request fails.
            request.ContentLength = requestBytes.Length;
            Stream requestStream = request.GetRequestStream();
            requestStream.Write(requestBytes, 0, requestBytes.Length);
            requestStream.Close();

            // GetResponse sends the request and blocks until the reply arrives. Network failures
            // and HTTP error statuses come out as WebException, which this method lets propagate
            // to its caller.
            WebResponse response = request.GetResponse();
            requestStream = response.GetResponseStream();

            StreamReader sr = new StreamReader(requestStream);
            string html = sr.ReadToEnd();
            sr.Close();
            requestStream.Close();
            response.Close();
            // Only a body that is exactly "ok" counts as success; any extra whitespace or newline
            // gives false.
            if (html == "ok")
                return true;
            else
                return false;
        }

        /// <summary>
        /// Posts id=&lt;identifier&gt; and parses the reply into the instance fields. It returns
        /// false only when no identifier could be built; once a reply is read it returns true
        /// whatever the reply says, so callers must read m_Enum_Right to learn the outcome.
        /// </summary>
        public bool CheckRight()
        {
            FileLog.write("test.log", "3-1");
            WebRequest request = WebRequest.Create("http://www.license-server.example/DradaRel/check.htm");
            FileLog.write("test.log", "3-2");
            request.Method = "POST";

            string comunique = CLicenseChecker.GetPhysicalHDDSerialNumber();
            FileLog.write("test.log", "3-3");

            if (comunique == "")
            {
                MessageBox.Show("체크오류");
                return false;
            }
            FileLog.write("test.log", "3-30");
            byte[] requestBytes = System.Text.Encoding.UTF8.GetBytes("id=" + comunique);
            FileLog.write("test.log", "3-31");
            request.ContentType = "application/x-www-form-urlencoded";
            FileLog.write("test.log", "3-32");
            request.ContentLength = requestBytes.Length;
            FileLog.write("test.log", "3-4");
            Stream requestStream = request.GetRequestStream();
            requestStream.Write(requestBytes, 0, requestBytes.Length);
            requestStream.Close();
            FileLog.write("test.log", "3-5");
            WebResponse response = request.GetResponse();
            requestStream = response.GetResponseStream();

            // The reply is decoded with the system ANSI code page unless it starts with a
            // byte-order mark, which the third argument lets the reader detect and use instead.
            StreamReader sr = new StreamReader(requestStream, Encoding.Default, true);
            string html = sr.ReadToEnd();
            FileLog.write("test.log", "3-6");
            string result = html;
            // The reply is parsed like a query string, so "type=4&hname=A&tel=B" splits into three
            // fields, and each is split on '=' and trimmed. Every field is expected to hold an
            // '='. Values are used without URL decoding, and a value that contains '=' keeps only
            // the text before it.
            string[] ArrayField = result.Split('&');
            for (int i = 0; i < ArrayField.Length; i++)
            {
                string[] tempArray = ArrayField[i].Split('=');
                tempArray[0] = tempArray[0].Trim();
                tempArray[1] = tempArray[1].Trim();
                switch (tempArray[0])
                {
                    // Type codes "1" to "4" map to FirstUser, NoCheckUser, ExpireUser and
                    // NormalUser; any other text, such as "5" or "", sets FailUser.
                    case "type":
                        if (tempArray[1] == "1")
                            this.m_Enum_Right = Enum_Right.FirstUser;
                        else if (tempArray[1] == "2")
                            this.m_Enum_Right = Enum_Right.NoCheckUser;
                        else if (tempArray[1] == "3")
                            this.m_Enum_Right = Enum_Right.ExpireUser;
                        else if (tempArray[1] == "4")
                            this.m_Enum_Right = Enum_Right.NormalUser;
                        else
                            this.m_Enum_Right = Enum_Right.FailUser;
                        break;
                    case "hname":
                        this.m_hname = tempArray[1];
                        break;
                    case "hno":
                        this.m_hno = tempArray[1];
                        break;
                    case "rname":
                        this.m_name = tempArray[1];
                        break;
                    case "tel":
                        this.m_tel = tempArray[1];
                        break;
                    case "expiredate":
                        this.m_expiredate = tempArray[1];
                        break;
                }
            }
            FileLog.write("test.log", "3-7");
            sr.Close();
            requestStream.Close();
            response.Close();
            FileLog.write("test.log", "3-8");

            return true;

        }


        /// <summary>
        /// Returns the identifier used by both server calls. On the serial paths it is at most 20
        /// characters, and it is empty only when no serial and no matching MAC address is found.
        /// </summary>
        public static string GetPhysicalHDDSerialNumber()
        {
            // The WMI scope and query are only built here; they run at searcher.Get() below, after
            // every marker-file check has missed.
            ManagementScope scope = new ManagementScope(@"\\" + Environment.MachineName + @"\root\cimv2");
            FileLog.write("test.log", "0-1");
            SelectQuery query = new SelectQuery("SELECT * FROM Win32_PhysicalMedia");

            ManagementObjectSearcher searcher = new ManagementObjectSearcher(scope, query); FileLog.write("test.log", "0-2");

            string strData = "";
            string strRes = "";
            // M1.XML to M11.XML are looked up in that order in the current working directory, not
            // the executable's folder. The first file found returns its fixed identifier, and WMI
            // is never queried.
            string curPath = System.Environment.CurrentDirectory;
            System.IO.FileInfo fi = new System.IO.FileInfo(curPath + "\\M1.XML");
            if (fi.Exists)
            {
                strRes = "eSdSX?5eSdS";
                FileLog.write("test.log", "M1", strRes);
                return strRes;
            }
            fi = new System.IO.FileInfo(curPath + "\\M2.XML");
            if (fi.Exists)
            {
                strRes = "87O98KSAS";
                FileLog.write("test.log", "M2", strRes);
                return strRes;
            }
            fi = new System.IO.FileInfo(curPath + "\\M3.XML");
            if (fi.Exists)
            {
                strRes = "AA00000000000489";
                FileLog.write("test.log", "M3", strRes);
                return strRes;
            }
            fi = new System.IO.FileInfo(curPath + "\\M4.XML");
            if (fi.Exists)
            {
                strRes = "7E4520011728";
                FileLog.write("test.log", "M4", strRes);
                return strRes;
            }
            fi = new System.IO.FileInfo(curPath + "\\M5.XML");
            if (fi.Exists)
            {
                strRes = "123400009741";
                FileLog.write("test.log", "M5", strRes);
                return strRes;
            }
            fi = new System.IO.FileInfo(curPath + "\\M6.XML");
            if (fi.Exists)
            {
                strRes = "123410009741";
                FileLog.write("test.log", "M6", strRes);
                return strRes;
            }
            fi = new System.IO.FileInfo(curPath + "\\M7.XML");
            if (fi.Exists)
            {
                strRes = "AA11000000000489";
                return strRes;
            }
            fi = new System.IO.FileInfo(curPath + "\\M8.XML");
            if (fi.Exists)
            {
                strRes = "S3J0NWAHA14720R";
                return strRes;
            }
            fi = new System.IO.FileInfo(curPath + "\\M9.XML");
            if (fi.Exists)
            {
                strRes = "Y4M7EJ1AS";
                return strRes;
            }
            fi = new System.IO.FileInfo(curPath + "\\M10.XML");
            if (fi.Exists)
            {
                strRes = "ZN14N93F";
                return strRes;
            }
            fi = new System.IO.FileInfo(curPath + "\\M11.XML");
            if (fi.Exists)
            {
                strRes = "S2DKNWAG563690J";
                return strRes;
            }
            // Each Win32_PhysicalMedia instance is scanned for a non-null SerialNumber. The first
            // usable one is returned trimmed and cut to 20 characters, so a 25-character serial
            // returns its first 20.
            foreach (ManagementObject wmi_HD in searcher.Get())
            {
                FileLog.write("test.log", "0-3");
                // get the hardware serial no.
                foreach (PropertyData ii in wmi_HD.Properties)
                {
                    if (ii.Value == null)
                        FileLog.write("test.log", "0-4null");
                    else
                        FileLog.write("test.log", "0-4null아닌경우",ii.Name);

                    if (ii.Value != null && ii.Name == "SerialNumber")
                    {
                        FileLog.write("test.log", "0-5시리얼넘버",ii.Value.ToString().Trim());
                        strData = ii.Value.ToString().Trim();

                        if (ii.Value.ToString().Trim().Length > 20)
                        {
                            strRes = strData.Remove(20);
                        }
                        else
                        {
                            FileLog.write("test.log", "0-5-1", strRes, strData);
                            strRes = strData;
                        }
                        // Empty serials and the two repeated-digit patterns are skipped, but
                        // strRes keeps the last one seen, and that value chooses the branch after
                        // the loop.
                        if (strRes != ""
                          && strRes != "20202020202020202020"
                          && strRes != "02020202020202020202")
                        {
                            FileLog.write("test.log", "0-6-1",strRes);
                            return strRes;
                        }
                    }
                }

            }

            // Reached when the last serial examined begins with a rejected pattern. The first 15
            // characters of the full trimmed serial are dropped and the rest is cut to 20, so a
            // 40-character serial yields its characters 16 to 35.
            if (strRes == "20202020202020202020"
             || strRes == "02020202020202020202")
            {
                strRes = strData.Remove(0, 15);
                FileLog.write("test.log", "변경된시리얼",strRes);
                if (strRes.Length > 20)
                {
                    strRes = strRes.Remove(20);
                }
                FileLog.write("test.log", "0-6-2",strRes);
                return strRes;
            }

            else if (strRes == "")
            {
                // With no serial at all, the code falls back to the MAC address of the adapter
                // whose first IP equals the host's first DNS address. The result is empty if no
                // adapter matches.
                strRes = CLicenseChecker.GetMacAddress(GetLocalIp());
                FileLog.write("test.log", "Mac",strRes);
                if (strRes.Length > 20)
                {
                    strRes = strData.Remove(20);

                }
                FileLog.write("test.log", "0-6-3",strRes);
                return strRes;
            }
            else
            {
                FileLog.write("test.log", "0-6-4",strRes);
                return strRes;
            }
        }

        /// <summary>
        /// Returns the MACAddress value of the first IP-enabled adapter whose first listed address
        /// equals ip exactly. Other addresses on the same adapter are never compared, and no match
        /// returns string.Empty.
        /// </summary>
        public static string GetMacAddress(string ip)
        {
            string tmpMac = string.Empty;
            ObjectQuery oq = new ObjectQuery("SELECT * FROM Win32_NetworkAdapterConfiguration WHERE IPEnabled='TRUE'");
            ManagementObjectSearcher query = new ManagementObjectSearcher(oq);
            foreach (ManagementObject mo in query.Get())
            {
                string[] ipAddresses = (string[])mo["IPAddress"];
                if (ipAddresses[0] == ip && mo["MACAddress"] != null)
                {
                    tmpMac = mo["MACAddress"].ToString();
                    break;
                }
            }
            return tmpMac;
        }

        /// <summary>
        /// Resolves the host's own name through DNS and returns the entry at index in the address
        /// list as text. An index past the end of the list throws. The name is resolved separately
        /// for each use, four times per call counting the logging.
        /// </summary>
        public static string GetLocalIp(int index)
        {
            FileLog.write("test.log", "ip", System.Net.Dns.GetHostName(),
                    System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName()),
            System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName()).AddressList[index].ToString());
            return System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName()).AddressList[index].ToString();
        }

        /// <summary>
        /// Uses the first resolved address, which GetMacAddress must find as an adapter's first IP
        /// for the MAC fallback to succeed.
        /// </summary>
        public static string GetLocalIp()
        {
            return GetLocalIp(0);
        }
    }


}
