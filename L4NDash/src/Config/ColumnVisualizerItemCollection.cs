/*
 * Holds column visualizer entries keyed by column name, with lookups that ignore case and an Add
 * that refuses a second entry for the same name.
 */
using System;
using System.Collections.ObjectModel;

using log4net;
using System.Reflection;

using L4NDashCore;



namespace L4NDash.Config
{
    public class ColumnVisualizerItemCollection: Collection<ColumnVisualizerItem>
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public ColumnVisualizerItem FindByName(string SearchName)
        {
            foreach (ColumnVisualizerItem li in this)
            {
                // Case-insensitive comparison, so "Level" and "LEVEL" refer to the same entry.
                if (String.Compare(li.ColumnName, SearchName, true) == 0)
                    return li;
            }
            return null;
        }

        /// <summary>
        /// Returns the zero-based position of the first case-insensitive match, or -1 when no entry
        /// has that name.
        /// </summary>
        public int FindIdxByName(string SearchName)
        {
            int i = 0;
            foreach (ColumnVisualizerItem li in this)
            {
                if (String.Compare(li.ColumnName, SearchName, true) == 0)
                    return i;
                i++;
            }
            return -1;
        }

        public void Add(ColumnVisualizerItem cvItem)
        {
            // Uses the same case-insensitive lookup as FindByName, so names differing only in case
            // count as duplicates; the L4NDashException logs its message when it is built.
            if (this.FindByName(cvItem.ColumnName) != null)
            {
                throw new L4NDashException(log, "Duplicate column visualizers is not allowed in ColumnVisualizerItemCollection, Column name: " + cvItem.ColumnName);
            }
            base.Add(cvItem);
        }
    }
}
