/*
 * Routes log queries and maintenance for the current session's datasource to a provider object
 * loaded by assembly and type name. The provider is created on first use and configured from the
 * application configuration and the datasource. It is then cached on the datasource item, so every
 * L4NDal built for that item shares one instance. Each public method except GetLogLevels returns
 * the provider's result unchanged.
 */
using System;

using L4NDash.Config;
using L4NDash.LogRowFilter;
using L4NDash.ObjectModel;
using L4NDash.State;

namespace L4NDash.DAL
{
    /// <summary>
    /// Data access for the session's datasource: creates its provider once and hands each call on to it
    /// </summary>
    public class L4NDal
    {
        private DataSourceItem mDataSource;

        public L4NDal()
        {
            // Captured once: if the session later switches datasource, this instance keeps using
            // the old item.
            mDataSource = SessionData.GetSession().DataSource;
        }

        private IDataProvider Provider
        {
            get
            {
                // Locking the shared item stops two requests from each creating a provider for it.
                lock (mDataSource)
                {
                    if (mDataSource.LogProvider == null)
                    {
                        IDataProvider provider = (IDataProvider)Activator.CreateInstance(mDataSource.AssemblyName, mDataSource.TypeName).Unwrap();
                        provider.SetConfig(ApplicationData.GetApplication().L4NDashConf, mDataSource);
                        // The provider is cached only after SetConfig succeeds; if SetConfig
                        // throws, nothing is cached and the next call tries again.
                        mDataSource.LogProvider = provider;
                    }
                    return mDataSource.LogProvider;
                }
            }
        }

        public void GetLogLevels()
        {
            // Passes the current levels to the provider and stores its result back on the
            // datasource item instead of returning it.
            mDataSource.Levels = Provider.GetLogLevels(mDataSource.Levels);
        }

        public bool IsSupported(DataProviderActions Action)
        {
            return Provider.IsSupported(Action);
        }

        public LogItemCollection GetLogItems(int Level, DateTime StartDate, DateTime EndDate, Filter Filter)
        {
            return Provider.GetLogItems(Level, StartDate, EndDate, Filter);
        }

        public LogItemCollection GetLatestLogItems(int NoOfRows, Filter Filter)
        {
            return Provider.GetLatestLogItems(NoOfRows, Filter);
        }

        public LogItem GetLogItem(long LogItemId)
        {
            return Provider.GetLogItem(LogItemId);
        }

        public SummaryItemCollection GetSummary(Filter Filter)
        {
            return Provider.GetSummary(Filter);
        }

        public LogTableRowCount GetLogTableRowCount()
        {
            return Provider.GetLogTableRowCount();
        }

        public int CleanUpLogTable(DateTime Date, int[] Levels)
        {
            return Provider.CleanUpLogTable(Date, Levels);
        }

        public LoggerItemCollection GetLoggerItems()
        {
            return Provider.GetLoggerItems();
        }

        public ThreadItemCollection GetThreadItems()
        {
            return Provider.GetThreadItems();
        }
    }
}
