using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using L4NDash.State;

namespace L4NDash
{
    /// <summary>
    /// Page footing user control
    /// </summary>
    public partial class UcFooting : System.Web.UI.UserControl
    {
		protected System.Web.UI.WebControls.Label laUserId;
		protected System.Web.UI.WebControls.Label laCopyright;
        protected System.Web.UI.WebControls.Label laLicense;

		protected void Page_Load(object sender, System.EventArgs e)
		{
            SessionData mySess = SessionData.GetSession();
            laUserId.Text = "UserId: " + mySess.UserId;

            laCopyright.Text = "<a target=\"_blank\" href=\"http://www.garvatra.example\">© Copyright 2005 GarvaTra</a>";

            ApplicationData myApp = ApplicationData.GetApplication();
            if (myApp != null)
            {
                laLicense.Text = "Licensed to: " + myApp.ProdKey.CompanyName;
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
