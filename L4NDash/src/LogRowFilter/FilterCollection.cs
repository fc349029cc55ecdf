/*
 * Loads and saves a datasource's named filters as XML through XmlSerializer. It remembers the
 * resolved path, so SaveToXml writes back to the same file. A missing file gives an empty
 * collection, and the file is created on the first save.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Xml.Serialization;

namespace L4NDash.LogRowFilter
{
    /// <summary>
    /// Named filters of a datasource, kept in an xml file
    /// </summary>
    [XmlRoot("Filters")]
    public class FilterCollection : Collection<Filter>
    {
        private string mFileName;

        public static FilterCollection CreateFromXml(string FileName, FilterCollectionType Type)
        {
            if (!Path.IsPathRooted(FileName))
            {
                // Relative names are joined to the application directory with a backslash, for
                // example App_Data\Filters.xml under the application folder.
                FileName = L4NDashUtil.GetAppDirectory() + @"\" + FileName;
            }

            FilterCollection fc;
            if (File.Exists(FileName))
            {
                using (FileStream fs = new FileStream(FileName, FileMode.Open, FileAccess.Read))
                {
                    fc = (FilterCollection)new XmlSerializer(typeof(FilterCollection)).Deserialize(fs);
                }
            }
            else
            {
                fc = new FilterCollection();
            }
            fc.mFileName = FileName;
            return fc;
        }

        public void SaveToXml()
        {
            // FileMode.Create truncates, so the file holds exactly the current list.
            using (FileStream fs = new FileStream(mFileName, FileMode.Create, FileAccess.Write))
            {
                new XmlSerializer(typeof(FilterCollection)).Serialize(fs, this);
            }
        }

        public Filter FindByName(string SearchName)
        {
            foreach (Filter f in this)
            {
                // Matches are case-insensitive, and the first match wins.
                if (String.Compare(f.FilterName, SearchName, true) == 0)
                    return f;
            }
            return null;
        }
    }
}
