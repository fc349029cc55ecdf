/*
 * Kinds of filter collection; search filters are the only kind.
 */
namespace L4NDash.LogRowFilter
{
    public enum FilterCollectionType
    {
        SearchFilter
    }
}
