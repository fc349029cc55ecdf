/*
 * Checks that an l4ndash section is read into DashConfig with its defaults and case-insensitive
 * names, and that malformed sections raise L4NDashException. Also checks that configured
 * visualizers shape column text, and that summary periods chain their start and end times.
 */
using System;
using Xunit;
using L4NDash.Config;
using L4NDashCore;

namespace L4NDash.Tests
{
    public class ConfigTests
    {
        public const string Section = @"
<l4ndash helpmodus='1' demomodus='0' summarytablecachetime='30' rowtableshowlogger='false'>
  <summarytableperiod name='Today' comment='Last day' timediffvalue='1' timedifftype='Day' periodstarttype='Now' />
  <summarytableperiod name='Before' comment='Week before' timediffvalue='7' timedifftype='day' periodstarttype='PreviousPeriodEnd' />
  <datasource name='Xml' description='Log files' assembly='L4NDashXmlTextFileProvider' type='L4NDashXmlTextFileProvider.XmlTextFileProvider'
              searchfiltersfile='Filters.xml' nooffiltercustomcolumn='1'>
    <setting name='filename' value='Logs\*.xml' />
    <customcolumn name='user' label='User' rowtabledisplay='Yes' rowdetaildisplay='No' />
    <customcolumn name='locationinfo' label='Location' rowtabledisplay='No' />
    <visualizer column='user' assembly='L4NDashDefaultVisualizer' type='L4NDashDefaultVisualizer.DefaultStringVisualizer'>
      <setting name='ShortDisplayMaxLength' value='4' />
    </visualizer>
    <visualizer column='locationinfo' assembly='L4NDashDefaultVisualizer' type='L4NDashDefaultVisualizer.DefaultXmlVisualizer' />
  </datasource>
  <datasource name='Old' description='One file' assembly='L4NDashXmlTextFileProvider' type='L4NDashXmlTextFileProvider.XmlTextFileProviderOld' />
</l4ndash>";

        [Fact]
        public void SectionIsReadIntoDashConfig()
        {
            DashConfig conf = TestContext.ReadConfig(Section);

            Assert.Equal(1, conf.HelpModus);
            Assert.Equal(30, conf.SummaryTableCacheTime);
            Assert.False(conf.RowTableShowLogger);
            // The section has no rowtableshowmessage attribute, so this checks that the default is
            // true.
            Assert.True(conf.RowTableShowMessage);

            Assert.Equal(2, conf.SumTableCol.Count);
            // The second period is written timedifftype='day' in lower case, so the value is
            // parsed without regard to case.
            Assert.Equal(SummaryTablePeriodItem.TimeDiffTypeValues.Day, conf.SumTableCol[1].TimeDiffType);
            Assert.Equal(SummaryTablePeriodItem.PeriodStartTypeValues.PreviousPeriodEnd, conf.SumTableCol[1].PeriodStartType);
            Assert.Equal(7, conf.SumTableCol[1].TimeDiffValue);

            // Looking up 'xml' finds the source named 'Xml', so names match without regard to
            // case. FindIdxByName below does the same, finding 'locationinfo' at index 1 from
            // 'LocationInfo'.
            DataSourceItem dsi = conf.DataSourceCol.FindByName("xml");
            Assert.Equal("L4NDashXmlTextFileProvider.XmlTextFileProvider", dsi.TypeName);
            Assert.Equal(@"Logs\*.xml", dsi.Settings["filename"]);
            Assert.Equal("Filters.xml", dsi.SearchFiltersFileName);
            Assert.Equal(1, dsi.NoOfFilterCustomColumn);
            Assert.Equal(1, dsi.CustomColumns.FindIdxByName("LocationInfo"));
            // The first custom column sets rowdetaildisplay='No'. The second leaves it out and
            // gets Yes.
            Assert.Equal(CustomColumnDisplay.No, dsi.CustomColumns[0].RowDetailDisplay);
            Assert.Equal(CustomColumnDisplay.Yes, dsi.CustomColumns[1].RowDetailDisplay);
            // The source configures no levels, yet it carries five.
            Assert.Equal(5, dsi.Levels.Count);
            Assert.Equal("Old", conf.DataSourceCol[1].Name);
        }

        [Fact]
        public void VisualizersFollowTheConfiguration()
        {
            ColumnVisualizerManager vm = TestContext.ReadConfig(Section).DataSourceCol[0].VisualizerManager;

            // ShortDisplayMaxLength of 4 keeps 'abcd' of 'abcdefgh' and adds three dots.
            Assert.Equal("abcd...", vm.ShortVisualizer("user", "abcdefgh"));
            // Message has no visualizer in the section, yet its text comes back HTML-encoded.
            Assert.Equal("a&lt;b&gt;", vm.ShortVisualizer("Message", "a<b>"));
            Assert.Equal("12/24/08 13:05:09", vm.ShortVisualizer("Date", new DateTime(2008, 12, 24, 13, 5, 9)));
            // The XML visualizer escapes the markup and colours attribute names red and values
            // blue, as the asserts below check.
            string xml = vm.LongVisualizer("locationinfo", "<data name='a' value='b' />");
            Assert.Contains("data", xml);
            Assert.DoesNotContain("<data", xml);
            Assert.Contains("<Font Color=#ff0000>name</Font>", xml);
            Assert.Contains("<Font Color=#0000ff>it's</Font>", vm.LongVisualizer("locationinfo", "<data value=\"it's\" />"));
        }

        [Theory]
        [InlineData("<summarytableperiod name='x' timediffvalue='1' timedifftype='Week' periodstarttype='Now' />")]
        [InlineData("<datasource name='' description='d' />")]
        [InlineData("<datasource name='a' description='d' /><datasource name='A' description='e' />")]
        public void InvalidSectionIsRefused(string body)
        {
            Assert.Throws<L4NDashException>(() => TestContext.ReadConfig("<l4ndash>" + body + "</l4ndash>"));
        }

        [Fact]
        public void PeriodsFollowEachOther()
        {
            SummaryTablePeriodItemCollection periods = TestContext.ReadConfig(Section).SumTableCol;
            periods.UpdateStartEnd();

            // Today starts at Now, so it ends at the current time and starts one day earlier.
            // Before uses PreviousPeriodEnd, so it ends where Today starts and begins seven days
            // before that.
            Assert.True((DateTime.Now - periods[0].PeriodEnd).TotalSeconds < 5);
            Assert.Equal(periods[0].PeriodEnd.AddDays(-1), periods[0].PeriodStart);
            Assert.Equal(periods[0].PeriodStart, periods[1].PeriodEnd);
            Assert.Equal(periods[1].PeriodEnd.AddDays(-7), periods[1].PeriodStart);

            periods.RemoveAt(0);
            // With Today removed, Before comes first and has no earlier period to end at, so the
            // update throws.
            Assert.Throws<L4NDashException>(() => periods.UpdateStartEnd());
        }
    }
}
