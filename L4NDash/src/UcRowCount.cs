/*
 * Holds how many log rows to retrieve and how many to show per page, defaulting to 300 and 25 on
 * the first request. The fields reset on every request, so SaveViewState and LoadViewState carry
 * them across postbacks. BTUse_Click parses and range-checks both text boxes and reports problems
 * through the ShowErrorMessage event. Only when both values are valid does it clear the session's
 * LogItemCollection, so the host page retrieves rows again.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using L4NDash;
using L4NDashCore;
using L4NDash.State;

namespace L4NDash
{
	/// <summary>
	/// user controll for receiving new row count and page count from user
	/// </summary>
	public class UcRowCount : System.Web.UI.UserControl
	{
        protected System.Web.UI.WebControls.Table Table1;
        protected System.Web.UI.WebControls.TextBox TBRetrieveCount;
        protected System.Web.UI.WebControls.TextBox TBPageSize;
        protected System.Web.UI.WebControls.Button BTUse;


        static private readonly log4net.ILog log = 
            log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public event ShowErrorMessageHandler ShowErrorMessage;


        /// <summary>
        /// -1 marks an invalid entry; NewEvents only uses values above zero.
        /// </summary>
        private int mRetrieveCount;

        private int mPageSize;


        public int RetrieveCount
        {
            get { return this.mRetrieveCount; }
        }

        public int PageSize
        {
            get { return this.mPageSize; }
        }


		protected void Page_Load(object sender, System.EventArgs e)
		{
            if (Page.IsPostBack)
            {
                return;
            }

            mRetrieveCount = 300;
            mPageSize = 25;

            TBRetrieveCount.Text = mRetrieveCount.ToString();
            TBPageSize.Text = mPageSize.ToString();
        }


        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender (e);
        }

        
        /// <summary>
        /// Restore private variabel after postback
        /// </summary>
        protected override void LoadViewState(object o)
        {
            base.LoadViewState(o);
            // The casts assume SaveViewState stored both keys on the previous response.
            mRetrieveCount = (int) ViewState["RetCount"];
            mPageSize = (int) ViewState["PageSize"];
        }


        /// <summary>
        /// Save private variabel before postback
        /// </summary>
        protected override object SaveViewState()
        {
            // Written before base.SaveViewState so they are part of the saved state.
            ViewState["RetCount"] = mRetrieveCount;
            ViewState["PageSize"] = mPageSize;
            return base.SaveViewState();
        }


		protected void BTUse_Click(object sender, System.EventArgs e)
		{
            // Validate content 

            try
            {
                // A non-numeric entry becomes -1 and then also fails the range test, so "abc"
                // yields -1 and the 1 to 3000 message.
                mRetrieveCount = int.Parse(TBRetrieveCount.Text);
            }
            catch
            {
               mRetrieveCount = -1;
            }


            try
            {
                mPageSize = int.Parse(TBPageSize.Text);
            }
            catch
            {
               mPageSize = -1;
            }

            // Both ranges are checked independently, so 5000 rows and page size 3 each raise a
            // message and each become -1.
            if (mRetrieveCount < 1 || mRetrieveCount > 3000)
            {
                SetErrorText ("'Number of rows to retrieve from log table': The value must be between 1 and 3000");
                mRetrieveCount = -1;
            }

            if (mPageSize < 5 || mPageSize > 200)
            {
                SetErrorText("'Number of rows to show on each page': The value must be between 5 and 200");
                mPageSize = -1;
            }

            // Earlier values are not restored on error; the fields keep -1 until valid input
            // arrives.
            if (mPageSize != -1 && mRetrieveCount != -1)
            {

                // Retrieve new rows
                SessionData SesDat = SessionData.GetSession();

                // Clearing the cached collection is what makes the host retrieve rows with the new
                // count.
                SesDat.LogItemCollection = null;
                SesDat.PutSession();
            }
        }


        private void SetErrorText(string ErrorText)
        {
            // Without a subscriber the control throws instead of dropping the message.
            if (ShowErrorMessage != null)
            {
                ShowErrorMessage(ErrorText);
            }
            else
            {
                throw new L4NDashException(log, "Missing error message handler in UcRowCount" +
                    " ErrorText: " + ErrorText);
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
