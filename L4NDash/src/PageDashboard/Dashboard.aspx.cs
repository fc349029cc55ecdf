/*
 * Dashboard page. On first load it reads LEVEL, TIME and ID from the query string. In OnPreRender
 * it loads the datasource's summary, cached per datasource and filter, and when a level or time
 * was requested it fetches the matching log rows into the session and the row grid. Postbacks
 * reuse the rows kept in SessionData, so sorting and paging do not query again, and a row click
 * reaches ShowDetailedView through the event wired in OnInit.
 */
using System;
using System.Web;
using System.Web.Caching;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Reflection;

using log4net;
using log4net.Repository.Hierarchy;
using L4NDash.DAL;
using L4NDash.ObjectModel;
using L4NDash.State;

using L4NDashCore;

namespace L4NDash.PageDashboard
{
	public class Dashboard : L4NDBasisWebPage
	{
		protected System.Web.UI.HtmlControls.HtmlForm Form1;
		protected UcHeading Heading;
		protected UcErrorMessage ErrorMessage;
		protected UcSummaryTable Summary;
		protected UcLogRows LogRows;
		protected UcLogRowDetailView LogRowDetailView;
		protected UcFilter Filter;
		protected UcFooting Footing;
		protected UcHelp Help;

		private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
		
		private int mQueryLevel = -1;
		private string mQueryTime = "";
		private string mQueryId = "";
		
		
		#region InitalizeForm
		protected void Page_Load(object sender, System.EventArgs e)
		{
			SessionData SD = SessionData.GetSession();
            Help.HelpFile1 = "HelpDashboard.html";
            Help.HelpFile2 = "HelpFilter.html";

			if (Page.IsPostBack)
			{
				// Restores the rows before postback events run, so a sort or a row click works on
				// the same list.
				if (SD.LogItemCollection != null)
					LogRows.LogItemCol = SD.LogItemCollection;
				return;
			}

			log.Debug("WebPage Dashboard: Page_Load");

			L4NDashUtil.CheckLicense();

			// handle page call with query string
			string[] Keys = Request.QueryString.AllKeys;
			// Keys are matched without regard to case, and a bad LEVEL or TIME number is ignored
			// instead of failing the page.
			for (int i = 0; i < Keys.Length; i++)
			{
				switch (Keys[i].ToUpper())
				{
					case "LEVEL":
						try
						{ mQueryLevel = int.Parse(Request.QueryString.GetValues(i)[0]); }
						catch
						{ mQueryLevel = -1; }
						break;
					case "TIME":
						try
						{ mQueryTime = int.Parse(Request.QueryString.GetValues(i)[0]).ToString(); }
						catch
						{ mQueryTime = ""; }
						break;
					case "ID":
						mQueryId = Request.QueryString.GetValues(i)[0];
						break;
					default:
						break;
				}
			} //end of FOR loop thru all query columns
			if (!Page.IsPostBack)
			{
				// A fresh visit drops rows left from an earlier page view.
				SD.LogItemCollection = null;
				SD.PutSession();
				LogRowDetailView.Visible = false;
			}
        }
        #endregion

        #region Events
        /// <summary>
        /// Runs after the control event handlers, so a filter that UcFilter set on this request is
        /// already in the session.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
		{
			// get our summary we need it to insert total row and to clear log grid when a summary row is updated
            SessionData SD = SessionData.GetSession();
            string SqlFilter = null;
            SummaryItemCollection SC = null;
            L4NDal dal = new L4NDal();
            base.OnPreRender(e);

            if (SD.Filter != null)
            {
                SqlFilter = SD.Filter.GetSqlFilter();
            }
            // The cache key is the datasource name plus the filter's SQL text, for example
            // L4NSummaryTableXml with no filter, so each filter keeps its own summary.
            string CacheName = "L4NSummaryTable" + SD.DataSource.Name;
            if (SqlFilter != null)
            {
                CacheName += SqlFilter;
            }
            SC = (SummaryItemCollection)Cache.Get(CacheName);
            if (SC == null)
            {
                SC = dal.GetSummary(SD.Filter);
                DateTime Expires = DateTime.Now.AddSeconds(State.ApplicationData.GetApplication().L4NDashConf.SummaryTableCacheTime);
                Cache.Add(CacheName, SC, null, Expires, System.TimeSpan.Zero, CacheItemPriority.Normal, null);
            }
            if (SC == null)
            {
                throw new L4NDashException(log, "Missing SummaryCollection");
            }
            Summary.SumCollection = SC;

            // A postback with rows already loaded keeps the grid as it is; only the summary is
            // refreshed.
            if (Page.IsPostBack && SD.LogItemCollection != null)
                return; // messages are already present and user wants to sort them, bye bye

            ShowDetailedView(-1);

			// handle GET/POST request with query string parameters
			if (mQueryLevel < 0 && mQueryTime.Length == 0)
			{
				LogRows.Visible = false;
				SD.PutSession();
				return;
			}

			// Set dates
			int StartIndex = SC.Count - 1;
			// Without TIME the range runs from the start date of the last summary row to the end
			// date of the first. TIME=2 sets both indexes to 1 and picks that row alone.
			int EndIndex = 0;
			if (mQueryTime.Length > 0)
				StartIndex = EndIndex = int.Parse(mQueryTime) - 1;
			// A TIME outside 1 to Count, such as TIME=0 or any TIME with an empty summary, hides
			// the grid instead of indexing out of range.
			if (StartIndex < 0 || StartIndex >= SC.Count)
			{
				LogRows.Visible = false;
				SD.PutSession();
				return;
			}

			// get log rows
			LogItemCollection lic = dal.GetLogItems(mQueryLevel
				, SC[StartIndex].StartDate, SC[EndIndex].EndDate
				, SD.Filter);
			SD.LogItemCollection = lic;
			LogRows.LogItemCol = lic;
			LogRows.ResetPageIndex();
			if (lic == null || lic.Count == 0)
				LogRows.Visible = false;
			SD.PutSession();
        }

		public void ShowDetailedView(int LogRowIndex)
		{
			// A negative index closes the detail view; the page calls it with -1 before loading
			// new rows.
			if (LogRowIndex < 0)
			{
				LogRowDetailView.ViewLogItem = null;
				LogRowDetailView.Visible = false;
				return;
			}
			LogItem Item = LogRows.LogItemCol[LogRowIndex];
			if (Item != null)
			{
				LogRowDetailView.ViewLogItem = Item;
				LogRowDetailView.Visible = true;
				LogRowDetailView.ShowItem();
			}
		}
		#endregion
		#region Web Form Designer generated code
		protected override void OnInit(EventArgs e)
		{
			// Required for ASP.NET Web Form Designer support.
			InitializeComponent();
			// The handlers are attached on every request before events fire, so postback clicks
			// reach the page.
			LogRows.ShowDetailedView += new ShowDetailedViewHandler(ShowDetailedView);
			Filter.ShowErrorMessage += new ShowErrorMessageHandler(ErrorMessage.SetErrorText);
			base.OnInit(e);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
		}
		#endregion

	}
}
