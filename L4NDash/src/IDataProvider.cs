/*
 * Contract for a log source. It receives its configuration through SetConfig and reports its
 * levels and supported actions. It answers queries for log rows, single rows, summaries, row
 * counts, loggers and threads, and deletes rows by date and levels.
 */
using System;

using L4NDash.Config;
using L4NDash.LogRowFilter;
using L4NDash.ObjectModel;

namespace L4NDash
{
    /// <summary>
    /// A log data source, loaded by assembly and type name from the datasource configuration.
    /// </summary>
    public interface IDataProvider
    {
        void SetConfig(DashConfig DashConf, DataSourceItem DataSourceConf);
        LogLevels GetLogLevels(LogLevels DefaultLevels);
        bool IsSupported(DataProviderActions Action);
        LogItemCollection GetLogItems(int Level, DateTime StartDate, DateTime EndDate, Filter Filter);
        LogItemCollection GetLatestLogItems(int NoOfRows, Filter Filter);
        LogItem GetLogItem(long LogItemId);
        SummaryItemCollection GetSummary(Filter Filter);
        LogTableRowCount GetLogTableRowCount();
        int CleanUpLogTable(DateTime Date, int[] Levels);
        LoggerItemCollection GetLoggerItems();
        ThreadItemCollection GetThreadItems();
    }
}
