/*
 * Renders one log item as a detail table. Fixed rows show id, date, level, thread, logger, message
 * and exception, followed by a row per displayed custom column of the session's data source.
 * IsShowMsgPage selects the long display forms and drops the link row. Otherwise medium forms are
 * used and a last row links to the message page with the item's Id. Page_Load renders only on a
 * first request with ViewLogItem set; a host page can also set ViewLogItem and call ShowItem
 * itself.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using L4NDash.ObjectModel;
using L4NDash.State;
using L4NDash.Config;

namespace L4NDash
{
	/// <summary>
	/// User control Detailed View in New events page.
	/// </summary>
	public partial class UcLogRowDetailView : System.Web.UI.UserControl
	{
		/// <summary>
		/// Item to render; ShowItem needs it set.
		/// </summary>
		protected LogItem mLogItem;
        protected bool mIsShowMsgPage;
		protected System.Web.UI.WebControls.Table TableDetail;

		public LogItem ViewLogItem
		{
			get { return this.mLogItem; }
			set { this.mLogItem = value; }
		}


        public bool IsShowMsgPage
        {
            get { return this.mIsShowMsgPage; }
            set { this.mIsShowMsgPage = value; }
        }

		protected void Page_Load(object sender, System.EventArgs e)
		{
            // On postbacks nothing is rendered here; the host decides when to call ShowItem.
            if (Page.IsPostBack)
            {
                // Back from a postback from child
               return;
            }

			if (this.mLogItem == null)
			{
				return;
			}

            ShowItem();
		}


        public void ShowItem()
        {
            // Custom column definitions come from the session's current data source, so they must
            // line up with the custom values held by mLogItem.
            DataSourceItem dsi = SessionData.GetSession().DataSource;

            if (!mIsShowMsgPage)
            {
                // Values go into odd cells of four existing rows, which the markup table must
                // supply.
                TableDetail.Rows[0].Cells[1].Text = mLogItem.IdForDisplayMedium;
                TableDetail.Rows[0].Cells[3].Text = mLogItem.DateForDisplayMedium;
                TableDetail.Rows[0].Cells[5].Text = mLogItem.LevelForDisplayMedium;
                TableDetail.Rows[1].Cells[1].Text = mLogItem.ThreadForDisplayMedium;
                TableDetail.Rows[1].Cells[3].Text = mLogItem.LoggerForDisplayMedium;
                TableDetail.Rows[2].Cells[1].Text = mLogItem.MessageForDisplayMedium;
                TableDetail.Rows[3].Cells[1].Text = mLogItem.ExceptionForDisplayMedium;
            }
            else
            {
                TableDetail.Rows[0].Cells[1].Text = mLogItem.IdForDisplayLong;
                TableDetail.Rows[0].Cells[3].Text = mLogItem.DateForDisplayLong;
                TableDetail.Rows[0].Cells[5].Text = mLogItem.LevelForDisplayLong;
                TableDetail.Rows[1].Cells[1].Text = mLogItem.ThreadForDisplayLong;
                TableDetail.Rows[1].Cells[3].Text = mLogItem.LoggerForDisplayLong;
                TableDetail.Rows[2].Cells[1].Text = mLogItem.MessageForDisplayLong;
                TableDetail.Rows[3].Cells[1].Text = mLogItem.ExceptionForDisplayLong;
            }

            int i = 0;
            // i counts every custom column, shown or not, so it stays the column's position in the
            // data source: with A hidden and B shown, B's row reads custom column 1.
            foreach (CustomColumnItem cci in dsi.CustomColumns)
            {
                if (cci.RowDetailDisplay != CustomColumnDisplay.No)
                {
                    TableCell tc0 = new TableCell();
                    TableCell tc1 = new TableCell();

                    tc0.CssClass = "PanelItemLabel";
                    tc0.Text = cci.Label;

                    tc1.CssClass = "PanelItemData";
                    // The value cell spans 5, so label plus value fill the six-column width that
                    // the link row also uses.
                    tc1.ColumnSpan = 5;

                    if (!mIsShowMsgPage)
                    {
                        tc1.Text = mLogItem.GetCustomColumnForDisplayMedium(i);
                    }
                    else
                    {
                        tc1.Text = mLogItem.GetCustomColumnForDisplayLong(i);
                    }

                    TableRow tr = new TableRow();
                    tr.Cells.Add(tc0);
                    tr.Cells.Add(tc1);
                    this.TableDetail.Rows.Add(tr);
                }

                i++;
            }

            if (!mIsShowMsgPage)
            {
                TableCell tc0 = new TableCell();
                tc0.ColumnSpan = 6;
                tc0.CssClass = "SmArrayPager";
                // The link passes the item's Id to ShowMessagePage as a query string.
                tc0.Text = "<a href=\"" + TelraLor.FNUtil.PagePath(AppConst.ShowMessagePage) +
                    "?Id=" + mLogItem.Id.ToString() + "\">Show full message on separate page</a>";

                TableRow tr = new TableRow();
                tr.Cells.Add(tc0);
                this.TableDetail.Rows.Add(tr);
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
	}
}
