/*
 * Page for entering a registration code with a company name. A code that FNProductKey reports as
 * valid for the product is written to the license file and made the application's key at once. The
 * label shows the current license summary before and after.
 */
using System;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using L4NDash.State;
using TelraLor;

namespace L4NDash.PageVersion
{
	/// <summary>
	/// Entry of a registration code; a valid code is saved as the license file
	/// </summary>
	public class EnterLicenseKey : L4NDBasisWebPage
	{
		protected HtmlHead Head1;
		protected UcHeading Heading;
		protected TextBox TBRegistrationCode;
		protected TextBox TBCompany;
		protected Button BTUse;
		protected Button BTClear;
		protected Table Tab;
		protected Label laVersionInfo;
		protected UcErrorMessage ErrorMessage;
		protected UcFooting Footing;
		protected HtmlForm form1;

		protected void Page_Load(object sender, EventArgs e)
		{
			laVersionInfo.Text = L4NDashUtil.CurrentLicenseSummaryText();
		}

		protected void BTUse_Click(object sender, EventArgs e)
		{
			string code = TBRegistrationCode.Text.Trim();
			string company = TBCompany.Text.Trim();
			// Both fields are required after trimming; otherwise nothing is checked or saved.
			if (code.Length == 0 || company.Length == 0)
			{
				ErrorMessage.SetErrorText("Please enter both the registration code and the company name");
				return;
			}

			FNProductKey key = new FNProductKey(code, company, AppConst.ProductName);
			if (!key.IsValidKey)
			{
				ErrorMessage.SetErrorText("The registration code is not valid for this product and company name");
				return;
			}

			key.SaveToLicenseFile(FNUtil.GetAppDirectory() + AppConst.LicenseFileName);
			// Replaces the key in the application-wide ApplicationData, so all sessions see it
			// from now on.
			ApplicationData.GetApplication().ProdKey = key;
			laVersionInfo.Text = L4NDashUtil.CurrentLicenseSummaryText();
		}

		protected void BTClear_Click(object sender, EventArgs e)
		{
			TBRegistrationCode.Text = "";
			TBCompany.Text = "";
		}
	}
}
