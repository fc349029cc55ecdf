/*
 * A list of custom columns that can be searched by name.
 */
using System;
using System.Collections.ObjectModel;

namespace L4NDash.Config
{
    public class CustomColumnItemCollection : Collection<CustomColumnItem>
    {
        public int FindIdxByName(string SearchName)
        {
            for (int i = 0; i < this.Count; i++)
            {
                // The comparison ignores case, so searching "Thread" finds a column named
                // "thread"; the first match wins, and -1 means none.
                if (String.Compare(this[i].Name, SearchName, true) == 0)
                    return i;
            }
            return -1;
        }
    }
}
