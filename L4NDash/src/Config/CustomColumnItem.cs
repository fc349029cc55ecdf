/*
 * Describes one custom column by name, label and two display switches. A new item has an empty
 * name and label, and it is displayed in both the row table and the row detail until set
 * otherwise.
 */
using System;

namespace L4NDash.Config
{
    /// <summary>
    /// A datasource column beyond the standard log4net columns
    /// </summary>
    public class CustomColumnItem
    {
        String mName = "";
        String mLabel = "";
        CustomColumnDisplay mRowTableDisplay = CustomColumnDisplay.Yes;
        CustomColumnDisplay mRowDetailDisplay = CustomColumnDisplay.Yes;

        /// <summary>
        /// CustomColumnItemCollection.FindIdxByName matches this name without regard to case.
        /// </summary>
        public String Name
        {
            get { return mName; }
            set { mName = value; }
        }

        public String Label
        {
            get { return mLabel; }
            set { mLabel = value; }
        }

        public CustomColumnDisplay RowTableDisplay
        {
            get { return mRowTableDisplay; }
            set { mRowTableDisplay = value; }
        }

        public CustomColumnDisplay RowDetailDisplay
        {
            get { return mRowDetailDisplay; }
            set { mRowDetailDisplay = value; }
        }
    }
}
