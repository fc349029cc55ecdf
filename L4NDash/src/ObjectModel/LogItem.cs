/*
 * Represents one log row: seven fixed fields plus an array of custom column values whose length is
 * fixed at construction. Each fixed field has a raw accessor and Short, Medium and Long display
 * forms, all produced by the current session data source's visualizer manager and keyed by the
 * LogColumnName constants; the level is first converted from its index to a name. Custom columns
 * are read by position, and the numbered __cc properties expose the first thirty in short form for
 * binding by property name. GetValue looks up the same values by a column name string.
 */
using System;
using System.Xml.Serialization;
using log4net;
using L4NDash;
using L4NDash.LogRowFilter;
using L4NDash.State;
using L4NDash.Config;
using L4NDash.Error;

/////////////////////////////////////////////////////////////////////////////////////////
// 
// Object model for an L4NDash.ObjectModel.LogItem
//
/////////////////////////////////////////////////////////////////////////////////////////
namespace L4NDash.ObjectModel
{
    /// <summary>
    /// Column name keys used when asking the visualizer manager for display text and when resolving
    /// GetValue requests.
    /// </summary>
    public class LogColumnName
    {
        public const string Id = "Id";
        public const string Date = "Date";
        public const string Level = "Level";
        public const string Thread = "Thread";
        public const string Logger = "Logger";
        public const string Message = "Message";
        public const string Exception = "Exception";
    }

    [Serializable]
    public class LogItem
    {
        /// <summary>
        /// NoOfCustomColumn fixes the size of the custom value array, and every custom column index
        /// used later must be below it. Id starts at 0, and the other fields keep their defaults.
        /// </summary>
        public LogItem(int NoOfCustomColumn)
        {
            mId = 0;
            mCustomColumn = new object[NoOfCustomColumn];
        }

        /// <summary>
        /// Returns the raw stored object; Idx must lie between 0 and NoOfCustomColumn minus one,
        /// otherwise the array access throws.
        /// </summary>
        public object GetCustomColumn(int Idx)
        {
            return (mCustomColumn[Idx]);
        }

        public void SetCustomColumn(int idx, object value)
        {
            mCustomColumn[idx] = value;
        }

        /// <summary>
        /// Returns empty text for an index at or past the array end, or when the data source marks
        /// the column as hidden in the row table. Otherwise the short visualizer formats the value
        /// under the column's configured name. The data source's custom column list is indexed with
        /// the same position as this item's array.
        /// </summary>
        public string GetCustomColumnForDisplayShort(int idx)
        {

            if (idx >= mCustomColumn.Length) return (String.Empty);

            DataSourceItem dsi = SessionData.GetSession().DataSource;
            // Check visibility
            CustomColumnItem cci = dsi.CustomColumns[idx];
            if (cci.RowTableDisplay == CustomColumnDisplay.No) return (String.Empty);


            return (dsi.VisualizerManager.ShortVisualizer(cci.Name, mCustomColumn[idx]));
        }

        public string GetCustomColumnForDisplayMedium(int idx)
        {

            if (idx >= mCustomColumn.Length) return (String.Empty);

            DataSourceItem dsi = SessionData.GetSession().DataSource;
            // Check visibility
            CustomColumnItem cci = dsi.CustomColumns[idx];
            // The medium form depends on the detail view setting instead of the row table setting.
            if (cci.RowDetailDisplay == CustomColumnDisplay.No) return (String.Empty);


            return (dsi.VisualizerManager.MediumVisualizer(cci.Name, mCustomColumn[idx]));
        }

        public string GetCustomColumnForDisplayLong(int idx)
        {

            if (idx >= mCustomColumn.Length) return (String.Empty);

            DataSourceItem dsi = SessionData.GetSession().DataSource;
            // The long form skips the visibility check and returns text even for hidden columns;
            // Filter.IsLogRowValid matches against this form.
            CustomColumnItem cci = dsi.CustomColumns[idx];

            return (dsi.VisualizerManager.LongVisualizer(cci.Name, mCustomColumn[idx]));
        }

// VS Column explorer hack
        public string CustColHack { get { return String.Empty; } }

