/*
 * Holds the settings read from the l4ndash configuration section. It has two collections, which
 * start empty and are filled by adding to them, plus numeric and boolean options with setters.
 * DashConfigSectionHandler creates one instance, and ApplicationData keeps it for all sessions.
 */
using System;

using L4NDash.Config;

namespace L4NDash
{
    /// <summary>
    /// The L4NDash configuration, read from the &lt;l4ndash&gt; section of web.config by DashConfigSectionHandler
    /// </summary>
    public class DashConfig
    {
        /// <summary>
        /// Created with the object and exposed only through a getter, so callers add datasources to
        /// this collection instead of replacing it.
        /// </summary>
        DataSourceItemCollection mDataSourceCol = new DataSourceItemCollection();
        SummaryTablePeriodItemCollection mSumTableCol = new SummaryTablePeriodItemCollection();
        int mHelpModus;
        int mDemoModus;
        /// <summary>
        /// Dashboard adds this many seconds to the current time as the cache expiry, so 0 gives an
        /// expiry equal to the moment the entry is added.
        /// </summary>
        int mSummaryTableCacheTime;
        bool mRowTableShowLogger;
        bool mRowTableShowMessage;

        public DataSourceItemCollection DataSourceCol
        {
            get { return mDataSourceCol; }
        }

        public SummaryTablePeriodItemCollection SumTableCol
        {
            get { return mSumTableCol; }
        }

        public int HelpModus
        {
            get { return mHelpModus; }
            set { mHelpModus = value; }
        }

        public int DemoModus
        {
            get { return mDemoModus; }
            set { mDemoModus = value; }
        }

        /// <summary>
        /// Seconds a summary table is kept in the cache
        /// </summary>
        public int SummaryTableCacheTime
        {
            get { return mSummaryTableCacheTime; }
            set { mSummaryTableCacheTime = value; }
        }

        public bool RowTableShowLogger
        {
            get { return mRowTableShowLogger; }
            set { mRowTableShowLogger = value; }
        }

        public bool RowTableShowMessage
        {
            get { return mRowTableShowMessage; }
            set { mRowTableShowMessage = value; }
        }
    }
}
