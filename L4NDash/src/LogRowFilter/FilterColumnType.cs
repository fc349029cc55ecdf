/*
 * The log column that a filter condition applies to.
 */
namespace L4NDash.LogRowFilter
{
    public enum FilterColumnType
    {
        Logger,
        Message,
        Thread,
        Exception,
        CustomColumn
    }
}
