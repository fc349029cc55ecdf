/*
 * Reads log4net XML event files into one sorted LogItemCollection kept on the provider, and reads
 * only the bytes added to each file since the last read. GetAllLogEventsFromXmlTextFile builds the
 * file cache on its first call and starts a FileWatcher; UpdateLogCollection reads into an
 * existing cache, and ClearCache replaces it with an empty one. Each file goes through
 * ReadXmlFile, which wraps the new bytes in a FileReader so they parse as one XML document.
 * ParseXmlString then walks the event nodes, and ParseXmlLogEvent maps attributes and child
 * elements onto LogItem fields or custom columns. The three public methods hold the provider's
 * SyncObject while they touch its cache and watcher fields.
 */
using System;
using System.IO;
using System.Xml;
using L4NDash;
using L4NDash.Config;
using L4NDash.ObjectModel;
using log4net;
using System.Reflection;

namespace L4NDashXmlTextFileProvider
{
    internal class XmlLogReader
    {
        private const string m_log4netPrefix = "log4net:";
        private const string m_log4netEventWithPrefix = "log4net:event";
        /// <summary>
        /// Length of m_log4netPrefix, used with Substring to strip that prefix from attribute and
        /// element names.
        /// </summary>
        private const int m_log4netPrefixLength = 8;

        private XmlTextFileProvider mProvider;

        public XmlLogReader( XmlTextFileProvider provider )
	    {
            mProvider = provider;
        }

        /// <summary>
        /// Read new rows from the log files into the cache and return the cached log rows.
        /// </summary>
        /// <returns></returns>
        public LogItemCollection GetAllLogEventsFromXmlTextFile()
        {
            XmlFileCache CacheEnt;
            DateTime start;

            lock (mProvider.SyncObject)
            {
                start = DateTime.Now;
                CacheEnt = mProvider.mCacheEnt;

                if (CacheEnt != null)
                {
                    log.Debug("Updating cache with new rows from log files");
                }
                else
                {
                    // On the first call, the provider's comma-separated file parameter is resolved
                    // into FileCache entries; this throws if a plain file name cannot be found.
                    // The empty collection is attached before any file is read.
                    CacheEnt = new XmlFileCache(mProvider.mFileName);
                    mProvider.mCacheEnt = CacheEnt;
                    CacheEnt.LogCol = new LogItemCollection();
                    log.Debug("First time - Retrieving LogRows from log files");
                }

                // Wildcard entries hold only the pattern and are skipped; the files they matched
                // were added as separate entries when the cache was built.
                foreach (FileCache fileCache in CacheEnt.Files)
                {
                    if (fileCache.IsFolder)
                        continue;

                    ReadXmlFile(CacheEnt.LogCol, fileCache);
                }

                if (log.IsDebugEnabled)
                {
                    log.Debug("Saving LogRows to cache. Time spent reading log files: " + DateTime.Now.Subtract(start).ToString());
                }

                // The watcher is created only once; after ClearCache drops it, the next call here
                // creates a new one.
                if (mProvider.mFileWatcher == null)
                {
                    mProvider.mFileWatcher = new FileWatcher(mProvider);
                }
            }

            // Returned outside the lock, so the caller holds the same collection instance that
            // later reads keep filling.
            return CacheEnt.LogCol;
        }

        public void ClearCache()
        {
            XmlFileCache CacheEnt;
            lock (mProvider.SyncObject)
            {
                // Destroy our filewatcher on cache clear
                if (mProvider.mFileWatcher != null)
                {
                    // The next GetAllLogEventsFromXmlTextFile call recreates the watcher.
                    mProvider.mFileWatcher.Shutdown();
                    mProvider.mFileWatcher = null;
                }
                
                CacheEnt = mProvider.mCacheEnt;
                if (CacheEnt != null)
                {
                    // The old collection is emptied in place, so any caller still holding it sees
                    // no rows.
                    CacheEnt.LogCol.Clear();
                    CacheEnt.LogCol = null;
                    CacheEnt.Files.Clear();
                }

                // The new cache starts every FileSize at zero, so the next read parses each file
                // from its beginning.
                CacheEnt = new XmlFileCache(mProvider.mFileName);
                mProvider.mCacheEnt = CacheEnt;
                CacheEnt.LogCol = new LogItemCollection();
            }
        }

