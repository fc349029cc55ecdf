/*
 * Reads a log4net XmlLayout log file incrementally and serves the parsed rows to the dashboard's
 * IDataProvider queries. Every query goes through GetAllLogEventsFromXmlTextFile, which takes a
 * lock shared by all instances, loads the cached rows and the byte offset already read, has
 * ReadXmlFile parse only the bytes past that offset, and saves the cache again. ReadXmlFile wraps
 * the fragment in a <T> root element so that a stream of events without a root parses as one
 * document. ParseXmlString then turns each event element into a LogItem through ParseXmlLogEvent
 * and AddCustomCol. SetConfig must run first, because it sets the file name, the cache key and the
 * limits.
 */
using System;
using System.IO;
using System.Xml;
using System.Text;
using System.Threading;
using L4NDash;
using L4NDash.Config;
using L4NDash.ObjectModel;
using FC = L4NDash.LogRowFilter;
using log4net;
using System.Reflection;

namespace L4NDashXmlTextFileProvider
{

    public class XmlTextFileProviderOld : IDataProvider
    {
        private DataSourceItem mDataSourceConf;
        private DashConfig mDashConf;
        private string mFileName;
        private int mCacheTime;
        private int mMaxRows;
        /// <summary>
        /// SetConfig appends the file name to this key, so providers that read different files keep
        /// separate cache entries.
        /// </summary>
        private string CacheKey = "L4NDash.XMLTextFileProvider";
        /// <summary>
        /// Static, so the lock serialises reading and parsing across every instance in the process,
        /// not just within one provider.
        /// </summary>
        private static readonly object SyncObject = new object();

        public void SetConfig(DashConfig DashConf, DataSourceItem DataSourceConf)
        {
            this.mDashConf = DashConf;
            this.mDataSourceConf = DataSourceConf;

            try
            {
                mFileName = mDataSourceConf.Settings["filename"];
                // cachetime is parsed in the same try as filename, so a value that int.Parse
                // rejects fails the whole configuration.
                mCacheTime = int.Parse(mDataSourceConf.Settings["cachetime"]);
                CacheKey = "L4NDash.XMLTextFileProvider" + this.mFileName;
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Missing or invalid configuration parameters for XMLTextFileProvider", ex);
            }

            // maxrows is optional: parse failures are swallowed, and any value of 0 or below,
            // including the unset default of 0, becomes 1000.
            try
            {
                mMaxRows = int.Parse(mDataSourceConf.Settings["maxrows"]);
            }
            catch { }

            if (mMaxRows <= 0)
                mMaxRows = 1000;


        }

        public LogLevels GetLogLevels(LogLevels DefaultLevels)
        {
            return DefaultLevels;
        }

        public bool IsSupported(DataProviderActions Action)
        {
            // Only the fetch-data action is reported as supported; every other action returns
            // false.
            if (Action == DataProviderActions.ActionNone)
                return false;
            else if (Action == DataProviderActions.ActionFetchData)
                return true;

            return false;
        }

        /// <summary>
        /// Rows are scanned in collection order, and the scan stops once mMaxRows matches are
        /// collected. A Level below 0 turns off level filtering, and both date bounds are
        /// inclusive.
        /// </summary>
        public LogItemCollection GetLogItems(int Level, DateTime StartDate, DateTime EndDate, FC.Filter Filter)
        {

            LogItemCollection LogCol = GetAllLogEventsFromXmlTextFile();

            LogItemCollection col = new LogItemCollection();

            int cnt = mMaxRows;

            foreach (LogItem li in LogCol)
            {
                if (cnt <= 0)
                    break;

                if (Level < 0 || Level == li.LevelIdx)
                {
                    if (li.Date >= StartDate && li.Date <= EndDate)
                    {
                        if (Filter == null || Filter.IsLogRowValid(li))
                        {
                            col.Add(li);
                            cnt--;
                        }
                    }
                }
            }

            return col;
        }

