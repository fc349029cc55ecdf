/*
 * A bindable list of log items that can be sorted by property name or by a numbered custom column,
 * and that can insert items in newest-first date order. Both the data-binding sort path and
 * SortCollection build a LogItemSortComparer and hand it to ApplySortInternal. That method sorts
 * the underlying list in place and raises a reset so bound controls redraw. The sort direction
 * field is shared by both paths, while the last column name is tracked only by SortCollection for
 * its ascending/descending toggle.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;


namespace L4NDash.ObjectModel
{
    [Serializable()]
    public class LogItemCollection: BindingList<LogItem>   
    {
        #region private members

        private bool m_Sorted;
        private ListSortDirection m_SortDirection;
        private PropertyDescriptor m_SortProperty;
        private string m_SortColumnName;

        #endregion


        #region public methods

        /// <summary>
        /// Linear search that returns the first item with the given Id, or null.
        /// </summary>
        public LogItem FindByLogId(long SearchId)
        {
            foreach (LogItem li in this)
            {
                if (li.Id == SearchId)
                    return li;
            }
            return null;
        }

        /// <summary>
        /// Inserts before the first item whose date is not later than the new one, so the list
        /// stays newest first and a new item goes ahead of existing items with the same date.
        /// Example: dates 10, 8, 5 and a new 8 give 10, new 8, 8, 5; a date older than all of them
        /// is appended.
        /// </summary>
        public void AddSorted(LogItem li)
        {
            if (this.Count <= 0)
            {
                this.Add(li);
                return;
            }

            for (int i = 0; i < this.Count; i++)
            {
                if (li.Date >= this[i].Date)
                {
                    this.Insert(i, li);
                    return;
                }
            }
            this.Add(li);
        }

        #endregion


        #region Sorting Collection binding methods

        protected override bool SupportsSortingCore
        {
            get { return true; }
        }

        protected override bool IsSortedCore
        {
            get { return m_Sorted; }
        }

        protected override ListSortDirection SortDirectionCore
        {
            get { return m_SortDirection; }
        }

        protected override PropertyDescriptor SortPropertyCore
        {
            get { return m_SortProperty; }
        }

        /// <summary>
        /// Called by the binding infrastructure; the custom column index is always -1 here, so it
        /// sorts by the property's name through LogItem.GetValue.
        /// </summary>
        protected override void ApplySortCore(PropertyDescriptor property, ListSortDirection direction)
        {
            m_SortDirection = direction;
            m_SortProperty = property;
            LogItemSortComparer comparer = new LogItemSortComparer(property.Name, -1, direction);
            ApplySortInternal(comparer);
        }

        int m_SortCustColumnIdx = -1;
        /// <summary>
        /// Sorting the same column twice in a row flips ascending to descending; any other column,
        /// or a repeat after a descending sort, sorts ascending.
        /// </summary>
        public void SortCollection(string sortExpression)
        {
            ListSortDirection direction;
            if (sortExpression == m_SortColumnName && m_SortDirection == ListSortDirection.Ascending)
                direction = ListSortDirection.Descending;
            else
                direction = ListSortDirection.Ascending;
            m_SortColumnName = sortExpression;
            m_SortDirection = direction;

            
            m_SortCustColumnIdx = -1;
            // Names of the form "__cc" plus a number select a custom column, for example "__cc3"
            // sorts on custom column 3. When the suffix isn't a number, the index stays -1 and the
            // whole expression is used as a property name.
            if (m_SortColumnName.StartsWith("__cc"))
            {
                int tmpIdx = -1;
                if (int.TryParse(sortExpression.Substring(4), out tmpIdx))
                        m_SortCustColumnIdx = tmpIdx;
            }
            
            LogItemSortComparer comparer = new LogItemSortComparer(sortExpression, m_SortCustColumnIdx, direction);
            ApplySortInternal(comparer);
        }

        private void ApplySortInternal(LogItemSortComparer comparer)
        {
            // Items is sorted directly, so the sort doesn't raise one change event per item; if
            // the inner list isn't a List<LogItem>, nothing is sorted and IsSortedCore stays
            // unchanged.
            List<LogItem> itemsList = this.Items as List<LogItem>;
            if (itemsList == null) return;
            
            itemsList.Sort(comparer);
            m_Sorted = true;
            
            // A single Reset notification tells bound controls to reload the whole list after the
            // in-place sort.
            this.OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }


        /// <summary>
        /// Only clears the sort state; the items keep the order the last sort gave them.
        /// </summary>
        protected override void RemoveSortCore()
        {
            //if we're already unsorted, return
            if (!m_Sorted) return;

            //reset the sort
            m_SortProperty = null;
            m_Sorted = false;
        }

        //Sorting class inherited from standard .net comparer		
        private class LogItemSortComparer : IComparer<LogItem>
        {
            private string m_ColumnName;
            private ListSortDirection m_Direction;
            private int m_CustColumnIdx = -1;

            public LogItemSortComparer(string ColumnName, int CustColumnIdx, ListSortDirection direction)
            {
                m_ColumnName = ColumnName;
                m_Direction = direction;
                m_CustColumnIdx = CustColumnIdx;
            }

            /// <summary>
            /// Reads the compared values from the custom column when an index was given, and
            /// otherwise from the named property.
            /// </summary>
            int IComparer<LogItem>.Compare(LogItem x, LogItem y)
            {
                object xValue;
                object yValue;
                if (m_CustColumnIdx >= 0)
                {
                    xValue = x.GetCustomColumn(m_CustColumnIdx);
                    yValue = y.GetCustomColumn(m_CustColumnIdx);
                }
                else
                {
                    xValue = x.GetValue(m_ColumnName);
                    yValue = y.GetValue(m_ColumnName);
                }
                return CompareValues(xValue, yValue, m_Direction);
            }


            private int CompareValues(object xValue, object yValue, ListSortDirection direction)
            {
                int retValue = 0;

                // Nulls order after every non-null value when ascending and before them when
                // descending, because the final step negates the result.
                if (xValue == null && yValue == null)
                {
                    retValue = 0;
                }
                else if (xValue == null)
                {
                    retValue = 1;
                }
                else if (yValue == null)
                {
                    retValue = -1;
                }
                // if values implement IComparer
                else if (xValue is IComparable)
                {
                    retValue = ((IComparable)xValue).CompareTo(yValue);
                }
                else if (yValue is IComparable)
                {
                    // When only y is comparable, the comparison is run from y's side and negated,
                    // so the result keeps its x-versus-y meaning.
                    retValue = -((IComparable)yValue).CompareTo(xValue);
                }
                else if (!xValue.Equals(yValue))
                {
                    // Values that are neither comparable nor equal fall back to comparing their
                    // string forms; equal values keep 0.
                    retValue = xValue.ToString().CompareTo(yValue.ToString());
                }

                // if value should be sorted in Descending order, reverse the return value
                if (direction == ListSortDirection.Ascending)
                {
                    return retValue;
                }
                else
                {
                    return retValue * -1;
                }
            }
        }

        #endregion

    }
}
