/*
 * Sets up the shared test environment and a client for it. Site writes the log files and a SQL
 * script from SqlRows, launches the SQL server on port 14330 and the site on port 8080, and waits
 * until both answer. xUnit creates Site once for the Site collection and disposes it afterwards.
 * Browser keeps the last page in Html and its final path in Path. Each Post rebuilds the form from
 * that Html, so a Post must follow a Get or Post of the page it submits. Fields.Of builds the
 * changes a Post applies.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace L4NDash.Tests
{
    // Starts the site as the README does (run-site.sh) on log files that the tests write, and stops it at the end.
    public class Site : IDisposable
    {
        public const string Url = "http://127.0.0.1:8080/";
        /// <summary>
        /// Found by walking up from the test binaries to the folder holding L4NDash.slnx. Paths to
        /// the site, its logs and .run are built from it.
        /// </summary>
        public static readonly string Root = FindRoot();
        /// <summary>
        /// Captured once, so the event times written to files and the times computed in assertions
        /// share one reference.
        /// </summary>
        public static readonly DateTime Now = DateTime.Now;

        public Site()
        {
            // Writes eight events: ERROR five minutes old, INFO three hours old, a WARN three days
            // old with an already HTML-encoded message, and five DEBUG ticks ten to fourteen
            // minutes old, tick 0 being newest.
            File.WriteAllText(Path.Combine(Root, "site/Logs/tests.xml"),
                XmlProviderTests.Event(Now.AddMinutes(-5), "ERROR", "App.Db", "disk full", "bob") +
                XmlProviderTests.Event(Now.AddHours(-3), "INFO", "App.Web", "started", "ann") +
                XmlProviderTests.Event(Now.AddDays(-3), "WARN", "App.Web", "slow &lt;page&gt;", "bob") +
                string.Concat(Enumerable.Range(0, 5).Select(i => XmlProviderTests.Event(Now.AddMinutes(-10 - i), "DEBUG", "App.Tick", "tick " + i, "ann"))));
            // Writes one FATAL event ten minutes old whose exception repeats a stack line eighty
            // times, making the file larger than 2 KB for the clean-up size test.
            File.WriteAllText(Path.Combine(Root, "site/Logs/Old/log.xml"),
                "<event logger=\"Old.App\" timestamp=\"" + Now.AddMinutes(-10).ToString("yyyy-MM-ddTHH:mm:ss") + "\" level=\"FATAL\" thread=\"1\"><message>old crash</message><exception>System.IO.IOException: old crash" +
                string.Concat(Enumerable.Repeat("\r\n   at Old.App.Program.Main()", 80)) + "</exception></event>\r\n");
            string script = Path.Combine(Path.GetTempPath(), "l4ndash-test-rows.sql");
            File.WriteAllText(script, SqlRows);
            // The SQL server gets the generated script through --script. Neither process is
            // awaited, and both run until Dispose kills them.
            Process.Start(new ProcessStartInfo("dotnet", "run --project stubs/SqlServerStandIn -- --port 14330 --script " + script) { WorkingDirectory = Root, UseShellExecute = false });
            Process.Start(new ProcessStartInfo("bash", "run-site.sh 8080") { WorkingDirectory = Root, UseShellExecute = false });
            // Polls once a second for up to 180 tries: the SQL port must accept a connection and
            // the About page must show its version label. Refused connections throw and are
            // ignored until then.
            for (int i = 0; i < 180; i++)
            {
                try
                {
                    new System.Net.Sockets.TcpClient("127.0.0.1", 14330).Close();
                    if (new Browser().Get("Default.aspx").Contains("laVersionInfo"))
                        return;
                }
                catch (Exception) { }
                Thread.Sleep(1000);
            }
            throw new Exception("The site or the SQL Server stand-in did not start");
        }

        public void Dispose()
        {
            // Processes are found by command line: nginx by its config under .run, the SQL server
            // by its project name, and the site by its application path.
            Process.Start("pkill", "-f " + Root + "/.run/nginx.conf").WaitForExit();
            Process.Start("pkill", "-f SqlServerStandIn").WaitForExit();
            Process.Start("pkill", "-f /applications=/:" + Root + "/site/").WaitForExit();
            File.Delete(Path.Combine(Root, "site/Logs/tests.xml"));
            File.Delete(Path.Combine(Root, "site/Logs/Old/log.xml"));
            // SearchFilters.xml is written when a test saves a named filter through the site;
            // deleting it keeps later runs from starting with that filter.
            File.Delete(Path.Combine(Root, "site/SearchFilters.xml"));
        }

        // The rows of the SQL Server stand-in's log table, and an empty log table beside it
        public static string SqlRows
        {
            get
            {
                // Dates are written with milliseconds. The last placeholder is inserted without
                // quotes, so callers pass either a quoted literal or NULL.
                string insert = "INSERT INTO Log (Date, Thread, Level, Logger, Message, Exception) VALUES ('{0:yyyy-MM-dd HH:mm:ss.fff}', '{1}', '{2}', '{3}', '{4}', {5})\r\n";
                // The insert order fixes the ids the SQL tests use: ERROR with an exception, DEBUG
                // twenty minutes old, INFO three hours old, then WARN three days old. EmptyLog
                // gets the same columns and no rows.
                return string.Format(insert, Now.AddMinutes(-5), "5", "ERROR", "Sql.Db", "sql disk full", "'System.IO.IOException'") +
                    string.Format(insert, Now.AddMinutes(-20), "5", "DEBUG", "Sql.Db", "sql tick", "NULL") +
                    string.Format(insert, Now.AddHours(-3), "9", "INFO", "Sql.Web", "sql started", "NULL") +
                    string.Format(insert, Now.AddDays(-3), "9", "WARN", "Sql.Web", "sql slow", "NULL") +
                    "Create Table EmptyLog (Id int, Date datetime, Thread nvarchar(255), Level nvarchar(50), Logger nvarchar(255), Message nvarchar(4000), Exception nvarchar(2000))\r\n";
            }
        }

        static string FindRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Steps up one directory at a time; the trailing slash is trimmed so GetDirectoryName
            // really moves up a level.
            while (!File.Exists(Path.Combine(dir, "L4NDash.slnx")))
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            return dir;
        }
    }

    /// <summary>
    /// ICollectionFixture makes xUnit build one Site for all classes marked [Collection("Site")]
    /// and dispose it after the last of them.
    /// </summary>
    [CollectionDefinition("Site")]
    public class SiteCollection : ICollectionFixture<Site> { }

    // A browser session: keeps cookies, posts forms back with their fields as a browser would.
    public class Browser
    {
        public readonly CookieContainer Cookies = new CookieContainer();
        private readonly HttpClient mClient;
        public string Html;
        public string Path;

        public Browser(string baseUrl = Site.Url)
        {
            // The handler shares the public CookieContainer, so session cookies persist across
            // requests and tests can copy a cookie into another Browser.
            mClient = new HttpClient(new HttpClientHandler { CookieContainer = Cookies }) { BaseAddress = new Uri(baseUrl) };
        }

        // A session that has chosen the given data source on the Settings page
        public static Browser OnDataSource(string dataSource)
        {
            Browser b = new Browser();
            b.Get("PageSettings/Settings.aspx");
            b.Post(Fields.Of("LBDataSource", dataSource, "btSave", "Save"));
            return b;
        }

        public string Get(string path)
        {
            HttpResponseMessage resp = mClient.GetAsync(path).Result;
            // HttpClient follows redirects, so RequestMessage holds the final URI. Path keeps it
            // without the leading slash as the target of the next Post.
            Path = resp.RequestMessage.RequestUri.AbsolutePath.TrimStart('/');
            return Html = resp.Content.ReadAsStringAsync().Result;
        }

        // Posts the page's form back: its hidden, text, checked and selected fields, changed by the given ones
        public string Post(Dictionary<string, string> changes, string eventTarget = null)
        {
            Dictionary<string, string> fields = new Dictionary<string, string>();
            // Inputs without a type count as text. Checkboxes are sent only when checked, with the
            // value on if they have none. Buttons are left out unless a change names them.
            foreach (Match m in Regex.Matches(Html, "<input[^>]*>"))
            {
                Dictionary<string, string> a = Attributes(m.Value);
                string type = a.ContainsKey("type") ? a["type"] : "text";
                if (a.ContainsKey("name") && (type == "hidden" || type == "text" || (type == "checkbox" && a.ContainsKey("checked"))))
                    fields[a["name"]] = WebUtility.HtmlDecode(a.ContainsKey("value") ? a["value"] : (type == "checkbox" ? "on" : ""));
            }
            foreach (Match m in Regex.Matches(Html, "<select[^>]*name=\"([^\"]*)\"[^>]*>(.*?)</select>", RegexOptions.Singleline))
            {
                // Only options written as selected="selected" before value are recognised; a
                // select with no such option is not sent.
                Match opt = Regex.Match(m.Groups[2].Value, "<option selected=\"selected\" value=\"([^\"]*)\"");
                if (opt.Success)
                    fields[m.Groups[1].Value] = WebUtility.HtmlDecode(opt.Groups[1].Value);
            }
            // __EVENTTARGET makes the page handle the post as a click on that link or a change of
            // that control.
            if (eventTarget != null)
                fields["__EVENTTARGET"] = eventTarget;
            foreach (KeyValuePair<string, string> c in changes)
            {
                // A null value removes the field; for example, Fields.Of("Filter$CblLevel$3",
                // null) unchecks that level checkbox.
                if (c.Value == null)
                    fields.Remove(c.Key);
                else
                    fields[c.Key] = c.Value;
            }
            // The form is posted back to the path of the last page.
            HttpResponseMessage resp = mClient.PostAsync(Path, new FormUrlEncodedContent(fields)).Result;
            Path = resp.RequestMessage.RequestUri.AbsolutePath.TrimStart('/');
            return Html = resp.Content.ReadAsStringAsync().Result;
        }

        public static Dictionary<string, string> Attributes(string tag)
        {
            Dictionary<string, string> a = new Dictionary<string, string>();
            // Only double-quoted attributes are read, and a repeated name keeps its last value.
            foreach (Match m in Regex.Matches(tag, "([\\w:-]+)=\"([^\"]*)\""))
                a[m.Groups[1].Value] = m.Groups[2].Value;
            return a;
        }

        // The __doPostBack target of the link with the given text
        public string Link(string text)
        {
            // The text goes into the pattern unescaped and must be followed directly by <, so "1"
            // matches only a link reading exactly 1. The first such link wins, and if none exists
            // the result is an empty string.
            return Regex.Match(Html, "__doPostBack\\(&#39;([^&]*)&#39;,&#39;&#39;\\)\">" + text + "<").Groups[1].Value;
        }

        // The text of an element with the given id
        public string Text(string id)
        {
            // The back-reference closes on the first end tag of the same name, so a nested element
            // of that name cuts the text short. A null result means no such element exists.
            Match m = Regex.Match(Html, "<(\\w+)[^>]* id=\"" + id + "\"[^>]*>(.*?)</\\1>", RegexOptions.Singleline);
            return m.Success ? m.Groups[2].Value : null;
        }
    }

    public static class Fields
    {
        public static Dictionary<string, string> Of(params string[] nameValues)
        {
            Dictionary<string, string> d = new Dictionary<string, string>();
            // Arguments alternate name and value, and a later duplicate name overwrites an earlier
            // one.
            for (int i = 0; i < nameValues.Length; i += 2)
                d[nameValues[i]] = nameValues[i + 1];
            return d;
        }
    }
}
