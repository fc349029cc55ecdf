/*
 * Holds values shared across the application: product identity, site-relative page paths, the
 * default style sheet, the cookie name and key names, error item keys, and an HTML license text.
 */
using System;

namespace L4NDash
{
    /// <summary>
    /// Application wide constants
    /// </summary>
    public static class AppConst
    {
        public const bool IsBeta = false;
        /// <summary>
        /// DateTime.MaxValue, so no date compares later than it and no beta expiry is ever reached.
        /// </summary>
        public static readonly DateTime BetaExpires = DateTime.MaxValue;
        public static readonly DateTime ReleaseDate = new DateTime(2008, 6, 1);

        public const string ProductCode = "L4ND";
        public const string ProductName = "L4NDash";
        public const string LicenseFileName = "L4NDash.lic";

        public const string ExpiredBetaVersionPage = "PageVersion/VersionExpired.aspx";
        public const string LicenseExpiredPage = "PageVersion/LicenseExpired.aspx";
        public const string DeveloperOnlyPage = "DeveloperOnly.aspx";
        public const string ShowMessagePage = "PageShowMessage/ShowMessage.aspx";

        public const string DefaultStyleSheet = "Default.css";

        public const string CookieName = "L4NDash";
        public const string CookieValueStyleSheet = "StyleSheet";
        public const string CookieValueDatasource = "DataSource";

        public const string ErrException = "L4NDashErrException";
        public const string ErrUserMsg = "L4NDashErrUserMsg";

        /// <summary>
        /// An HTML fragment built with &lt;br&gt; tags and CRLF pairs; it renders as markup, and
        /// shown as plain text the tags would appear literally.
        /// </summary>
        public const string LicenseAgreement =
"<b>L4NDash license agreement</b><br><br>\r\n" +
"The software is licensed, not sold. A developer license serves requests from the local machine only; " +
"a multiuser license serves the number of users it names until its expiry date, and gives free upgrades until its upgrade date.<br><br>\r\n" +
"The software is provided as is, without warranty of any kind.<br>\r\n";
    }
}
