/*
 * Fetches a version description over HTTP on a separate thread and deserializes it into
 * L4NDashVersion. Building the object starts the request at once. Callers then poll InProgress and
 * Successful and read the result with GetL4NDashVersion, which returns null until a fetch has
 * succeeded. The worker thread is the only writer of the shared fields, and both success and any
 * exception end with InProgress cleared.
 */
using System;
using System.Xml.Serialization;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace L4NDash
{
    public class CheckVersion
    {
        /// <summary>
        /// Set only by the worker thread, and only after VersionInfo is assigned, so a caller that
        /// reads true here also sees the parsed object.
        /// </summary>
        public volatile bool Successful;
        public bool InProgress;
        L4NDashVersion VersionInfo;
        ThreadStart thr;
        Thread thread;

        public CheckVersion()
        {
            InProgress = true;
            Successful = false;
            VersionInfo = null;
            thr = new ThreadStart(ReadVersion);
            thread = new Thread(thr);
            // The request starts here, so the fields above must already hold their initial values,
            // giving pollers a defined state from the first read.
            thread.Start();
        }

        public L4NDash.L4NDashVersion GetL4NDashVersion()
        {
            if (Successful)
                return VersionInfo;
            else
                return null;
        }

        private void ReadVersion()
        {
            StreamReader vreader = null;
            WebResponse wresp = null;
            try
            {
                XmlSerializer s = new XmlSerializer(typeof(L4NDashVersion));

                // The address comes from the VersionCheckUrl appSettings entry and falls back to
                // the built-in address when that key is absent.
                HttpWebRequest hreq = (HttpWebRequest)HttpWebRequest.Create(System.Configuration.ConfigurationSettings.AppSettings["VersionCheckUrl"] ?? "http://versioncheck.example/L4NDashVersion.xml");
                hreq.UserAgent = "L4NDash " + L4NDashUtil.GetCurVersion().ToString(4);
                wresp = hreq.GetResponse();
                Stream stream = wresp.GetResponseStream();
                Encoding encode = System.Text.Encoding.GetEncoding("utf-8");
                vreader = new System.IO.StreamReader(stream, encode);

                L4NDashVersion version = (L4NDashVersion)s.Deserialize(vreader);
                vreader.Close();
                wresp.Close();
                
                // The result is stored before the flags change, so no poller sees Successful
                // without a version object.
                VersionInfo = version;
                Successful = true;
                InProgress = false;
            }
            catch (Exception ex)
            {
                // Any failure in the request, the response or the XML leaves the object in the
                // failed state; the reader and response opened so far are closed first.
                if (vreader != null)
                    vreader.Close();
                if (wresp != null)
                    wresp.Close();

                Successful = false;
                InProgress = false;
                VersionInfo = null;
            }

        }

    }
}
