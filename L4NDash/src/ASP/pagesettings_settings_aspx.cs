/*
 * Builds the settings page. Inside the BuildPage callback it lays out a Skin panel with two list
 * boxes and a Select Action panel with a cookie checkbox and a Save button wired to btSave_Click;
 * the literal strings carry the panel markup between the controls. After BuildPage returns, it
 * wraps the help control in its own div on the returned form. The page takes read-write session
 * state.
 */
namespace ASP
{
    using System.Web.SessionState;
    using System.Web.UI.WebControls;
    using L4NDash.PageSettings;

    public class pagesettings_settings_aspx : Settings, IRequiresSessionState
    {
        public pagesettings_settings_aspx()
        {
            this.AppRelativeVirtualPath = "~/PageSettings/Settings.aspx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            Form1 = ViewParts.BuildPage(this, "Settings", delegate (System.Web.UI.Control form)
            {
                ViewParts.Literal(form, "\t\t\t\t<div class=\"HeadingBar\">\r\n\t\t\t\t\tSkin\r\n\t\t\t\t</div>\r\n\t\t\t\t<div class=\"PanelContainer\">\r\n\t\t\t\t\t<br>\r\n\t\t\t\t\t&nbsp;&nbsp;&nbsp;Select the stylesheet you prefere:<br><br>\r\n\t\t\t\t\t&nbsp;&nbsp;&nbsp;");
                // The stylesheet list shows 5 rows at a time, and the data source list below it
                // shows 8.
                LBStyleSheet = ListBox(form, "LBStyleSheet", 5);
                ViewParts.Literal(form, "\r\n\t\t\t\t\t<br>\r\n\t\t\t\t\t<br>\r\n\t\t\t\t\t&nbsp;&nbsp;&nbsp;");
                LBDataSource = ListBox(form, "LBDataSource", 8);
                ViewParts.Literal(form, "\r\n\t\t\t\t\t<br>\r\n\t\t\t\t\t<br>\r\n\t\t\t\t\t<br>\r\n\t\t\t\t\t<br>\r\n\t\t\t\t</div>\r\n\t\t\t\t<div class=\"HeadingBar\">\r\n\t\t\t\t\tSelect Action\r\n\t\t\t\t</div>\r\n\t\t\t\t<div class=\"PanelContainer\">\r\n\t\t\t\t\t<br>\r\n\t\t\t\t\t&nbsp;&nbsp;&nbsp;");
                cbCreateCookie = new CheckBox();
                cbCreateCookie.ID = "cbCreateCookie";
                cbCreateCookie.Text = "Remember the settings until next time you use L4NDash (requires client cookie).";
                ViewParts.Add(form, cbCreateCookie);
                ViewParts.Literal(form, "<br>\r\n\t\t\t\t\t<br>\r\n\t\t\t\t\t&nbsp;&nbsp;&nbsp;");
                btSave = new Button();
                btSave.ID = "btSave";
                btSave.CssClass = "submit";
                // 5 em is a width that scales with the button's font size rather than a fixed
                // pixel width.
                btSave.Width = new Unit(5, UnitType.Em);
                btSave.Text = "Save";
                // Clicking Save posts back and runs btSave_Click, which is defined in the base
                // page.
                btSave.Click += new System.EventHandler(this.btSave_Click);
                ViewParts.Add(form, btSave);
                ViewParts.Literal(form, "<br>\r\n\t\t\t\t\t<br>\r\n\t\t\t\t\t<br>\r\n\t\t\t\t\t<br>\r\n\t\t\t\t\t<br>\r\n\t\t\t\t</div>");
            }, out Heading, out Footing);
            // These literals and the help control are added to the returned form after the
            // callback's content, with the help wrapped in a div.
            ViewParts.Literal(Form1, "\t\t\n\t\t\t<div>");
            Help = ViewParts.UserControl<usercontrol_uchelp_ascx>(Form1, this, "Help");
            ViewParts.Literal(Form1, "</div>\r\n\t\t");
        }

        /// <summary>
        /// Creates a list box with the given ID and number of visible rows, styles it as
        /// PanelItemData, attaches it to the form and returns it so the caller can store it.
        /// </summary>
        private static ListBox ListBox(System.Web.UI.Control form, string id, int rows)
        {
            ListBox lb = new ListBox();
            lb.ID = id;
            lb.CssClass = "PanelItemData";
            lb.Rows = rows;
            ViewParts.Add(form, lb);
            return lb;
        }
    }
}
