using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using L4NDash;
using L4NDash.DAL;
using L4NDash.ObjectModel;
using L4NDash.State;

namespace L4NDash.PageNewEvents
{
	/// <summary>
	/// Web page New Events
	/// </summary>
	public class NewEvents : L4NDBasisWebPage
	{
        protected System.Web.UI.HtmlControls.HtmlForm Form1;
        protected UcHeading Heading;
        protected UcErrorMessage ErrorMessage;
        protected UcRowCount RowCount;
        protected UcLogRows LogRows;
        protected UcLogRowDetailView LogRowDetailView;
        protected UcFilter Filter;
        protected UcFooting Footing;
        protected UcHelp Help;

        static private readonly log4net.ILog log = 
            log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Page load
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            SessionData         SesDat = SessionData.GetSession();
            log.Debug("WebPage New events: Page_Load");

            L4NDashUtil.CheckLicense();

            Help.HelpFile1 = "HelpNewEvents.html";
            Help.HelpFile2 = "HelpFilter.html";

            if (Page.IsPostBack)
            {
                // Back from something like the member filter Save button

                // Move retrieved data to grid 
                LogRows.LogItemCol = SesDat.LogItemCollection;
                if (LogRows.LogItemCol == null)
                {
                    // No filter chosen
                    LogRowDetailView.Visible  = false;
                    return;
                }
            }
            else
            {
                LogRowDetailView.Visible  = false;
                // New request
                LogRows.LogItemCol = null;
                LogRows.ResetPageIndex();
                SesDat.LogItemCollection = null;
                SesDat.PutSession();
            }
        }


        /// <summary>
        /// Retrieve data from log table
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender (e);
            SessionData SesDat = SessionData.GetSession();

            // Move retrieved data to grid 
            LogRows.LogItemCol = SesDat.LogItemCollection;

            if (LogRows.LogItemCol == null && RowCount.RetrieveCount > 0)
            {
                L4NDal              MyL4NDal = new L4NDal();
                LogItemCollection   liCol = null;

                liCol = MyL4NDal.GetLatestLogItems(RowCount.RetrieveCount, SesDat.Filter);
                LogRows.LogItemCol = liCol;
                SesDat.LogItemCollection = liCol;
                SesDat.PutSession();
            }

            if (RowCount.PageSize >0)
            {
                LogRows.SetPageSize(RowCount.PageSize);
            }

            LogRows.Visible = LogRows.LogItemCol != null && LogRows.LogItemCol.Count > 0;

        }


        /// <summary>
        /// Show detailed view
        /// </summary>
        public void ShowDetailedView(int LogRowIndex)
        {
            LogItem   li;

            li = LogRows.LogItemCol[LogRowIndex];

            if (li != null)
            {
                LogRowDetailView.ViewLogItem = li;
                LogRowDetailView.Visible = true;
                LogRowDetailView.ShowItem();
            }
        }

		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();

            LogRows.ShowDetailedView += new ShowDetailedViewHandler (this.ShowDetailedView);
			Filter.ShowErrorMessage += new ShowErrorMessageHandler (ErrorMessage.SetErrorText);
			RowCount.ShowErrorMessage += new ShowErrorMessageHandler (ErrorMessage.SetErrorText);
			base.OnInit(e);
		}
		
		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    

		}
		#endregion
	}
}
