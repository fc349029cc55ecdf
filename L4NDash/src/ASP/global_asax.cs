/*
 * Gives the application class the type that the pages' ApplicationInstance properties cast to.
 */
namespace ASP
{
    public class global_asax : L4NDash.Global
    {
    }
}
