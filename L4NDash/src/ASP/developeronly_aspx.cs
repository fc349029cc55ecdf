/*
 * Builds the developer license page through ViewParts.BuildPage. Its callback adds two
 * AboutTextPanel blocks holding laMainText and laVersionInfo, and the returned form, heading and
 * footing are stored in the base class fields.
 */
namespace ASP
{
    using System.Web.SessionState;
    using L4NDash;

    public class developeronly_aspx : DeveloperOnly, IRequiresSessionState
    {
        public developeronly_aspx()
        {
            this.AppRelativeVirtualPath = "~/DeveloperOnly.aspx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // Built after base.FrameworkInitialize, the same order the parsed pages use.
            Form1 = ViewParts.BuildPage(this, "Developer license", delegate (System.Web.UI.Control form)
            {
                ViewParts.Literal(form, "\t\t\t\t<div class=\"AboutTextPanel\">");
                laMainText = ViewParts.Label(form, "laMainText", null);
                ViewParts.Literal(form, "</div>\r\n\t\t\t\t<div class=\"AboutTextPanel\">\r\n\t\t\t\t\t<div class=\"PanelItemLabel\">");
                laVersionInfo = ViewParts.Label(form, "laVersionInfo", null);
                ViewParts.Literal(form, "</div>\r\n\t\t\t\t</div>");
            }, out Heading, out Footing);
        }
    }
}
