/*
 * Builds the markup and controls of an error page that extends ErrorHandler. The head holds a
 * title, four meta tags and a stylesheet reference, and a posted form holds a heading user
 * control, four labels and a footing user control. The constructor computes the page's file
 * dependencies once per type and keeps them in static fields. FrameworkInitialize then builds the
 * control tree for each instance, attaches those shared dependencies and turns on request
 * validation.
 */
namespace ASP
{
	using L4NDash;
	using System.Web;
	using System.Diagnostics;
	using System.Web.SessionState;
	using System.Web.UI;
	using System.Web.UI.HtmlControls;
	using System.Web.UI.WebControls;
	
	
	public class errorhandler_aspx : ErrorHandler, IRequiresSessionState, IHttpHandler {
		
		/// <summary>
		/// Set by the first constructor to run, so that later instances reuse the cached dependency
		/// list instead of building it again.
		/// </summary>
		private static bool __initialized;
		
		/// <summary>
		/// Shared by every instance and handed to AddWrappedFileDependencies in
		/// FrameworkInitialize, so the page is tied to the three files listed in the constructor.
		/// </summary>
		private static object __fileDependencies;
		
		[DebuggerNonUserCode()]
		public errorhandler_aspx() {
			this.AppRelativeVirtualPath = "~/ErrorHandler.aspx";
			// Only the first instance reaches this branch: it lists the page itself and the two
			// user controls it embeds, wraps them and then sets the flag.
			if ((errorhandler_aspx.__initialized == false)) {
				string[] dependencies;
				dependencies = new string[3];
				dependencies[0] = "~/ErrorHandler.aspx";
				dependencies[1] = "~/UserControl/UcFooting.ascx";
				dependencies[2] = "~/UserControl/UcHeading.ascx";
				errorhandler_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
				errorhandler_aspx.__initialized = true;
			}
		}
		
		/// <summary>
		/// Casts the context's profile, so it throws InvalidCastException if that object is not a
		/// DefaultProfile.
		/// </summary>
		protected System.Web.Profile.DefaultProfile Profile {
			get {
				return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
			}
		}
		
		/// <summary>
		/// Casts the running application object the same way, so it expects a global_asax instance.
		/// </summary>
		protected global_asax ApplicationInstance {
			get {
				return ((global_asax)(this.Context.ApplicationInstance));
			}
		}
		
		[DebuggerNonUserCode()]
		private HtmlTitle __BuildControl__control3() {
			HtmlTitle __ctrl;
			System.Web.UI.IParserAccessor __parser;

			__ctrl = new HtmlTitle();
			__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
			__parser.AddParsedSubObject(new LiteralControl("Log4Net Dashboard Error"));
			return __ctrl;
		}
		
		[DebuggerNonUserCode()]
		private HtmlMeta __BuildControl__control4() {
			HtmlMeta __ctrl;
			__ctrl = new HtmlMeta();
			__ctrl.Name = "GENERATOR";
			__ctrl.Content = "Microsoft Visual Studio .NET 7.1";
			return __ctrl;
		}
		
		[DebuggerNonUserCode()]
		private HtmlMeta __BuildControl__control5() {
			HtmlMeta __ctrl;
			__ctrl = new HtmlMeta();
			__ctrl.Name = "CODE_LANGUAGE";
			__ctrl.Content = "C#";
			return __ctrl;
		}
		
		[DebuggerNonUserCode()]
		private HtmlMeta __BuildControl__control6() {
			HtmlMeta __ctrl;
			__ctrl = new HtmlMeta();
			__ctrl.Name = "vs_defaultClientScript";
			__ctrl.Content = "JavaScript";
			return __ctrl;
		}
		
		[DebuggerNonUserCode()]
		private HtmlMeta __BuildControl__control7() {
			HtmlMeta __ctrl;
			__ctrl = new HtmlMeta();
			__ctrl.Name = "vs_targetSchema";
			__ctrl.Content = "http://schemas.microsoft.com/intellisense/ie5";
			return __ctrl;
		}
		
