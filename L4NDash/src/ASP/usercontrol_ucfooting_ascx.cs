/*
 * Builds the page footer: a Footing div with three labels, laUserId, laLicense and laCopyright,
 * each passed FootingItem and separated by newline-and-tab literals. None of the labels gets any
 * text here.
 */
namespace ASP
{
    using L4NDash;

    public class usercontrol_ucfooting_ascx : UcFooting
    {
        public usercontrol_ucfooting_ascx()
        {
            this.AppRelativeVirtualPath = "~/UserControl/UcFooting.ascx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            ViewParts.Literal(this, "\r\n<div class=\"Footing\">\r\n\t");
            laUserId = ViewParts.Label(this, "laUserId", "FootingItem");
            ViewParts.Literal(this, "\r\n\t");
            laLicense = ViewParts.Label(this, "laLicense", "FootingItem");
            ViewParts.Literal(this, "\r\n\t");
            laCopyright = ViewParts.Label(this, "laCopyright", "FootingItem");
            ViewParts.Literal(this, "\r\n</div>\r\n");
        }
    }
}
