/*
 * Holds size statistics for one log table: a row count per log level, data and index sizes, and
 * the time of the oldest row, with totals computed on each read.
 */
using System;

using TelraLor;


namespace L4NDash.ObjectModel
{
    public class LogTableRowCount
    {
        private long[] mRowCount;
        long mDataSize;
        long mIndexSize;
        DateTime mOldestRow;

        /// <summary>
        /// NoOfLevels fixes the length of the count array; callers fill it by level index through
        /// RowCount.
        /// </summary>
        public LogTableRowCount(int NoOfLevels)
        {
            mRowCount = new long[NoOfLevels];
            for (int i = 0; i < NoOfLevels; i++)
                mRowCount[i] = 0;
            mDataSize = mIndexSize = 0;
        }

        /// <summary>
        /// Returns the internal array itself, so writes through it change this object's counts and
        /// TotalRowCount.
        /// </summary>
        public long[] RowCount
        {
            get
            {
                return mRowCount;
            }
        }

        /// <summary>
        /// Summed on each read, for example counts 3, 0 and 5 give 8.
        /// </summary>
        public long TotalRowCount
        {
            get
            {
                long ttlcnt = 0;
                for (int i=0; i<mRowCount.Length; i++)
                    ttlcnt += mRowCount[i];
                return ttlcnt;
            }
        }

        public long DataSize
        {
            get
            {
                return mDataSize;
            }
            set
            {
                mDataSize = value;
            }
        }

        public long IndexSize
        {
            get
            {
                return mIndexSize;
            }
            set
            {
                mIndexSize = value;
            }
        }

        /// <summary>
        /// Data plus index size, for example 100 and 20 give 120.
        /// </summary>
        public long TotalSize
        {
            get
            {
                return mDataSize + mIndexSize;
            }
        }

        public DateTime OldestRow
        {
            get
            {
                return mOldestRow;
            }
            set
            {
                mOldestRow = value;
            }
        }
    }
}
