/*
 * Holds a named log row filter made of a list of included level indexes and a collection of
 * per-column match rules, serializable to XML. Callers build it up with SetColumnFilter,
 * ClearColumnFilter and ToggleLevel. The same state is then used in two ways: GetSqlFilter turns
 * it into condition text with $Column$ placeholders for a database query, and IsLogRowValid tests
 * a LogItem already in memory. Both read level names or custom columns from the current session's
 * data source, so a session must be current when they run.
 */
using System;
using L4NDash.ObjectModel;
using L4NDash.State;
using L4NDash.Config;
using System.Xml.Serialization;
using System.Reflection;
using System.Xml;
using System.IO;
using System.Diagnostics.CodeAnalysis;
using L4NDash.DAL;
using System.Web;
using System.Text;
using log4net;
using L4NDashCore;
using L4NDash;
using System.Collections.ObjectModel;

/////////////////////////////////////////////////////////////////////////////////////////
// 
// Log row filter
//
/////////////////////////////////////////////////////////////////////////////////////////
namespace L4NDash.LogRowFilter
{
    public class Filter
    {
        private String mFilterName;
        private FilterColumnItemCollection mColumns;
        /// <summary>
        /// Level indexes a row must have to pass; an empty list lets every level through, both in
        /// GetSqlFilter and in IsLogRowValid.
        /// </summary>
        private System.Collections.ObjectModel.Collection<int> mLevelValueList;

        public Filter()
        {
            mColumns = new FilterColumnItemCollection();
            mLevelValueList = new System.Collections.ObjectModel.Collection<int>();
            mFilterName = "DefaultFilter";
        }


        /// <summary>
        /// Serialized as repeated IncludeLevel elements; the property has no setter, so the list
        /// changes only through its own methods or the level methods below.
        /// </summary>
        [XmlElement("IncludeLevel")]
        public System.Collections.ObjectModel.Collection<int> LevelValueList
        {
            get { return mLevelValueList; }
        }

        public FilterColumnItemCollection Columns
        {
            get { return mColumns; }
        }

        /// <summary>
        /// Stored as the Name attribute in XML; a new filter starts out as DefaultFilter.
        /// </summary>
        [XmlAttribute("Name")]
        public String FilterName
        {
            get { return mFilterName; }
            set { mFilterName = value; }
        }



        public FilterColumnItem FindByColumnName(FilterColumnType ColType, String ColumnName)
        {
            return mColumns.FindByColumnName(ColType, ColumnName);
        }

        /// <summary>
        /// For the custom column type the collection throws, because a custom column can only be
        /// found by name.
        /// </summary>
        public FilterColumnItem FindStandardColumn(FilterColumnType ColType)
        {
            return (mColumns.FindStandardColumn(ColType));
        }


        /// <summary>
        /// Convenience overload for the standard columns; a custom column needs a name, so it is
        /// rejected before anything changes.
        /// </summary>
        public void SetColumnFilter(FilterColumnType ColType, FilterMatchType MatchType, String FilterValue)
        {
            if (ColType == FilterColumnType.CustomColumn)
            {
                // If this is a custom column then the column name has to be specified
                // in the parameter list. It will not be known by the caller that only
                // knows about the filter match type.
                // Since we don't support more than one custom column by now it should
                // not be too problematic.
                throw new L4NDashException(log, "Wrong use of SetColumnFilter - method can only be used on non-custom columns");
            }

            // Redirect the call to the implementation
            SetColumnFilter(ColType, null, MatchType, FilterValue);
        }


        public void SetColumnFilter(FilterColumnType ColType, String ColumnName, FilterMatchType MatchType, String FilterValue)
        {

            // A null or empty value removes the column's existing rule and stores nothing.
            if (FilterValue == null || FilterValue.Length <= 0)
            {
                // Cannot filter on an empty string, that does not make sense, just have to remove the filter
                ClearColumnFilter(ColType,ColumnName);
                return;
            }

            // Check if the column is already added liste

            FilterColumnItem fci = FindByColumnName(ColType, ColumnName);
            // For a standard column the lookup matches on type alone, so each standard column
            // holds at most one rule and a second call replaces its match type and value in place;
            // a custom column is also matched by name.
            if (fci == null)
            {
                // Didn't find the specific column in the already defined column list
                // add a new column filter to the list of known column filters.
                fci = new FilterColumnItem();
                fci.ColumnType = ColType;
                if (ColType == FilterColumnType.CustomColumn)
                {
                    // Only custom columns store a name; standard columns are identified by their
                    // type.
                    fci.ColumnName = ColumnName;
                }
                fci.FilterType = MatchType;
                fci.FilterValue = FilterValue;

                // Added through the collection's Add, which runs Validate on the new item before
                // storing it.
                mColumns.Add(fci);
            }
            else
            {
                fci.FilterType = MatchType;
                fci.FilterValue = FilterValue;
            }

        }

