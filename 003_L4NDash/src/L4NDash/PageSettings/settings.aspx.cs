using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Configuration;
using System.IO;

namespace L4NDash.PageSettings
{
	public partial class Settings : System.Web.UI.Page
	{
		protected System.Web.UI.HtmlControls.HtmlForm Form1;
		protected System.Web.UI.UserControl Heading;
		protected System.Web.UI.UserControl Footing;
		protected System.Web.UI.UserControl Help;
		protected System.Web.UI.WebControls.ListBox LBStyleSheet;
		protected System.Web.UI.WebControls.ListBox LBDataSource;
		protected System.Web.UI.WebControls.CheckBox cbCreateCookie;
		protected System.Web.UI.WebControls.Button btSave;
		protected MyGlobal ApplicationInstance
		{
			get{return (MyGlobal) Context.ApplicationInstance;}
		}
		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			base.OnInit(e);
		}
		#endregion

		private void Page_Load(object sender, System.EventArgs e)
		{
			if(!IsPostBack)
			{
				_showLBStyleSheet();
				_showLBDataSource();
			}
		}
		private void _showLBStyleSheet()
		{
			LBStyleSheet.Items.Clear();
			// Get the stylesheet names.
			ListItem item;
			item = new ListItem("Standard dark",ApplicationPath + "/stylesheets/BlueYellowStyle.css");
			LBStyleSheet.Items.Add(item);	
			item = new ListItem("Standard light",ApplicationPath + "/stylesheets/BlueYellowStyle_x.css");
			LBStyleSheet.Items.Add(item);	
			item = new ListItem("Black",ApplicationPath + "/stylesheets/BlackStyle.css");
			LBStyleSheet.Items.Add(item);	
			item = new ListItem("Sky blue",ApplicationPath + "/stylesheets/SkyBlue.css");
			LBStyleSheet.Items.Add(item);
			item = new ListItem("Colours",ApplicationPath + "/stylesheets/Colours.css");
			LBStyleSheet.Items.Add(item);	
			item = new ListItem("Parchment",ApplicationPath + "/stylesheets/Parchment.css");
			LBStyleSheet.Items.Add(item);	
		}
		private void _showLBDataSource()
		{
			LBDataSource.Items.Clear();
			ListItem item;
			// Get the builtin datasources.
			foreach( string source in ApplicationInstance.BuiltInSources.ToArray() )
			{
				item = new ListItem(source,source);
				if(source==ApplicationInstance.DataSource) item.Selected = true;
				LBDataSource.Items.Add(item);
			}
			// Get the datasources from the etc directory
			DirectoryInfo	dirInfo		= new DirectoryInfo(System.Web.HttpContext.Current.Server.MapPath(ApplicationPath + "/etc"));
			FileInfo[]		fileInfo	= dirInfo.GetFiles(); 
			foreach( FileInfo fi in fileInfo)
			{
				item = new ListItem(fi.Name,fi.FullName);
				if(fi.FullName==ApplicationInstance.DataSource) item.Selected = true;
				LBDataSource.Items.Add(item);
			}
		}
		protected void btSave_Click(object sender,System.EventArgs e)
		{
			// Check that something is selected.
			if(LBStyleSheet.SelectedIndex == -1) { throw new L4NDashException("No stylesheet selected.");}
			if(LBDataSource.SelectedIndex == -1) { throw new L4NDashException("No data source selected.");}
			if(cbCreateCookie.Checked==true) 
			{
				// Store the selected config data.
				UpdateCookie(LBStyleSheet.SelectedItem.Value,LBDataSource.SelectedItem.Value,true);
			}
			else
			{
				// No cookie should be created.
				UpdateCookie(LBStyleSheet.SelectedItem.Value,LBDataSource.SelectedItem.Value,false);
			}
			DataBind();
			_showLBStyleSheet();
			_showLBDataSource();
		}
	}
}
