/*
 * Tests the XML text file provider end to end. It writes log4net XmlLayout event fragments into a
 * fresh temp folder and points the first configured datasource at a wildcard. It then starts a
 * session holding that datasource and checks latest items, date ranges, summaries, row counts and
 * logger names. At the end it overwrites one file and checks that the next read reflects the new
 * contents.
 */
using System;
using System.IO;
using Xunit;
using L4NDash.Config;
using L4NDash.ObjectModel;
using L4NDashXmlTextFileProvider;

namespace L4NDash.Tests
{
    public class XmlProviderTests
    {
        // An event as log4net's XmlLayout writes it
        public static string Event(DateTime date, string level, string logger, string message, string user)
        {
            // Values are concatenated without escaping, so callers must pass text that is already
            // XML-escaped. The timestamp keeps milliseconds and the UTC offset.
            return "<log4net:event logger=\"" + logger + "\" timestamp=\"" + date.ToString("yyyy-MM-ddTHH:mm:ss.fffzzz") + "\" level=\"" + level +
                "\" thread=\"5\" domain=\"app\" username=\"HOST\\me\"><log4net:message>" + message + "</log4net:message>" +
                "<log4net:properties><log4net:data name=\"user\" value=\"" + user + "\" /><log4net:data name=\"log4net:HostName\" value=\"host\" /></log4net:properties>" +
                "<log4net:locationInfo class=\"Program\" method=\"Main\" file=\"Program.cs\" line=\"11\" /></log4net:event>\r\n";
        }

        [Fact]
        public void LogFilesAreReadThroughTheWildcard()
        {
            string dir = TestContext.TempDir();
            DateTime now = DateTime.Now;
            // Three events go into two .xml files, and c.txt must be skipped by the *.xml
            // wildcard.
            File.WriteAllText(Path.Combine(dir, "a.xml"), Event(now.AddHours(-1), "ERROR", "App.Db", "disk &lt;full&gt;", "bob") + Event(now.AddDays(-3), "INFO", "App.Web", "started", "ann"));
            File.WriteAllText(Path.Combine(dir, "b.xml"), Event(now.AddMinutes(-1), "WARN", "App.Web", "slow", "bob"));
            File.WriteAllText(Path.Combine(dir, "c.txt"), "not a log");

            DashConfig conf = TestContext.ReadConfig(ConfigTests.Section);
            DataSourceItem dsi = conf.DataSourceCol[0];
            // The filename setting is overridden before Start, which stores this datasource in the
            // session.
            dsi.Settings["filename"] = Path.Combine(dir, "*.xml");
            TestContext.Start(dsi);
            XmlTextFileProvider provider = new XmlTextFileProvider();
            provider.SetConfig(conf, dsi);

            LogItemCollection rows = provider.GetLatestLogItems(-1, null);
            // Rows are expected newest first: slow at one minute ago, disk at one hour ago,
            // started at three days ago. The escaped message comes back unescaped.
            Assert.Equal(new[] { "slow", "disk <full>", "started" }, new[] { rows[0].Message, rows[1].Message, rows[2].Message });
            Assert.Equal(1, rows[1].LevelIdx);
            Assert.Equal("App.Db", rows[1].Logger);
            // The "s" format compares to the second, ignoring ticks finer than the written
            // milliseconds.
            Assert.Equal(now.AddHours(-1).ToString("s"), rows[1].Date.ToString("s"));
            Assert.Equal("bob", rows[1].GetCustomColumn(0));
            Assert.Contains("method=\"Main\"", (string)rows[1].GetCustomColumn(1));
            Assert.Equal(rows[1].Id, provider.GetLogItem(rows[1].Id).Id);
            // 99 matches no row id, so the lookup yields null.
            Assert.Null(provider.GetLogItem(99));

            // Only the two events from the last hour fall inside the one-day window.
            Assert.Equal(2, provider.GetLogItems(-1, now.AddDays(-1), now, null).Count);
            Assert.Single(provider.GetLogItems(3, now.AddDays(-5), now, null));

            SummaryItemCollection sum = provider.GetSummary(null);
            Assert.Equal(1, sum[0].LevelCount[1]);
            Assert.Equal(1, sum[0].LevelCount[2]);
            Assert.Equal(1, sum[1].LevelCount[3]);

            LogTableRowCount count = provider.GetLogTableRowCount();
            Assert.Equal(3, count.TotalRowCount);
            Assert.Equal(now.AddDays(-3).ToString("s"), count.OldestRow.ToString("s"));
            Assert.Equal(new[] { "App.Web", "App.Db" }, new[] { provider.GetLoggerItems()[0].Name, provider.GetLoggerItems()[1].Name });
            Assert.False(provider.IsSupported(DataProviderActions.Delete));

            // Replacing a.xml drops both of its old events, so only two rows remain.
            File.WriteAllText(Path.Combine(dir, "a.xml"), Event(now.AddMinutes(-2), "INFO", "App.Web", "rotated", "ann"));
            rows = provider.GetLatestLogItems(-1, null);
            Assert.Equal(2, rows.Count);
            Assert.Equal(new[] { "slow", "rotated" }, new[] { rows[0].Message, rows[1].Message });
        }
    }
}
