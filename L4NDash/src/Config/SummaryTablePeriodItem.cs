/*
 * Describes one period of a summary table: a display name and comment, a span given as a count and
 * a unit, and the point the span is measured back from. PeriodStart and PeriodEnd are not derived
 * here; SummaryTablePeriodItemCollection.UpdateStartEnd fills them in.
 */
using System;

using log4net;

using L4NDashCore;

namespace L4NDash.Config
{
    public class SummaryTablePeriodItem
    {
        /// <summary>
        /// Unit in which TimeDiffValue is counted.
        /// </summary>
        public enum TimeDiffTypeValues
        {
            Hour,
            Day,
            Month,
            Year
        };

        /// <summary>
        /// Chooses the base time of the period: the current time, or a boundary of the period just
        /// before it in the collection.
        /// </summary>
        public enum PeriodStartTypeValues
        {
            Now,
            PreviousPeriodStart,
            PreviousPeriodEnd
        }
    
        String mName;
        String mComment;
        int mTimeDiffValue;
        TimeDiffTypeValues mTimeDiffType;

        PeriodStartTypeValues mPeriodStartType;

        DateTime mPeriodEnd;
        DateTime mPeriodStart;


        /// <summary>
        /// The enum fields are left at their zero values, so a new item counts in Hour units from
        /// Now, and both dates stay at DateTime.MinValue until they are computed.
        /// </summary>
        public SummaryTablePeriodItem()
        {
            mName = mComment = "";
            mTimeDiffValue = 0;
        }
        
        public string Name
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

        public string Comment
        {
            get
            {
                return mComment;
            }
            set
            {
                mComment = value;
            }
        }
        
        /// <summary>
        /// Subtracted from the base time in TimeDiffType units; a value of 0 gives a period whose
        /// start equals its end.
        /// </summary>
        public int TimeDiffValue
        {
            get
            {
                return mTimeDiffValue;
            }
            set
            {
                mTimeDiffValue = value;
            }
        }

        public TimeDiffTypeValues TimeDiffType
        {
            get
            {
                return mTimeDiffType;
            }
            set
            {
                mTimeDiffType = value;
            }
        }

        public PeriodStartTypeValues PeriodStartType
        {
            get
            {
                return mPeriodStartType;
            }
            set
            {
                mPeriodStartType = value;
            }
        }

        public DateTime PeriodEnd
        {
            get
            {
                return mPeriodEnd;
            }
            set
            {
                mPeriodEnd = value;
            }
        }

        public DateTime PeriodStart
        {
            get
            {
                return mPeriodStart;
            }
            set
            {
                mPeriodStart = value;
            }
        }

    }
}
