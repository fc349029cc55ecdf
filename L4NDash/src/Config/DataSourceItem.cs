/*
 * Carries the configuration of one log data source: its name and description, assembly and type
 * names, free-form settings, custom columns, log levels, column visualizers, saved search filters
 * and the provider instance. The constructor gives the strings empty values and creates the
 * settings, custom column, level and visualizer objects, so those getters return objects from the
 * start. The search filter file name, the filter collection and the provider stay null until
 * assigned. Validate checks only the name and description, and DataSourceItemCollection runs it
 * before an item is added.
 */
using System;
using System.Collections.Specialized;
using log4net;
using System.Reflection;
using L4NDashCore;

using L4NDash.LogRowFilter;

namespace L4NDash.Config
{
    public class DataSourceItem
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        String mName;
        String mDescription;
        String mAssemblyName;
        String mTypeName;
        NameValueCollection mSettings;
        int mNoOfFilterCustomColumn;
        CustomColumnItemCollection mCustomColumns;
        LogLevels mLevels;
        ColumnVisualizerManager mVisualizerManager;

        String mSearchFiltersFileName;
        FilterCollection mSearchFilters;

        /// <summary>
        /// Data provider object attached to this source; nothing here creates it, so it stays null
        /// until the LogProvider setter is used.
        /// </summary>
        IDataProvider mLogProvider;

        public DataSourceItem()
        {
            // A freshly built item therefore fails Validate until Name and Description are set.
            mName = mDescription = mAssemblyName = mTypeName = "";
            mCustomColumns = new CustomColumnItemCollection();
            mNoOfFilterCustomColumn = 0;
            mSettings = new NameValueCollection();
            mLevels = new LogLevels(true);

            mVisualizerManager = new ColumnVisualizerManager();
        }

        public IDataProvider LogProvider
        {
            get
            {
                return mLogProvider;
            }
            set
            {
                mLogProvider = value;
            }
        }

        /// <summary>
        /// Throwing form of the check: an invalid item raises L4NDashException instead of returning
        /// false.
        /// </summary>
        public void Validate()
        {
            this.Validate(true);
        }

        /// <summary>
        /// Returns true when Name and Description are both non-empty. When ThrowExceptionOnError is
        /// true, a failing item raises L4NDashException, which also logs the message, so a false
        /// return is only seen when false is passed.
        /// </summary>
        public bool Validate(bool ThrowExceptionOnError)
        {
            bool rtnBool = true;
            string rtnStr="";

            if (mName == null || mName.Length < 1)
            {
                rtnStr = "Name property is empty";
                rtnBool = false;
            }

            // Runs after the name check and assigns the message, so when both fields are empty the
            // final text names only the description.
            if (mDescription == null || mDescription.Length < 1)
            {
                rtnStr = "Description attribute is empty";
                rtnBool = false;
            }

            if (!rtnBool)
            {
                // Prefixes a header line, for example "The DataSourceItem is invalid\r\nName
                // property is empty".
                rtnStr = "The DataSourceItem is invalid\r\n" + rtnStr;
                if (ThrowExceptionOnError)
                    throw new L4NDashException(log, rtnStr);
            }
            return rtnBool;
        }

        public String Name
        {
            get
            {
                return mName;
            }
            set
            {
                mName = value;
            }
        }

        public String Description
        {
            get
            {
                return mDescription;
            }
            set
            {
                mDescription = value;
            }
        }

        public String AssemblyName
        {
            get
            {
                return mAssemblyName;
            }
            set
            {
                mAssemblyName = value;
            }
        }
        public String TypeName
        {
            get
            {
                return mTypeName;
            }
            set
            {
                mTypeName = value;
            }
        }

        public LogLevels Levels
        {
            get
            {
                return mLevels;
            }
            set
            {
                mLevels = value;
            }
        }


        public CustomColumnItemCollection CustomColumns
        {
            get
            {
                return mCustomColumns;
            }
        }

        /// <summary>
        /// Callers add settings to the returned collection; the reference itself can't be replaced,
        /// and the same holds for CustomColumns and VisualizerManager.
        /// </summary>
        public NameValueCollection Settings
        {
            get
            {
                return mSettings;
            }
        }


        /// <summary>
        /// Plain stored count; no code here ties it to the length of CustomColumns.
        /// </summary>
        public int NoOfFilterCustomColumn
        {
            get
            {
                return mNoOfFilterCustomColumn;
            }
            set
            {
                mNoOfFilterCustomColumn = value;
            }
        }

        public ColumnVisualizerManager VisualizerManager
        {
            get
            {
                return mVisualizerManager;
            }
        }

        /// <summary>
        /// The file name and the loaded filter collection are stored separately; setting one does
        /// not load or change the other.
        /// </summary>
        public String SearchFiltersFileName
        {
            get
            {
                return mSearchFiltersFileName;
            }
            set
            {
                mSearchFiltersFileName = value;
            }
        }

        public FilterCollection SearchFilters
        {
            get
            {
                return mSearchFilters;
            }
            set
            {
                mSearchFilters = value;
            }
        }
    }
}