        public void ClearColumnFilter(FilterColumnType ColType, String ColumnName)
        {
            FilterColumnItem fci = FindByColumnName(ColType, ColumnName);
            if (fci != null)
            {
                mColumns.Remove(fci);
            }
        }


        /// <summary>
        /// Include true adds the level and false removes it; either call does nothing if the list
        /// is already in that state.
        /// </summary>
        public void ToggleLevel(int Level, bool Include)
        {
            if (Include)
            {
                this.AddToLevelValueList(Level);
            }
            else
            {
                this.RemoveFromLevelValueList(Level);
            }
        }


        public void AddToLevelValueList(int Level)
        {
            // Keeps the list free of duplicates, so adding the same level twice leaves one entry.
            if (mLevelValueList.IndexOf(Level) < 0)
            {
                mLevelValueList.Add(Level);
            }
        }

        public void RemoveFromLevelValueList(int Level)
        {
            int idxx = mLevelValueList.IndexOf(Level);
            if (idxx >= 0)
            {
                mLevelValueList.RemoveAt(idxx);
            }
        }

        public bool IsLevelIncluded(int Level)
        {
            int idxx = mLevelValueList.IndexOf(Level);
            if (idxx >= 0)
            {
                return true;
            }
            return false;
        }


        public String GetSqlFilter()
        {
            StringBuilder sb = new StringBuilder();


            // With no levels the result is only the column conditions, which is an empty string
            // when no column rule has a value.
            if (mLevelValueList == null || mLevelValueList.Count == 0)
            {
                return GetSqlFilterWithoutLevels();
            }


            sb.Append(GetSqlFilterWithoutLevels());
            // The joining And is needed only when column conditions come first; with none, the
            // level condition stands alone.
            if (sb.Length > 1)
            {
                sb.Append(" And ");
            }

            if (mLevelValueList.Count == 1)
            {
                // A single level is compared with =. Its index is turned into the level's name
                // through the data source and passed through SafeSqlParameter; for example, [2]
                // gives " $Level$=" followed by the formatted name of level 2.
                sb.AppendFormat(" $Level$={0} ", L4NDashUtil.SafeSqlParameter(SessionData.GetSession().DataSource.Levels.Idx2Str(mLevelValueList[0])));

            }else
            {

	            Boolean bFirst = true;
	            // Two or more levels give an in list in list order; for example, [1, 3] yields "
	            // $Level$ in (a,b) ", where a and b are the formatted names of levels 1 and 3.
	            sb.Append(" $Level$ in (");
	            foreach (int levelvalue in mLevelValueList)
	            {
	                if (!bFirst)
	                {
	                    sb.Append(",");
	                }
	                else
	                {
	                    bFirst = false;
	                }
	                sb.AppendFormat("{0}",L4NDashUtil.SafeSqlParameter(SessionData.GetSession().DataSource.Levels.Idx2Str(levelvalue)));
	            }
	            sb.Append(") ");
            }

            return sb.ToString();
        }

