/*
 * Checks the site's other pages through Browser sessions on the shared site: About shows the
 * version, license and a newer-version notice. Settings sets style sheet and data source, with and
 * without the cookie. Help turns the help panels on and off, the license-key page refuses codes,
 * and the license pages render. The show-help setting is seen by every session, so its test sets
 * it back before ending.
 */
using System;
using System.Text.RegularExpressions;
using Xunit;

namespace L4NDash.Tests
{
    [Collection("Site")]
    public class SitePageTests
    {
        [Fact]
        public void AboutShowsVersionLicenseAndNewerVersion()
        {
            Browser b = new Browser();
            b.Get("Default.aspx");
            // The build year must equal the current year.
            Assert.Matches("L4NDash version: 2\\.0\\.\\d+\\.\\d+.*Build date: " + DateTime.Now.ToString("yyyy"), b.Text("laVersionInfo"));
            Assert.Contains("License to: Developer license", b.Html);
            // The newer-version notice may be missing at first, so the page is reloaded every half
            // second, up to twenty times, until the label appears.
            for (int i = 0; i < 20 && b.Text("laNewVersion") == null; i++)
            {
                System.Threading.Thread.Sleep(500);
                b.Get("Default.aspx");
            }
            Assert.Equal("L4NDash 9.1 is available", b.Text("laNewVersion"));
        }

        [Fact]
        public void SettingsChoosesStyleSheetAndDataSourceKeptInCookie()
        {
            Browser b = new Browser();
            b.Get("PageSettings/Settings.aspx");
            Assert.Contains("<option selected=\"selected\" value=\"Default.css\">", b.Html);
            // cbCreateCookie asks the site to keep these settings in the L4NDash cookie.
            b.Post(Fields.Of("LBStyleSheet", "Dark.css", "LBDataSource", "XmlFileOld", "cbCreateCookie", "on", "btSave", "Save"));
            Assert.Contains("StyleSheet/Dark.css", b.Html);

            Browser next = new Browser();
            // Only that one cookie is copied, so the new session can get its settings from nowhere
            // else.
            next.Cookies.Add(b.Cookies.GetCookies(new Uri(Site.Url))["L4NDash"]);
            next.Get("PageNewEvents/NewEvents.aspx");
            Assert.Contains("StyleSheet/Dark.css", next.Html);
            Assert.Contains("(DataSource: XmlFileOld)", next.Html);
            Assert.Contains("old crash", next.Html);
            // The old file holds only the FATAL event, so events of the default data source are
            // absent.
            Assert.DoesNotContain("disk full", next.Html);
            next.Get("PageDashboard/Dashboard.aspx");
            // The old FATAL event is ten minutes old, so Last hour counts one, all under Level=0.
            Assert.Contains("Last hour</td><td><a href=\"Dashboard.aspx?Time=1\">1</a></td><td><a href=\"Dashboard.aspx?Level=0&Time=1\">1</a>", next.Html);

            Browser noCookie = new Browser();
            noCookie.Get("PageSettings/Settings.aspx");
            noCookie.Post(Fields.Of("LBStyleSheet", "Dark.css", "LBDataSource", "XmlFileOld", "btSave", "Save"));
            Assert.Contains("StyleSheet/Dark.css", noCookie.Html);
            // Without the checkbox, the settings still apply to this session, but no cookie is
            // stored.
            Assert.Null(noCookie.Cookies.GetCookies(new Uri(Site.Url))["L4NDash"]);
        }

        [Fact]
        public void HelpShowsTextsAndSwitchesHelpPanels()
        {
            Browser b = new Browser();
            b.Get("PageHelp/Help.aspx");
            Assert.Contains("The summary counts the log events", b.Html);
            Assert.Contains("Choose the style sheet", b.Html);
            // A fresh session's Settings page shows no help panel while the option is off.
            Assert.DoesNotContain("Help_HelpPanel", new Browser().Get("PageSettings/Settings.aspx"));

            b.Post(Fields.Of("cbShowHelp", "on", "btSave", "Save"));
            // After saving, even a new session shows the panel, so the option is kept for the
            // whole site.
            Assert.Contains("Help_HelpPanel", new Browser().Get("PageSettings/Settings.aspx"));
            b.Get("PageHelp/Help.aspx");
            // Removing the checkbox field unchecks it, and saving turns the option off again for
            // later tests.
            b.Post(Fields.Of("cbShowHelp", null, "btSave", "Save"));
            Assert.DoesNotContain("Help_HelpPanel", new Browser().Get("PageSettings/Settings.aspx"));
        }

        [Fact]
        public void EnterLicenseKeyRefusesWrongAndEmptyCodes()
        {
            Browser b = new Browser();
            b.Get("PageVersion/EnterLicenseKey.aspx");
            b.Post(Fields.Of("TBRegistrationCode", "A0000000000000000000000000000000000000000000000000000", "TBCompany", "Acme", "BTUse", "Use"));
            Assert.Contains("not valid for this product", b.Text("ErrorMessage_laErrorText"));
            b.Post(Fields.Of("TBRegistrationCode", "", "TBCompany", "Acme", "BTUse", "Use"));
            Assert.Contains("Please enter both", b.Text("ErrorMessage_laErrorText"));
            Assert.Contains("License to: Developer license", b.Html);
            // Neither refused code writes a license file.
            Assert.False(System.IO.File.Exists(System.IO.Path.Combine(Site.Root, "site/L4NDash.lic")));
        }

        [Theory]
        [InlineData("PageVersion/License.aspx", "license agreement")]
        [InlineData("DeveloperOnly.aspx", "restricted to handle request from localhost")]
        [InlineData("PageVersion/LicenseExpired.aspx", "")]
        [InlineData("PageVersion/VersionExpired.aspx", "")]
        public void LicensePagesRender(string page, string text)
        {
            Browser b = new Browser();
            b.Get(page);
            Assert.Contains("Licensed to: Developer license", b.Html);
            // An empty expected text only requires laMainText to exist, because Text returns null
            // when it does not.
            Assert.Contains(text, b.Text("laMainText"));
            Assert.DoesNotContain("expired", b.Text("laMainText"));
        }
    }
}
