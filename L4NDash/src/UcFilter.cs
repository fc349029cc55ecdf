/*
 * Filter panel for the dashboard. InitializeComponent shapes the controls for the session's
 * datasource: match-type lists, visible custom column rows, level names and saved filter names.
 * Page_Load shows the session filter, and the buttons build a Filter from the controls into the
 * session or clear it. A filter can also be saved by name to the datasource's search filters file
 * and loaded back from the dropdown. Error texts go out through the ShowErrorMessage event, which
 * the hosting page hooks.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

using L4NDash.Config;
using L4NDash.DAL;
using L4NDash.LogRowFilter;
using L4NDash.State;
using L4NDashCore;

namespace L4NDash
{
	/// <summary>
	/// Filter panel: shows the session's filter, makes a new one from the input and lists the loggers and threads in use
	/// </summary>
	public class UcFilter : System.Web.UI.UserControl
	{
		protected Table TableFilter;
		protected TableRow PredefDropDown;
		protected DropDownList DDPredefineFilters;
		protected DropDownList DDLogger;
		protected TextBox TBLogger;
		protected ImageButton BTLoggerMore;
		protected DropDownList DDThread;
		protected TextBox TBThread;
		protected ImageButton BTThreadMore;
		protected DropDownList DDMessage;
		protected TextBox TBMessage;
		protected DropDownList DDException;
		protected TextBox TBException;
		protected DropDownList DDCust01, DDCust02, DDCust03, DDCust04, DDCust05, DDCust06, DDCust07, DDCust08, DDCust09, DDCust10;
		protected TextBox TBCust01, TBCust02, TBCust03, TBCust04, TBCust05, TBCust06, TBCust07, TBCust08, TBCust09, TBCust10;
		protected TableRow TrCust01, TrCust02, TrCust03, TrCust04, TrCust05, TrCust06, TrCust07, TrCust08, TrCust09, TrCust10;
		protected TableRow TRLevel;
		protected CheckBoxList CblLevel;
		protected TableRow TRSaveAs;
		protected CheckBox CBSaveAs;
		protected TextBox TBSaveAs;
		protected Button BTUse;
		protected Button BTClear;
		protected ListBox lbExpand;

		/// <summary>
		/// Needs a handler; SetErrorText throws when none is attached.
		/// </summary>
		public event ShowErrorMessageHandler ShowErrorMessage;

		/// <summary>
		/// Index i of the three arrays is custom column i of the datasource; the arrays are built
		/// in InitializeComponent.
		/// </summary>
		private DropDownList[] mDDCust;
		private TextBox[] mTBCust;
		private TableRow[] mTrCust;

		private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

		protected void Page_Load(object sender, System.EventArgs e)
		{
			if (!Page.IsPostBack)
			{
				// Only the first view fills the controls from the session, so posted edits survive
				// a postback.
				ShowFilter(SessionData.GetSession().Filter);
			}
		}

		/// <summary>
		/// Load the chosen predefined filter into the controls
		/// </summary>
		protected void PredefSelectedChange(object sender, System.EventArgs e)
		{
			DataSourceItem dsi = SessionData.GetSession().DataSource;
			// The empty first entry selects nothing.
			if (dsi.SearchFilters != null && DDPredefineFilters.SelectedValue.Length > 0)
			{
				ShowFilter(dsi.SearchFilters.FindByName(DDPredefineFilters.SelectedValue));
			}
		}

		/// <summary>
		/// Make the filter of the controls the session's filter, and with "save as" store it by name
		/// </summary>
		protected void BTUse_Click(object sender, System.EventArgs e)
		{
			SessionData sd = SessionData.GetSession();
			DataSourceItem dsi = sd.DataSource;
			// A new Filter is built from all the controls each time, so nothing of the previous
			// filter carries over.
			Filter f = new Filter();

			foreach (ListItem li in CblLevel.Items)
			{
				// Each checkbox value is a level index, and unchecked levels are toggled off.
				f.ToggleLevel(int.Parse(li.Value), li.Selected);
			}
			f.SetColumnFilter(FilterColumnType.Logger, MatchType(DDLogger), TBLogger.Text);
			f.SetColumnFilter(FilterColumnType.Thread, MatchType(DDThread), TBThread.Text);
			f.SetColumnFilter(FilterColumnType.Message, MatchType(DDMessage), TBMessage.Text);
			f.SetColumnFilter(FilterColumnType.Exception, MatchType(DDException), TBException.Text);
			// Only the visible custom rows are read, matched to columns by position.
			for (int i = 0; i < NoOfCustRows(dsi); i++)
			{
				f.SetColumnFilter(FilterColumnType.CustomColumn, dsi.CustomColumns[i].Name, MatchType(mDDCust[i]), mTBCust[i].Text);
			}

			if (CBSaveAs.Checked)
			{
				string name = TBSaveAs.Text.Trim();
				// Save errors return before the session filter changes, so the new filter is not
				// applied either.
				if (name.Length == 0)
				{
					SetErrorText("'Save filter as': Please enter a name for the filter");
					return;
				}
				if (dsi.SearchFilters == null)
				{
					SetErrorText("'Save filter as': No search filters file is configured for the datasource " + dsi.Name);
					return;
				}
				f.FilterName = name;
				// Saving under an existing name, compared without case, replaces that filter, and
				// the whole file is rewritten.
				Filter old = dsi.SearchFilters.FindByName(name);
				if (old != null)
				{
					dsi.SearchFilters.Remove(old);
				}
				dsi.SearchFilters.Add(f);
				dsi.SearchFilters.SaveToXml();
				FillPredefinedFilters(dsi);
				CBSaveAs.Checked = false;
			}

			sd.Filter = f;
			// Dropping the rows means the next dashboard render shows no rows from the old filter.
			sd.LogItemCollection = null;
			sd.PutSession();
		}

		protected void BTClear_Click(object sender, System.EventArgs e)
		{
			SessionData sd = SessionData.GetSession();
			sd.Filter = null;
			sd.LogItemCollection = null;
			sd.PutSession();
			ShowFilter(null);
		}

		protected void BTLoggerMore_Click(object sender, ImageClickEventArgs e)
		{
			lbExpand.DataSource = new L4NDal().GetLoggerItems();
			lbExpand.DataBind();
		}

		protected void BTThreadMore_Click(object sender, ImageClickEventArgs e)
		{
			lbExpand.DataSource = new L4NDal().GetThreadItems();
			lbExpand.DataBind();
		}

		/// <summary>
		/// Show a filter in the controls, no filter shows all levels and empty fields
		/// </summary>
		private void ShowFilter(Filter f)
		{
			DataSourceItem dsi = SessionData.GetSession().DataSource;
			foreach (ListItem li in CblLevel.Items)
			{
				// With no filter, every level is checked.
				li.Selected = f == null || f.IsLevelIncluded(int.Parse(li.Value));
			}
			ShowColumn(f == null ? null : f.FindStandardColumn(FilterColumnType.Logger), DDLogger, TBLogger);
			ShowColumn(f == null ? null : f.FindStandardColumn(FilterColumnType.Thread), DDThread, TBThread);
			ShowColumn(f == null ? null : f.FindStandardColumn(FilterColumnType.Message), DDMessage, TBMessage);
			ShowColumn(f == null ? null : f.FindStandardColumn(FilterColumnType.Exception), DDException, TBException);
			for (int i = 0; i < NoOfCustRows(dsi); i++)
			{
				ShowColumn(f == null ? null : f.FindByColumnName(FilterColumnType.CustomColumn, dsi.CustomColumns[i].Name), mDDCust[i], mTBCust[i]);
			}
		}

		private static void ShowColumn(FilterColumnItem fci, DropDownList dd, TextBox tb)
		{
			// A missing column condition shows Contains with an empty text.
			dd.SelectedValue = (fci == null ? FilterMatchType.Contains : fci.FilterType).ToString();
			tb.Text = fci == null ? "" : fci.FilterValue;
		}

		private static FilterMatchType MatchType(DropDownList dd)
		{
			// SelectedValue is an enum name because the lists are bound to Enum.GetNames.
			return (FilterMatchType)Enum.Parse(typeof(FilterMatchType), dd.SelectedValue);
		}

		private int NoOfCustRows(DataSourceItem dsi)
		{
			// This is the smallest of the configured filter count, the defined custom columns and
			// the ten rows. For example, 3 configured and 2 defined gives 2.
			return Math.Min(Math.Min(dsi.NoOfFilterCustomColumn, dsi.CustomColumns.Count), mTrCust.Length);
		}

		private void FillPredefinedFilters(DataSourceItem dsi)
		{
			DDPredefineFilters.Items.Clear();
			// An empty first item means no predefined filter, and the row shows only when at least
			// one saved filter exists.
			DDPredefineFilters.Items.Add(new ListItem("", ""));
			if (dsi.SearchFilters != null)
			{
				foreach (Filter f in dsi.SearchFilters)
				{
					DDPredefineFilters.Items.Add(f.FilterName);
				}
			}
			PredefDropDown.Visible = DDPredefineFilters.Items.Count > 1;
		}

		private void SetErrorText(string ErrorText)
		{
			if (ShowErrorMessage == null)
			{
				throw new L4NDashException(log, "Missing error message handler in UcFilter ErrorText: " + ErrorText);
			}
			ShowErrorMessage(ErrorText);
		}

		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			// Needs a session with a datasource already stored, since InitializeComponent reads
			// it.
			InitializeComponent();
			base.OnInit(e);
		}

		/// <summary>
		/// The lists that the filter panel offers, made on every request before the posted values are loaded
		/// </summary>
		private void InitializeComponent()
		{
			this.BTLoggerMore.Click += new ImageClickEventHandler(this.BTLoggerMore_Click);
			this.BTThreadMore.Click += new ImageClickEventHandler(this.BTThreadMore_Click);

			mDDCust = new DropDownList[] { DDCust01, DDCust02, DDCust03, DDCust04, DDCust05, DDCust06, DDCust07, DDCust08, DDCust09, DDCust10 };
			mTBCust = new TextBox[] { TBCust01, TBCust02, TBCust03, TBCust04, TBCust05, TBCust06, TBCust07, TBCust08, TBCust09, TBCust10 };
			mTrCust = new TableRow[] { TrCust01, TrCust02, TrCust03, TrCust04, TrCust05, TrCust06, TrCust07, TrCust08, TrCust09, TrCust10 };

			DataSourceItem dsi = SessionData.GetSession().DataSource;
			foreach (DropDownList dd in new DropDownList[] { DDLogger, DDThread, DDMessage, DDException })
			{
				dd.DataSource = Enum.GetNames(typeof(FilterMatchType));
				dd.DataBind();
			}
			for (int i = 0; i < mTrCust.Length; i++)
			{
				mTrCust[i].Visible = i < NoOfCustRows(dsi);
				mDDCust[i].DataSource = Enum.GetNames(typeof(FilterMatchType));
				mDDCust[i].DataBind();
				if (mTrCust[i].Visible)
				{
					mTrCust[i].Cells[0].Controls.Clear();
					mTrCust[i].Cells[0].Text = "&nbsp;&nbsp;" + dsi.CustomColumns[i].Label;
				}
			}

			for (int i = CblLevel.Items.Count - 1; i >= dsi.Levels.Count; i--)
			{
				CblLevel.Items.RemoveAt(i);
			}
			foreach (ListItem li in CblLevel.Items)
			{
				li.Text = dsi.Levels.Idx2Str(int.Parse(li.Value));
			}

			FillPredefinedFilters(dsi);
		}
		#endregion
	}
}
