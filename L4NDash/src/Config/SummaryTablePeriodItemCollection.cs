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
                if (String.Compare(li.Name, SearchName) == 0)
                    return li;
            }
            return null;
        }

        public void UpdateStartEnd()
        {
            DateTime prevPerEnd = DateTime.MaxValue;
            DateTime prevPerBegin = DateTime.MaxValue;

            for (int i = 0; i < this.Count; i++)
            {
                SummaryTablePeriodItem stItem = this[i];


                DateTime calcBaseYear = DateTime.MaxValue;
                DateTime calcEndYear = DateTime.MaxValue;
                
                switch (stItem.PeriodStartType)
                {
                    case SummaryTablePeriodItem.PeriodStartTypeValues.Now:
                        calcBaseYear = DateTime.Now;
                        break;

                    case SummaryTablePeriodItem.PeriodStartTypeValues.PreviousPeriodEnd:
                        if (prevPerEnd == DateTime.MaxValue)
                            throw new L4NDashException(log, "Config - <l4ndash> summarytableperiod using previousperiodend in first period");
                        calcBaseYear = prevPerEnd;
                        break;

                    case SummaryTablePeriodItem.PeriodStartTypeValues.PreviousPeriodStart:
                        if (prevPerBegin == DateTime.MaxValue)
                            throw new L4NDashException(log, "Config - <l4ndash> summarytableperiod using previousperiodstart in first period");
                        calcBaseYear = prevPerBegin;
                        break;
                }


                switch (stItem.TimeDiffType)
                {
                    case SummaryTablePeriodItem.TimeDiffTypeValues.Hour:
                        calcEndYear = calcBaseYear.AddHours(stItem.TimeDiffValue * -1);
                        break;
                    case SummaryTablePeriodItem.TimeDiffTypeValues.Day:
                        calcEndYear = calcBaseYear.AddDays(stItem.TimeDiffValue * -1);
                        break;
                    case SummaryTablePeriodItem.TimeDiffTypeValues.Month:
                        calcEndYear = calcBaseYear.AddMonths(stItem.TimeDiffValue * -1);
                        break;
                    case SummaryTablePeriodItem.TimeDiffTypeValues.Year:
                        calcEndYear = calcBaseYear.AddYears(stItem.TimeDiffValue * -1);
                        break;
                }
                stItem.PeriodEnd = calcBaseYear;
                stItem.PeriodStart = calcEndYear;
                prevPerBegin = calcBaseYear;
                prevPerEnd = calcEndYear;
            }
        }
    }
}
