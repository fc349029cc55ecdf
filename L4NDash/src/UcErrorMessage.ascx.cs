using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using log4net;

namespace L4NDash
{
    public partial class UcErrorMessage : System.Web.UI.UserControl
    {
        int ErrMsgCount;

		protected System.Web.UI.WebControls.Panel MessagePanel;
		protected System.Web.UI.WebControls.Label laErrorText;

		#region Visual
		protected void Page_Load(object sender, System.EventArgs e)
		{

		}

		protected override void OnPreRender(EventArgs e)
		{
			if (ErrMsgCount == 0)
			{
				MessagePanel.Visible = false;
				return;
			}
			MessagePanel.Visible = true;
		}
		#endregion
		#region Methods
		public void SetErrorText(string text)
		{
			ErrMsgCount++;
			if (ErrMsgCount > 1)
			{
				laErrorText.Text += "<br>" + text;
			}
			else
			{
				laErrorText.Text = text;
			}
		}
		public void SetErrorText(string text, Exception ex)
		{
			SetErrorText(text);
			SetErrorText(ex.ToString());
		} 
		#endregion
		#region InitalizeForm
		#endregion
		#region Web Form Designer generated code
		protected override void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			base.OnInit(e);
			laErrorText.Text = "";
			ErrMsgCount = 0;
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
