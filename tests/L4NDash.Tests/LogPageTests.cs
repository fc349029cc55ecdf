/*
 * Drives the running site's log pages with Browser sessions on the events the shared Site fixture
 * writes. It covers the dashboard summary and drill-down, new-events paging and sorting, the
 * filter panel and saved filters, single messages, clean-up statistics, the localhost restriction
 * and re-reading a grown log file. The Collection attribute makes these tests share one started
 * site, so a filter saved in one session is seen by others. Counts follow from an ERROR five
 * minutes old, an INFO three hours old, a WARN three days old and five DEBUG events ten to
 * fourteen minutes old.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace L4NDash.Tests
{
    [Collection("Site")]
    public class LogPageTests
    {
        static int Rows(Browser b)
        {
            // Counts grid rows by their row-number links, whose postback target is
            // LogRows$LogRowGrid$ctlNN$ctl00. The quotes appear HTML-encoded as &#39; in the page.
            return Regex.Matches(b.Html, "LogRows\\$LogRowGrid\\$ctl\\d+\\$ctl00&#39;,&#39;&#39;\\)\">\\d+</a>").Count;
        }

        [Fact]
        public void DashboardSummaryDrillDownAndDetails()
        {
            Browser b = new Browser();
            b.Get("PageDashboard/Dashboard.aspx");
            // The last hour holds the ERROR event and the five DEBUG events, six in all. The first
            // level column (FATAL) has none, and ERROR, which is Level=1, has one.
            Assert.Matches("Last hour</td><td><a href=\"Dashboard.aspx\\?Time=1\">6</a></td><td><a[^>]*>0</a></td><td><a href=\"Dashboard.aspx\\?Level=1&Time=1\">1</a>", b.Html);
            // The INFO event, three hours old, counts under Level=3 in the Today row (Time=2). The
            // three-day-old WARN counts under Level=2 in Last week (Time=3).
            Assert.Contains("<a href=\"Dashboard.aspx?Level=3&Time=2\">1</a>", b.Html);
            Assert.Contains("<a href=\"Dashboard.aspx?Level=2&Time=3\">1</a>", b.Html);
            // Without Level and Time query values, the page shows only the summary and no row
            // grid.
            Assert.DoesNotContain("LogRows_LogRowGrid", b.Html);

            b.Get("PageDashboard/Dashboard.aspx?Level=1&Time=1");
            Assert.Equal(1, Rows(b));
            Assert.Contains("disk full", b.Html);
            // Posting back the link with text 1 opens the detail view of that row.
            b.Post(Fields.Of(), b.Link("1"));
            Assert.Contains("App.Db", b.Text("LogRowDetailView_TableDetail"));
            Assert.Contains("ShowMessage.aspx?Id=1\">Show full message", b.Html);

            b.Get("PageDashboard/Dashboard.aspx?Time=1");
            Assert.Equal(6, Rows(b));
        }

        [Fact]
        public void NewEventsRowCountPagingSortingAndDetails()
        {
            Browser b = new Browser();
            b.Get("PageNewEvents/NewEvents.aspx");
            Assert.Contains("tick 4", b.Html);
            b.Post(Fields.Of(), b.Link("1"));
            Assert.Contains("App.Db", b.Text("LogRowDetailView_TableDetail"));

            // Both values are invalid at once: 3001 is above the limit and "abc" is not a number.
            // Both messages must appear.
            b.Post(Fields.Of("RowCount$TBRetrieveCount", "3001", "RowCount$TBPageSize", "abc", "RowCount$BTUse", "Use"));
            Assert.Contains("between 1 and 3000", b.Text("ErrorMessage_laErrorText"));
            Assert.Contains("between 5 and 200", b.Text("ErrorMessage_laErrorText"));

            // Seven events are fetched at five per page, so page one holds disk full and tick 0 to
            // tick 3.
            b.Post(Fields.Of("RowCount$TBRetrieveCount", "7", "RowCount$TBPageSize", "5", "RowCount$BTUse", "Use"));
            Assert.Equal(5, Rows(b));
            Assert.Contains("disk full", b.Html);
            // Reads the postback target of the Next page link from the page and posts it.
            b.Post(Fields.Of(), Regex.Match(b.Html, "__doPostBack\\(&#39;([^&]*)&#39;,&#39;&#39;\\)\">[^<]*Next page").Groups[1].Value);
            // Page two holds the remaining two of the seven, tick 4 and started; the three-day-old
            // WARN was not fetched.
            Assert.Equal(2, Rows(b));
            Assert.Contains("tick 4", b.Html);

            // Sorting by Message stays on page two. Ascending order is disk full, started, tick 0
            // to tick 4, so page two shows tick 3 and tick 4.
            b.Post(Fields.Of(), b.Link("Message"));
            Assert.Matches("(?s)tick 3.*tick 4", b.Html);
            Assert.DoesNotContain("started", b.Html);
            // A second click reverses the order and puts started and disk full on page two; a
            // third click restores ascending order.
            b.Post(Fields.Of(), b.Link("Message"));
            Assert.Matches("(?s)started.*disk full", b.Html);
            b.Post(Fields.Of(), b.Link("Message"));
            Assert.Matches("(?s)tick 3.*tick 4", b.Html);
        }

        [Fact]
        public void FilterPanelNarrowsSavesAndLists()
        {
            Browser b = new Browser();
            b.Get("PageNewEvents/NewEvents.aspx");
            // The custom column label comes from the configuration, and &nbsp; padding is removed
            // before matching. No row for a second custom column exists.
            Assert.Contains(">Host<", b.Html.Replace("&nbsp;", ""));
            Assert.DoesNotContain("Filter_TrCust02", b.Html);

            // A null value drops the checkbox from the form, which unchecks level 3 (INFO). With
            // the ticks excluded by message, only the ERROR and WARN rows are left.
            b.Post(Fields.Of("Filter$DDMessage", "NotContains", "Filter$TBMessage", "tick", "Filter$CblLevel$3", null, "Filter$BTUse", "Use"));
            Assert.Equal(2, Rows(b));
            Assert.Contains("disk full", b.Html);

            // Field values from the previous post stay in the form, so the custom column filter
            // narrows the earlier result to nothing.
            b.Post(Fields.Of("Filter$DDCust01", "EqualTo", "Filter$TBCust01", "nohost", "Filter$BTUse", "Use"));
            Assert.Equal(0, Rows(b));

            // Saving needs a name, so the empty one is refused with an error.
            b.Post(Fields.Of("Filter$TBCust01", "", "Filter$CBSaveAs", "on", "Filter$TBSaveAs", "", "Filter$BTUse", "Use"));
            Assert.Contains("Please enter a name", b.Text("ErrorMessage_laErrorText"));
            // Clears the earlier text filters, checks level 3 again and saves a Logger StartsWith
            // App.W filter under the name Web. The result shows the INFO event of App.Web.
            b.Post(Fields.Of("Filter$TBCust01", "", "Filter$TBMessage", "", "Filter$CblLevel$3", "3", "Filter$DDLogger", "StartsWith", "Filter$TBLogger", "App.W", "Filter$CBSaveAs", "on", "Filter$TBSaveAs", "Web", "Filter$BTUse", "Use"));
            Assert.Contains("<option value=\"Web\">Web</option>", b.Html);
            Assert.Contains("started", b.Html);

            // A fresh session with its own cookies still lists the saved filter, so saved filters
            // belong to the site rather than to one session.
            Browser other = new Browser();
            other.Get("PageDashboard/Dashboard.aspx");
            Assert.Contains("<option value=\"Web\">Web</option>", other.Html);
            // Choosing a predefined filter posts back with the dropdown as event target, which
            // fills the panel with that filter's values.
            other.Post(Fields.Of("Filter$DDPredefineFilters", "Web"), "Filter$DDPredefineFilters");
            Assert.Contains("value=\"App.W\"", other.Html);
            other.Post(Fields.Of("Filter$BTUse", "Use"));
            // Both App.Web events are older than an hour, so the last hour shows zero.
            Assert.Contains("Last hour</td><td><a href=\"Dashboard.aspx?Time=1\">0</a>", other.Html);

            // The image button is posted with click coordinates, and the expanded list shows the
            // loggers in this order.
            other.Post(Fields.Of("Filter$BTLoggerMore.x", "1", "Filter$BTLoggerMore.y", "1"));
            Assert.Matches("(?s)id=\"Filter_lbExpand\".*App.Web.*App.Tick.*App.Db", other.Html);
            other.Post(Fields.Of("Filter$BTClear", "Clear"));
            // Clear removes every condition, and the last hour count returns to six.
            Assert.Contains("Last hour</td><td><a href=\"Dashboard.aspx?Time=1\">6</a>", other.Html);
        }

        [Fact]
        public void ShowMessageFindsOneRowOrSaysSo()
        {
            Browser b = new Browser();
            b.Get("PageShowMessage/ShowMessage.aspx?Id=3");
            // Id 3 is the WARN event, and its message text stays HTML-encoded on the page.
            Assert.Contains("slow &lt;page&gt;", b.Text("LogRowDetailView_TableDetail"));
            Assert.Contains("method", b.Html);
            b.Get("PageShowMessage/ShowMessage.aspx?Id=99");
            Assert.Contains("Logrow with id=99 was not found", b.Html);
            // A non-numeric id ends on the error page with the number-parsing message.
            b.Get("PageShowMessage/ShowMessage.aspx?Id=abc");
            Assert.Equal("ErrorHandler.aspx", b.Path);
            Assert.Contains("Input string was not in a correct format", b.Text("LabMessage"));
            b.Get("PageShowMessage/ShowMessage.aspx?Id=%3Cb%3Ex");
            // The raw id is echoed HTML-encoded inside the error message.
            Assert.Contains("(Id=&quot;&lt;b&gt;x&quot;)", b.Text("LabMessage"));
        }

        [Fact]
        public void CleanUpShowsCountsSizeAndOldestRow()
        {
            Browser b = new Browser();
            b.Get("PageCleanUp/CleanUp.aspx");
            Assert.Matches("ERROR</td><td>\\s*1</td>", b.Html);
            // The default data source does not support deleting rows, and the page says so.
            Assert.Contains("Delete is not supported", b.Html);
            Assert.Matches("Total rows</b></td><td>\\s*\\d+</td>", b.Html);
            Assert.Matches("\\d{4}/\\d\\d/\\d\\d \\d\\d:\\d\\d:\\d\\d", b.Html);
        }

        [Fact]
        public void CleanUpShowsTheOneFileSourceSizeInKB()
        {
            // This session has picked the XmlFileOld data source, whose file the Site fixture
            // writes with eighty stack lines so that it exceeds 2 KB.
            Browser b = Browser.OnDataSource("XmlFileOld");
            b.Get("PageCleanUp/CleanUp.aspx");
            // Integer division gives whole kilobytes, and the page must show that number followed
            // by .00 KB.
            long kb = new FileInfo(Path.Combine(Site.Root, "site/Logs/Old/log.xml")).Length / 1024;
            Assert.True(kb >= 2);
            Assert.Matches("Data\\s*</td><td>\\s*" + kb + ".00 KB</td>", b.Html);
            // The only event in that file is ten minutes old, so it is also the oldest row.
            Assert.Contains(Site.Now.AddMinutes(-10).ToString("yyyy/MM/dd HH:mm:ss"), b.Html);
        }

        [Fact]
        public void RemoteRequestWithDeveloperLicenseGoesToDeveloperOnly()
        {
            string run = Path.Combine(Site.Root, ".run");
            File.WriteAllText(Path.Combine(run, "remote.conf"), "pid " + run + "/remote.pid; error_log " + run + "/remote-error.log; events { }\n" +
                "http { access_log off; client_body_temp_path " + run + "/body; fastcgi_temp_path " + run + "/fastcgi; proxy_temp_path " + run + "/proxy; uwsgi_temp_path " + run + "/uwsgi; scgi_temp_path " + run + "/scgi;\n" +
                "server { listen 127.0.0.1:8090; root " + Site.Root + "/site; location / { fastcgi_pass 127.0.0.1:8081; include /etc/nginx/fastcgi_params;\n" +
                "fastcgi_param PATH_INFO \"\"; fastcgi_param SCRIPT_FILENAME $document_root$fastcgi_script_name; fastcgi_param REMOTE_ADDR 198.51.100.7; } } }\n");
            Process.Start("nginx", "-c " + run + "/remote.conf").WaitForExit();
            // The finally block stops this nginx with the same configuration even when an
            // assertion fails.
            try
            {
                Browser remote = new Browser("http://127.0.0.1:8090/");
                remote.Get("PageNewEvents/NewEvents.aspx");
                // The request is redirected, and Path reports the page it ended on.
                Assert.Equal("DeveloperOnly.aspx", remote.Path);
                Assert.Contains("restricted to handle request from localhost", remote.Html);
            }
            finally
            {
                Process.Start("nginx", "-c " + run + "/remote.conf -s stop").WaitForExit();
            }
        }

        [Fact]
        public void GrowingFileIsReadAgain()
        {
            // Appends a FATAL event two years old to the shared log file; its age keeps it out of
            // the dashboard's hour, day and week windows.
            File.AppendAllText(Path.Combine(Site.Root, "site/Logs/tests.xml"), XmlProviderTests.Event(DateTime.Now.AddYears(-2), "FATAL", "App.Late", "late crash", "bob"));
            Browser b = new Browser();
            b.Get("PageNewEvents/NewEvents.aspx");
            // The page shows the new event, so the data source reads the file again after it
            // grows.
            Assert.Contains("late crash", b.Html);
        }
    }
}
