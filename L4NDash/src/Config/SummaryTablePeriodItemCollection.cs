/*
 * Holds the summary table periods in order and computes their start and end times. UpdateStartEnd
 * walks the list once from the first item, and each period may take its base time from the one
 * before it, so the order of the items decides the result.
 */
using System;
using System.Collections.ObjectModel;

using log4net;
using System.Reflection;

using L4NDashCore;

namespace L4NDash.Config
{
    public class SummaryTablePeriodItemCollection: Collection<SummaryTablePeriodItem>
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public SummaryTablePeriodItem FindByName(String SearchName)
        {
            foreach (SummaryTablePeriodItem li in this)
            {
                // Case-sensitive match on Name, unlike the data source and visualizer collections.
                if (String.Compare(li.Name, SearchName) == 0)
                    return li;
            }
            return null;
        }

        /// <summary>
        /// Each period ends at its base time and starts TimeDiffValue units earlier. Example: item
        /// 1 with Now, Hour, 24 gets PeriodEnd = now and PeriodStart = now minus 24 hours; item 2
        /// with PreviousPeriodEnd, Day, 7 takes item 1's PeriodStart as its base, so it ends at now
        /// minus 24 hours and starts seven days before that.
        /// </summary>
        public void UpdateStartEnd()
        {
            // MaxValue marks that no period has been computed yet, which the first-period checks
            // below rely on.
            DateTime prevPerEnd = DateTime.MaxValue;
            DateTime prevPerBegin = DateTime.MaxValue;

            for (int i = 0; i < this.Count; i++)
            {
                SummaryTablePeriodItem stItem = this[i];


                DateTime calcBase = DateTime.MaxValue;
                DateTime calcEnd = DateTime.MaxValue;
                
                switch (stItem.PeriodStartType)
                {
                    case SummaryTablePeriodItem.PeriodStartTypeValues.Now:
                        calcBase = DateTime.Now;
                        break;

                    case SummaryTablePeriodItem.PeriodStartTypeValues.PreviousPeriodEnd:
                        // A first item that refers back to a previous period has nothing to refer
                        // to, so a configuration in this order is rejected with an exception.
                        if (prevPerEnd == DateTime.MaxValue)
                            throw new L4NDashException(log, "Config - <l4ndash> summarytableperiod using previousperiodend in first period");
                        calcBase = prevPerEnd;
                        break;

                    case SummaryTablePeriodItem.PeriodStartTypeValues.PreviousPeriodStart:
                        if (prevPerBegin == DateTime.MaxValue)
                            throw new L4NDashException(log, "Config - <l4ndash> summarytableperiod using previousperiodstart in first period");
                        calcBase = prevPerBegin;
                        break;
                }


                switch (stItem.TimeDiffType)
                {
                    case SummaryTablePeriodItem.TimeDiffTypeValues.Hour:
                        calcEnd = calcBase.AddHours(stItem.TimeDiffValue * -1);
                        break;
                    case SummaryTablePeriodItem.TimeDiffTypeValues.Day:
                        calcEnd = calcBase.AddDays(stItem.TimeDiffValue * -1);
                        break;
                    case SummaryTablePeriodItem.TimeDiffTypeValues.Month:
                        calcEnd = calcBase.AddMonths(stItem.TimeDiffValue * -1);
                        break;
                    case SummaryTablePeriodItem.TimeDiffTypeValues.Year:
                        calcEnd = calcBase.AddYears(stItem.TimeDiffValue * -1);
                        break;
                }
                // The later time, calcBase, becomes PeriodEnd and the earlier one, calcEnd,
                // becomes PeriodStart.
                stItem.PeriodEnd = calcBase;
                stItem.PeriodStart = calcEnd;
                // prevPerBegin holds this item's PeriodEnd and prevPerEnd its PeriodStart, so
                // PreviousPeriodEnd chains to the earlier boundary and PreviousPeriodStart to the
                // later one.
                prevPerBegin = calcBase;
                prevPerEnd = calcEnd;
            }
        }
    }
}
