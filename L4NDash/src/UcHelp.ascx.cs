/*
 * Shows help text from up to two help files when the application's configured HelpModus is above
 * zero, and hides itself otherwise. A parent page or markup sets the HelpFile1 and HelpFile2
 * names, and Page_Load passes each one to L4NDashUtil.GetHelpText and puts the result in its own
 * label. The names must be set before Page_Load runs to take effect on that request.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using log4net;
using System.Reflection;

namespace L4NDash
{
    public partial class UcHelp : System.Web.UI.UserControl
    {
        protected System.Web.UI.WebControls.PlaceHolder PlaceHolder1;
        protected string mHelpFile1;
        protected string mHelpFile2;

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        protected System.Web.UI.WebControls.Panel HelpPanel;
        protected System.Web.UI.WebControls.Label laText1;
        protected System.Web.UI.WebControls.Label laText2;

        /// <summary>
        /// A null or empty name leaves laText1 with whatever text it already has.
        /// </summary>
        public string HelpFile1
        {
            get { return mHelpFile1; }
            set { mHelpFile1 = value; }
        }

        public string HelpFile2
        {
            get { return mHelpFile2; }
            set { mHelpFile2 = value; }
        }
        protected void Page_Load(object sender, System.EventArgs e)
        {
            // HelpModus of zero or below hides the whole control, so no help file is read and
            // neither label changes.
            if (L4NDash.State.ApplicationData.GetApplication().L4NDashConf.HelpModus > 0)
            {
                Visible = true;
                // Each file is checked on its own, so setting only HelpFile2 still fills laText2
                // while laText1 keeps its markup text.
                if (mHelpFile1 != null && mHelpFile1.Length > 0)
                {
                    laText1.Text = L4NDashUtil.GetHelpText(mHelpFile1);
                }
                if (mHelpFile2 != null && mHelpFile2.Length > 0)
                {
                    laText2.Text = L4NDashUtil.GetHelpText(mHelpFile2);
                }
            }
            else
            {
                Visible = false;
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