        /// <summary>
        /// Read new rows from the log files into the cached LogCol.
        /// </summary>
        public void UpdateLogCollection()
        {
            XmlFileCache CacheEnt;
            lock (mProvider.SyncObject)
            {

                CacheEnt = mProvider.mCacheEnt;
                if (CacheEnt == null)
                {
                    // Unlike GetAllLogEventsFromXmlTextFile, this method needs the cache to exist;
                    // it exists once either that method or ClearCache has run.
                    throw new Exception("CacheEntry not found name: ");
                }

                foreach (FileCache fileCache in CacheEnt.Files)
                {
                    if (fileCache.IsFolder)
                        continue;

                    ReadXmlFile(CacheEnt.LogCol, fileCache);
                }

                log.Debug("Saving LogRows to cache");
            }

        }

        /// <summary>
        /// Read the log file and parse into the supplied LogCol.
        /// </summary>
        /// <param name="LogCol"></param>
        /// <param name="fc"></param>
        private void ReadXmlFile(LogItemCollection LogCol, FileCache fc)
        {
            // A file that no longer exists is skipped and keeps its FileSize.
            if (! System.IO.File.Exists(fc.FileName) )
                return;

            FileInfo fileInfo = new FileInfo(fc.FileName);

            // FileSize is the byte offset reached by the last read, so an equal length means there
            // is nothing new.
            if (fileInfo.Length == fc.FileSize)
                return;

            // A shorter file is treated as replaced. All rows are cleared, every entry's FileSize
            // is set to zero and the other files are read again from the start. This file's own
            // size is zeroed in the same loop, so it is then read in full below; for example, a
            // stored size of 5000 and a length of 1200 gives a read from offset 0.
            if (fileInfo.Length < fc.FileSize)
            {
                // Log rotating? The rows of all files are cleared, so all files are read again
                LogCol.Clear();
                foreach (FileCache other in mProvider.mCacheEnt.Files)
                {
                    other.FileSize = 0;
                    if (other != fc && !other.IsFolder)
                        ReadXmlFile(LogCol, other);
                }
            }

            log.Debug("Reading log rows from: " + fc.FileName);

            // FileReader adds an opening T element before the bytes from FileSize and closes it
            // after the end, so the appended events form one well-formed document.
            FileReader fileReader = new FileReader(fileInfo, fc.FileSize );

            try
            {
                this.ParseXmlString(fileReader, LogCol);
                // Reached only if parsing succeeded; on an exception FileSize stays unchanged and
                // the same bytes are read again next time. The reader is closed in both cases.
                fc.FileSize = fileReader.FilePosition;
            }
            finally
            {
                fileReader.Close();
            }
        }

