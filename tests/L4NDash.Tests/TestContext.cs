using System;
using System.IO;
using System.Runtime.Serialization;
using System.Web;
using System.Web.SessionState;
using System.Xml;

using L4NDash.Config;
using L4NDash.State;

namespace L4NDash.Tests
{
    // Gives the code under test an HttpContext with a session that holds the given datasource.
    // Mono's MapPath needs a hosted site, so the SessionData is made without its constructor (which asks for the site folder).
    public static class TestContext
    {
        public static void Start(DataSourceItem dataSource)
        {
            HttpContext ctx = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            SessionStateUtility.AddHttpSessionStateToContext(ctx, new HttpSessionStateContainer("test", new SessionStateItemCollection(),
                new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
            HttpContext.Current = ctx;
            SessionData session = (SessionData)FormatterServices.GetUninitializedObject(typeof(SessionData));
            session.DataSource = dataSource;
            session.PutSession();
        }

        public static DashConfig ReadConfig(string xml)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            return (DashConfig)new DashConfigSectionHandler().Create(null, null, doc.DocumentElement);
        }

        public static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "l4ndash-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }
    }
}
