/*
 * Builds the help page at ~/PageHelp/help.aspx on top of L4NDash.PageHelp.Help. The first
 * constructor call reads the string resource and wraps the three file dependencies into statics
 * shared by all instances. FrameworkInitialize sets the resource pointer, builds the tree,
 * attaches the dependencies and turns on request validation. The form holds the heading, a
 * HeadingBar, a panel with the cbShowHelp check box and the btSave button wired to btSave_Click,
 * then five HelpText labels each in its own PanelContainer, and finally the footing. The one
 * markup block after laText5 is read from the string resource.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.Profile;
    
    
    public class pagehelp_help_aspx : L4NDash.PageHelp.Help, IRequiresSessionState, IHttpHandler {
        
        /// <summary>
        /// Set by the first constructed instance once both statics below are filled; later
        /// instances skip the constructor's setup.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Passed to SetStringResourcePointer in FrameworkInitialize. The resource-based literal
        /// after laText5 reads from it.
        /// </summary>
        private static object __stringResource;

        /// <summary>
        /// Wrapped form of the three virtual paths listed in the constructor, attached to every
        /// instance.
        /// </summary>
        private static object __fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public pagehelp_help_aspx() {
            this.AppRelativeVirtualPath = "~/PageHelp/help.aspx";
            if ((__initialized == false)) {
                try { __stringResource = this.ReadStringResource(); } catch (System.Web.HttpException) { } // no string resource in this assembly: those literal blocks stay empty
                string[] dependencies;
                // Three paths: the page itself and the heading and footing user controls placed in
                // its form.
                dependencies = new string[3];
                dependencies[0] = "~/PageHelp/help.aspx";
                dependencies[1] = "~/UserControl/UcHeading.ascx";
                dependencies[2] = "~/UserControl/UcFooting.ascx";
                __fileDependencies = this.GetWrappedFileDependencies(dependencies);
                __initialized = true;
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
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Help"));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlMeta __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            __ctrl.Name = "GENERATOR";
            __ctrl.Content = "Microsoft Visual Studio .NET 7.1";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlMeta __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            __ctrl.Name = "CODE_LANGUAGE";
            __ctrl.Content = "C#";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlMeta __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            __ctrl.Name = "vs_defaultClientScript";
            __ctrl.Content = "JavaScript";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlMeta __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            __ctrl.Name = "vs_targetSchema";
            __ctrl.Content = "http://schemas.microsoft.com/intellisense/ie5";
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the title first and the four meta tags after it. __Render__control2 reads them back
        /// by index 0 to 4, so reordering or inserting here changes what it writes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlHead("HEAD");
            System.Web.UI.HtmlControls.HtmlTitle __ctrl1 = this.__BuildControl__control3();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.HtmlControls.HtmlMeta __ctrl2 = this.__BuildControl__control4();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.HtmlControls.HtmlMeta __ctrl3 = this.__BuildControl__control5();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.HtmlControls.HtmlMeta __ctrl4 = this.__BuildControl__control6();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.HtmlControls.HtmlMeta __ctrl5 = this.__BuildControl__control7();
            __parser.AddParsedSubObject(__ctrl5);
            // Once this delegate is set, it takes the place of the head's default child rendering.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control2));
            return __ctrl;
        }
        
        /// <summary>
        /// Writes the five head children by position and then the style sheet reference from
        /// L4NDashUtil.StyleSheetRef. The head must keep at least five children, or Controls[4]
        /// fails.
        /// </summary>
        private void __Render__control2(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            parameterContainer.Controls[0].RenderControl(__w);
            parameterContainer.Controls[1].RenderControl(__w);
            parameterContainer.Controls[2].RenderControl(__w);
            parameterContainer.Controls[3].RenderControl(__w);
            parameterContainer.Controls[4].RenderControl(__w);
            this.Response.Write(L4NDash.L4NDashUtil.StyleSheetRef());
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_ucheading_ascx __BuildControlHeading() {
            global::ASP.usercontrol_ucheading_ascx __ctrl;
            __ctrl = new global::ASP.usercontrol_ucheading_ascx();
            // The base Heading field refers to this instance. InitializeAsUserControl builds its
            // contents for this page before the ID is assigned.
            this.Heading = __ctrl;
            ((System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            __ctrl.ID = "Heading";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlcbShowHelp() {
            System.Web.UI.WebControls.CheckBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.CheckBox();
            this.cbShowHelp = __ctrl;
            // The skin is applied first, so the ID and the caption set afterwards take precedence
            // over any skin value.
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "cbShowHelp";
            __ctrl.Text = "Show help on pages";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtSave() {
            System.Web.UI.WebControls.Button __ctrl;
            __ctrl = new System.Web.UI.WebControls.Button();
            this.btSave = __ctrl;
            // As with the check box, applying the skin before CssClass and Text lets those
            // explicit settings win.
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "btSave";
            __ctrl.CssClass = "submit";
            __ctrl.Text = "Save";
            // Removing the handler before adding it leaves exactly one btSave_Click subscription
            // on this button. The button raises Click when a postback comes from it.
            __ctrl.Click -= new System.EventHandler(this.btSave_Click);
            __ctrl.Click += new System.EventHandler(this.btSave_Click);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllaText1() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            // The five labels laText1 to laText5 are built the same way. Each gets CssClass
            // HelpText after the skin is applied, so that class holds even if a skin sets another.
            this.laText1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "laText1";
            __ctrl.CssClass = "HelpText";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllaText2() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.laText2 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "laText2";
            __ctrl.CssClass = "HelpText";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllaText3() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.laText3 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "laText3";
            __ctrl.CssClass = "HelpText";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllaText4() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.laText4 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "laText4";
            __ctrl.CssClass = "HelpText";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllaText5() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.laText5 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "laText5";
            __ctrl.CssClass = "HelpText";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_ucfooting_ascx __BuildControlFooting() {
            global::ASP.usercontrol_ucfooting_ascx __ctrl;
            __ctrl = new global::ASP.usercontrol_ucfooting_ascx();
            this.Footing = __ctrl;
            ((System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            __ctrl.ID = "Footing";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlForm1() {
            System.Web.UI.HtmlControls.HtmlForm __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            // The base field Form1 refers to this form before children are added. Children follow
            // in document order, which is also the render order.
            this.Form1 = __ctrl;
            __ctrl.ID = "Form1";
            __ctrl.Method = "post";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t<div class=\"Container\">\r\n\t\t\t\t<div>\r\n\t\t\t\t\t"));
            global::ASP.usercontrol_ucheading_ascx __ctrl1 = this.__BuildControlHeading();
            __parser.AddParsedSubObject(__ctrl1);
            // Closes the heading's div, writes the static Help heading bar, and opens the first
            // PanelContainer, which holds cbShowHelp and btSave.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t</div>\r\n\t\t\t\t<div class=\"HeadingBar\">\r\n\t\t\t\t\tHelp\r\n\t\t\t\t</div>\r\n\t\t\t\t<div class=\"PanelContainer\">\r\n\t\t\t\t\t&nbsp;&nbsp;&nbsp;"));
            System.Web.UI.WebControls.CheckBox __ctrl2 = this.__BuildControlcbShowHelp();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t<br>\r\n\t\t\t\t\t<br>\r\n\t\t\t\t\t&nbsp;&nbsp;&nbsp;"));
            System.Web.UI.WebControls.Button __ctrl3 = this.__BuildControlbtSave();
            __parser.AddParsedSubObject(__ctrl3);
            // Closes the check box and button panel with line breaks and opens the PanelContainer
            // for laText1. Each later literal closes one label's panel and opens the next.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br>\r\n\t\t\t\t\t<br>\r\n\t\t\t\t\t<br>\r\n\t\t\t\t</div>\r\n\t\t\t\t\r\n\t\t\t\t<div class=\"PanelContainer\">\r\n\t\t\t\t\t"));
            System.Web.UI.WebControls.Label __ctrl4 = this.__BuildControllaText1();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t</div>\r\n\t\t\t\t<div class=\"PanelContainer\">\r\n\t\t\t\t\t"));
            System.Web.UI.WebControls.Label __ctrl5 = this.__BuildControllaText2();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t</div>\r\n\t\t\t\t<div class=\"PanelContainer\">\r\n\t\t\t\t\t"));
            System.Web.UI.WebControls.Label __ctrl6 = this.__BuildControllaText3();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t</div>\r\n\t\t\t\t<div class=\"PanelContainer\">\r\n\t\t\t\t\t"));
            System.Web.UI.WebControls.Label __ctrl7 = this.__BuildControllaText4();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t</div>\r\n\t\t\t\t<div class=\"PanelContainer\">\r\n\t\t\t\t\t"));
            System.Web.UI.WebControls.Label __ctrl8 = this.__BuildControllaText5();
            __parser.AddParsedSubObject(__ctrl8);
            // The markup after laText5 up to the footing is read from the string resource at
            // offset 2881 with length 347, ending at 3228. It is the only resource-based block on
            // this page, so the constructor's ReadStringResource call and the pointer set in
            // FrameworkInitialize serve it alone.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2881, 347, true));
            global::ASP.usercontrol_ucfooting_ascx __ctrl9 = this.__BuildControlFooting();
            __parser.AddParsedSubObject(__ctrl9);
            // Closes the footing's div and the Container div opened at the top of the form.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t</div>\r\n\t\t\t</div>\r\n\t\t"));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(pagehelp_help_aspx __ctrl) {
            // Runs before any control is built, so culture settings already apply while the tree
            // is created.
            this.InitializeCulture();
            // The page is its own parser target, so the doctype literal, head, body literal, form
            // and closing literal become its top-level children in that order.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.0 Transitional//EN\" >\r\n<HTML>\r\n\t"));
            System.Web.UI.HtmlControls.HtmlHead __ctrl1 = this.__BuildControl__control2();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t<body>\r\n\t\t"));
            System.Web.UI.HtmlControls.HtmlForm __ctrl2 = this.__BuildControlForm1();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t</body>\r\n</HTML>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Must precede __BuildControlTree, because the resource-based literal in the form
            // reads through this pointer when it is created.
            this.SetStringResourcePointer(__stringResource, 0);
            this.__BuildControlTree(this);
            // Attaches the dependency list built once by the first constructor call to this
            // instance.
            this.AddWrappedFileDependencies(__fileDependencies);
            // Turns on request validation, so reading form, query string or cookie values that
            // look like markup throws HttpRequestValidationException.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // Returns a fixed value for this page type, the same for every instance.
            return -1565501458;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(HttpContext context) {
            // Passes straight to Page.ProcessRequest, which drives the page life cycle, including
            // FrameworkInitialize and btSave's Click on a postback.
            base.ProcessRequest(context);
        }
    }
}