        /// <summary>
        /// A NoOfRows below 1 falls back to mMaxRows; for example, 0 with maxrows 125 returns at
        /// most 125 rows that pass Filter.
        /// </summary>
        public LogItemCollection GetLatestLogItems(int NoOfRows, FC.Filter Filter)
        {
            LogItemCollection LogCol = GetAllLogEventsFromXmlTextFile();

            LogItemCollection col = new LogItemCollection();

            if (NoOfRows < 1)
                NoOfRows = mMaxRows;

            foreach (LogItem li in LogCol)
            {
                if (NoOfRows <= 0)
                    return col;

                if (Filter == null || Filter.IsLogRowValid(li))
                {
                    col.Add(li);
                    NoOfRows--;
                }
            }
            return col;
        }

        /// <summary>
        /// Ids are assigned by ParseXmlString in read order, so a given id refers to the same row
        /// only while the cached collection lives.
        /// </summary>
        public LogItem GetLogItem(long LogItemId)
        {
            LogItemCollection col = GetAllLogEventsFromXmlTextFile();

            if (col.Count > 0)
            {
                return col.FindByLogId(LogItemId);
            }
            else
                return null;
        }

        public SummaryItemCollection GetSummary(FC.Filter Filter)
        {
            LogItemCollection LogCol = GetAllLogEventsFromXmlTextFile();

            return SummaryItemCollection.CreateFromLogItems(LogCol, Filter, mDashConf.SumTableCol);
        }

        public LogTableRowCount GetLogTableRowCount()
        {
            //Read data , to calculate sizes
            GetAllLogEventsFromXmlTextFile();

            // RowCount is indexed by LevelIdx, so each parsed level index has to be below
            // Levels.Count. OldestRow starts at the current time and only moves earlier.
            LogTableRowCount cnt = new LogTableRowCount(mDataSourceConf.Levels.Count);
            cnt.OldestRow = DateTime.Now;

            LogItemCollection LogCol = GetAllLogEventsFromXmlTextFile();

            foreach (LogItem li in LogCol)
            {
                cnt.RowCount[li.LevelIdx]++;
                if (li.Date < cnt.OldestRow)
                    cnt.OldestRow = li.Date;
            }

            // DataSize is the last byte offset read, in whole kilobytes by integer division; for
            // example, 5000 bytes gives 4.
            CacheEntry CacheEnt = (CacheEntry)L4NDashUtil.GetCacheObject(CacheKey);

            if (CacheEnt == null)
                log.Warn("Did not find any cache entry when calculating space");
            else
                cnt.DataSize = CacheEnt.FileSize / 1024;

            return cnt;
        }

        public int CleanUpLogTable(DateTime Date, int[] Levels)
        {
            return 0;
        }

        public LoggerItemCollection GetLoggerItems()
        {
            return LoggerItemCollection.CreateFromLogItems(GetAllLogEventsFromXmlTextFile());
        }

        public ThreadItemCollection GetThreadItems()
        {
            LogItemCollection LogCol = GetAllLogEventsFromXmlTextFile();

            return ThreadItemCollection.CreateFromLogItems(LogCol);
        }

       

        private LogItemCollection GetAllLogEventsFromXmlTextFile()
        {
            lock (SyncObject)
            {
                // When an entry exists, only the bytes added since its stored offset are parsed
                // and appended. Otherwise a new entry starts at offset 0, so the whole file is
                // read.
                CacheEntry CacheEnt = (CacheEntry)L4NDashUtil.GetCacheObject(CacheKey);

                if (CacheEnt != null)
                {
                    log.Debug("Updating cache with new rows form File: " + mFileName);
                }
                else
                {
                    CacheEnt = new CacheEntry();
                    CacheEnt.LogCol = new LogItemCollection();
                    CacheEnt.FileSize = 0;
                    log.Debug("Retrieving LogRows from File: " + mFileName);
                }

                // The returned length becomes the start offset for the next call; the cached
                // collection is filled in place.
                CacheEnt.FileSize = this.ReadXmlFile(CacheEnt.LogCol, CacheEnt.FileSize);

                log.Debug("Saving LogRows to cache");
                // The entry is saved again with mCacheTime on every call, including calls that
                // read no new bytes.
                L4NDashUtil.SaveCacheObject(CacheEnt, CacheKey, mCacheTime);

                return CacheEnt.LogCol;
            }
        }

