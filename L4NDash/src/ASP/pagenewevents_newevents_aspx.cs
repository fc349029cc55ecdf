/*
 * Builds the page that lists new log events. After the base initialization, ViewParts.BuildPage
 * returns the form and passes back the heading and footing through its out arguments. Its callback
 * creates the error message, filter, row count, log rows and detail view user controls on the form
 * it is handed. The help control is created after BuildPage returns. IRequiresSessionState gives
 * the page read-write session access.
 */
namespace ASP
{
    using System.Web.SessionState;
    using L4NDash.PageNewEvents;

    public class pagenewevents_newevents_aspx : NewEvents, IRequiresSessionState
    {
        public pagenewevents_newevents_aspx()
        {
            this.AppRelativeVirtualPath = "~/PageNewEvents/NewEvents.aspx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            Form1 = ViewParts.BuildPage(this, "New log events", delegate (System.Web.UI.Control form)
            {
                ErrorMessage = ViewParts.UserControl<usercontrol_ucerrormessage_ascx>(form, this, "ErrorMessage");
                Filter = ViewParts.UserControl<usercontrol_ucfilter_ascx>(form, this, "Filter");
                RowCount = ViewParts.UserControl<pagenewevents_ucrowcount_ascx>(form, this, "RowCount");
                LogRows = ViewParts.UserControl<usercontrol_uclogrows_ascx>(form, this, "LogRows");
                LogRowDetailView = ViewParts.UserControl<usercontrol_uclogrowdetailview_ascx>(form, this, "LogRowDetailView");
            }, out Heading, out Footing);
            // Help goes onto the returned Form1 after BuildPage has finished, not inside the
            // callback.
            Help = ViewParts.UserControl<usercontrol_uchelp_ascx>(Form1, this, "Help");
        }
    }
}
