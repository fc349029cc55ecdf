/*
 * Shows a beta-expired notice on first load only. The main label gets the expiry date in the
 * user's format plus an HTML pointer to a newer version. That happens only when this build is a
 * beta and its expiry time has passed; otherwise the label is left untouched.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using TelraLor;

namespace L4NDash {
	/// <summary>
	/// Display a message that the beta version has expired
	/// </summary>
	public class VersionExpired : L4NDash.L4NDBasisWebPage {
		protected System.Web.UI.HtmlControls.HtmlForm Form1;
		protected UcHeading Heading;
		protected System.Web.UI.WebControls.Label laMainText;
		protected UcFooting Footing;

		#region Form design

		protected void Page_Load(object sender, System.EventArgs e) {
			if(Page.IsPostBack) return;

			// The comparison uses local DateTime.Now, and a non-beta build skips it regardless of
			// the expiry value.
			if(AppConst.IsBeta && AppConst.BetaExpires<DateTime.Now) {
				laMainText.Text = "This beta version expired: "+FNUtil.Date2UserFormat(AppConst.BetaExpires) + @"<br><br><br>Please visit <a href=""http://www.dashboard-vendor.example"" target=_blank>www.dashboard-vendor.example</a> to get a new version.";
			}
	  }

		protected override void OnInit(System.EventArgs e) {
			InitializeComponent();
			base.OnInit(e);
		}
		private void InitializeComponent() {   

		}

		#endregion


	}
}
