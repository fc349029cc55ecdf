/*
 * Builds the page that shows a single log message. The BuildPage callback puts the error message
 * and the log row detail view on the form, and BuildPage hands back the form, heading and footing.
 * The help control is added to the form afterwards, and the page takes read-write session state.
 */
namespace ASP
{
    using System.Web.SessionState;

    public class pageshowmessage_showmessage_aspx : PageShowMessage_ShowMessage, IRequiresSessionState
    {
        public pageshowmessage_showmessage_aspx()
        {
            this.AppRelativeVirtualPath = "~/PageShowMessage/ShowMessage.aspx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            Form1 = ViewParts.BuildPage(this, "Show message", delegate (System.Web.UI.Control form)
            {
                ErrorMessage = ViewParts.UserControl<usercontrol_ucerrormessage_ascx>(form, this, "ErrorMessage");
                LogRowDetailView = ViewParts.UserControl<usercontrol_uclogrowdetailview_ascx>(form, this, "LogRowDetailView");
            }, out Heading, out Footing);
            Help = ViewParts.UserControl<usercontrol_uchelp_ascx>(Form1, this, "Help");
        }
    }
}
