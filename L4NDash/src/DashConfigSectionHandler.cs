/*
 * Turns the l4ndash XML section into a DashConfig when the configuration system asks for it. Root
 * attributes become the options, each summarytableperiod child becomes a period item, and each
 * datasource child becomes a DataSourceItem with its settings, custom columns and visualizers.
 * Missing attributes fall back to defaults through Attr, but malformed numbers, booleans or enum
 * names throw, and only period errors are wrapped with the node's XML. ReadSettings collects the
 * setting name/value pairs for both datasources and visualizers.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Reflection;
using System.Xml;

using log4net;

using L4NDash.Config;
using L4NDashCore;

namespace L4NDash
{
    /// <summary>
    /// Reads the &lt;l4ndash&gt; section of web.config into a DashConfig:
    /// <code>
    /// &lt;l4ndash helpmodus="1" demomodus="0" summarytablecachetime="60" rowtableshowlogger="true" rowtableshowmessage="true"&gt;
    ///   &lt;summarytableperiod name="Today" comment="Last 24 hours" timediffvalue="1" timedifftype="Day" periodstarttype="Now" /&gt;
    ///   &lt;datasource name="Xml" description="Log files" assembly="L4NDashXmlTextFileProvider" type="L4NDashXmlTextFileProvider.XmlTextFileProvider"
    ///               searchfiltersfile="App_Data\Filters.xml" nooffiltercustomcolumn="1"&gt;
    ///     &lt;setting name="filename" value="Logs\*.xml" /&gt;
    ///     &lt;customcolumn name="user" label="User" rowtabledisplay="Yes" rowdetaildisplay="Yes" /&gt;
    ///     &lt;visualizer column="user" assembly="L4NDashDefaultVisualizer" type="L4NDashDefaultVisualizer.DefaultStringVisualizer"&gt;
    ///       &lt;setting name="ShortDisplayMaxLength" value="20" /&gt;
    ///     &lt;/visualizer&gt;
    ///   &lt;/datasource&gt;
    /// &lt;/l4ndash&gt;
    /// </code>
    /// </summary>
    public class DashConfigSectionHandler : IConfigurationSectionHandler
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// parent and configContext are not read; the result is built only from the given section
        /// node.
        /// </summary>
        public object Create(object parent, object configContext, XmlNode section)
        {
            DashConfig conf = new DashConfig();
            // A missing attribute parses its default, but a present non-number such as
            // helpmodus="yes" makes int.Parse throw an unwrapped FormatException.
            conf.HelpModus = int.Parse(Attr(section, "helpmodus", "0"));
            conf.DemoModus = int.Parse(Attr(section, "demomodus", "0"));
            conf.SummaryTableCacheTime = int.Parse(Attr(section, "summarytablecachetime", "0"));
            // bool.Parse accepts only true or false, in any case, so a value like 1 throws.
            conf.RowTableShowLogger = bool.Parse(Attr(section, "rowtableshowlogger", "true"));
            conf.RowTableShowMessage = bool.Parse(Attr(section, "rowtableshowmessage", "true"));

            foreach (XmlNode node in section.SelectNodes("summarytableperiod"))
            {
                SummaryTablePeriodItem item = new SummaryTablePeriodItem();
                // Any failure in the period's fields is rethrown as one L4NDashException carrying
                // the node's XML, including a missing timedifftype or periodstarttype whose empty
                // default Enum.Parse rejects.
                try
                {
                    item.Name = Attr(node, "name", "");
                    item.Comment = Attr(node, "comment", "");
                    item.TimeDiffValue = int.Parse(Attr(node, "timediffvalue", "0"));
                    // With ignoreCase true, day and Day both match; a numeric string is also
                    // accepted by Enum.Parse.
                    item.TimeDiffType = (SummaryTablePeriodItem.TimeDiffTypeValues)Enum.Parse(typeof(SummaryTablePeriodItem.TimeDiffTypeValues), Attr(node, "timedifftype", ""), true);
                    item.PeriodStartType = (SummaryTablePeriodItem.PeriodStartTypeValues)Enum.Parse(typeof(SummaryTablePeriodItem.PeriodStartTypeValues), Attr(node, "periodstarttype", ""), true);
                }
                catch (Exception ex)
                {
                    throw new L4NDashException(log, "Config - <l4ndash> summarytableperiod is invalid: " + node.OuterXml, ex);
                }
                conf.SumTableCol.Add(item);
            }

            foreach (XmlNode node in section.SelectNodes("datasource"))
            {
                DataSourceItem dsi = new DataSourceItem();
                dsi.Name = Attr(node, "name", "");
                dsi.Description = Attr(node, "description", "");
                dsi.AssemblyName = Attr(node, "assembly", "");
                dsi.TypeName = Attr(node, "type", "");
                // The default is null, not empty: SessionData loads a filters file only when this
                // is non-null and non-empty.
                dsi.SearchFiltersFileName = Attr(node, "searchfiltersfile", null);
                dsi.NoOfFilterCustomColumn = int.Parse(Attr(node, "nooffiltercustomcolumn", "0"));
                // ReadSettings returns a new collection, and Add copies its pairs into the item's
                // existing Settings.
                dsi.Settings.Add(ReadSettings(node));

                foreach (XmlNode col in node.SelectNodes("customcolumn"))
                {
                    CustomColumnItem cci = new CustomColumnItem();
                    cci.Name = Attr(col, "name", "");
                    // Label defaults to the name, so a customcolumn with only name="user" is
                    // labelled user.
                    cci.Label = Attr(col, "label", cci.Name);
                    cci.RowTableDisplay = (CustomColumnDisplay)Enum.Parse(typeof(CustomColumnDisplay), Attr(col, "rowtabledisplay", "Yes"), true);
                    cci.RowDetailDisplay = (CustomColumnDisplay)Enum.Parse(typeof(CustomColumnDisplay), Attr(col, "rowdetaildisplay", "Yes"), true);
                    dsi.CustomColumns.Add(cci);
                }

                foreach (XmlNode vis in node.SelectNodes("visualizer"))
                {
                    // Each visualizer is registered for a column name with its own settings; the
                    // name is not checked against the custom columns here.
                    dsi.VisualizerManager.AddVisualizer(Attr(vis, "column", ""), Attr(vis, "assembly", ""), Attr(vis, "type", ""), ReadSettings(vis));
                }

                conf.DataSourceCol.Add(dsi);
            }

            return conf;
        }

        private static NameValueCollection ReadSettings(XmlNode node)
        {
            NameValueCollection settings = new NameValueCollection();
            foreach (XmlNode setting in node.SelectNodes("setting"))
            {
                // NameValueCollection.Add appends, so two settings with the same name are kept and
                // read back as one comma-joined value.
                settings.Add(Attr(setting, "name", ""), Attr(setting, "value", ""));
            }
            return settings;
        }

        private static string Attr(XmlNode node, string name, string defaultValue)
        {
            // The attribute lookup is case-sensitive and yields null when the attribute is absent,
            // which selects the default.
            XmlAttribute attr = node.Attributes[name];
            return attr != null ? attr.Value : defaultValue;
        }
    }
}
