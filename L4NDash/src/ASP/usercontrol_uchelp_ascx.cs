/*
 * Builds the help box: a HelpPanel panel with a Help heading bar and the two HelpText labels,
 * laText1 and laText2, inside a PanelContainer div. Everything goes into the panel first and the
 * panel joins this control last, so the panel's Visible flag governs the whole box.
 */
namespace ASP
{
    using System.Web.UI.WebControls;
    using L4NDash;

    public class usercontrol_uchelp_ascx : UcHelp
    {
        public usercontrol_uchelp_ascx()
        {
            this.AppRelativeVirtualPath = "~/UserControl/UcHelp.ascx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            HelpPanel = new Panel();
            HelpPanel.ID = "HelpPanel";
            HelpPanel.CssClass = "HelpPanel";
            ViewParts.Literal(HelpPanel, "\r\n<div class=\"HeadingBar\">Help</div>\r\n<div class=\"PanelContainer\">\r\n\t");
            laText1 = ViewParts.Label(HelpPanel, "laText1", "HelpText");
            ViewParts.Literal(HelpPanel, "\r\n\t");
            laText2 = ViewParts.Label(HelpPanel, "laText2", "HelpText");
            ViewParts.Literal(HelpPanel, "\r\n</div>\r\n");
            ViewParts.Add(this, HelpPanel);
        }
    }
}
