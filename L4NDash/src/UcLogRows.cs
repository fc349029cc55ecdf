using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using L4NDash;
using L4NDashCore;
using L4NDash.Config;
using L4NDash.ObjectModel;
using L4NDash.State;

namespace L4NDash
{
	/// <summary>
	/// Overview View user control
	/// </summary>
	public class UcLogRows : System.Web.UI.UserControl
	{
        protected System.Web.UI.WebControls.DataGrid LogRowGrid;

        static private readonly log4net.ILog log = 
            log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public event ShowDetailedViewHandler ShowDetailedView;

        private LogItemCollection mliCol;

        /// <summary>
        /// Log items shown in the grid
        /// </summary>
        public LogItemCollection LogItemCol
        {
            get { return this.mliCol; }
            set { this.mliCol = value; }
        }

        /// <summary>
        /// Set the number of rows to show on each a page
        /// </summary>
        public void SetPageSize(int PageSize)
        {
            LogRowGrid.PageSize = PageSize;
        }


        /// <summary>
        /// Dsiplay page 1
        /// </summary>
        public void ResetPageIndex()
        {
            LogRowGrid.CurrentPageIndex = 0;
        }

        protected void Page_Load(object sender, System.EventArgs e)
        {

        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender (e);

            if (mliCol == null || mliCol.Count == 0)
            {
                return;
            }

            LogRowGrid.DataSource = mliCol;
            LogRowGrid.DataBind();

            PostDataGridBindUpdate();

        }


        /// <summary>
        /// Update level column
        /// Update column header for custom columns
        /// </summary>
        private void PostDataGridBindUpdate()
        {
            DataSourceItem  dsi = SessionData.GetSession().DataSource;

            foreach( DataGridItem dgi in LogRowGrid.Items)
            {
                int RowIdx = dgi.DataSetIndex;
                TableCell tc = dgi.Cells[2];
                tc.CssClass = dsi.Levels.CssName(mliCol[RowIdx].LevelIdx);
            }
        }
        

		/// <summary>
		/// Handle page index change
		/// </summary>
        public void LogRowGrid_Page(Object sender, DataGridPageChangedEventArgs e)
        {
            LogRowGrid.CurrentPageIndex = e.NewPageIndex;
            log.Debug("LogRowGrid_Page, new page index: " + e.NewPageIndex.ToString());

            SessionData SesDat = SessionData.GetSession();

            if (SesDat != null && SesDat.LogItemCollection != null)
            {
                // Move retrieved data to grid 
                LogRowGrid.DataSource = SesDat.LogItemCollection;
                LogRowGrid.DataBind();
                LogRowGrid.SelectedIndex = -1;

                SesDat.PutSession();

                PostDataGridBindUpdate();
            }
            else
            {
                throw new L4NDashException(log, "Missing LogItemCollection");
            }
        }

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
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

        protected void LogRowGrid_ItemCommand(object source, DataGridCommandEventArgs e)
        {
            if (e.CommandName == "Select")
            {
                if (ShowDetailedView != null)
                {
                    ShowDetailedView(e.Item.DataSetIndex);
                }
            }
        }

        protected void LogRowGrid_Sort(object source, DataGridSortCommandEventArgs e)
        {
           LogItemCol.SortCollection(e.SortExpression);
        }

        protected void LogRowGrid_Init(object sender, EventArgs e)
        {

        }

        protected void LogRowGrid_Load(object sender, EventArgs e)
        {
            InitCustCol();
        }

        /// <summary>
        /// Set headings and visibility fot the eventually custom coloumns
        /// </summary>
        private void InitCustCol()
        {
            DataSourceItem  dsi = SessionData.GetSession().DataSource;

            int i = 0;
            int j = 5;

            foreach(CustomColumnItem cci in dsi.CustomColumns)
            {
                if (cci.RowTableDisplay != CustomColumnDisplay.No)
                {
                    ButtonColumn bc = LogRowGrid.Columns[j] as ButtonColumn;

                    if (bc != null)
                    {
                        bc.HeaderText = cci.Label;
                        bc.Visible = true;
                        // See L4NDAl where data is getting ... __cc3 etc
                        bc.DataTextField = "__cc" + i.ToString();

                        // Fix sort
                        bc.SortExpression = bc.DataTextField;
                        bc.CausesValidation = true; // need this to make sorting work

                        j++;
                    }
                }
                i++;
            }

            for ( ; j <= 24; j++)
            {
                // *cc* column shall not be visible. Must use 24 as hard configured
                (LogRowGrid.Columns[j]).Visible = false;
            }

            ApplicationData mApp = ApplicationData.GetApplication();

            if (!mApp.L4NDashConf.RowTableShowLogger)
            {
                LogRowGrid.Columns[3].Visible = false;      // Logger
            }

            if (!mApp.L4NDashConf.RowTableShowMessage)
            {
                LogRowGrid.Columns[4].Visible = false;      // Message
            }
        }

        protected void LogRowGrid_DataBinding(object sender, EventArgs e)
        {
            
        }

	}
}
