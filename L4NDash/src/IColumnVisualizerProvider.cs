using System.Collections.Specialized;

namespace L4NDash
{
    /// <summary>
    /// Formats the values of one column for display, loaded by assembly and type name from the datasource configuration.
    /// </summary>
    public interface IColumnVisualizerProvider
    {
        void SetConfig(string ColumnName, NameValueCollection Settings);
        string ShortDisplay(object Value);
        string MediumDisplay(object Value);
        string LongDisplay(object Value);
    }
}
