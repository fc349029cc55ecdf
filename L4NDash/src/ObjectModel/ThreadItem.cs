/*
 * Builds a list of distinct thread names, each with the latest time it appeared in the log.
 * CreateFromLogItems turns every log item into a ThreadItem and passes it to AddDistinctSorted,
 * which merges repeats by name and keeps the names in descending order.
 */
using System;
using System.Collections.ObjectModel;

using TelraLor;

namespace L4NDash.ObjectModel
{
    public class ThreadItem
    {
        private String mName;
        private DateTime mLastUsed;

        public ThreadItem()
        { 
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
        
        public DateTime LastUsed
        {
            get
            {
                return mLastUsed;
            }
            set
            {
                mLastUsed = value;
            }
        }

        public String LastUsedUsrFmt
        {
            get
            {
                return FNUtil.DateTime2UserFormat(mLastUsed);
            }
        }
    }


    [Serializable()]
    public class ThreadItemCollection : Collection<ThreadItem>
    {
        public ThreadItem FindByName(String SearchName)
        {
            foreach (ThreadItem item in this)
            {
                // Case-sensitive name match; returns the first hit or null.
                if (String.Compare(item.Name, SearchName) == 0)
                    return item;
            }
            return null;
        }

        /// <summary>
        /// Walks the list until the new name equals or sorts after an existing one. An equal name
        /// only raises that entry's LastUsed if the new time is later, so no duplicate is stored. A
        /// greater name is inserted before that entry, keeping descending order. Example: "c", "a"
        /// plus "b" gives "c", "b", "a". The name must not be null, since CompareTo is called on
        /// it.
        /// </summary>
        public void AddDistinctSorted(ThreadItem li)
        {
            if (this.Count <= 0)
            {
                Add(li);
                return;
            }

            for (int i = 0; i < this.Count; i++)
            {
                int cpRes = li.Name.CompareTo(this[i].Name);

                if (cpRes == 0)
                {
                    if (li.LastUsed > this[i].LastUsed)
                        this[i].LastUsed = li.LastUsed;
                    return;
                }
                else if (cpRes > 0)
                {
                    Insert(i, li);
                    return;
                }
            }

            this.Add(li);
        }

        public static ThreadItemCollection CreateFromLogItems(LogItemCollection LogCol)
        {
            ThreadItemCollection RtnThreadLst = new ThreadItemCollection();

            ThreadItem trItem;

            foreach (LogItem item in LogCol)
            {
                trItem = new ThreadItem();
                trItem.Name = item.Thread;
                trItem.LastUsed = item.Date;
                RtnThreadLst.AddDistinctSorted(trItem);
            }
            return RtnThreadLst;
        }
    }
}
