using System;
using System.Reflection;
using System.Collections.ObjectModel;
using log4net;
using L4NDashCore;

/////////////////////////////////////////////////////////////////////////////////////////
// 
// Collection of column filters belonging to a log row filter
//
/////////////////////////////////////////////////////////////////////////////////////////
namespace L4NDash.LogRowFilter
{
    public class FilterColumnItemCollection : Collection<FilterColumnItem>
    {
        public new void Add(FilterColumnItem Item)
        {
            Item.Validate();
            base.Add(Item);
        }
        public new void Insert(int Index, FilterColumnItem Item)
        {
            Item.Validate();
            base.Insert(Index, Item);
        }
        protected override void SetItem(int Index, FilterColumnItem Item)
        {
            Item.Validate();
            base.SetItem(Index, Item);
        }


        public FilterColumnItem FindStandardColumn(FilterColumnType ColType)
        {
            if (ColType == FilterColumnType.CustomColumn)
            {
                // If this is a custom column then the column name has to be specified
                // in the parameter list. It will not be known by the caller that only
                // knows about the filter match type.
                // Since we don't support more than one custom column by now it should
                // not be too problematic.
                throw new L4NDashException(log, "Wrong use of FindByColumnName - method can only be used on non-custom columns");
            }

            // Redirect the call to the implementation
            return (FindByColumnName(ColType, null));
        }


        public FilterColumnItem FindByColumnName(FilterColumnType ColType, String ColumnName)
        {
            foreach (FilterColumnItem fci in this)
            {
                if (ColType == fci.ColumnType)
                {
                    if (fci.ColumnType == FilterColumnType.CustomColumn)
                    {
                        // Is a custom column as opposed to a standard predefined column type

                        // If a custom column then the specific column name must be supplied to distinguish
                        // between possibly different custom columns.
                        if (ColumnName != null && fci.ColumnName != null && ColumnName.CompareTo(fci.ColumnName) == 0)
                        {
                            // The custom column specified by ColumnName has been fond
                            return (fci);
                        }
                    }
                    else
                    {
                        // Not a custom column
                        return (fci);
                    }
                }
            }
            return null;
        }
        static ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    }
}
