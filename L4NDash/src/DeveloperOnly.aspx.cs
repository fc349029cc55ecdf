/*
 * Stands in for normal content when the developer license applies. On first load it fills the
 * version label with the license summary and the main label with fixed HTML saying that only
 * requests from localhost are served.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using log4net;


namespace L4NDash
{
	public class DeveloperOnly : L4NDBasisWebPage
	{
		protected System.Web.UI.HtmlControls.HtmlForm Form1;
		protected UcHeading Heading;
		protected System.Web.UI.WebControls.Label laMainText;
		protected System.Web.UI.WebControls.Label laVersionInfo;
		protected UcFooting Footing;

		#region Data
		/// <summary>
		/// The Label renders this HTML as written, so the line breaks, bold text and link appear as
		/// markup.
		/// </summary>
		string LicenseText =
"<b>Welcome to Log4Net Dashboard</b>\r\n" +
"<br>\r\n" +
"<br>\r\n" +
"This site is running the Developer version of L4NDash. The developer license is \r\n" +
"restricted to handle request from localhost. Your request can therefore not be possessed.\r\n" +
"<br>\r\n" +
"<br>\r\n" +
"A multiuser license is available from <a target=_blank href=http://www.dashboard-vendor.example>www.dashboard-vendor.example</a> for a small fee.\r\n" +
"<br>\r\n" +
"<br>\r\n" +
"<br>\r\n" +
"";
		#endregion
		#region InitalizeForm
		protected void Page_Load(object sender, System.EventArgs e)
		{
			// On postback both labels keep the text they were given on the first load.
			if (Page.IsPostBack)
				return;
			laVersionInfo.Text = L4NDashUtil.CurrentLicenseSummaryText();
			laMainText.Text = LicenseText;
		}
		#endregion
		#region Web Form Designer generated code
		protected override void OnInit(EventArgs e)
		{
			// Required for ASP.NET Web Form Designer support.
			InitializeComponent();

			base.OnInit(e);
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
		}
		#endregion

	}
}
