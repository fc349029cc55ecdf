/*
 * Builds a list of distinct logger names from log rows, each with the latest date seen for it.
 * CreateFromLogItems makes one LoggerItem per row and passes it to AddDistinctSorted. That method
 * merges entries with equal names and keeps the list in descending name order. FindByName returns
 * the entry with exactly the given name, or null.
 */
using System;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using log4net;
using L4NDash;

/////////////////////////////////////////////////////////////////////////////////////////
// 
// Object model for an item 
//
/////////////////////////////////////////////////////////////////////////////////////////
namespace L4NDash.ObjectModel
{
    public class LoggerItem
    {
        private string mName;
        private DateTime mLastUsed;

        public LoggerItem()
        {
        }

        public string Name
        {
            get { return mName; }
            set { mName = value; }
        }
        public DateTime LastUsed
        {
            get { return mLastUsed; }
            set { mLastUsed = value; }
        }
        public string LastUsedUsrFmt
        {
            get 
            {
                return TelraLor.FNUtil.DateTime2UserFormat(mLastUsed);
            }        
        }
    }


	[Serializable]
    public class LoggerItemCollection : Collection<LoggerItem>
    {
        public LoggerItem FindByName(string SearchName)
        {
            foreach (LoggerItem li in this)
            {
                if (String.Compare(li.Name, SearchName) == 0)
                {
                    return li;
                }
            }
            return null;
        }


        /// <summary>
        /// Inserts before the first entry whose name sorts lower, which keeps the order descending;
        /// adding c to [b, a] compares c with b, finds it greater and inserts at 0, giving [c, b,
        /// a]. An equal name merges instead of inserting, keeping the later LastUsed.
        /// </summary>
        public void AddDistinctSorted(LoggerItem li)
        {
            if (Count <= 0)
            {
                this.Add(li);
                return;
            }

            for (int idx = 0; idx < Count; idx++)
            {

                int comp = li.Name.CompareTo(this[idx].Name);

                if (comp == 0)
                {
                    if (li.LastUsed > this[idx].LastUsed) this[idx].LastUsed = li.LastUsed;
                    return;
                }
                else if (comp > 0)
                {
                    this.Insert(idx, li);
                    return;
                }

            }
            // Reached when every existing name sorts higher than the new one, so the new entry
            // goes last.
            this.Add(li);
        }



        public static LoggerItemCollection CreateFromLogItems(LogItemCollection LogCol)
        {
            LoggerItemCollection lic = new LoggerItemCollection();
            foreach (LogItem li in LogCol)
            {
                LoggerItem dli = new LoggerItem();
                dli.Name = li.Logger;
                dli.LastUsed = li.Date;
                lic.AddDistinctSorted(dli);
            }

            return lic;
        }

    }
}
