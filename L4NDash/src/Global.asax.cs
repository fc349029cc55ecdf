/*
 * Application hooks. Startup configures log4net, and each new session gets a stored SessionData
 * before pages run. Unhandled errors are logged and handed to ErrorHandler.aspx through the
 * session, or shown directly when no session exists.
 */
using System;
using System.Web;
using System.Web.SessionState;

using log4net;

using L4NDash.State;

namespace L4NDash
{
	/// <summary>
	/// The application class: log4net, the session data and the error page
	/// </summary>
	public class Global : System.Web.HttpApplication
	{
		private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

		protected void Application_Start(Object sender, EventArgs e)
		{
			log4net.Config.XmlConfigurator.Configure();
			log.Info("L4NDash started");
		}

		protected void Session_Start(Object sender, EventArgs e)
		{
			new SessionData().PutSession();
		}

		protected void Application_Error(Object sender, EventArgs e)
		{
			Exception ex = Server.GetLastError();
			// Page exceptions arrive wrapped in HttpUnhandledException; unwrapping logs and shows
			// the real cause.
			if (ex is HttpUnhandledException && ex.InnerException != null)
				ex = ex.InnerException;
			log.Error("Unexpected error", ex);

			HttpSessionState session = Context.Session;
			if (session == null)
			{
				L4NDash.Error.ErrorHandler.ShowErrorPage("Unexpected error: " + ex.Message, ex);
				return;
			}
			session[AppConst.ErrException] = ex;
			session[AppConst.ErrUserMsg] = "Unexpected error: " + ex.Message;
			// The error is cleared before redirecting, so ASP.NET does not render its own error
			// page for it.
			Server.ClearError();
			Response.Redirect(TelraLor.FNUtil.PagePath("ErrorHandler.aspx"));
		}
	}
}
