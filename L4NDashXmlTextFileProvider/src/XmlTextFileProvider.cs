using System;
using System.Runtime.InteropServices;

using log4net;
using System.Reflection;
using System.Xml;

using L4NDash;
using L4NDash.LogRowFilter;
using L4NDash.Config;
using L4NDash.ObjectModel;

namespace L4NDashXmlTextFileProvider
{
  /// <summary>
  /// A provider class that reads xml formated log files, written by log4net's XmlLayout.
  /// The files may also lie on a network share.
  /// <br/>
  ///  DataProvider configuration (a datasource of the &lt;l4ndash&gt; section):
  /// <br/>
  ///    &lt;datasource name="XmlFiles" description="XML Files" assembly="L4NDashXmlTextFileProvider"
  ///              type="L4NDashXmlTextFileProvider.XmlTextFileProvider"&gt;
  ///      &lt;!-- filename: one file, a wildcard pattern (* or ?) or a comma separated list of them,
  ///           relative to the site folder or rooted --&gt;
  ///      &lt;setting name="filename" value="Logs/*.xml" /&gt;
  ///      &lt;!-- maxrows: default is 1000 --&gt;
  ///      &lt;setting name="maxrows" value="125" /&gt;
  ///      &lt;!-- sleeponrename: milliseconds to wait before the files are read again when a file is added, renamed or deleted, default is 100 --&gt;
  ///      &lt;setting name="sleeponrename" value="100" /&gt;
  ///    &lt;/datasource&gt;
  /// </summary>
  public class XmlTextFileProvider : IDataProvider {

    #region Fields
    internal DataSourceItem mDataSourceConf = null;
    internal DashConfig mDashConf = null;

    internal string mFileName = null;
    int mMaxRows;
    bool mReloadAllFlag = false;
    public object SyncObject = new object();
    internal int mSleepOnRename = 100;
    internal XmlFileCache mCacheEnt;
    internal FileWatcher mFileWatcher;
    private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    #endregion

    #region IDataProvider Members
    public XmlTextFileProvider() {
    }

    /// <summary>
    /// Configures the provider. Required before calling any other method!
    /// </summary>
    /// <param name="DashConf"></param>
    /// <param name="DataSourceConf"></param>
    public void SetConfig(DashConfig DashConf, DataSourceItem DataSourceConf) {
      mDashConf = DashConf;
      mDataSourceConf = DataSourceConf;
      try {
        mFileName = mDataSourceConf.Settings["filename"];
      } catch (Exception e) {
        throw new ApplicationException("Missing or invalid configuration parameters for XMLTextFileProvider", e);
      }

      try {
        mMaxRows = int.Parse(mDataSourceConf.Settings["maxrows"]);
      } catch { }
      if (mMaxRows <= 0) {
        mMaxRows = 1000;
      }

      // Reduce filesync issues on network drives and virtual machines
      try {
        mSleepOnRename = int.Parse(mDataSourceConf.Settings["sleeponrename"]);
      } catch { }
      if (mSleepOnRename <= 0) {
        mSleepOnRename = 100;
      }
    }
    /// <summary>
    /// Returns the loge levels from this provider. This implementation does not have any defaults,
    /// and therefore always returns the hard defaults.
    /// </summary>
    /// <param name="DefaultLevels"></param>
    /// <returns></returns>
    public LogLevels GetLogLevels(LogLevels DefaultLevels) {
      return DefaultLevels;
    }

    /// <summary>
    /// Returns true if this provider supports the specified action
    /// </summary>
    /// <param name="Action"></param>
    /// <returns></returns>
    public bool IsSupported(DataProviderActions Action) {
      if (Action == DataProviderActions.None) {
        return false;
      }

      if (Action == DataProviderActions.OneWay) {
        return true;
      }

      return false;
    }

    /// <summary>
    /// Returns a collection of LogItems, matching the supplied filter criteria.
    /// This implementation reads the complete table into memory, so the potential
    /// result set may by very large. Use a filter to reduce the resultset.
    /// </summary>
    /// <param name="Level">Loglevel index, (use { -1 } to disable level filtering)</param>
    /// <param name="StartDate">Start of the window</param>
    /// <param name="EndDate">End og the window</param>
    /// <param name="Filter">Optional text filter</param>
    /// <returns></returns>
    public LogItemCollection GetLogItems(
        int Level,
        DateTime StartDate,
        DateTime EndDate,
        Filter Filter) {
      LogItemCollection Records = GetAllLogEventsFromXmlTextFile();
      LogItemCollection filteredEvents = new LogItemCollection();
      int rowCount = mMaxRows;

      foreach (LogItem logEntry in Records) {
        if (rowCount <= 0) {
          break;
        }
        if (Level < 0 || Level == logEntry.LevelIdx) {
          if (logEntry.Date >= StartDate && logEntry.Date <= EndDate) {
            if (Filter == null || Filter.IsLogRowValid(logEntry)) {
              filteredEvents.Add(logEntry);
              rowCount--;
            }
          }
        }
      }

      return filteredEvents;
    }

