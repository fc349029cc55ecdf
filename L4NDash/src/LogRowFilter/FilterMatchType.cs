/*
 * Comparison between a column value and a filter text, bound by name into dropdowns.
 */
namespace L4NDash.LogRowFilter
{
    public enum FilterMatchType
    {
        StartsWith,
        NotStartsWith,
        Contains,
        NotContains,
        EndWidth,
        NotEndWidth,
        EqualTo,
        NotEqualTo
    }
}