        /// <summary>
        /// Parse the xml log stream and add the log rows to LogCol.
        /// </summary>
        /// <param name="fileReader"></param>
        /// <param name="LogCol"></param>
        private void ParseXmlString(FileReader fileReader, LogItemCollection LogCol )
        {
            DateTime t0 = DateTime.Now;
            // Ids continue from the current row count; with 40 rows the first new event gets id
            // 41.
            int id = LogCol.Count + 1;

            XmlDocument doc = new XmlDocument();

            // The whole document is loaded at once, so an incomplete event at the end of the file
            // makes the load throw and no row from this read is added.
            doc.Load( fileReader );

            if (!doc.HasChildNodes)
            {
                log.Warn("No event nodes found in log xml structure.");
                return;
            }

            // The root is the T element that FileReader inserts.
            XmlNode root = doc["T"];

            foreach (XmlNode node in root.ChildNodes)
            {
                // Only event or log4net:event children become rows; other nodes are logged and do
                // not use up an id.
                if (node.Name != "event" && node.Name != m_log4netEventWithPrefix)
                {
                    log.Warn("Unknown xml node found while reading log file, name:" + node.Name );
                    continue;
                }

                LogItem li = ParseXmlLogEvent(node, id);

                // A null item comes from a node without attributes; its id is still consumed,
                // which leaves a gap.
                if (li != null)
                    LogCol.AddSorted(li);

                id++;
            }

            if (log.IsDebugEnabled)
            {
                TimeSpan spanUsed = DateTime.Now.Subtract(t0);
                string msg = "Parsing xml Time used: " + spanUsed.ToString() + " max id: " + id;
                log.Debug(msg);
            }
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

            if (attr == null)
                return null;

            // The LogItem is sized for the configured custom columns. The defaults below stay in
            // place when the event lacks an attribute: empty strings, level index 0 and the
            // current time.
            LogItem li = new LogItem(mProvider.mDataSourceConf.CustomColumns.Count);

           li.Id = Id;
           li.Date = DateTime.Now;
           li.Logger = string.Empty;
           li.Message = string.Empty;
           li.Thread = string.Empty;
           li.Exception = string.Empty;
           li.LevelIdx = 0;
           

           foreach (XmlNode nd in attr)
           {
               string val = nd.Value;
               // Lowercasing first means a prefix in any letter case is stripped, so
               // log4net:Logger and logger both reach the same case.
               string name = nd.Name.ToLower();
               if(name.StartsWith(m_log4netPrefix)) 
               {
                   name = name.Substring(m_log4netPrefixLength);
               }

               switch (name)
               {
                   case "logger":
                       li.Logger = val;
                       break;
                   case "thread":
                       li.Thread = val;
                       break;
                   case "timestamp":
                       // A timestamp that cannot be parsed throws and aborts the parse of this
                       // whole read.
                       li.Date = DateTime.Parse( val );
                       break;
                   case "level":
                       li.LevelIdx = mProvider.mDataSourceConf.Levels.Str2Idx( val );
                       
                       break;
                   default:
                       // Any other attribute is stored only if a custom column has the same name,
                       // and is dropped otherwise.
                       AddCustomCol(li, name, val);
                       break;
               }
           
           }

           foreach (XmlNode nd in LogEventNode)
           {
               string val = string.Empty;
               string name = nd.Name.ToLower();
               if(name.StartsWith(m_log4netPrefix)) 
               {
                   name = name.Substring(m_log4netPrefixLength);
               }

               // Only the first child counts, and only when it is text or CDATA; any later text
               // nodes are ignored.
               if (nd.HasChildNodes)
               {
                   XmlNode chn = nd.ChildNodes[0];
                   if (chn.Name == "#text" || chn.Name == "#cdata-section")
                   {
                       val = chn.Value;
                   }
               }
               
               switch (name)
               {
                   case "message":
                       li.Message = val;
                       break;
                   case "exception":
                       li.Exception = val;
                       break;
                    // The whole element is offered first as a column named after it. Otherwise
                    // each child whose first attribute is called name supplies a key and value, so
                    // a child with name="user" and a second attribute "x" puts "x" in a column
                    // named user.
                    case "global-properties":
                    case "properties": // log4net:properties
                        // Try to add the OuterXml as a custom col if it matches
                        if (!AddCustomCol(li, name, nd.OuterXml))
                        {
                            foreach (XmlNode ch in nd)
                            {
                                if (ch.Attributes != null && ch.Attributes.Count >= 2 && string.Compare(ch.Attributes[0].Name, "name", StringComparison.InvariantCultureIgnoreCase) == 0) // Match it no matter size!
                                {
                                    string keyname = ch.Attributes[0].Value;
                                    string value = ch.Attributes[1].Value;
                                    AddCustomCol(li, keyname, value);
                                }
                            }
                        }
                            
                       break;
                    // As with properties, the whole element is tried first, then each attribute
                    // such as class, method, file or line goes to the column of the same name.
                    case "locationinfo": // <log4net:locationInfo class="Program" method="Main" file="c:\myapp\program.cs" line="11" />
                        // Try to add the OuterXml as a custom col if it matches
                       if (!AddCustomCol(li, name, nd.OuterXml) && nd.Attributes != null)
                        {
                            // <log4net:locationInfo class="Program" method="Main" file="c:\myapp\program.cs" line="11" />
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
        private bool AddCustomCol( LogItem li, string Name, string Value )
        {
            // With no custom columns configured every call returns false, so the fallbacks above
            // run but store nothing.
            if (mProvider.mDataSourceConf.CustomColumns.Count < 1)
                return false; //Nothing to save

            int i = 0;
            foreach (CustomColumnItem cci in mProvider.mDataSourceConf.CustomColumns)
            {
                // The first matching column wins. Its position in CustomColumns is the slot index,
                // which matches the count the LogItem was created with.
                if (string.Compare(cci.Name, Name, StringComparison.InvariantCultureIgnoreCase) == 0)   // match case insensitive
                {
                    li.SetCustomColumn(i, Value);
                    return true; // We matched one custom column
                }
                i++;
            }
            return false; // We did not have a custom column for this
        }

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    }
}
