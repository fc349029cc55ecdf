/*
 * Unit-tests the log row filter and the log item list without the web site. It covers
 * FilterColumnItem.IsMatch for each match type, Filter.IsLogRowValid and GetSqlFilter built from
 * level toggles and column filters, saving and reloading a FilterCollection as XML, and
 * LogItemCollection ordering. Tests that use custom columns, SQL text or sorting first read the
 * configuration section from ConfigTests and pass its first data source to TestContext.Start. The
 * Item helper builds the log items they check. The expected SQL strings fix the exact spacing, so
 * any whitespace change in GetSqlFilter breaks them.
 */
using System;
using System.IO;
using Xunit;
using L4NDash.Config;
using L4NDash.LogRowFilter;
using L4NDash.ObjectModel;

namespace L4NDash.Tests
{
    public class FilterTests
    {
        /// <summary>
        /// Builds a log item with the given level index, logger and message and a fixed thread;
        /// tests set custom columns afterwards with SetCustomColumn.
        /// </summary>
        static LogItem Item(int level, string logger, string message)
        {
            LogItem li = new LogItem(2);
            li.LevelIdx = level;
            li.Logger = logger;
            li.Message = message;
            li.Thread = "7";
            return li;
        }

        /// <summary>
        /// Every case is checked against the logger "App.Data.Reader". StartsWith "App.Data"
        /// matches, but StartsWith "Data" does not because the name begins with "App". EqualTo
        /// needs the whole name.
        /// </summary>
        [Theory]
        [InlineData(FilterMatchType.StartsWith, "App.Data", true)]
        [InlineData(FilterMatchType.StartsWith, "Data", false)]
        [InlineData(FilterMatchType.NotStartsWith, "App", false)]
        [InlineData(FilterMatchType.Contains, "Dat", true)]
        [InlineData(FilterMatchType.NotContains, "Dat", false)]
        [InlineData(FilterMatchType.NotContains, "Web", true)]
        [InlineData(FilterMatchType.EndWidth, "Reader", true)]
        [InlineData(FilterMatchType.EndWidth, "App", false)]
        [InlineData(FilterMatchType.NotEndWidth, "Reader", false)]
        [InlineData(FilterMatchType.EqualTo, "App.Data.Reader", true)]
        [InlineData(FilterMatchType.EqualTo, "App.Data", false)]
        [InlineData(FilterMatchType.NotEqualTo, "App.Data", true)]
        public void MatchTypes(FilterMatchType type, string value, bool match)
        {
            FilterColumnItem fci = new FilterColumnItem();
            fci.ColumnType = FilterColumnType.Logger;
            fci.FilterType = type;
            fci.FilterValue = value;
            Assert.Equal(match, fci.IsMatch("App.Data.Reader"));
            // A null column value matches exactly the negated types, whose enum names begin with
            // "Not", and fails every positive one.
            Assert.Equal(type.ToString().StartsWith("Not"), fci.IsMatch(null));
        }

        [Fact]
        public void EndsWithTextThatAlsoComesEarlier()
        {
            FilterColumnItem fci = new FilterColumnItem();
            fci.ColumnType = FilterColumnType.Logger;
            fci.FilterType = FilterMatchType.EndWidth;
            fci.FilterValue = "Data";
            // The value also opens the name, so a check that found only its first occurrence would
            // fail; the match must test the end itself.
            Assert.True(fci.IsMatch("Data.Reader.Data"));
        }

        [Fact]
        public void RowMustMatchLevelsAndColumns()
        {
            // Starts the test context on the first data source of the config section before the
            // filter uses the custom column "user".
            DashConfig conf = TestContext.ReadConfig(ConfigTests.Section);
            TestContext.Start(conf.DataSourceCol[0]);
            Filter f = new Filter();
            f.ToggleLevel(1, true);
            f.ToggleLevel(3, true);
            f.SetColumnFilter(FilterColumnType.Message, FilterMatchType.Contains, "disk");
            f.SetColumnFilter(FilterColumnType.CustomColumn, "user", FilterMatchType.EqualTo, "bob");

            LogItem li = Item(1, "App", "disk full");
            li.SetCustomColumn(0, "bob");
            // Level 1 is toggled on, the message contains "disk" and custom column 0 holds the
            // wanted value, so every condition holds.
            Assert.True(f.IsLogRowValid(li));
            li.LevelIdx = 2;
            // Level 2 was never toggled on, so the row fails on its level alone.
            Assert.False(f.IsLogRowValid(li));
            li.LevelIdx = 3;
            li.SetCustomColumn(0, "ann");
            // Level 3 is allowed, but the custom column no longer equals the filter value.
            Assert.False(f.IsLogRowValid(li));
            // A fresh item fails the message filter and also never set the custom column.
            Assert.False(f.IsLogRowValid(Item(1, "App", "net down")));

            f.ToggleLevel(3, false);
            // Setting an empty value drops the Message filter, so only the custom column filter is
            // left.
            f.SetColumnFilter(FilterColumnType.Message, FilterMatchType.Contains, "");
            Assert.Single(f.Columns);
            // With one level left, the clause uses = with its name (level 1 is ERROR) instead of
            // in (...). The custom column appears by its bare name, while standard columns are
            // wrapped in $...$.
            Assert.Equal(" user = 'bob'  And  $Level$='ERROR' ", f.GetSqlFilter());
        }