        /// <summary>
        /// Each __ccN property returns the short display text of custom column N, so bindings can
        /// name a column by property. An index beyond this item's array gives empty text, and only
        /// indexes 0 to 29 are exposed this way.
        /// </summary>
        public string __cc0 { get { return GetCustomColumnForDisplayShort(0); } }
        public string __cc1 { get { return GetCustomColumnForDisplayShort(1); } }
        public string __cc2 { get { return GetCustomColumnForDisplayShort(2); } }
        public string __cc3 { get { return GetCustomColumnForDisplayShort(3); } }
        public string __cc4 { get { return GetCustomColumnForDisplayShort(4); } }
        public string __cc5 { get { return GetCustomColumnForDisplayShort(5); } }
        public string __cc6 { get { return GetCustomColumnForDisplayShort(6); } }
        public string __cc7 { get { return GetCustomColumnForDisplayShort(7); } }
        public string __cc8 { get { return GetCustomColumnForDisplayShort(8); } }
        public string __cc9 { get { return GetCustomColumnForDisplayShort(9); } }
        public string __cc10 { get { return GetCustomColumnForDisplayShort(10); } }
        public string __cc11 { get { return GetCustomColumnForDisplayShort(11); } }
        public string __cc12 { get { return GetCustomColumnForDisplayShort(12); } }
        public string __cc13 { get { return GetCustomColumnForDisplayShort(13); } }
        public string __cc14 { get { return GetCustomColumnForDisplayShort(14); } }
        public string __cc15 { get { return GetCustomColumnForDisplayShort(15); } }
        public string __cc16 { get { return GetCustomColumnForDisplayShort(16); } }
        public string __cc17 { get { return GetCustomColumnForDisplayShort(17); } }
        public string __cc18 { get { return GetCustomColumnForDisplayShort(18); } }
        public string __cc19 { get { return GetCustomColumnForDisplayShort(19); } }
        public string __cc20 { get { return GetCustomColumnForDisplayShort(20); } }
        public string __cc21 { get { return GetCustomColumnForDisplayShort(21); } }
        public string __cc22 { get { return GetCustomColumnForDisplayShort(22); } }
        public string __cc23 { get { return GetCustomColumnForDisplayShort(23); } }
        public string __cc24 { get { return GetCustomColumnForDisplayShort(24); } }
        public string __cc25 { get { return GetCustomColumnForDisplayShort(25); } }
        public string __cc26 { get { return GetCustomColumnForDisplayShort(26); } }
        public string __cc27 { get { return GetCustomColumnForDisplayShort(27); } }
        public string __cc28 { get { return GetCustomColumnForDisplayShort(28); } }
        public string __cc29 { get { return GetCustomColumnForDisplayShort(29); } }


        #region Properties
        public long Id
        {
            get { return mId; }
            set { mId = value; }
        }
        public string IdForDisplayShort
        {
            // Each display property fetches the session's data source on every read, so a session
            // must be current whenever it is evaluated.
            get { return SessionData.GetSession().DataSource.VisualizerManager.ShortVisualizer(LogColumnName.Id, mId); }
        }
        public string IdForDisplayMedium
        {
            get { return SessionData.GetSession().DataSource.VisualizerManager.MediumVisualizer(LogColumnName.Id, mId); }
        }
        public string IdForDisplayLong
        {
            get { return SessionData.GetSession().DataSource.VisualizerManager.LongVisualizer(LogColumnName.Id, mId); }
        }



        public DateTime Date
        {
            get { return mDate; }
            set { mDate = value; }
        }
        public string DateForDisplayShort
        {
            get { return SessionData.GetSession().DataSource.VisualizerManager.ShortVisualizer(LogColumnName.Date, mDate); }
        }
        public string DateForDisplayMedium
        {
            get { return SessionData.GetSession().DataSource.VisualizerManager.MediumVisualizer(LogColumnName.Date, mDate); }
        }
        public string DateForDisplayLong
        {
            get { return SessionData.GetSession().DataSource.VisualizerManager.LongVisualizer(LogColumnName.Date, mDate); }
        }


        public string Thread
        {
            get { return mThread; }
            set { mThread = value; }
        }
        public string ThreadForDisplayShort
        {
            get { return SessionData.GetSession().DataSource.VisualizerManager.ShortVisualizer(LogColumnName.Thread, mThread); }
        }
        public string ThreadForDisplayMedium
        {
            get { return SessionData.GetSession().DataSource.VisualizerManager.MediumVisualizer(LogColumnName.Thread, mThread); }
        }
        public string ThreadForDisplayLong
        {
            get { return SessionData.GetSession().DataSource.VisualizerManager.LongVisualizer(LogColumnName.Thread, mThread); }
        }



