/*
 * Per-user state kept in the session under one key: the selected datasource, filter, loaded log
 * rows, user name and style sheet. The constructor creates the shared ApplicationData when none
 * exists. Only in that case does it load levels and search filters for every datasource, so the
 * first session carries that work. GetSession and PutSession read and write this object, and
 * callers call PutSession after changing it.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using L4NDash;
using L4NDash.Config;
using L4NDash.LogRowFilter;
using System.Reflection;
using log4net;
using L4NDash.DAL;
using TelraLor;
using L4NDashCore;

/////////////////////////////////////////////////////////////////////////////////////////
// 
// Class for storing session data
//
/////////////////////////////////////////////////////////////////////////////////////////
namespace L4NDash.State
{
    /// <summary>
    /// Marked serializable so that a session store that serializes its items can hold it.
    /// </summary>
    [Serializable]
    public class SessionData
    {
        public static SessionData GetSession()
        {
            HttpContext ctx = HttpContext.Current;
            SessionData sessionData = null;
            if (ctx != null && ctx.Session != null)
            {
                // Null when no session exists or nothing has been stored yet, for example before
                // Session_Start has run.
                sessionData = (SessionData)ctx.Session["L4NDashSession"];
            }
            return (sessionData);
        }
        public void PutSession()
        {
            HttpContext ctx = HttpContext.Current;
            ctx.Session["L4NDashSession"] = this;
            // Reading the value back detects a session store that silently drops it, which is
            // reported as fatal.
            if (ctx.Session["L4NDashSession"] == null)
            {
                string msg = "Unable to store session object in HttpContext.Current.Session - pleas check your web servers session settings";
                log.Fatal(msg);
                throw new L4NDashException(log, msg);
            }
        }


        public SessionData()
        {
            // True only when this constructor created ApplicationData, which limits the
            // per-datasource loading below to that first session.
            Boolean bCreateConfigObject = false;
            ApplicationData ad = ApplicationData.GetApplication();
            if (ad == null)
            {
                ad = new ApplicationData();
                ad.PutApplication();
                bCreateConfigObject = true;
            }

            HttpContext ctx = HttpContext.Current;

            mUserId = "";
            if (ctx != null)
            {
                mUserId = ctx.User.Identity.Name;
                mAuthenticationType = ctx.User.Identity.AuthenticationType;
            }



            // An anonymous request gives an empty name, which is shown as Guest.
            if (mUserId.Length == 0)
            {
                mUserId = "Guest";
            }

            mFilter = null;
            mLogItemCollection = null;

            // Stores the client IP in the log4net thread context so log lines can include it.
            log4net.ThreadContext.Properties["ip"] = TelraLor.FNUtil.GetRequestIp();
            log.Debug("Session object created for connection from: " + TelraLor.FNUtil.GetRequestIp());

            // Check if we have any datasources at all
            if (ad.L4NDashConf.DataSourceCol.Count < 1)
            {
                // A configuration without any datasource stops session creation here.
                throw new L4NDashException(log, "Missing datasource definition in web.config");
            }


            // Read the levels and the search filters of every datasource, once for the application
            if (bCreateConfigObject)
            {
                foreach (DataSourceItem dsi in ad.L4NDashConf.DataSourceCol)
                {
                    // First make sure that the DAL layer can look the datasource up when needed,
                    // because the GetLogLevels method uses the HttpContext.Current.Session."SessionData" to look for the datasource item.
                    // That only has to be done once for every datasource, the loop takes care of that
                    this.mDataSource = dsi;
                    this.PutSession();
                    L4NDal dal = new L4NDal();
                    dal.GetLogLevels();

                    if (dsi.SearchFiltersFileName != null && dsi.SearchFiltersFileName.Length > 0)
                    {
                        // Only datasources with a filters file get SearchFilters here; UcFilter
                        // checks for null before saving.
                        dsi.SearchFilters = FilterCollection.CreateFromXml(dsi.SearchFiltersFileName, FilterCollectionType.SearchFilter);
                    }
                }

            }


            // Default to the first datasource 
            mDataSource = ad.L4NDashConf.DataSourceCol[0];


            // Start with some default website style settings
            this.mStyleSheet = AppConst.DefaultStyleSheet;

            // Let settings in cookie override
            HttpContext c = HttpContext.Current;
            // Cookie values override the style sheet and the datasource; a datasource name that no
            // longer exists falls back to the default with a warning.
            HttpCookie cookie = c.Request.Cookies.Get(AppConst.CookieName);
            if (cookie != null)
            {
                log.Debug("Client side cookie: " + cookie.Value);

                string CookieStyleSheet = cookie.Values[AppConst.CookieValueStyleSheet];
                if (CookieStyleSheet != null)
                {
                    this.mStyleSheet = CookieStyleSheet;
                }

                // Looking for the last used datasource
                string datasourcename = cookie.Values[AppConst.CookieValueDatasource];
                if (datasourcename != null)
                {
                    DataSourceItem dsi = ad.L4NDashConf.DataSourceCol.FindByName(datasourcename);
                    // Found a DataSource by that name?
                    if (dsi != null)
                    {
                        mDataSource = dsi;
                    }
                    else
                    {
                        log.Warn("Cookie datasource named: " + datasourcename + " is no longer available - using default datasource");
                    }
                }


                // Sending the cookie back with a new expiry keeps it for a year from each new
                // session.
                cookie.Expires = System.DateTime.Now.AddYears(1);

                c.Response.Cookies.Add(cookie);
            }								
        }

        static ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private String mUserId;
        private String mAuthenticationType;
        private Filter mFilter;
        private L4NDash.ObjectModel.LogItemCollection mLogItemCollection;
        private string mStyleSheet;

        private DateTime mRequestStart;

        private DataSourceItem mDataSource;

        public String UserId { get { return (mUserId); } }

        public DateTime RequestStart
        {
            get { return mRequestStart; }
            set { mRequestStart = value; }
        }

        public Filter Filter
        {
            get { return mFilter; }
            set { mFilter = value; }
        }

        public L4NDash.ObjectModel.LogItemCollection LogItemCollection
        {
            get
            {
                return mLogItemCollection;
            }
            set
            {
                mLogItemCollection = value;
            }
        }


        public DataSourceItem DataSource
        {
            get
            {
                return mDataSource;
            }
            set
            {
                mDataSource = value;
            }
        }

        public string StyleSheet
        {
            get { return mStyleSheet; }
            set { mStyleSheet = value; }
        }
    }
}