        /// <summary>
        /// Read the log file and parse into the supplied LogCol.
        /// </summary>
        /// <param name="LogCol"></param>
        /// <param name="StartPos"></param>
        /// <returns></returns>
        private long ReadXmlFile(LogItemCollection LogCol, long StartPos)
        {
            // If the name does not exist as given, it is tried under the application directory. On
            // success mFileName is overwritten with that path, so later calls skip the fallback.
            FileInfo fileInfo = new FileInfo(mFileName);
            if (!fileInfo.Exists)
            {
                string absolutepath = L4NDashUtil.GetAppDirectory() + @"\" + mFileName;
                fileInfo = new FileInfo(absolutepath);
                if (!fileInfo.Exists)
                    throw new Exception("Error getting file: " + mFileName);

                mFileName = absolutepath;
            }
            

            // No new bytes, or a file now shorter than the offset, returns the current length
            // without parsing. For example, offset 8000 and length 6000 returns 6000, keeps the
            // cached rows and reads from 6000 next time.
            if (fileInfo.Length <= StartPos)
                return fileInfo.Length;

            // Remaining bytes plus room for the wrapper tags.
            long capacity = fileInfo.Length - StartPos + 30;
            StringBuilder str = new StringBuilder((int)capacity);
            // Synthetic root, because the log file holds a sequence of event elements with no
            // single root.
            str.Append("<T>");

            FileStream fs;
            try
            {
                // FileShare.ReadWrite lets the file be read while the logger still holds it open
                // for writing. If the open fails, the unchanged offset is returned, so the next
                // call retries the same bytes.
                fs = fileInfo.Open(FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            }
            catch (System.Exception e)
            {
                log.Warn("Error accessing the file", e);
                return StartPos;
            }

            using (fs)
            {

                // Seeks past the bytes already parsed; the rest is decoded as UTF-8.
                if (StartPos > 0)
                    fs.Position = StartPos;

                StreamReader sr = new StreamReader(fs, Encoding.UTF8);
                str.Append(sr.ReadToEnd());
            }
            str.Append("</T>");

            this.ParseXmlString(str.ToString(), LogCol);

            return fileInfo.Length;
        }

        /// <summary>
        /// Parse the xml log string and add the log rows to LogCol.
        /// </summary>
        /// <param name="XmlString"></param>
        /// <param name="LogCol"></param>
        private void ParseXmlString(string XmlString, LogItemCollection LogCol)
        {
            DateTime t0 = DateTime.Now;

            // Ids continue after the rows already cached; for example, with 40 rows cached the
            // first new event gets 41.
            int id = LogCol.Count + 1;

            XmlDocument doc = new XmlDocument();

            doc.LoadXml(XmlString);

            if (!doc.HasChildNodes)
            {
                log.Warn("No event noedes found in log xml structure.");
                return;
            }

            XmlNode root = doc["T"];

            foreach (XmlNode node in root.ChildNodes)
            {
                // Nodes other than event are skipped without using up an id.
                if (node.Name != "event")
                {
                    log.Warn("Unknown xml node found while reading log file.");
                    continue;
                }

                LogItem li = ParseXmlLogEvent(node, id);

                if (li != null)
                    LogCol.AddSorted(li);

                // The id advances for every event node, even one that yields null, so ids can have
                // gaps.
                id++;
            }

            TimeSpan spanUsed = DateTime.Now.Subtract(t0);
            string msg = "Parsing xml Time used: " + spanUsed.ToString() + " max id: " + id;
            log.Debug(msg);
        }

        /// <summary>
        /// Parse one indiviual log xml event. This is a valid xml node which represents a log row with all its properties.
        /// Returns the log row, to be viewed by the user.
        /// </summary>
        /// <param name="LogEventNode"></param>
        /// <param name="Id"></param>
        private LogItem ParseXmlLogEvent(XmlNode LogEventNode, int Id)
        {
           XmlAttributeCollection attr = LogEventNode.Attributes;

            // Nodes without an attribute collection produce no row.
            if (attr == null)
                return null;

            LogItem li = new LogItem( mDataSourceConf.CustomColumns.Count );

           li.Id = Id;
           // Defaults for whatever the event omits: the time of parsing, empty strings and level
           // index 0.
           li.Date = DateTime.Now;
           li.Logger = "";
           li.Message = "";
           li.Thread = "";
           li.Exception = "";
           li.LevelIdx = 0;
           

           foreach (XmlNode nd in attr)
           {
               string val = nd.Value;

               // Attribute names are matched case-insensitively, and unrecognised attributes go to
               // custom columns by name. A timestamp that DateTime.Parse rejects throws out of the
               // read before the offset is updated.
               switch (nd.Name.ToLower())
               {
                   case "logger":
                       li.Logger = val;
                       break;
                   case "thread":
                       li.Thread = val;
                       break;
                   case "timestamp":
                       li.Date = DateTime.Parse( val );
                       break;
                   case "level":
                       li.LevelIdx = mDataSourceConf.Levels.Str2Idx( val );
                       
                       break;
                   default:
                       AddCustomCol(li, nd.Name, val);
                       break;
               }
           
           }

           foreach (XmlNode nd in LogEventNode)
           {
               string val = "";

               // The value is the first child's text or CDATA; an element whose first child is
               // anything else keeps an empty string.
               if (nd.HasChildNodes)
               {
                   XmlNode chn = nd.ChildNodes[0];
                   if (chn.Name == "#text" || chn.Name == "#cdata-section")
                   {
                       val = chn.Value;
                   }
               }
               
               switch (nd.Name.ToLower())
               {
                   case "message":
                       li.Message = val;
                       break;
                   case "exception":
                       li.Exception = val;
                       break;
                    // Each child with at least two attributes, the first named "name", becomes a
                    // custom column named by that attribute's value and filled with the second
                    // attribute's value.
                    case "global-properties":
                       foreach (XmlNode ch in nd)
                       {
                           if (ch.Attributes != null && ch.Attributes.Count >= 2 && ch.Attributes[0].Name == "name")
                           {
                               string name = ch.Attributes[0].Value;
                               string value = ch.Attributes[1].Value;
                               AddCustomCol(li, name, value);
                           }
                       }
                       break;
                    // Every attribute of the location element, such as class, method, file or
                    // line, is offered as a custom column.
                    case "locationinfo": // <log4net:locationInfo class="Program" method="Main" file="c:\myapp\program.cs" line="11" />
                       if( nd.Attributes != null )
                        {
                            foreach( XmlNode att in nd.Attributes ) 
                            {
                                AddCustomCol(li, att.Name, att.Value);
                            }
                        }
                       break;
               }
           
           }
           return li;
        }

        /// <summary>
        /// Find the custom column index from name and store Value.
        /// </summary>
        /// <param name="li"></param>
        /// <param name="Name"></param>
        /// <param name="Value"></param>
        private void AddCustomCol(LogItem li, string Name, string Value)
        {
            // With no custom columns configured, nothing is stored.
            if (mDataSourceConf.CustomColumns.Count < 1)
                return; //Nothing to save

            int i = 0;
            string nm = Name.ToLower();
            // i is the position within CustomColumns, and the first case-insensitive match wins.
            // For example, with columns [class, method], the name "Method" sets index 1; names
            // that match nothing are dropped.
            foreach (CustomColumnItem cci in mDataSourceConf.CustomColumns)
            {
                if (cci.Name.ToLower() == nm)
                {
                    li.SetCustomColumn(i, Value);
                    return;
                }
                i++;
            }
        }

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    }
}
