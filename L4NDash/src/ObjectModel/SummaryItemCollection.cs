/*
 * Counts log rows per level for each period of a summary period table. One SummaryItem is created
 * per period, numbered from 1 and carrying the period's name, comment and bounds. Then each row
 * that passes the filter, or every row when the filter is null, increments the level count of each
 * period whose range contains its date.
 */
using System;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using log4net;
using L4NDash;
using L4NDash.LogRowFilter;
using L4NDash.State;
using L4NDash.Config;
using L4NDash.Error;

/////////////////////////////////////////////////////////////////////////////////////////
// 
// Object model for an L4NDash.ObjectModel.SummaryItemCollection
//
/////////////////////////////////////////////////////////////////////////////////////////
namespace L4NDash.ObjectModel
{
    public class SummaryItemCollection : Collection<SummaryItem>
    {
        public static SummaryItemCollection CreateFromLogItems(LogItemCollection LogCol, Filter filter, SummaryTablePeriodItemCollection SumPeriodTab)
        {
            SummaryItemCollection sic = new SummaryItemCollection();
            // Called before PeriodStart and PeriodEnd are copied into the summary items.
            SumPeriodTab.UpdateStartEnd();

            int period = 1;
            foreach (SummaryTablePeriodItem stp in SumPeriodTab)
            {
                SummaryItem si = new SummaryItem(SessionData.GetSession().DataSource.Levels.Count);
                si.Period = period++;
                si.PeriodName = stp.Name;
                si.PeriodComment = stp.Comment;
                si.StartDate = stp.PeriodStart;
                si.EndDate = stp.PeriodEnd;
                sic.Add(si);
            }

            foreach (LogItem li in LogCol)
            {
                if (filter == null || filter.IsLogRowValid(li))
                {
                    // Iterate over the list of summary items to see if the logrow fits into
                    // a period defined in the list.
                    foreach (SummaryItem si in sic)
                    {
                        // Both bounds are inclusive and each period is tested on its own, so a row
                        // dated inside two overlapping periods is counted in both.
                        if (li.Date >= si.StartDate && li.Date <= si.EndDate)
                        {
                            // LevelCount was sized to the data source's level count, so the row's
                            // level index selects its slot directly.
                            si.LevelCount[li.LevelIdx] = si.LevelCount[li.LevelIdx] + 1;
                        }
                    }
                }
            }

            return sic;
        }
    }
}
