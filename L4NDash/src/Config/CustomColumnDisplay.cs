/*
 * Yes/No switch for each place a custom column may be displayed.
 */
namespace L4NDash.Config
{
    public enum CustomColumnDisplay
    {
        No,
        Yes
    }
}