		/// <summary>
		/// Child order matters here: __Render__control2 renders by index, so index 0 is the title
		/// and indexes 1 to 4 are the meta tags in the order they are added.
		/// </summary>
		[DebuggerNonUserCode()]
		private HtmlHead __BuildControl__control2() {
			HtmlHead __ctrl;
			HtmlTitle __ctrl1;
			HtmlMeta __ctrl2;
			HtmlMeta __ctrl3;
			HtmlMeta __ctrl4;
			HtmlMeta __ctrl5;
			System.Web.UI.IParserAccessor __parser;
			__ctrl = new HtmlHead("HEAD");
			__ctrl1 = this.__BuildControl__control3();
			__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
			__parser.AddParsedSubObject(__ctrl1);
			__ctrl2 = this.__BuildControl__control4();
			__parser.AddParsedSubObject(__ctrl2);
			__ctrl3 = this.__BuildControl__control5();
			__parser.AddParsedSubObject(__ctrl3);
			__ctrl4 = this.__BuildControl__control6();
			__parser.AddParsedSubObject(__ctrl4);
			__ctrl5 = this.__BuildControl__control7();
			__parser.AddParsedSubObject(__ctrl5);
			// Replaces the head's default child rendering with __Render__control2, which also
			// emits the stylesheet link.
			__ctrl.SetRenderMethodDelegate(new RenderMethod(this.__Render__control2));
			return __ctrl;
		}
		
		/// <summary>
		/// Renders the five head children by fixed index, then writes L4NDashUtil.StyleSheetRef()
		/// to the Response. Adding, removing or reordering children in __BuildControl__control2
		/// must be matched here, or the wrong control renders or an ArgumentOutOfRangeException is
		/// thrown.
		/// </summary>
		private void __Render__control2(HtmlTextWriter __w, Control parameterContainer) {
			parameterContainer.Controls[0].RenderControl(__w);
			parameterContainer.Controls[1].RenderControl(__w);
			parameterContainer.Controls[2].RenderControl(__w);
			parameterContainer.Controls[3].RenderControl(__w);
			parameterContainer.Controls[4].RenderControl(__w);
			this.Response.Write(L4NDashUtil.StyleSheetRef());
		}
		