        /// <summary>
        /// Builds one condition per column rule that has a non-empty value, joined with And, with
        /// each condition ending in a space. A StartsWith rule on Db is written as Like with a
        /// parameter made from Db%, a Contains rule on err uses %err%, and the Not variants use Not
        /// Like.
        /// </summary>
        public String GetSqlFilterWithoutLevels()
        {
            String StringWildCard = "%";


            StringBuilder sb = new StringBuilder();


            Boolean bFirst = true;
            foreach (FilterColumnItem fci in mColumns)
            {
                if (fci.FilterValue != null && fci.FilterValue.Length > 0)
                {
                    if (!bFirst)
                    {
                        // No leading space is needed here because the previous condition already
                        // ends with the space appended at the end of the loop body.
                        sb.Append("And");
                    }
                    else
                    {
                        bFirst = false;
                    }

                    // Check if we are using the custom configured searchfilter - then it will be more complex
                    if (fci.ColumnType != FilterColumnType.CustomColumn)
                    {
                        // Standard columns are written as $name$ placeholders, while custom column
                        // names are written as they are.
                        sb.AppendFormat(" ${0}$",fci.ColumnName);
                    }
                    else
                    {
                        sb.Append(" " + fci.ColumnName);
                    }
                    switch (fci.FilterType)
                    {

                        case FilterMatchType.StartsWith:
                            sb.Append(" Like " + L4NDashUtil.SafeSqlParameter(fci.FilterValue + StringWildCard));
                            break;
                        case FilterMatchType.NotStartsWith:
                            sb.Append(" Not Like " + L4NDashUtil.SafeSqlParameter(fci.FilterValue + StringWildCard));
                            break;
                        case FilterMatchType.Contains:
                            sb.Append(" Like " + L4NDashUtil.SafeSqlParameter(StringWildCard + fci.FilterValue + StringWildCard));
                            break;
                        case FilterMatchType.NotContains:
                            sb.Append(" Not Like " + L4NDashUtil.SafeSqlParameter(StringWildCard + fci.FilterValue + StringWildCard));
                            break;
                        case FilterMatchType.EndWidth:
                            sb.Append(" Like " + L4NDashUtil.SafeSqlParameter(StringWildCard + fci.FilterValue));
                            break;
                        case FilterMatchType.NotEndWidth:
                            sb.Append(" Not Like " + L4NDashUtil.SafeSqlParameter(StringWildCard + fci.FilterValue));
                            break;
                        case FilterMatchType.EqualTo:
                            sb.Append(" = " + L4NDashUtil.SafeSqlParameter(fci.FilterValue));
                            break;
                        case FilterMatchType.NotEqualTo:
                            sb.Append(" <> " + L4NDashUtil.SafeSqlParameter(fci.FilterValue));
                            break;

                    }

                    sb.Append(" ");
                }
            } // End while more Column filterspecification

            return sb.ToString();

        }

        /// <summary>
        /// Returns false as soon as the level check or any column rule fails, so every rule must
        /// match. With no levels and no rules, every row passes.
        /// </summary>
        public bool IsLogRowValid(LogItem li)
        {
            bool bFilterSaysOk = true;

            // Levels are always in play, if a level filter exist it takes precedence over the individual column filters
            bFilterSaysOk = mLevelValueList.Count == 0 || IsLevelIncluded(li.LevelIdx);

            if (!bFilterSaysOk) { return (false); }

            foreach (FilterColumnItem fci in mColumns)
            {
                switch (fci.ColumnType)
                {
                    case FilterColumnType.Logger:
                        bFilterSaysOk = fci.IsMatch(li.Logger);
                        break;
                    case FilterColumnType.Message:
                        bFilterSaysOk = fci.IsMatch(li.Message);
                        break;
                    case FilterColumnType.Thread:
                        bFilterSaysOk = fci.IsMatch(li.Thread);
                        break;
                    case FilterColumnType.Exception:
                        bFilterSaysOk = fci.IsMatch(li.Exception);
                        break;

                    case FilterColumnType.CustomColumn:
                        CustomColumnItemCollection ccic = SessionData.GetSession().DataSource.CustomColumns;

                        // Find the index of the custom column values in the logItem.
                        int idx = ccic.FindIdxByName(fci.ColumnName);
                        // If the rule's custom column name is not in the data source, idx is
                        // negative and the rule is skipped, so the row keeps passing.
                        if (idx >= 0)
                        {
                            // Get the value as a string
                            string strvalue = li.GetCustomColumnForDisplayLong(idx);

                            // Compare it with the search pattern
                            bFilterSaysOk = fci.IsMatch(strvalue);
                        }

                        break;
                }

                if (!bFilterSaysOk)
                {
                    return (false);
                }

            } // End while more Column filterspecification



            return (bFilterSaysOk);

        }
        static ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    }
}
