using System;
using System.Collections.Generic;
using System.IO;
using L4NDash.Config;
using L4NDash.ObjectModel;
using L4NDash.LogRowFilter;
using L4NDash;
using log4net;

namespace L4NDashXmlTextFileProvider
{
    /// <summary>
    /// Represents one file that can be either a normal file or a file pattern, for example: c:\log\*.log
    /// Unresolved path must be resolved by calling ResolvePath, which will fill in the Files collection.
    /// </summary>
    internal class XmlFileCache
    {
        LogItemCollection m_LogCol;
        List<FileCache> m_Files;

        public  LogItemCollection LogCol
        {
            get { return m_LogCol; }
            set { m_LogCol = value; }
        }

        public List<FileCache> Files
        {
            get { return m_Files; }
        }

        XmlFileCache()
        {

        }

        public XmlFileCache(string filesParameter)
        {
            m_Files = new List<FileCache>();

            string[] filesArray = filesParameter.Split( new char[1] { ','}, StringSplitOptions.RemoveEmptyEntries);

            foreach (string singleFilename in filesArray)
            {
                

                string fileOrPattern = singleFilename.Trim();

                if (fileOrPattern.IndexOf('*') >= 0 || fileOrPattern.IndexOf('?') >= 0)
                {
                    // It's a file pattern, potentially several files
                    
                    // Add a special cache with the wildcard filename
                    // In timed mode we want to find if new files are added that matches the filter
                    if (!Path.IsPathRooted(fileOrPattern))
                    {
                        fileOrPattern = L4NDashUtil.GetAppDirectory() + @"\" + fileOrPattern;
                    }
                    FileCache wildcardCache = new FileCache();
                    wildcardCache.FileName = fileOrPattern;
                    wildcardCache.IsFolder = true;
                    this.Files.Add( wildcardCache );

                    string[] files = Directory.GetFiles( Path.GetDirectoryName(fileOrPattern), Path.GetFileName(fileOrPattern) );

                    foreach (string file in files)
                    {
                        FileCache fc = new FileCache();
                        fc.FileName = file;
                        this.Files.Add( fc );
                    }
                }
                else
                {
                    // It should be a single file then
                    FileCache fc = new FileCache();
                    FileInfo fileInfo = new FileInfo( fileOrPattern );
                    if (!fileInfo.Exists)
                    {
                        string absolutepath = L4NDashUtil.GetAppDirectory() + @"\" + fileOrPattern;
                        fileInfo = new FileInfo(absolutepath);
                        if (!fileInfo.Exists)
                        {
                            throw new Exception("File not found, filename: " + fileOrPattern);
                        }

                        fileOrPattern = absolutepath;
                    }
                    fc.FileName = fileOrPattern;
                    this.Files.Add( fc );
                }

            }
        }
    }

    /// <summary>
    /// Represents one single file. A file can exist several times in an XmlFileCache through file wildcards like *.
    /// </summary>
    internal class FileCache
    {
        public long FileSize = 0;
        public string FileName;
        public bool IsFolder = false;

        public FileCache()
        {
        }
    }

    /// <summary>
    /// XmlTextFileProvider keeps cache objects of this type in L4N Dash cache system.
    /// </summary>
    public class CacheEntry
    {
        public LogItemCollection LogCol;
        public long FileSize;

        public CacheEntry()
        {
        }
    }
}
