using System;
using System.Drawing;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using log4net;

namespace L4NDash
{
	/// <summary>
	/// Page heading user control
	/// </summary>
	public partial class UcHeading : System.Web.UI.UserControl
	{
		protected System.Web.UI.HtmlControls.HtmlAnchor A1;
		protected System.Web.UI.WebControls.Table HeadingTable;
		protected System.Web.UI.WebControls.Image LogoImage;
		protected System.Web.UI.WebControls.Label laVersion;

		#region VisualEvents
		protected void Page_Load(object sender, System.EventArgs e)
		{
            if (IsPostBack)
                return;

            Version MyVer = L4NDashUtil.GetCurVersion();
    		laVersion.Text = "Version: " + MyVer.ToString(2);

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
