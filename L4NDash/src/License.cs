using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using L4NDash;
using L4NDash.Config;
using L4NDash.State;

namespace L4NDash
{
	/// <summary>
	/// License dispaly and acceptance
	/// </summary>
	public class License : L4NDBasisWebPage
	{
        protected System.Web.UI.HtmlControls.HtmlForm Form1;
        protected UcHeading Heading;
        protected System.Web.UI.WebControls.Label laMainText;
        protected System.Web.UI.WebControls.Label laVersionInfo;
        protected UcFooting Footing;

		protected void Page_Load(object sender, System.EventArgs e)
		{
            if (Page.IsPostBack)
            {
                return;
            }

            laVersionInfo.Text = L4NDashUtil.CurrentLicenseSummaryText();
            laMainText.Text = AppConst.LicenseAgreement;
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
