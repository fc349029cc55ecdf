using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using log4net;

namespace L4NDash
{
	public class ErrorHandler : System.Web.UI.Page
	{
		protected System.Web.UI.HtmlControls.HtmlForm Form1;
		protected UcHeading Heading;
		protected System.Web.UI.WebControls.Label LabUserMsg;
		protected System.Web.UI.WebControls.Label LabMessage;
		protected System.Web.UI.WebControls.Label LabTarget;
		protected System.Web.UI.WebControls.Label LabStack;
		protected UcFooting Footing;
		
		#region Visual
		protected void Page_Load(object sender, System.EventArgs e)
		{

			Exception Ex = (Exception) Session[ AppConst.ErrException ];
			LabUserMsg.Text = String2Html( (string) Session[ AppConst.ErrUserMsg ]);
			if (Ex != null)
			{
				LabTarget.Text = String2Html(Ex.TargetSite.ToString());
				LabStack.Text = String2Html(Ex.StackTrace.ToString());
				LabMessage.Text = String2Html( Ex.Message);
			}
		}
		
		#endregion
		#region Methods
		private string String2Html(string str)
		{
			if (str == null)
				return "";
			return HttpUtility.HtmlEncode(str).Replace("\r\n","<br>");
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
