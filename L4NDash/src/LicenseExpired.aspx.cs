/*
 * Shows a license-expired notice on first load only. It fills the version label with the current
 * license summary. If this build's release date is later than the product key's upgrade-until
 * date, it also fills the main label with an HTML message that names both dates. On postback,
 * nothing is reassigned.
 */
using State = L4NDash.State;
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace L4NDash {
	/// <summary>
	/// Display a message that the license has expired
	/// </summary>
	public class LicenseExpired : L4NDash.L4NDBasisWebPage {
		protected System.Web.UI.HtmlControls.HtmlForm Form1;
		protected UcHeading Heading;
		protected System.Web.UI.WebControls.Label laMainText;
		protected System.Web.UI.WebControls.Label laVersionInfo;
		protected UcFooting Footing;

		/// <summary>
		/// Composite format string for String.Format: {0} receives the release date and {1} the
		/// upgrade-until date; the HTML is assigned to a Label and rendered unencoded.
		/// </summary>
		private string LicenseText = @"<h3>Welcome to Log4Net Dashboard</h3>
<br>
<br>
<b>You have upgraded your site with a new version of L4NDash.</b>
<br>
<br>
The version you are running was released {0}.
<br>
Your license allowed you to upgrade until {1}.
<br>
<br>
To run this version of L4NDash you need to purchase a new license.
<br>
<br>
Please go to <a target=_blank href=http://www.dashboard-vendor.example>www.dashboard-vendor.example</a> to purchase an new license.
<br>
<br>
<br>
";

		#region Form design

		protected void Page_Load(object sender, System.EventArgs e) {
			// Postbacks return early, so both labels keep whatever the first load assigned.
			if(Page.IsPostBack) return;

			State.ApplicationData app = State.ApplicationData.GetApplication();


			// Display version info
			laVersionInfo.Text = L4NDashUtil.CurrentLicenseSummaryText();

			// Display older expired message
			if(AppConst.ReleaseDate > app.ProdKey.UpgradeUntilDateTime) {
				// Only a release strictly later than the upgrade limit triggers the message; an
				// equal date, or an earlier one, leaves laMainText untouched.
				laMainText.Text = String.Format(LicenseText,AppConst.ReleaseDate,app.ProdKey.UpgradeUntilDateTime);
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
