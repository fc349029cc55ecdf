/*
 * Tests the SQL Server provider on the running site with SqlRows' four rows, and directly on the
 * empty EmptyLog table. Each site test first picks the SqlServer data source through
 * Browser.OnDataSource. Expected counts follow from an ERROR five minutes old, a DEBUG twenty
 * minutes old, an INFO three hours old and a WARN three days old. The first two rows are on thread
 * 5 and the others on thread 9.
 */
using System;
using System.Text.RegularExpressions;
using Xunit;
using L4NDash.Config;
using L4NDash.ObjectModel;
using L4NDashSqlServerProvider;

namespace L4NDash.Tests
{
    // The SQL Server data provider in the running site, on the stand-in's log table (Site.SqlRows)
    [Collection("Site")]
    public class SqlPageTests
    {
        [Fact]
        public void DashboardSummaryAndDrillDown()
        {
            Browser b = Browser.OnDataSource("SqlServer");
            b.Get("PageDashboard/Dashboard.aspx");
            Assert.Contains("(DataSource: SqlServer)", b.Html);
            // Level columns run FATAL, ERROR, WARN, INFO, DEBUG. The last hour has two rows: one
            // ERROR and one DEBUG.
            Assert.Matches("Last hour</td><td><a href=\"Dashboard.aspx\\?Time=1\">2</a></td><td><a[^>]*>0</a></td><td><a[^>]*>1</a></td><td><a[^>]*>0</a></td><td><a[^>]*>0</a></td><td><a[^>]*>1</a>", b.Html);
            // Today and Last week each count one, the INFO row and the WARN row, so a row already
            // in a shorter window is not counted again.
            Assert.Matches("Today</td><td><a href=\"Dashboard.aspx\\?Time=2\">1</a>", b.Html);
            Assert.Matches("Last week</td><td><a href=\"Dashboard.aspx\\?Time=3\">1</a>", b.Html);

            b.Get("PageDashboard/Dashboard.aspx?Level=1&Time=1");
            Assert.Contains("sql disk full", b.Html);
            Assert.DoesNotContain("sql tick", b.Html);
            b.Post(Fields.Of(), b.Link("1"));
            // The detail view shows the exception text stored with the ERROR row.
            Assert.Contains("System.IO.IOException", b.Text("LogRowDetailView_TableDetail"));

            b.Get("PageDashboard/Dashboard.aspx?Level=0&Time=1");
            // No FATAL rows exist, so the drill-down shows no grid.
            Assert.DoesNotContain("LogRows_LogRowGrid", b.Html);
        }

        [Fact]
        public void NewEventsWithFilterAndLoggerList()
        {
            Browser b = Browser.OnDataSource("SqlServer");
            b.Get("PageNewEvents/NewEvents.aspx");
            // Rows come newest first.
            Assert.Matches("(?s)sql disk full.*sql tick.*sql started.*sql slow", b.Html);

            // The apostrophe in the filter value has to be escaped in the SQL, and the page comes
            // back with no rows.
            b.Post(Fields.Of("Filter$DDMessage", "EndWidth", "Filter$TBMessage", "it's full", "Filter$BTUse", "Use"));
            Assert.DoesNotContain("LogRows_LogRowGrid", b.Html);
            // The form is rebuilt from the page, so this replaces the message filter and also
            // unchecks level 4, which is DEBUG.
            b.Post(Fields.Of("Filter$DDMessage", "NotContains", "Filter$TBMessage", "started", "Filter$CblLevel$4", null, "Filter$BTUse", "Use"));
            Assert.Contains("sql disk full", b.Html);
            Assert.DoesNotContain("sql tick", b.Html);
            Assert.DoesNotContain("sql started", b.Html);

            b.Post(Fields.Of("Filter$BTThreadMore.x", "1", "Filter$BTThreadMore.y", "1"));
            // The thread list shows the distinct values 5 and 9 in that order.
            Assert.Matches("(?s)id=\"Filter_lbExpand\".*<option value=\"5\">5</option>\\s*<option value=\"9\">9</option>", b.Html);
            b.Post(Fields.Of("Filter$BTLoggerMore.x", "1", "Filter$BTLoggerMore.y", "1"));
            Assert.Matches("(?s)id=\"Filter_lbExpand\".*Sql.Db.*Sql.Web", b.Html);
        }

        [Fact]
        public void ShowMessageForOneIdOrNone()
        {
            Browser b = Browser.OnDataSource("SqlServer");
            b.Get("PageShowMessage/ShowMessage.aspx?Id=3");
            // Id 3 is the third inserted row.
            Assert.Contains("sql started", b.Text("LogRowDetailView_TableDetail"));
            b.Get("PageShowMessage/ShowMessage.aspx?Id=40");
            Assert.Contains("Logrow with id=40 was not found", b.Html);
        }

        [Fact]
        public void CleanUpCountsSizesAndOldestRow()
        {
            Browser b = Browser.OnDataSource("SqlServer");
            b.Get("PageCleanUp/CleanUp.aspx");
            Assert.Matches("ERROR</td><td>\\s*1</td>", b.Html);
            Assert.Matches("Total rows</b></td><td>\\s*4</td>", b.Html);
            Assert.Contains(Site.Now.AddDays(-3).ToString("yyyy/MM/dd HH:mm:ss"), b.Html);
            // 4 rows of the index on Date take one page of 4 KB; "unused" would be 7 KB here
            Assert.Contains("4.00 KB", b.Html);
        }

        [Fact]
        public void EmptyTableGivesZeros()
        {
            // Uses the second configured data source, pointed at the SQL server on port 14330 and
            // its empty table, without going through the web site.
            DashConfig conf = TestContext.ReadConfig(ConfigTests.Section);
            DataSourceItem dsi = conf.DataSourceCol[1];
            dsi.Settings["connectionstring"] = "Data Source=127.0.0.1,14330;Initial Catalog=Logs;User ID=l4ndash;Password=l4ndash;Encrypt=false";
            dsi.Settings["tablename"] = "EmptyLog";
            dsi.Settings["sqlcommandtimeout"] = "30";
            dsi.Settings["MaxNoOfRowsToRetrieve"] = "100";
            TestContext.Start(dsi);
            SqlServerProvider provider = new SqlServerProvider();
            // The provider is called directly once SetConfig has run.
            provider.SetConfig(conf, dsi);

            Assert.Equal(0, provider.GetLogTableRowCount().TotalRowCount);
            // An empty table gives null rather than an empty collection, both for the latest items
            // and for a single item.
            Assert.Null(provider.GetLatestLogItems(10, null));
            Assert.Null(provider.GetLogItem(1));
            SummaryItemCollection sum = provider.GetSummary(null);
            // The summary still has two items, with zero in every level count.
            Assert.Equal(2, sum.Count);
            Assert.All(sum, s => Assert.All(s.LevelCount, c => Assert.Equal(0, c)));
        }
    }
}
