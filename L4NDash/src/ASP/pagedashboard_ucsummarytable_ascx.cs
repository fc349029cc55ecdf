namespace ASP
{
    // The summary table builds its own control tree (L4NDash.PageDashboard.UcSummaryTable.FrameworkInitialize)
    public class pagedashboard_ucsummarytable_ascx : L4NDash.PageDashboard.UcSummaryTable
    {
        public pagedashboard_ucsummarytable_ascx()
        {
            this.AppRelativeVirtualPath = "~/PageDashboard/UcSummaryTable.ascx";
        }
    }
}
