using State = L4NDash.State;
using System.Security;
using TelraLor;
using System.Data.SqlClient;
using System.Web;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using log4net;
using log4net.Util.TypeConverters;
using log4net.Util.PatternStringConverters;
using log4net.Appender;


public delegate void ShowErrorMessageHandler(string Message);

namespace L4NDash {
  public delegate void ShowDetailedViewHandler(int RowIdx);
}