    /// <summary>
    /// Returns a collection of the latest LogItems, matching the supplied filter criteria.
    /// This implementation reads the complete table into memory, so the potential
    /// result set may by very large. Use a filter to reduce the resultset.
    /// </summary>
    /// <param name="NoOfRows">Number of rows to return.
    /// Use {-1 } to use the built in default.
    /// 1000 is a reasonable default</param>
    /// <param name="Filter">Optional text filter</param>
    /// <returns></returns>
    public LogItemCollection GetLatestLogItems(int NoOfRows, Filter Filter) {
      LogItemCollection Records = GetAllLogEventsFromXmlTextFile(); // Latest first
      LogItemCollection filteredEvents = new LogItemCollection();

      if (NoOfRows < 1) {
        NoOfRows = mMaxRows;
      }

      foreach (LogItem logEntry in Records) {
        if (NoOfRows <= 0) {
          return filteredEvents;
        }
        if (Filter == null || Filter.IsLogRowValid(logEntry)) {
          filteredEvents.Add(logEntry);
          NoOfRows--;
        }
      }

      return filteredEvents;
    }

    /// <summary>
    /// Returns a summary of number of log messages for each level.
    /// Requires the SumTableCol to be set in the DashConfig class
    /// </summary>
    /// <param name="Filter">Optional text filter</param>
    /// <returns></returns>
    public SummaryItemCollection GetSummary(Filter Filter) {
      LogItemCollection Records = GetAllLogEventsFromXmlTextFile();

      return SummaryItemCollection.CreateFromLogItems(Records, Filter, mDashConf.SumTableCol);
    }

    /// <summary>
    /// Returns a collection of Logger entries (loggers) from the LogItem collection using the engine filter.
    /// </summary>
    /// <returns>A collection of Strings</returns>
    public LoggerItemCollection GetLoggerItems() {
      return LoggerItemCollection.CreateFromLogItems(GetAllLogEventsFromXmlTextFile());
    }

    /// <summary>
    /// Return a collection of Threads from the LogItem collection using the engine filter.
    /// </summary>
    /// <returns>A collection of Strings</returns>
    public ThreadItemCollection GetThreadItems() {
      LogItemCollection Records = GetAllLogEventsFromXmlTextFile();

      return ThreadItemCollection.CreateFromLogItems(Records);
    }

    /// <summary>
    /// Returns a single LogItem from the log file. This implemntation will return null
    /// of the row id is not present in the current result set.
    /// [Note that it is the provider that sets/generates/maintains the row id]
    /// </summary>
    /// <param name="LogItemId"></param>
    /// <returns></returns>
    public LogItem GetLogItem(Int64 LogItemId) {
      LogItemCollection Records = GetAllLogEventsFromXmlTextFile();

      if (Records.Count > 0) {
        return Records.FindByLogId(LogItemId);
      }

      return null;
    }

    /// <summary>
    /// Returns number of rows and respectively oldest item for each logging level.
    /// </summary>
    /// <returns>A collection of rowcount and oldest date for each log level</returns>
    public LogTableRowCount GetLogTableRowCount() {
      GetAllLogEventsFromXmlTextFile(); // Only run it to make sure a fresh cache is present.

      LogTableRowCount count = new LogTableRowCount(this.mDataSourceConf.Levels.Count);
      count.OldestRow = DateTime.Now;

      LogItemCollection records = GetAllLogEventsFromXmlTextFile();
      foreach (LogItem row in records) {
        count.RowCount[row.LevelIdx]++;
        if (row.Date < count.OldestRow) {
          count.OldestRow = row.Date;
        }
      }

      XmlFileCache Cache = this.mCacheEnt;
      if (Cache == null) {
        log.Warn("Did not find any cache entry when calculating space");
      } else {
        count.DataSize = 0;
        foreach (var item in Cache.Files) {
          if (item.IsFolder == false) {
            count.DataSize += item.FileSize / 1024;
          }
        }
      }

      return count;
    }

    /// <summary>
    /// Not implemented, returns immediately with a count of 0.
    /// </summary>
    /// <param name="Date"></param>
    /// <param name="Levels"></param>
    /// <returns></returns>
    public int CleanUpLogTable(DateTime Date, int[] Levels) {
      return 0;
    }

    private LogItemCollection GetAllLogEventsFromXmlTextFile() {
      XmlLogReader XmlReader = new XmlLogReader(this);

      return XmlReader.GetAllLogEventsFromXmlTextFile();
    }
    #endregion
  }
}