		[DebuggerNonUserCode()]
		private usercontrol_ucheading_ascx __BuildControlHeading() {
			usercontrol_ucheading_ascx __ctrl;
			__ctrl = new usercontrol_ucheading_ascx();
			this.Heading = __ctrl;
			((System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
			__ctrl.ID = "Heading";
			return __ctrl;
		}
		
		[DebuggerNonUserCode()]
		private Label __BuildControlLabUserMsg() {
			Label __ctrl;
			System.Web.UI.IParserAccessor __parser;

			__ctrl = new Label();
			this.LabUserMsg = __ctrl;
			// Applies the page's theme skin before the ID and CssClass are set, so these explicit
			// values win over any skin values.
			__ctrl.ApplyStyleSheetSkin(this);
			__ctrl.ID = "LabUserMsg";
			__ctrl.CssClass = "PanelItemLabel";
			__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
			__parser.AddParsedSubObject(new LiteralControl("Label"));
			return __ctrl;
		}
		
		[DebuggerNonUserCode()]
		private Label __BuildControlLabMessage() {
			Label __ctrl;
			System.Web.UI.IParserAccessor __parser;

			__ctrl = new Label();
			this.LabMessage = __ctrl;
			__ctrl.ApplyStyleSheetSkin(this);
			__ctrl.ID = "LabMessage";
			__ctrl.CssClass = "PanelItemLabel";
			__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
			__parser.AddParsedSubObject(new LiteralControl("Label"));
			return __ctrl;
		}
		
		[DebuggerNonUserCode()]
		private Label __BuildControlLabTarget() {
			Label __ctrl;
			System.Web.UI.IParserAccessor __parser;

			__ctrl = new Label();
			this.LabTarget = __ctrl;
			__ctrl.ApplyStyleSheetSkin(this);
			__ctrl.ID = "LabTarget";
			__ctrl.CssClass = "PanelItemLabel";
			__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
			__parser.AddParsedSubObject(new LiteralControl("Label"));
			return __ctrl;
		}
		
		[DebuggerNonUserCode()]
		private Label __BuildControlLabStack() {
			Label __ctrl;
			System.Web.UI.IParserAccessor __parser;

			__ctrl = new Label();
			this.LabStack = __ctrl;
			__ctrl.ApplyStyleSheetSkin(this);
			__ctrl.ID = "LabStack";
			__ctrl.CssClass = "PanelItemLabel";
			__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
			__parser.AddParsedSubObject(new LiteralControl("Label"));
			return __ctrl;
		}
		
		[DebuggerNonUserCode()]
		private usercontrol_ucfooting_ascx __BuildControlFooting() {
			usercontrol_ucfooting_ascx __ctrl;
			__ctrl = new usercontrol_ucfooting_ascx();
			this.Footing = __ctrl;
			((System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
			__ctrl.ID = "Footing";
			return __ctrl;
		}
		
		[DebuggerNonUserCode()]
		private HtmlForm __BuildControlForm1() {
			HtmlForm __ctrl;
			System.Web.UI.IParserAccessor __parser;
			usercontrol_ucheading_ascx __ctrl1;
			Label __ctrl2;
			Label __ctrl3;
			Label __ctrl4;
			Label __ctrl5;
			usercontrol_ucfooting_ascx __ctrl6;

			__ctrl = new HtmlForm();
			this.Form1 = __ctrl;
			__ctrl.ID = "Form1";
			__ctrl.Method = "post";
			__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
			__parser.AddParsedSubObject(new LiteralControl("\r\n\t\t\t<div class=\"Container\">\r\n\t\t\t\t<div>\r\n\t\t\t\t\t"));
			__ctrl1 = this.__BuildControlHeading();
			__parser.AddParsedSubObject(__ctrl1);
			__parser.AddParsedSubObject(new LiteralControl("\r\n\t\t\t\t</div>\r\n\t\t\t\t<div class=\"HeadingBar\">\r\n\t\t\t\t\tUNEXPECTED ERROR!\r\n\t\t\t\t</div>\r\n\t\t\t\t<div class=\"PanelContainer\">\r\n\t\t\t\t\t<br>\r\n\t\t\t\t\t<br>\r\n\t\t\t\t\t<br>\r\n\t\t\t\t\tMessage:<br>\r\n\t\t\t\t\t"));
			__ctrl2 = this.__BuildControlLabUserMsg();
			__parser.AddParsedSubObject(__ctrl2);
			__parser.AddParsedSubObject(new LiteralControl("\r\n\t\t\t\t\t<br>\r\n\t\t\t\t\t<br>\r\n\t\t\t\t\tSystem Message:<br>\r\n\t\t\t\t\t"));
			__ctrl3 = this.__BuildControlLabMessage();
			__parser.AddParsedSubObject(__ctrl3);
			__parser.AddParsedSubObject(new LiteralControl("\r\n\t\t\t\t\t<br>\r\n\t\t\t\t\t<br>\r\n\t\t\t\t\tTarget:<br>\r\n\t\t\t\t\t"));
			__ctrl4 = this.__BuildControlLabTarget();
			__parser.AddParsedSubObject(__ctrl4);
			__parser.AddParsedSubObject(new LiteralControl("\r\n\t\t\t\t\t<br>\r\n\t\t\t\t\t<br>\r\n\t\t\t\t\tStacktrace:<br>\r\n\t\t\t\t\t"));
			__ctrl5 = this.__BuildControlLabStack();
			__parser.AddParsedSubObject(__ctrl5);
			__parser.AddParsedSubObject(new LiteralControl("\r\n\t\t\t\t\t<br>\r\n\t\t\t\t\t<br>\r\n\t\t\t\t\t<br>\r\n\t\t\t\t</div>\r\n\t\t\t\t<div>\r\n\t\t\t\t\t"));
			__ctrl6 = this.__BuildControlFooting();
			__parser.AddParsedSubObject(__ctrl6);
			__parser.AddParsedSubObject(new LiteralControl("\r\n\t\t\t\t</div>\r\n\t\t\t</div>\r\n\t\t"));
			return __ctrl;
		}
		
		[DebuggerNonUserCode()]
		private void __BuildControlTree(errorhandler_aspx __ctrl) {
			// Runs before any control is created, so culture settings are in place while the tree
			// is built.
			this.InitializeCulture();
			System.Web.UI.IParserAccessor __parser;
			HtmlHead __ctrl1;
			HtmlForm __ctrl2;

			__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
			__parser.AddParsedSubObject(new LiteralControl("\r\n<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.0 Transitional//EN\" >\r\n<HTML>\r\n\t"));
			__ctrl1 = this.__BuildControl__control2();
			__parser.AddParsedSubObject(__ctrl1);
			__parser.AddParsedSubObject(new LiteralControl("\r\n\t<body>\r\n\t\t"));
			__ctrl2 = this.__BuildControlForm1();
			__parser.AddParsedSubObject(__ctrl2);
			__parser.AddParsedSubObject(new LiteralControl("\r\n\t</body>\r\n</HTML>\r\n"));
		}
		
		[DebuggerNonUserCode()]
		protected override void FrameworkInitialize() {
			base.FrameworkInitialize();
			this.__BuildControlTree(this);
			this.AddWrappedFileDependencies(errorhandler_aspx.__fileDependencies);
			// Turns on ASP.NET request validation, so form, query string and cookie values are
			// checked when they are first read later in the request.
			this.Request.ValidateInput();
		}
		
		[DebuggerNonUserCode()]
		public override int GetTypeHashCode() {
			return 1244971509;
		}
		
		[DebuggerNonUserCode()]
		public override void ProcessRequest(HttpContext context) {
			base.ProcessRequest(context);
		}
	}
}
