/*
 * Keeps the configured data sources with case-insensitive name lookup, validating each item and
 * rejecting duplicate names when it is added.
 */
using System;
using System.Collections.ObjectModel;

using log4net;
using System.Reflection;

using L4NDashCore;



namespace L4NDash.Config
{

    public class DataSourceItemCollection: Collection<DataSourceItem>
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public DataSourceItem FindByName(string SearchName)
        {
            foreach (DataSourceItem li in this)
            {
                // Case-insensitive match on Name; returns the first hit or null.
                if (String.Compare(li.Name, SearchName, true) == 0)
                    return li;
            }
            return null;
        }


        public void Add(DataSourceItem dtItem)
        {
            // Validation comes first, so an item with an empty name or description throws before
            // the duplicate check runs.
            dtItem.Validate();
            if (this.FindByName(dtItem.Name) != null)
            {
                throw new L4NDashException(log, "Duplicate datasource not allowed in DataSourceItemCollection, Datasource name: " + dtItem.Name);
            }
            base.Add(dtItem);
        }
    }
}
