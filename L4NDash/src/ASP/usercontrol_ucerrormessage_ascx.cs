/*
 * Builds the error message box: a Panel with CSS class ErrorMessage that holds the laErrorText
 * label. The label goes into the panel before the panel joins this control, so the panel's Visible
 * flag shows or hides the whole message.
 */
namespace ASP
{
    using System.Web.UI.WebControls;
    using L4NDash;

    public class usercontrol_ucerrormessage_ascx : UcErrorMessage
    {
        public usercontrol_ucerrormessage_ascx()
        {
            this.AppRelativeVirtualPath = "~/UserControl/UcErrorMessage.ascx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            MessagePanel = new Panel();
            MessagePanel.ID = "MessagePanel";
            MessagePanel.CssClass = "ErrorMessage";
            laErrorText = ViewParts.Label(MessagePanel, "laErrorText", "ErrorMessageText");
            ViewParts.Add(this, MessagePanel);
        }
    }
}
