/*
 * Base page that, when a session exists, rewrites each derived page's title on Load to add the
 * application name and the session's data source name.
 */
using System;
using System.ComponentModel;

using L4NDash.State;
using L4NDash.Config;
using TelraLor;

namespace L4NDash
{
	/// <summary>
	/// Base class for the web pages, sets the page title.
	/// </summary>
	public class L4NDBasisWebPage : System.Web.UI.Page
	{

        public L4NDBasisWebPage()
        {
            this.Load += new EventHandler(PageLoad);

        }

        private void PageLoad(object sender, EventArgs e)
        {
            SessionData mySess = SessionData.GetSession();

            // Without a session the title keeps its markup value.
            if (mySess != null)
            {
                this.Page.Title = "L4NDash - " + this.Page.Title + " (DataSource: " 
                    + mySess.DataSource.Name + ")";
            }
        }

		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			base.OnInit(e);
		}
		
		#endregion
	}
}
