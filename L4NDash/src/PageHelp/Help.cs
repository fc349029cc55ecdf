/*
 * Shows the help texts of the dashboard, new events, filter, clean up and settings pages together
 * and lets the user switch help mode. Page_Load fills the checkbox and labels on first request
 * only. btSave_Click writes the checkbox state into the application-wide configuration rather than
 * the session and then stores the application data, so the choice affects every user.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using L4NDash.State;

namespace L4NDash.PageHelp
{
    /// <summary>
    /// Help page
    /// </summary>
    public class Help : L4NDBasisWebPage
    {
        protected System.Web.UI.HtmlControls.HtmlForm Form1;
        protected UcHeading Heading;
        protected System.Web.UI.WebControls.CheckBox cbShowHelp;
        protected System.Web.UI.WebControls.Button btSave;
        protected System.Web.UI.WebControls.Label laText1;
        protected System.Web.UI.WebControls.Label laText2;
        protected System.Web.UI.WebControls.Label laText3;
        protected System.Web.UI.WebControls.Label laText4;
        protected System.Web.UI.WebControls.Label laText5;
        protected UcFooting Footing;

        static private readonly log4net.ILog log =
            log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);


		/// <summary>
		/// Page load
		/// </summary>
		protected void Page_Load(object sender, System.EventArgs e)
		{
            log.Debug("WebPage Settings: Page_Load");

            if (Page.IsPostBack)
            {
                return;
            }

            // Only HelpModus 1 counts as on; any other value leaves the checkbox unchecked.
            if (ApplicationData.GetApplication().L4NDashConf.HelpModus == 1)
            {
                cbShowHelp.Checked = true;
            }
            else
            {
                cbShowHelp.Checked = false;
            }

            // Each label holds one page's help text, using the same file names that CleanUp,
            // NewEvents and Settings assign to their help control.
            laText1.Text = L4NDashUtil.GetHelpText("HelpDashboard.html");
            laText2.Text = L4NDashUtil.GetHelpText("HelpNewEvents.html");
            laText3.Text = L4NDashUtil.GetHelpText("HelpFilter.html");
            laText4.Text = L4NDashUtil.GetHelpText("HelpCleanUp.html");
            laText5.Text = L4NDashUtil.GetHelpText("HelpSettings.html");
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

        protected void btSave_Click(object sender, System.EventArgs e)
        {
            // Stores 1 or 0, matching the test in Page_Load.
            if (cbShowHelp.Checked)
            {
                ApplicationData.GetApplication().L4NDashConf.HelpModus = 1;
            }
            else
            {
                ApplicationData.GetApplication().L4NDashConf.HelpModus = 0;
            }

            // Called after the change so the updated application data is stored through
            // PutApplication.
            ApplicationData.GetApplication().PutApplication();
        }
	}
}
