/*
 * Builds the control tree of the page at ~/Default.aspx on top of _Default. The first constructor
 * call fills three statics: the string resource that holds the two largest markup blocks, and the
 * wrapped list of files the page depends on. FrameworkInitialize then points the page at that
 * resource, builds the tree from the doctype through head and form, registers the dependencies and
 * turns on request validation. The form holds the heading, laVersionInfo, the divNewVersion and
 * divBeta panels and the footing. Two markup stretches between them are read from the resource by
 * offset and length.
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
	
	
	public class default_aspx : _Default, IRequiresSessionState, IHttpHandler {
		
		/// <summary>
		/// Set by the first constructed instance once the two statics below are filled; later
		/// instances skip that work and share the stored values.
		/// </summary>
		private static bool __initialized;
		
		/// <summary>
		/// Handed to SetStringResourcePointer in FrameworkInitialize, and
		/// CreateResourceBasedLiteralControl reads its markup blocks from there.
		/// </summary>
		private static object __stringResource;
		
		/// <summary>
		/// Wrapped form of the three virtual paths listed in the constructor, attached to every
		/// instance in FrameworkInitialize.
		/// </summary>
		private static object __fileDependencies;
		
		[DebuggerNonUserCode()]
		public default_aspx() {
			this.AppRelativeVirtualPath = "~/Default.aspx";
			if ((default_aspx.__initialized == false)) {
				try { default_aspx.__stringResource = this.ReadStringResource(); } catch (HttpException) { } // no string resource in this assembly: those literal blocks stay empty
				string[] dependencies;
				// The array holds three paths: the page itself plus the heading and footing user
				// controls it places in the form.
				dependencies = new string[3];
				dependencies[0] = "~/Default.aspx";
				dependencies[1] = "~/UserControl/UcHeading.ascx";
				dependencies[2] = "~/UserControl/UcFooting.ascx";
				default_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
				default_aspx.__initialized = true;
			}
		}
		
		/// <summary>
		/// A null Context.Profile comes back as null, while a profile of any other type throws
		/// InvalidCastException.
		/// </summary>
		protected System.Web.Profile.DefaultProfile Profile {
			get {
				return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
			}
		}
		
		/// <summary>
		/// Throws InvalidCastException if the running application object is not a global_asax.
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
			__parser.AddParsedSubObject(new LiteralControl("About L4N Dashboard"));
			return __ctrl;
		}
		
		[DebuggerNonUserCode()]
		private HtmlMeta __BuildControl__control4() {
			HtmlMeta __ctrl;
			__ctrl = new HtmlMeta();
			__ctrl.Content = "Microsoft Visual Studio .NET 7.1";
			__ctrl.Name = "GENERATOR";
			return __ctrl;
		}
		
		[DebuggerNonUserCode()]
		private HtmlMeta __BuildControl__control5() {
			HtmlMeta __ctrl;
			__ctrl = new HtmlMeta();
			__ctrl.Content = "C#";
			__ctrl.Name = "CODE_LANGUAGE";
			return __ctrl;
		}
		
		[DebuggerNonUserCode()]
		private HtmlMeta __BuildControl__control6() {
			HtmlMeta __ctrl;
			__ctrl = new HtmlMeta();
			__ctrl.Content = "JavaScript";
			__ctrl.Name = "vs_defaultClientScript";
			return __ctrl;
		}
		
		[DebuggerNonUserCode()]
		private HtmlMeta __BuildControl__control7() {
			HtmlMeta __ctrl;
			__ctrl = new HtmlMeta();
			__ctrl.Content = "http://schemas.microsoft.com/intellisense/ie5";
			__ctrl.Name = "vs_targetSchema";
			return __ctrl;
		}
		
		/// <summary>
		/// Builds the head with the title first and the four meta tags after it. __Render__control2
		/// reads these children by position, so their order here fixes what it writes.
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
			__ctrl.SetRenderMethodDelegate(new RenderMethod(this.__Render__control2));
			return __ctrl;
		}
		
		/// <summary>
		/// Writes children 0 to 4 (the title, then the four meta tags) in place of the default
		/// child rendering, then the style sheet reference from L4NDashUtil.StyleSheetRef. A sixth
		/// child added to the head would not appear unless an index is added here too.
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
			// The page's Heading field refers to this instance from the start.
			// InitializeAsUserControl then builds the user control's contents for this page before
			// the ID is set.
			this.Heading = __ctrl;
			((System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
			__ctrl.ID = "Heading";
			return __ctrl;
		}
		
		[DebuggerNonUserCode()]
		private Label __BuildControllaVersionInfo() {
			Label __ctrl;
			__ctrl = new Label();
			this.laVersionInfo = __ctrl;
			// The page's style sheet skin is applied before any property is set here, so
			// properties assigned afterwards in this builder take precedence over skin values.
			__ctrl.ApplyStyleSheetSkin(this);
			__ctrl.ID = "laVersionInfo";
			return __ctrl;
		}
		
		[DebuggerNonUserCode()]
		private Label __BuildControllaNewVersion() {
			Label __ctrl;
			__ctrl = new Label();
			this.laNewVersion = __ctrl;
			__ctrl.ApplyStyleSheetSkin(this);
			__ctrl.ID = "laNewVersion";
			return __ctrl;
		}
		
		[DebuggerNonUserCode()]
		private HtmlGenericControl __BuildControldivNewVersion() {
			HtmlGenericControl __ctrl;
			System.Web.UI.IParserAccessor __parser;
			Label __ctrl1;

			// A server-side div with ID divNewVersion and class PanelItemLabel wraps laNewVersion
			// between line breaks, so the whole block is reachable through the divNewVersion
			// field.
			__ctrl = new HtmlGenericControl("div");
			this.divNewVersion = __ctrl;
			__ctrl.ID = "divNewVersion";
			((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "PanelItemLabel");
			__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
			__parser.AddParsedSubObject(new LiteralControl("\r\n\t\t\t\t\t<br>\r\n\t\t\t\t\t"));
			__ctrl1 = this.__BuildControllaNewVersion();
			__parser.AddParsedSubObject(__ctrl1);
			__parser.AddParsedSubObject(new LiteralControl("\r\n\t\t\t\t\t<br><br>\r\n\t\t\t\t\t"));
			return __ctrl;
		}
		
		[DebuggerNonUserCode()]
		private Label __BuildControllaBeta() {
			Label __ctrl;
			__ctrl = new Label();
			this.laBeta = __ctrl;
			__ctrl.ApplyStyleSheetSkin(this);
			__ctrl.ID = "laBeta";
			return __ctrl;
		}
		
		[DebuggerNonUserCode()]
		private HtmlGenericControl __BuildControldivBeta() {
			HtmlGenericControl __ctrl;
			System.Web.UI.IParserAccessor __parser;
			Label __ctrl1;

			// Same shape as divNewVersion: the divBeta div wraps laBeta between the same line
			// breaks.
			__ctrl = new HtmlGenericControl("div");
			this.divBeta = __ctrl;
			__ctrl.ID = "divBeta";
			((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "PanelItemLabel");
			__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
			__parser.AddParsedSubObject(new LiteralControl("\r\n\t\t\t\t\t<br>\r\n\t\t\t\t\t"));
			__ctrl1 = this.__BuildControllaBeta();
			__parser.AddParsedSubObject(__ctrl1);
			__parser.AddParsedSubObject(new LiteralControl("\r\n\t\t\t\t\t<br><br>\r\n\t\t\t\t\t"));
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
			HtmlGenericControl __ctrl3;
			HtmlGenericControl __ctrl4;
			usercontrol_ucfooting_ascx __ctrl5;

			// Children are added in document order, and that order is the render order: heading,
			// resource block, laVersionInfo, divNewVersion, divBeta, resource block, footing.
			__ctrl = new HtmlForm();
			this.Form1 = __ctrl;
			__ctrl.ID = "Form1";
			__ctrl.Method = "post";
			__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
			__parser.AddParsedSubObject(new LiteralControl("\r\n\t\t\t<div class=\"Container\">\r\n\t\t\t\t<div>"));
			__ctrl1 = this.__BuildControlHeading();
			__parser.AddParsedSubObject(__ctrl1);
			// The markup between the heading and laVersionInfo is read from the string resource at
			// offset 272 with length 2155, instead of being an inline string.
			__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(272, 2155, true));
			__ctrl2 = this.__BuildControllaVersionInfo();
			__parser.AddParsedSubObject(__ctrl2);
			__parser.AddParsedSubObject(new LiteralControl("</div>\r\n\t\t\t\t\t<br>\r\n\t\t\t\t\t"));
			__ctrl3 = this.__BuildControldivNewVersion();
			__parser.AddParsedSubObject(__ctrl3);
			__parser.AddParsedSubObject(new LiteralControl("\r\n\t\t\t\t\t"));
			__ctrl4 = this.__BuildControldivBeta();
			__parser.AddParsedSubObject(__ctrl4);
			// The markup between divBeta and the footing is read the same way, at offset 2427 with
			// length 454. The two blocks sit back to back: 272 + 2155 = 2427, and 2427 + 454 ends
			// at 2881.
			__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2427, 454, false));
			__ctrl5 = this.__BuildControlFooting();
			__parser.AddParsedSubObject(__ctrl5);
			__parser.AddParsedSubObject(new LiteralControl("</div>\r\n\t\t\t</div>\r\n\t\t"));
			return __ctrl;
		}
		
		[DebuggerNonUserCode()]
		private void __BuildControlTree(default_aspx __ctrl) {
			// Called before any control is built, so culture settings are in place while the tree
			// is created.
			this.InitializeCulture();
			System.Web.UI.IParserAccessor __parser;
			HtmlHead __ctrl1;
			HtmlForm __ctrl2;

			// The page is its own parser target, so the doctype literal, head, body literal, form
			// and closing literal become its top-level children in that order.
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
			// Must come before __BuildControlTree, because the resource-based literals inside the
			// form read through the pointer set here.
			this.SetStringResourcePointer(default_aspx.__stringResource, 0);
			this.__BuildControlTree(this);
			// Attaches the dependency list that the first constructor call built to this instance.
			this.AddWrappedFileDependencies(default_aspx.__fileDependencies);
			// Turns on request validation, so reading form, query string or cookie values that
			// look like markup throws HttpRequestValidationException.
			this.Request.ValidateInput();
		}
		
		[DebuggerNonUserCode()]
		public override int GetTypeHashCode() {
			// Returns a fixed value for this page type; it is the same for every instance.
			return -1186705182;
		}
		
		[DebuggerNonUserCode()]
		public override void ProcessRequest(HttpContext context) {
			// Passes straight to Page.ProcessRequest, which runs the page life cycle, including
			// FrameworkInitialize above.
			base.ProcessRequest(context);
		}
	}
}
