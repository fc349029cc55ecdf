/*
 * Shows per-level row counts, storage sizes and the oldest row of the session's current log data
 * source, and deletes log rows by time frame and level. Page_Load reads the session's
 * DataSourceItem. On first request only, it fills RowTable, SpaceTable and CblLevel from the
 * L4NDal row count result. On every request it disables the delete controls when the provider
 * cannot delete. BtExec_Click checks the confirmation box, period and levels, refuses in demo
 * mode, then passes a cutoff date and a packed level index array to CleanUpLogTable and reports
 * the result.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using L4NDash;
using L4NDash.Config;
using L4NDash.DAL;
using L4NDash.ObjectModel;
using L4NDash.State;
using TelraLor;

namespace L4NDash
{
	/// <summary>
	/// WebPage Clean up log table
	/// </summary>
	public class CleanUp : L4NDash.L4NDBasisWebPage
	{
        protected System.Web.UI.HtmlControls.HtmlForm Form1;
        protected UcHeading Heading;
        protected UcErrorMessage ErrorMessage;

        protected System.Web.UI.WebControls.Table Table1;
        protected System.Web.UI.WebControls.Table RowTable;
        protected System.Web.UI.WebControls.Table SpaceTable;
        /// <summary>
        /// Item values 1W, 2W, 1M, 6M and D select the time frame in BtExec_Click; D takes its date
        /// from TxFromDate.
        /// </summary>
        protected System.Web.UI.WebControls.RadioButtonList RblPeriod;
        protected System.Web.UI.WebControls.TextBox TxFromDate;
        protected System.Web.UI.WebControls.Label aUserDateFormat;
        /// <summary>
        /// Starts with a fixed set of items; Page_Load renames the first Levels.Count and removes
        /// the rest, so item index i equals level index i.
        /// </summary>
        protected System.Web.UI.WebControls.CheckBoxList CblLevel;
        protected System.Web.UI.WebControls.CheckBox cbAction;
        protected System.Web.UI.WebControls.Button BtExec;
        protected System.Web.UI.WebControls.Label laNotSupported;
        protected UcFooting Footing;
        protected UcHelp Help;
        protected System.Web.UI.WebControls.Label laUserDateFormat;

        static private readonly log4net.ILog log = 
            log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);


		/// <summary>
		/// Fill the page with data, on first assess
		/// </summary>
		protected void Page_Load(object sender, System.EventArgs e)
		{
            SessionData         SesDat = SessionData.GetSession();
            DataSourceItem dsi = SesDat.DataSource;
            log.Debug("WebPage CleanUp: Page_Load");

            L4NDashUtil.CheckLicense();
            Help.HelpFile1 = "HelpCleanUp.html";


            L4NDal MyL4NDal = new L4NDal();
            // Checked on every request, postbacks included, so the delete controls stay disabled
            // while the provider cannot delete.
            if (!MyL4NDal.IsSupported(DataProviderActions.Delete))
            {
                laNotSupported.Text = "Delete is not supported from the current log datasource provider";
                BtExec.Enabled = false;
                cbAction.Enabled = false;
            }

            if (!Page.IsPostBack)
            {
                // RowCount is indexed by level index, in the same order as dsi.Levels used below.
                LogTableRowCount LTRC = MyL4NDal.GetLogTableRowCount();

                int i = 0;
                for (; i < dsi.Levels.Count; i++)
                {
                    RowTable.Rows[i].Cells[0].Text = dsi.Levels.Idx2Str(i);
                    RowTable.Rows[i].Cells[1].Text = FormatRowCount(LTRC.RowCount[i]);
                }

                // Pads to five rows so the total row keeps a fixed position: with 3 levels, rows 3
                // and 4 are blank, row 5 holds the total and rows from 6 on are hidden. With more
                // than five levels the total follows the last level.
                for (; i < 5; i++)
                {
                    RowTable.Rows[i].Cells[0].Text = "&nbsp;";
                    RowTable.Rows[i].Cells[1].Text = "&nbsp;";
                }

                RowTable.Rows[i].Cells[0].Text = "<b>Total rows</b>";
                RowTable.Rows[i].Cells[1].Text = FormatRowCount(LTRC.TotalRowCount);
                i++;

                for ( ; i < RowTable.Rows.Count; i++)
                {
                    RowTable.Rows[i].Visible = false;
                }


                SpaceTable.Rows[0].Cells[1].Text = FormatSize(LTRC.TotalSize);
                SpaceTable.Rows[1].Cells[1].Text = FormatSize(LTRC.DataSize);
                SpaceTable.Rows[2].Cells[1].Text = FormatSize(LTRC.IndexSize);

                SpaceTable.Rows[5].Cells[1].Text = FNUtil.DateTime2UserFormat(LTRC.OldestRow);
                aUserDateFormat.Text = FNUtil.ConfigUserInputDateFormat();

                // Level checkbox list
                i = 0;
                for (; i < dsi.Levels.Count; i++)
                {
                    CblLevel.Items[i].Text = dsi.Levels.Idx2Str(i);
                }

                // Removes surplus items from the end backwards, so no removal shifts an index
                // still to be visited.
                i = CblLevel.Items.Count - 1;
                for (; i >= dsi.Levels.Count; i--)
                {
                    CblLevel.Items.RemoveAt(i);
                }
            }
        }

        static private string FormatRowCount(long count)
        {
            // Digits appear in space-separated groups of three, e.g. 1 234 567 for 1234567.
            return count.ToString("### ### ### ### ### ### ### ### ### ### ### ###");   
        }


        static private string FormatSize(long size)
        {
            double dSize;
            string strSize;

            // The size is taken as kilobytes: above 1048576 it is divided by 2^20 and shown as GB,
            // above 1024 by 2^10 as MB. Both tests are strict, so 1048576 shows as 1024.00 MB and
            // 3145728 as 3.00 GB.
            if (size > 1048576)
            {
                dSize = size / 1048576.0; // 2^20
                strSize = "GB";
            }
            else if (size > 1024)
            {
                dSize = size / 1024.0; // 2^10
                strSize = "MB";
            }
            else
            {
                dSize = size;
                strSize = "KB";
            }
            return dSize.ToString("0.00 ") + strSize;
        }


        /// <summary>
        /// Clean up the log table
        /// </summary>
        protected void BtExec_Click(object sender, System.EventArgs e)
        {
            SessionData SesDat = SessionData.GetSession();
            DataSourceItem dsi = SesDat.DataSource;
            log.Debug("WebPage CleanUp: BtExec_Click");

            // The checkbox acts as a confirmation; without it nothing is validated or deleted.
            if (!cbAction.Checked)
            {
                ErrorMessage.SetErrorText("No action selected");
                return;
            }

            // The preset periods count back from the current local time.
            DateTime dtFrom = DateTime.Now;
            int i;
            int[] MyLevIdx;
            int j;
            L4NDal MyL4NDal;

            if (RblPeriod.SelectedIndex < 0)
            {
                ErrorMessage.SetErrorText("You must spesify the time frame");
                return;
            }

            switch (RblPeriod.SelectedItem.Value)
            {
                case "1W":
                    dtFrom = dtFrom.AddDays(-7);
                    break;

                case "2W":
                    dtFrom = dtFrom.AddDays(-14);
                    break;

                case "1M":
                    dtFrom = dtFrom.AddMonths(-1);
                    break;

                case "6M":
                    dtFrom = dtFrom.AddMonths(-6);
                    break;

                case "D":
                    dtFrom = FNUtil.DateTimeFromUser(TxFromDate.Text);

                    // DateTimeFromUser signals an unparsable entry with DateTime.MinValue.
                    if (dtFrom == DateTime.MinValue)
                    {
                        ErrorMessage.SetErrorText("Invalid date");
                        return;
                    }

                    break;

                default:
                    // An unknown period value ends the click without any message.
                    return;  // Error
            }

            // Get selected levels
            MyLevIdx = new int[dsi.Levels.Count];

            // Unused slots stay -1 and selected level indexes are packed at the front, so levels 1
            // and 3 of five give {1, 3, -1, -1, -1}.
            for (i = 0; i < dsi.Levels.Count; i++)
            {
                MyLevIdx[i] = -1;
            }

            j = 0;
            for (i = 0; i < dsi.Levels.Count; i++)
            {
                // Relies on CblLevel item i matching level i, as set up in Page_Load.
                if (CblLevel.Items[i].Selected)
                {
                    MyLevIdx[j++] = i;
                }
            }

            if (j == 0)
            {
                ErrorMessage.SetErrorText("You must include at least one level.");
                return;
            }


            // Checked after input validation, so input errors are reported before the demo
            // refusal.
            if (ApplicationData.GetApplication().L4NDashConf.DemoModus > 0)
            {
                ErrorMessage.SetErrorText("L4NDash is running in demonstration modus, rows will not be delete.");
                return;
            }


            MyL4NDal = new L4NDal();

            // Gets the cutoff date and the packed level array; the returned count selects the
            // message.
            int      RowsDeleted = MyL4NDal.CleanUpLogTable(dtFrom, MyLevIdx);

            if (RowsDeleted > 0)
            {
                ErrorMessage.SetErrorText(RowsDeleted.ToString() + " row(s) is deleted from the log table");
            }
            else
            {
                ErrorMessage.SetErrorText("No rows was deleted from the log table (your criterieas did't match any rows)");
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