        [Fact]
        public void SqlText()
        {
            TestContext.Start(TestContext.ReadConfig(ConfigTests.Section).DataSourceCol[0]);
            Filter f = new Filter();
            f.SetColumnFilter(FilterColumnType.Logger, FilterMatchType.NotStartsWith, "App");
            f.SetColumnFilter(FilterColumnType.Message, FilterMatchType.Contains, "it's");
            // NotStartsWith becomes Not Like with a trailing %, Contains wraps the value in %, and
            // the apostrophe in "it's" is doubled for SQL.
            Assert.Equal(" $Logger$ Not Like 'App%' And $Message$ Like '%it''s%' ", f.GetSqlFilter());
            f.ToggleLevel(0, true);
            f.ToggleLevel(4, true);
            // Levels 0 and 4 give FATAL and DEBUG in index order, joined to the column clauses
            // with And.
            Assert.EndsWith("And  $Level$ in ('FATAL','DEBUG') ", f.GetSqlFilter());
        }

        [Fact]
        public void SearchFiltersFileIsWrittenAndRead()
        {
            string file = Path.Combine(TestContext.TempDir(), "Filters.xml");
            // The file does not exist yet in the new temp directory, so the collection starts
            // empty and SaveToXml later writes to this path.
            FilterCollection fc = FilterCollection.CreateFromXml(file, FilterCollectionType.SearchFilter);
            Assert.Empty(fc);

            Filter f = new Filter();
            f.FilterName = "Disk errors";
            f.ToggleLevel(1, true);
            f.SetColumnFilter(FilterColumnType.Message, FilterMatchType.NotContains, "disk");
            f.SetColumnFilter(FilterColumnType.CustomColumn, "user", FilterMatchType.EqualTo, "bob");
            fc.Add(f);
            fc.SaveToXml();

            // The name is looked up in a different case than it was saved with, so FindByName must
            // ignore case.
            Filter read = FilterCollection.CreateFromXml(file, FilterCollectionType.SearchFilter).FindByName("disk ERRORS");
            Assert.Equal(new[] { 1 }, read.LevelValueList);
            Assert.Equal(FilterMatchType.NotContains, read.FindStandardColumn(FilterColumnType.Message).FilterType);
            Assert.Equal("bob", read.FindByColumnName(FilterColumnType.CustomColumn, "user").FilterValue);
        }

        [Fact]
        public void SortByColumnThenReverse()
        {
            TestContext.Start(TestContext.ReadConfig(ConfigTests.Section).DataSourceCol[0]);
            LogItemCollection col = new LogItemCollection();
            for (int i = 0; i < 3; i++)
            {
                // Ids 0, 1 and 2 get loggers L2, L1 and L0, dates offset by 0, 5 and 2 days, and
                // custom column values 10, 9 and 8.
                LogItem li = Item(i, "L" + (2 - i), "m");
                li.Id = i;
                li.Date = new DateTime(2008, 1, 1).AddDays(i == 1 ? 5 : i);
                li.SetCustomColumn(0, 10 - i);
                col.AddSorted(li);
            }
            // AddSorted keeps dates newest first: id 1 (day 5), id 2 (day 2), id 0 (day 0).
            Assert.Equal(new long[] { 1, 2, 0 }, new[] { col[0].Id, col[1].Id, col[2].Id });
            col.SortCollection("Logger");
            // Sorting by Logger puts L0, which is id 2, first.
            Assert.Equal(2, col[0].Id);
            col.SortCollection("Logger");
            // Sorting again by the same column reverses the order, so L2, which is id 0, leads.
            Assert.Equal(0, col[0].Id);
            col.SortCollection("__cc0");
            // A new column sorts ascending again. Custom column 0 is named "__cc0", and id 2 holds
            // its smallest value, 8.
            Assert.Equal(2, col[0].Id);
        }
    }
}
