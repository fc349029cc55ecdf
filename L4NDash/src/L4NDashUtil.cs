/*
 * Static helpers for the web pages: building stylesheet tags, applying the license and beta rules
 * by redirecting, producing license and help text, wrapping the ASP.NET cache, formatting SQL
 * literals and resolving the application directory. Most members read the current HttpContext or
 * the session and application state, so they only work inside a web request. The application
 * directory is looked up once and kept in a static field for later calls.
 */
using System;

using TelraLor;

using log4net;
using System.Web;

using log4net.Util;
using System.Globalization;

namespace L4NDash
{
    public static class L4NDashUtil
    {
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Physical application directory, filled on the first GetAppDirectory call and reused
        /// afterwards for the life of the app domain.
        /// </summary>
        private static string mAppDir = null;

        public static string StyleSheetRef()
        {
            L4NDash.State.SessionData session = L4NDash.State.SessionData.GetSession();
            string AppPath = FNUtil.GetAppPath();
            // A root path of "/" is left alone so it doesn't become "//"; any longer path, such as
            // "/l4n", gets a trailing slash.
            if (AppPath.Length > 1)
                AppPath += "/";
            
            string strStyleSheet = "<LINK href=\"" + AppPath + "MainStyle.css";
            strStyleSheet += "\" rel=\"stylesheet\">\n";
            strStyleSheet += "<LINK href=\"" + AppPath + "StyleSheet/";
            // The session's chosen stylesheet wins; outside a session the default name from
            // AppConst is used. Example: path "/l4n" and "Blue.css" give the hrefs
            // "/l4n/MainStyle.css" and "/l4n/StyleSheet/Blue.css".
            if (session != null)
                strStyleSheet += session.StyleSheet;
            else
                strStyleSheet += AppConst.DefaultStyleSheet;
            strStyleSheet += "\" rel=\"stylesheet\">";

            return strStyleSheet;
        }
        
        /// <summary>
        /// Runs the license checks in order: beta expiry, then whether this release is newer than
        /// the key's upgrade date, then the key itself. A valid key that is not an evaluation key
        /// skips only the last check. That check sends requests from other machines to the
        /// developer-only page, while local requests get no redirect from it.
        /// </summary>
        public static void CheckLicense()
        {
            L4NDash.State.SessionData session = L4NDash.State.SessionData.GetSession();
            L4NDash.State.ApplicationData application = L4NDash.State.ApplicationData.GetApplication();
            string strRedirect;
            
            if (AppConst.IsBeta && AppConst.BetaExpires < DateTime.Now)
            {
                strRedirect = FNUtil.PagePath(AppConst.ExpiredBetaVersionPage);
                log.Warn("Expired beta version redirecting to: " + strRedirect);
                FNUtil.Redirect(strRedirect);
            }

            // A release date later than the key's upgrade-until date means this build falls
            // outside the license's upgrade range.
            if (AppConst.ReleaseDate > application.ProdKey.UpgradeUntilDateTime)
            {
                strRedirect = FNUtil.PagePath(AppConst.LicenseExpiredPage);
                log.Warn("Expired beta version redirecting to: " + strRedirect);
                FNUtil.Redirect(strRedirect);
            }

            if (application.ProdKey.IsValidKey && !application.ProdKey.IsEvalKey)
                return;

            if (!HttpContext.Current.Request.IsLocal)
            {
                strRedirect = FNUtil.PagePath(AppConst.DeveloperOnlyPage);
                log.Warn("Remote request and no license redirecting to: " + strRedirect);
                FNUtil.Redirect(strRedirect);
            }

        }

        public static string CurrentLicenseSummaryText()
        {
            string strRtn;
            L4NDash.State.ApplicationData application = L4NDash.State.ApplicationData.GetApplication();

            System.Reflection.Assembly assem = System.Reflection.Assembly.GetExecutingAssembly();
            Version ver = assem.GetName().Version;
            DateTime FirstBuildDay = new DateTime(2000, 1, 1);
            // The build number of the assembly version is read as a count of days after the fixed
            // base day, so build 100 gives the day 100 days after it.
            DateTime BuildDate = FirstBuildDay.AddDays(ver.Build);
            
            strRtn = "L4NDash version: " + ver + "&nbsp;&nbsp;&nbsp;Build date: " + FNUtil.Date2UserFormat(BuildDate);
            // License lines are appended only when application state exists; the version line is
            // always present.
            if (application != null)
            {
                strRtn += "<br>License to: " + application.ProdKey.CompanyName +
                          "<br>Number of users: " + application.ProdKey.NumberOfUsers.ToString() +
                          "<br>Free upgrade until: " + FNUtil.Date2UserFormat(application.ProdKey.UpgradeUntilDateTime) +
                          "<br>License valid until: " + FNUtil.Date2UserFormat(application.ProdKey.ValidUntilDateTime);
            }

            return strRtn;
        }