        public int LevelIdx
        {
            get { return mLevelIdx; }
            set { mLevelIdx = value; }
        }
        public string LevelForDisplayShort
        {
            get
            {
                DataSourceItem dsi = SessionData.GetSession().DataSource;
                // The stored level is an index and is converted to the level name before being
                // visualized; for example, index 2 becomes the name the data source holds at
                // position 2.
                return dsi.VisualizerManager.ShortVisualizer(LogColumnName.Level, dsi.Levels.Idx2Str(mLevelIdx));
            }
        }
        public string LevelForDisplayMedium
        {
            get
            {
                DataSourceItem dsi = SessionData.GetSession().DataSource;
                return dsi.VisualizerManager.MediumVisualizer(LogColumnName.Level, dsi.Levels.Idx2Str(mLevelIdx));
            }
        }
        public string LevelForDisplayLong
        {
            get
            {
                DataSourceItem dsi = SessionData.GetSession().DataSource;
                return dsi.VisualizerManager.LongVisualizer(LogColumnName.Level, dsi.Levels.Idx2Str(mLevelIdx));
            }
        }



        public string Logger
        {
            get { return mLogger; }
            set { mLogger = value; }
        }
        public string LoggerForDisplayShort
        {
            get { return SessionData.GetSession().DataSource.VisualizerManager.ShortVisualizer(LogColumnName.Logger, mLogger); }
        }
        public string LoggerForDisplayMedium
        {
            get { return SessionData.GetSession().DataSource.VisualizerManager.MediumVisualizer(LogColumnName.Logger, mLogger); }
        }
        public string LoggerForDisplayLong
        {
            get { return SessionData.GetSession().DataSource.VisualizerManager.LongVisualizer(LogColumnName.Logger, mLogger); }
        }




        public string Message
        {
            get { return mMessage; }
            set { mMessage = value; }
        }
        public string MessageForDisplayShort
        {
            get { return SessionData.GetSession().DataSource.VisualizerManager.ShortVisualizer(LogColumnName.Message, mMessage); }
        }
        public string MessageForDisplayMedium
        {
            get { return SessionData.GetSession().DataSource.VisualizerManager.MediumVisualizer(LogColumnName.Message, mMessage); }
        }
        public string MessageForDisplayLong
        {
            get { return SessionData.GetSession().DataSource.VisualizerManager.LongVisualizer(LogColumnName.Message, mMessage); }
        }





        public string Exception
        {
            get { return mException; }
            set { mException = value; }
        }
        public string ExceptionForDisplayShort
        {
            get { return SessionData.GetSession().DataSource.VisualizerManager.ShortVisualizer(LogColumnName.Exception, mException); }
        }
        public string ExceptionForDisplayMedium
        {
            get { return SessionData.GetSession().DataSource.VisualizerManager.MediumVisualizer(LogColumnName.Exception, mException); }
        }
        public string ExceptionForDisplayLong
        {
            get { return SessionData.GetSession().DataSource.VisualizerManager.LongVisualizer(LogColumnName.Exception, mException); }
        }

        /////////////////////////////////////////////////////////////////////////////
        // GetValue

        public object GetValue(string name)
        {
            // Level and Message are returned in short display form, while Id, Date, Logger,
            // Exception and Thread are returned raw.
            switch (name)
            { 
                case LogColumnName.Id:
                    return this.Id;
                case LogColumnName.Level:
                    return this.LevelForDisplayShort;
                case LogColumnName.Logger:
                    return this.Logger;
                case LogColumnName.Date:
                    return this.Date;
                case LogColumnName.Exception:
                    return this.Exception;
                case LogColumnName.Thread:
                    return this.Thread;
                case LogColumnName.Message:
                    return this.MessageForDisplayShort;
                default:
                    if (name.StartsWith("__cc"))
                    {
                        // Attempting to get a custom column value
                        int idx = -1;
                        // For a name such as __cc3, the text after the four-character prefix is
                        // parsed to 3 and the raw stored object is returned, unlike the __cc3
                        // property, which returns display text. A non-numeric suffix or an index
                        // past the array falls through to an empty string.
                        if (Int32.TryParse(name.Substring(4), out idx) && idx < mCustomColumn.Length)
                        {
                            return (mCustomColumn[idx]);
                        }
                    }
                    break;
            }
            // Unknown names give an empty string rather than null.
            return String.Empty;
        }




        #endregion

        #region Private vars

        private long mId;
        private DateTime mDate;
        private String mThread;
        private int mLevelIdx;
        private String mLogger;
        private String mMessage;
        private String mException;
        /// <summary>
        /// Sized once in the constructor; the custom column display methods index it in step with
        /// the data source's custom column list.
        /// </summary>
        private object[] mCustomColumn;
        #endregion
    }
}
