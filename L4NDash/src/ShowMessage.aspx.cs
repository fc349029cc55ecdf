/*
 * Shows the details of one log row chosen by an "ID" query parameter. Each request flags the
 * detail control as being on this page and checks the license. On first load the row is looked up
 * in the session's cached log items, and then in the data layer. If neither finds it, an error
 * message is shown.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Reflection;
using log4net;
using L4NDash;

public class PageShowMessage_ShowMessage : L4NDBasisWebPage
{
    private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

    protected System.Web.UI.HtmlControls.HtmlForm Form1;
    protected L4NDash.UcHeading Heading;
    protected L4NDash.UcErrorMessage ErrorMessage;
    protected L4NDash.UcLogRowDetailView LogRowDetailView;
    protected UcFooting Footing;
    protected UcHelp Help;


    #region InitalizeForm
    protected void Page_Load(object sender, System.EventArgs e)
    {
        long LogId = 0;

        LogRowDetailView.IsShowMsgPage = true;

        log.Debug("WebPage ShwoMsg: Page_Load");

        L4NDashUtil.CheckLicense();

        Help.HelpFile1 = "HelpShowMessage.html";

        string[] Keys = Request.QueryString.AllKeys;
        // Only the first query key is read, ignoring case. "?id=42" gives 42, while "?x=1&id=42"
        // leaves LogId at 0 and nothing is loaded. A non-numeric value makes long.Parse throw.
        if (Keys.Length > 0 && Keys[0].ToUpper() == "ID")
        {
            LogId = long.Parse(Request.QueryString.GetValues(0)[0]);
        }
        // A missing, zero or negative id skips the lookup entirely.
        if (!Page.IsPostBack && LogId > 0)
        {
            L4NDash.State.SessionData SD = L4NDash.State.SessionData.GetSession();
            if (SD.LogItemCollection != null)
                LogRowDetailView.ViewLogItem = SD.LogItemCollection.FindByLogId(LogId);
            // Reached when the session holds no collection or the collection does not contain this
            // id.
            if (LogRowDetailView.ViewLogItem == null)
            {
                L4NDash.DAL.L4NDal dal = new L4NDash.DAL.L4NDal();
                 L4NDash.ObjectModel.LogItem item = dal.GetLogItem(LogId);
                 if (item != null)
                 {
                     LogRowDetailView.ViewLogItem = item;
                     return;
                 }
                 else
                 {
                     ErrorMessage.SetErrorText("Logrow with id=" + LogId.ToString() + " was not found");
                 }
            }
        }
    }
    #endregion
}