        public static Version GetCurVersion()
        {
            System.Reflection.Assembly asm = System.Reflection.Assembly.GetExecutingAssembly();
            return asm.GetName().Version;
        }

        /// <summary>
        /// Reads a help file from the HelpText folder of the application directory and returns the
        /// text between the opening body tag and the closing one. Tags are searched in a lowercased
        /// copy, so "&lt;BODY&gt;" matches too, and the positions are then cut from the original
        /// text so its case is kept. Example: "&lt;html&gt;&lt;BODY class=x&gt;Hi&lt;/body&gt;"
        /// finds "&lt;body" at 6 and "&gt;" 13 further on, so the content starts at 20 and "Hi" is
        /// returned. If the tags are not found, the whole file text is returned.
        /// </summary>
        public static string GetHelpText(string FileName)
        {
            string lowtext;
            string RtnStr = FNUtil.ReadTextFile(FNUtil.GetAppDirectory()+ "HelpText\\" + FileName);
            int idxstart, idxstop;
            lowtext = RtnStr.ToLower();
            idxstart = lowtext.IndexOf("<body");
            if (idxstart > 0)
            {
                // Offset of the first ">" after "<body", measured from idxstart, which is why the
                // next step adds the two together.
                idxstop = lowtext.Substring(idxstart).IndexOf(">");

                if (idxstop > 0)
                {
                    idxstart = idxstart + idxstop + 1;
                    lowtext = lowtext.Substring(idxstart);
                    idxstop = lowtext.IndexOf("</body");
                    if (idxstop > 0)
                    {
                        RtnStr = RtnStr.Substring(idxstart, idxstop);
                    }
                }
            }
            return RtnStr;
        }        


        /***************************************************************************/
        /* Cache function                                                            */
        /***************************************************************************/
        public static object GetCacheObject(string CacheKey)
        {
            // Returns null when the key is absent or the entry has expired.
            return HttpContext.Current.Cache.Get(CacheKey);
        }

        /// <summary>
        /// Stores with an absolute expiry ValidInSec seconds from now, for example 300 gives five
        /// minutes, and with no sliding renewal. Cache.Add leaves an existing entry under the same
        /// key in place instead of replacing it.
        /// </summary>
        public static void SaveCacheObject(Object CacheObj, string CacheKey, int ValidInSec)
        {
            DateTime ValidUntil = DateTime.Now.AddSeconds(ValidInSec);
            HttpContext.Current.Cache.Add(CacheKey, CacheObj, null, ValidUntil,
                System.Web.Caching.Cache.NoSlidingExpiration,
                System.Web.Caching.CacheItemPriority.Normal, null);
        }

        /**************************************
         * SQL functions
         **************************************/
        public static string SafeSqlParameter(string str)
        {
            // Doubles each single quote and wraps the result in quotes, so O'Brien becomes
            // 'O''Brien'; a null argument throws.
            str = str.Replace("'", "''");
            return "'" + str + "'";
        }

        public static string DateTime2MsDbFormat(DateTime dt, bool UseApos)
        {
            // The invariant culture keeps the dashes, colons and 24-hour clock fixed whatever the
            // server's locale, with milliseconds as three digits; UseApos adds surrounding single
            // quotes for direct use in SQL text.
            string RtnStr = dt.ToString("yyyy-MM-dd HH:mm:ss.fff", DateTimeFormatInfo.InvariantInfo);
            if (UseApos)
                RtnStr = "'" + RtnStr + "'";
            return RtnStr;
        }

        /************************************************
         * Directory functions
         ************************************************/
        public static string GetAppDirectory()
        {
            // The first caller must run inside a request, since the path is mapped through the
            // current HttpContext.
            if (mAppDir == null)
            {
                HttpContext context = HttpContext.Current;

                mAppDir = context.Server.MapPath(context.Request.ApplicationPath);
            }
            return mAppDir;
        }

    }
}
