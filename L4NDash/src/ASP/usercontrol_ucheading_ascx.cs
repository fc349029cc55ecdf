/*
 * Builds the heading shared by the pages. It consists of a logo block, holding the logo image and
 * an external link that contains the laVersion label, and then a menu bar. The menu gets one
 * anchor for each row of MenuItems, in row order, followed by a fixed Homepage link.
 */
namespace ASP
{
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using L4NDash;

    public class usercontrol_ucheading_ascx : UcHeading
    {
        /// <summary>
        /// Each row is an app-relative URL and its menu text. Row order is menu order, so adding a
        /// page to the menu means adding a row here.
        /// </summary>
        private static readonly string[,] MenuItems =
        {
            { "~/PageDashboard/Dashboard.aspx", "Dashboard" },
            { "~/PageNewEvents/NewEvents.aspx", "New log events" },
            { "~/PageCleanUp/CleanUp.aspx", "Clean up log" },
            { "~/PageSettings/Settings.aspx", "Settings" },
            { "~/PageHelp/Help.aspx", "Help" },
            { "~/Default.aspx", "About" }
        };

        public usercontrol_ucheading_ascx()
        {
            this.AppRelativeVirtualPath = "~/UserControl/UcHeading.ascx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            ViewParts.Literal(this, "\r\n<div class=\"Logo\">\r\n\t\t ");
            LogoImage = new Image();
            LogoImage.ID = "LogoImage";
            LogoImage.BorderStyle = BorderStyle.None;
            // The relative URL resolves against this control's directory, ~/UserControl/, so it
            // points into ~/Image/.
            LogoImage.ImageUrl = "../Image/L4NDashLogo.gif";
            ViewParts.Add(this, LogoImage);
            ViewParts.Literal(this, "\r\n    <span class=\"Logocc\"><a target=\"_blank\" href=\"http://www.logviewer.example\">\r\n\t");
            laVersion = ViewParts.Label(this, "laVersion", null);
            ViewParts.Literal(this, "\r\n\t\t\t © vendor-site.example</a> </span>\r\n</div>\r\n<div class=\"Menu\" id=\"MainMenu\">\r\n\t");
            // GetLength(0) counts the rows, six here. For example, i = 1 gives an anchor with href
            // ~/PageNewEvents/NewEvents.aspx around a MenuItem span reading New log events.
            for (int i = 0; i < MenuItems.GetLength(0); i++)
            {
                HtmlAnchor anchor = new HtmlAnchor();
                anchor.HRef = MenuItems[i, 0];
                ViewParts.Literal(anchor, "<span class=\"MenuItem\">" + MenuItems[i, 1] + "</span>");
                ViewParts.Add(this, anchor);
                ViewParts.Literal(this, "\r\n\t");
            }
            ViewParts.Literal(this, "<a target=\"_blank\" href=\"http://www.logviewer.example\">\r\n\t\t<span class=\"MenuItem\">Homepage</span> </a>\r\n</div>\r\n");
        }
    }
}
