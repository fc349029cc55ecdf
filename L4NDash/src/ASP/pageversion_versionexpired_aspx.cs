/*
 * Builds the page shown when the version has expired. BuildPage supplies the form, heading and
 * footing, and the callback adds one laMainText label inside an AboutTextPanel div, passing null
 * as the third argument.
 */
namespace ASP
{
    using System.Web.SessionState;
    using L4NDash;

    public class pageversion_versionexpired_aspx : VersionExpired, IRequiresSessionState
    {
        public pageversion_versionexpired_aspx()
        {
            this.AppRelativeVirtualPath = "~/PageVersion/VersionExpired.aspx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            Form1 = ViewParts.BuildPage(this, "Version is expired", delegate (System.Web.UI.Control form)
            {
                ViewParts.Literal(form, "\t\t\t\t<div class=\"AboutTextPanel\">");
                laMainText = ViewParts.Label(form, "laMainText", null);
                ViewParts.Literal(form, "</div>");
            }, out Heading, out Footing);
        }
    }
}
