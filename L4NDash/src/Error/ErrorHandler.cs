/*
 * Renders an HTML error page for the current ASP.NET request and logs the error first.
 * ShowErrorPage takes a message and an optional exception, falling back to the server's last
 * error. It replaces any buffered output with a page showing the message, the exception's message
 * and stack trace, and the messages of up to ten inner exceptions, then ends the response.
 * ErrorString2Html turns each piece of text into page markup.
 */
using System;
using System.Web;
using System.Reflection;
using log4net;
using L4NDashCore;


/////////////////////////////////////////////////////////////////////////////////////////
// 
// Utility class to handle errors and exceptions
//
/////////////////////////////////////////////////////////////////////////////////////////
namespace L4NDash.Error
{
    public class ErrorHandler
    {
        private ErrorHandler()
        {
            // The class is used only through its static members, so constructing it throws an
            // L4NDashException.
            throw new L4NDashException(log, "Wrong use of ErrorHandler class, this class should not be instansiated");
        }

        public static void ShowErrorPage(String Message, Exception ex)
        {
            HttpContext context = HttpContext.Current;

            if (ex == null)
            {
                // When no exception is passed, the one the server last recorded for this request
                // is used; that can also be null, and then only the message is shown.
                ex = context.Server.GetLastError();
            }

            log.Error("Generating error page: " + Message, ex);

            // Clearing first discards any partly written page output, so the error page is the
            // only content sent.
            context.Response.Clear();
            context.Response.Write("<html><head>" + L4NDashUtil.StyleSheetRef() + "</head><body>");
            context.Response.Write("\r\n<div class=\"Container\">");
            context.Response.Write("\r\n<div class=\"HeadingBar\">L4NDashboard - Unexpected Error!</div>");
            context.Response.Write("\r\n<div class=\"PanelContainer\">");
            


            context.Response.Write("\r\n<br><br><br>");
            context.Response.Write("\r\nMessage:<br>" + ErrorString2Html(Message));
            if (ex != null)
            {
                context.Response.Write("\r\n<br><br><br>");
                context.Response.Write("\r\nException:<br>" + ErrorString2Html(ex.Message));
                context.Response.Write("\r\n<br><br>Stack trace:<br>" + ErrorString2Html(ex.StackTrace));

                Exception inner;
                int counter = 0;
                // counter is compared before it is incremented, so at most ten inner exceptions
                // are written; for example, a chain of twelve shows only the first ten. Only their
                // messages are shown, not their stack traces.
                for (inner = ex.InnerException; inner != null && counter++ < 10; inner = inner.InnerException)
                {
                    context.Response.Write("\r\n<br><br>Inner exception");
                    context.Response.Write("\r\n<br>" + ErrorString2Html(inner.Message));
                }            
            }
            context.Response.Write("\r\n<br><br><br><br></div></div></body></html>");
            context.Response.End();
        }

        /// <summary>
        /// Escapes angle brackets, turns CRLF line breaks into &lt;br&gt; and wraps the text in a
        /// PanelItemLabel span; null gives an empty string with no span.
        /// </summary>
        private static string ErrorString2Html(string str)
        {
            if (str == null) return (String.Empty);
            String tmp = str.Replace("<", "&lt;");
            tmp = tmp.Replace(">", "&gt;");
            tmp = tmp.Replace("\r\n", "<br>");
            tmp = "<span class=\"PanelItemLabel\">" + tmp + "</span>";
            return tmp;
        }

        static ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    }
}
