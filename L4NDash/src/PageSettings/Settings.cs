/*
 * Lets the user pick a stylesheet and a log data source for the session and optionally remember
 * both in a cookie. Page_Load fills both list boxes on first request only and preselects the
 * session's current values. btSave_Click copies the selections into SessionData, clears the
 * session filter, writes the cookie when asked and then saves the session.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.IO;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using L4NDash;
using L4NDash.State;
using L4NDash.Config;
using TelraLor;

namespace L4NDash.PageSettings
{
	/// <summary>
	/// Settings page, stylesheet and datasource selection.
	/// </summary>
	public class Settings : L4NDBasisWebPage
	{
        protected System.Web.UI.HtmlControls.HtmlForm Form1;
        protected UcHeading Heading;
        protected System.Web.UI.WebControls.ListBox LBStyleSheet;
        protected System.Web.UI.WebControls.ListBox LBDataSource;
        protected System.Web.UI.WebControls.CheckBox cbCreateCookie;
        protected System.Web.UI.WebControls.Button btSave;
        protected UcFooting Footing;
        protected UcHelp Help;

        static private readonly log4net.ILog log =
            log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);


		/// <summary>
		/// Page load
		/// </summary>
		protected void Page_Load(object sender, System.EventArgs e)
		{
            log.Debug("WebPage Settings: Page_Load");
            Help.HelpFile1 = "HelpSettings.html";

            if (Page.IsPostBack)
            {
                return;
            }

            // Prepare styelsheet list

            DirectoryInfo dir = new DirectoryInfo(FNUtil.GetAppDirectory() + @"StyleSheet");
            // Every file in the StyleSheet folder under the application directory is offered, in
            // the order GetFiles returns them.
            FileInfo[] s = dir.GetFiles();
            
            foreach (FileInfo fi in s)
            {
                LBStyleSheet.Items.Add(fi.Name);
            }

            SessionData mySess = SessionData.GetSession();
            // Falls back to the first entry when the session stylesheet is not among the files.
            if (!FNUtil.SetCurrentInListBox(LBStyleSheet, mySess.StyleSheet))
            {
                LBStyleSheet.SelectedIndex = 0;
            }


            // Prepare datasource list

            ApplicationData app = ApplicationData.GetApplication();
            int CurrentIdx = -1;
            int i = 0;
            foreach (DataSourceItem dsi in app.L4NDashConf.DataSourceCol)
            {
                // Items show "Name = Description" but carry Name as value. They are added in
                // collection order, so list index equals collection index.
                LBDataSource.Items.Add (new ListItem(dsi.Name + " = " + dsi.Description, dsi.Name));

                // The CurrentIdx test keeps the first match when several data sources share a
                // name.
                if (dsi.Name.CompareTo(mySess.DataSource.Name) == 0 && CurrentIdx == -1)
                {
                    CurrentIdx = i;
                }

                i++;
            }

            if (CurrentIdx == -1)
            {
                CurrentIdx = 0;
            }

            LBDataSource.SelectedIndex = CurrentIdx;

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

        protected void btSave_Click(object sender, System.EventArgs e)
        {
            // Save stylesheet
            SessionData mySess = SessionData.GetSession();
            ApplicationData app = ApplicationData.GetApplication();

            // Uses the item text, which is the bare file name.
            mySess.StyleSheet = LBStyleSheet.SelectedItem.Text;

            // Save datasource
            int idx = LBDataSource.SelectedIndex;
            // Indexes DataSourceCol with the list index, which holds only while the list keeps the
            // collection order it was filled in.
            mySess.DataSource = app.L4NDashConf.DataSourceCol[idx];
            // Cleared so no filter from the previous data source carries over to the new one.
            mySess.Filter = null;

            if (cbCreateCookie.Checked)
            {
                // Save cookie
                HttpCookie myCookie = new HttpCookie(AppConst.CookieName);

                // The cookie lasts one year and stores the stylesheet file name and the data
                // source name, not its index.
                myCookie.Expires = DateTime.Now.AddYears(1);
                myCookie.Values[AppConst.CookieValueStyleSheet] = mySess.StyleSheet;
                myCookie.Values[AppConst.CookieValueDatasource] = app.L4NDashConf.DataSourceCol[idx].Name;
                Response.Cookies.Add (myCookie);
            }

            // Saved last so the stylesheet, data source and cleared filter are stored together.
            mySess.PutSession();
        }
	}
}
