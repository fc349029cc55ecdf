/*
 * Represents one condition of a log row filter: which column to test, how to compare and the value
 * to compare with. It is serialized as an XML element with Name and MatchType attributes and the
 * value as text. ColumnName and ColumnType are kept in step by their setters, and only ColumnName
 * is serialized, so deserialization restores the type from the name. IsMatch evaluates the
 * condition against one column value.
 */
using System;
using System.IO;
using L4NDashCore;

using L4NDash.State;
using log4net;
using System.Xml.Serialization;

using log4net.Util;

namespace L4NDash.LogRowFilter
{
    public class FilterColumnItem
    {
        private FilterColumnType mColumnType;
        private String mColumnName;
        private FilterMatchType mFilterType;
        private String mFilterValue;

        public FilterColumnItem()
        {
        }

        public void Validate()
        {
        }

        /// <summary>
        /// Setting a built-in type also replaces the column name; setting CustomColumn leaves the
        /// name unchanged, since no case matches it.
        /// </summary>
        [XmlIgnore]
        public FilterColumnType ColumnType
        {
            get
            {
                return mColumnType;
            }
            set
            {
                mColumnType = value;
                switch (value)
                {
                    case FilterColumnType.Exception:
                        mColumnName = "Exception";
                        break;

                    case FilterColumnType.Logger:
                        mColumnName = "Logger";
                        break;

                    case FilterColumnType.Message:
                        mColumnName = "Message";
                        break;

                    case FilterColumnType.Thread:
                        mColumnName = "Thread";
                        break;
                }
            }
        }

        /// <summary>
        /// Name matching is case-insensitive: "LOGGER" selects Logger and keeps the given spelling
        /// as the name, while any other name selects CustomColumn. A null name throws here, because
        /// ToLower is called on it.
        /// </summary>
        [XmlAttribute("Name")]
        public String ColumnName
        {
            get
            {
                return mColumnName;
            }
            set
            {
                mColumnName = value;
                switch (mColumnName.ToLower())
                {
                    case "exception":
                        mColumnType = FilterColumnType.Exception;
                        break;
                    case "logger":
                        mColumnType = FilterColumnType.Logger;
                        break;
                    case "message":
                        mColumnType = FilterColumnType.Message;
                        break;
                    case "thread":
                        mColumnType = FilterColumnType.Thread;
                        break;
                    default:
                        mColumnType = FilterColumnType.CustomColumn;
                        break;
                }
            }
        }

        [XmlAttribute("MatchType")]
        public FilterMatchType FilterType
        {
            get
            {
                return mFilterType;
            }
            set
            {
                mFilterType = value;
            }
        }

        [XmlText()]
        public String FilterValue
        {
            get
            {
                return mFilterValue;
            }
            set
            {
                mFilterValue = value;
            }
        }

        /// <summary>
        /// Returns whether a column value passes this condition. Negated match types are first
        /// reduced to their positive form with NotType set. The positive test yields 1 for a match,
        /// 0 for no match, or stays -1 when there is nothing to test, and the result is then
        /// inverted for negated types. An empty or null FilterValue, or a match type other than the
        /// four handled, gives -1, and the value passes. A null or empty Value counts as no match,
        /// so it fails positive conditions and passes negated ones.
        /// </summary>
        public bool IsMatch(String Value)
        {
            int idx;
            bool NotType = false;
            int MatchResult = -1;
            FilterMatchType MatchType;
            switch (FilterType)
            {
                // Each negated type maps to the positive test it inverts, for example NotContains
                // becomes Contains with NotType true.
                case FilterMatchType.NotStartsWith:
                    MatchType = FilterMatchType.StartsWith;
                    NotType = true;
                    break;
                case FilterMatchType.NotContains:
                    MatchType = FilterMatchType.Contains;
                    NotType = true;
                    break;
                case FilterMatchType.NotEndWidth:
                    MatchType = FilterMatchType.EndWidth;
                    NotType = true;
                    break;
                case FilterMatchType.NotEqualTo:
                    MatchType = FilterMatchType.EqualTo;
                    NotType = true;
                    break;
                default:
                    MatchType = FilterType;
                    NotType = false;
                    break;
            }

            switch (MatchType)
            {
                case FilterMatchType.StartsWith:
                    if (FilterValue != null && FilterValue.Length > 0)
                    {
                        if (Value == null || Value.Length < 1)
                            MatchResult = 0;
                        else
                        {
                            // Starts-with is tested as the first occurrence being at position 0.
                            idx = Value.IndexOf(FilterValue);
                            if (idx != 0)
                                MatchResult = 0;
                            else
                                MatchResult = 1;
                        }
                    }
                    break;

                case FilterMatchType.Contains:
                    if (FilterValue != null && FilterValue.Length > 0)
                    {
                        if (Value == null ||  Value.Length < 1)
                            MatchResult = 0;
                        else
                        {
                            idx = Value.IndexOf(FilterValue);
                            if (idx < 0)
                                MatchResult = 0;
                            else
                                MatchResult = 1;
                        }
                    }
                    break;

                case FilterMatchType.EndWidth:
                    if (FilterValue != null && FilterValue.Length > 0)
                    {
                        if (Value == null || Value.Length < 1)
                            MatchResult = 0;
                        else
                        {
                            // Ends-with is tested by checking that the last occurrence sits
                            // exactly at Value.Length minus FilterValue.Length. Example: "abcabc"
                            // and "bc" give index 4, and 6 - 2 - 4 = 0 is a match; "bcx" and "bc"
                            // give index 0, and 3 - 2 - 0 = 1 is no match.
                            idx = Value.LastIndexOf(FilterValue);
                            if (idx < 0 || ((Value.Length - FilterValue.Length) - idx) != 0)
                                MatchResult = 0;
                            else
                                MatchResult = 1;
                        }
                    }
                    break;

                case FilterMatchType.EqualTo:
                    if (FilterValue != null && FilterValue.Length > 0)
                    {
                        // Equality uses String.CompareTo, which is case-sensitive, so "Error" and
                        // "error" don't match.
                        if (Value == null || Value.Length < 1)
                            MatchResult = 0;
                        else if (Value.CompareTo(FilterValue) != 0)
                            MatchResult = 0;
                        else
                            MatchResult = 1;
                    }
                    break;
            }

            if (MatchResult == -1) //Do not match, key have zero lengt
                return true;
            else if (NotType)
            {
                // For a negated condition, a failed positive test means the row passes.
                if (MatchResult == 0)
                    return true;
                else
                    return false;
            }
            else
            {
                if (MatchResult == 0)
                    return false;
                else
                    return true;
            }
        }
    }
}
