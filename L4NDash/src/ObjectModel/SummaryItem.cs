/*
 * Holds one row of the summary table: the period's number, name, comment, start and end dates, and
 * a count per log level. The date strings shown to users come from FNUtil.DateTime2UserFormat,
 * applied to the stored dates on each read.
 */
using System;
using System.Collections.ObjectModel;

using TelraLor;

namespace L4NDash.ObjectModel
{
    public class SummaryItem
    {
        private Collection<Int32> mLevelCount;
        private int mPeriod;
        private string mPeriodName;
        private string mPeriodComment;
        private DateTime mStartDate;
        private DateTime mEndDate;

        /// <summary>
        /// Pre-fills one zero per level so callers can set counts by level index straight away;
        /// with NoOfLevels 4 the list is 0, 0, 0, 0.
        /// </summary>
        public SummaryItem(int NoOfLevels)
        {
            mLevelCount = new Collection<int>();
            for (int i = 0; i< NoOfLevels; i++)
                mLevelCount.Add(0);
        }

        /// <summary>
        /// Returns the collection itself, so counts are changed through it rather than by replacing
        /// it.
        /// </summary>
        public Collection<int> LevelCount
        {
            get
            {
                return mLevelCount;
            }
        }

        public Int32 Period
        {
            get
            {
                return mPeriod;
            }
            set
            {
                mPeriod = value;
            }
        }

        public String PeriodName
        {
            get
            {
                return mPeriodName;
            }
            set
            {
                mPeriodName = value;
            }
        }

        public String PeriodComment
        {
            get
            {
                return mPeriodComment;
            }
            set
            {
                mPeriodComment = value;
            }
        }

        public DateTime StartDate
        {
            get
            {
                return mStartDate;
            }
            set
            {
                mStartDate = value;
            }
        }

        public DateTime EndDate
        {
            get
            {
                return mEndDate;
            }
            set
            {
                mEndDate = value;
            }
        }

        public String StartDateUserFmt
        {
            get
            {
                return FNUtil.DateTime2UserFormat(mStartDate) ;
            }
        }

        public String EndDateUserFmt
        {
            get
            {
                return FNUtil.DateTime2UserFormat(mEndDate);
            }
        }
    }
}
