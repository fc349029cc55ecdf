/*
 * Builds the start page on first load. It shows the license summary, then compares the latest
 * release recorded in application-wide state with the running version, and reveals a new-version
 * notice only when that release is newer. Beta builds also show their expiry date, in red when it
 * is less than a month away. Postbacks leave every control as it was.
 */
using System;
using System.Web;
using System.Web.Caching;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using log4net;
using L4NDash.DAL;
using L4NDash.ObjectModel;

namespace L4NDash
{
	public class _Default : L4NDBasisWebPage
	{
		protected System.Web.UI.WebControls.Table MainTable;
		protected System.Web.UI.HtmlControls.HtmlForm Form1;
		protected L4NDash.UcHeading Heading;
		protected global::System.Web.UI.WebControls.Label laVersionInfo;
		protected System.Web.UI.HtmlControls.HtmlGenericControl divNewVersion;
		protected System.Web.UI.WebControls.Label laNewVersion;
		protected System.Web.UI.HtmlControls.HtmlGenericControl divBeta;
		protected System.Web.UI.WebControls.Label laBeta;
		protected UcFooting Footing;

		#region InitalizeForm
		protected void Page_Load(object sender, System.EventArgs e)
		{
			// On postback the labels and panel visibility keep their earlier values, so none of
			// the steps below run again.
			if (Page.IsPostBack)
				return;
			laVersionInfo.Text = L4NDashUtil.CurrentLicenseSummaryText();
            // Both panels start hidden and are shown only if the checks below pass.
            divNewVersion.Visible = false;
            divBeta.Visible = false;
            L4NDash.State.ApplicationData ad = State.ApplicationData.GetApplication();
            // If the lookup of the latest version did not succeed, no new-version notice is shown.
            if (ad.L4NLatestVer.Successful)
            {
                Version MyVer = L4NDashUtil.GetCurVersion();
                L4NDashVersion MyLatestVersion = ad.L4NLatestVer.GetL4NDashVersion();
                // int.Parse throws on a non-numeric part, so a malformed version string makes the
                // page load fail.
                int NewMajor = int.Parse(MyLatestVersion.VersionMajor);
                int NewMinor = int.Parse(MyLatestVersion.VersionMinor);
                // Only major and minor are compared. Running 1.4, a latest of 1.5 or 2.0 shows the
                // notice, while 1.4 or 0.9 keeps it hidden.
                if ((NewMajor > MyVer.Major) || ((NewMajor == MyVer.Major) && (NewMinor > MyVer.Minor)))
                {
                    laNewVersion.Text = MyLatestVersion.VersionDescription;
                    laNewVersion.Visible = true;
                    divNewVersion.Visible = true;
                }
            }
            if (AppConst.IsBeta)
            {
                // This is also true when the expiry date has already passed.
                bool ExpireSoon = AppConst.BetaExpires < DateTime.Now.AddMonths(1);
                string BetaText = "";
                if (ExpireSoon) BetaText = "<font color=red>";
                BetaText += "This beta version will expire: " + TelraLor.FNUtil.Date2UserFormat(AppConst.BetaExpires);
                if (ExpireSoon) BetaText += "</font>";
                laBeta.Text = BetaText;
                divBeta.Visible = true;
            }

		}
		#endregion
		#region Web Form Designer generated code

		protected override void OnInit(EventArgs e)
		{
			
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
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
