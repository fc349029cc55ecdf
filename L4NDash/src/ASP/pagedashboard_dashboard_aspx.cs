/*
 * Builds the dashboard page at ~/PageDashboard/dashboard.aspx on top of
 * L4NDash.PageDashboard.Dashboard. The first constructor call records the nine files the page
 * depends on. FrameworkInitialize builds the tree, registers those files and turns on request
 * validation. Inside the Container div the form stacks heading, error message, summary table, log
 * rows, log row detail view, filter and footing. Each is a user control made by its own builder
 * and stored in the matching base field, and Help follows after the Container div closes. Unlike
 * the other parsed pages, this one reads no string resource, so every markup block is an inline
 * literal.
 */
namespace ASP {
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.Profile;
    
    
    public class pagedashboard_dashboard_aspx : L4NDash.PageDashboard.Dashboard, IRequiresSessionState, IHttpHandler {
        
        /// <summary>
        /// Set once the dependency list is filled, so only the first instance builds it and later
        /// ones reuse it.
        /// </summary>
        private static bool __initialized;

        /// <summary>
        /// Wrapped form of the nine virtual paths listed in the constructor, shared by all
        /// instances of this page.
        /// </summary>
        private static object __fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public pagedashboard_dashboard_aspx() {
            this.AppRelativeVirtualPath = "~/PageDashboard/dashboard.aspx";
            if ((__initialized == false)) {
                string[] dependencies;
                // Nine slots for nine paths: the page itself, the six user controls that make up
                // its content, and the heading and footing. A further user control on the page
                // needs a larger array and its own entry.
                dependencies = new string[9];
                dependencies[0] = "~/UserControl/UcErrorMessage.ascx";
                dependencies[1] = "~/UserControl/UcHelp.ascx";
                dependencies[2] = "~/UserControl/UcLogRowDetailView.ascx";
                dependencies[3] = "~/PageDashboard/ucsummarytable.ascx";
                dependencies[4] = "~/UserControl/UcLogRows.ascx";
                dependencies[5] = "~/PageDashboard/dashboard.aspx";
                dependencies[6] = "~/UserControl/UcFilter.ascx";
                dependencies[7] = "~/UserControl/UcHeading.ascx";
                dependencies[8] = "~/UserControl/UcFooting.ascx";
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
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Dashboard"));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlMeta __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            __ctrl.Content = "Microsoft Visual Studio .NET 7.1";
            __ctrl.Name = "GENERATOR";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlMeta __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            __ctrl.Content = "C#";
            __ctrl.Name = "CODE_LANGUAGE";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlMeta __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            __ctrl.Content = "JavaScript";
            __ctrl.Name = "vs_defaultClientScript";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlMeta __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            __ctrl.Content = "http://schemas.microsoft.com/intellisense/ie5";
            __ctrl.Name = "vs_targetSchema";
            return __ctrl;
        }
        
        /// <summary>
        /// The title is added first and the four meta tags follow. __Render__control2 reads these
        /// children by index, so this order decides what lands in the rendered head.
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
            // The render delegate replaces the head's default child rendering, so only what
            // __Render__control2 writes appears between the head tags.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control2));
            return __ctrl;
        }
        
        /// <summary>
        /// Writes children 0 to 4 (title and four meta tags) and then the style sheet reference
        /// from L4NDashUtil.StyleSheetRef. A child added to the head beyond index 4 would be built
        /// but never written.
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
            // Every user control builder below follows the same steps. It stores the instance in
            // the base field first, lets InitializeAsUserControl build the control's contents for
            // this page, and then sets the ID.
            this.Heading = __ctrl;
            ((System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            __ctrl.ID = "Heading";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_ucerrormessage_ascx __BuildControlErrorMessage() {
            global::ASP.usercontrol_ucerrormessage_ascx __ctrl;
            __ctrl = new global::ASP.usercontrol_ucerrormessage_ascx();
            this.ErrorMessage = __ctrl;
            ((System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            __ctrl.ID = "ErrorMessage";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.pagedashboard_ucsummarytable_ascx __BuildControlSummary() {
            global::ASP.pagedashboard_ucsummarytable_ascx __ctrl;
            __ctrl = new global::ASP.pagedashboard_ucsummarytable_ascx();
            // pagedashboard_ucsummarytable_ascx sets only its virtual path; its control tree comes
            // from its base class UcSummaryTable.
            this.Summary = __ctrl;
            ((System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            __ctrl.ID = "Summary";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_uclogrows_ascx __BuildControlLogRows() {
            global::ASP.usercontrol_uclogrows_ascx __ctrl;
            __ctrl = new global::ASP.usercontrol_uclogrows_ascx();
            this.LogRows = __ctrl;
            ((System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            __ctrl.ID = "LogRows";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_uclogrowdetailview_ascx __BuildControlLogRowDetailView() {
            global::ASP.usercontrol_uclogrowdetailview_ascx __ctrl;
            __ctrl = new global::ASP.usercontrol_uclogrowdetailview_ascx();
            // The detail view is placed right after the log rows, and both are separate base
            // fields, so the page class can reach each one directly.
            this.LogRowDetailView = __ctrl;
            ((System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            __ctrl.ID = "LogRowDetailView";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_ucfilter_ascx __BuildControlFilter() {
            global::ASP.usercontrol_ucfilter_ascx __ctrl;
            __ctrl = new global::ASP.usercontrol_ucfilter_ascx();
            this.Filter = __ctrl;
            ((System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            __ctrl.ID = "Filter";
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
        private global::ASP.usercontrol_uchelp_ascx __BuildControlHelp() {
            global::ASP.usercontrol_uchelp_ascx __ctrl;
            __ctrl = new global::ASP.usercontrol_uchelp_ascx();
            // Built last of the user controls. The form inserts it after the Container div has
            // closed, so it renders outside that div.
            this.Help = __ctrl;
            ((System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            __ctrl.ID = "Help";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlForm1() {
            System.Web.UI.HtmlControls.HtmlForm __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            // The base field Form1 refers to this form before its children are added.
            this.Form1 = __ctrl;
            __ctrl.ID = "Form1";
            __ctrl.Method = "post";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Opens the Container div and the heading's div. Each later literal closes the
            // previous block's div and opens the next one, so the seven controls each get their
            // own div.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t<div class=\"Container\">\r\n\t\t\t\t<div>\r\n\t\t\t\t\t"));
            global::ASP.usercontrol_ucheading_ascx __ctrl1 = this.__BuildControlHeading();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t</div>\r\n\t\t\t\t<div>\r\n\t\t\t\t\t"));
            global::ASP.usercontrol_ucerrormessage_ascx __ctrl2 = this.__BuildControlErrorMessage();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t</div>\r\n\t\t\t\r\n\t\t\t\t<div>\r\n\t\t\t\t\t"));
            global::ASP.pagedashboard_ucsummarytable_ascx __ctrl3 = this.__BuildControlSummary();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t</div>\r\n\t\t\t\t<div>\r\n\t\t\t\t\t"));
            global::ASP.usercontrol_uclogrows_ascx __ctrl4 = this.__BuildControlLogRows();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t</div>\r\n\t\t\t\t<div>\r\n\t\t\t\t\t"));
            global::ASP.usercontrol_uclogrowdetailview_ascx __ctrl5 = this.__BuildControlLogRowDetailView();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t</div>\r\n\t\t\t\t<div>\r\n\t\t\t\t\t"));
            global::ASP.usercontrol_ucfilter_ascx __ctrl6 = this.__BuildControlFilter();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t</div>\r\n\t\t\t\t<div>\r\n\t\t\t\t\t"));
            global::ASP.usercontrol_ucfooting_ascx __ctrl7 = this.__BuildControlFooting();
            __parser.AddParsedSubObject(__ctrl7);
            // Closes the footing's div and then the Container div, so Help, added next, sits
            // outside Container in its own div.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t</div>\r\n\t\t\t</div>\r\n\t\t\t<div>"));
            global::ASP.usercontrol_uchelp_ascx __ctrl8 = this.__BuildControlHelp();
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>\r\n\t\t"));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(pagedashboard_dashboard_aspx __ctrl) {
            // Runs before any control is built, so culture settings already apply while the tree
            // is created.
            this.InitializeCulture();
            // The page is its own parser target: doctype literal, head, body literal, form and
            // closing literal become its top-level children in that order.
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
            // No SetStringResourcePointer call precedes this, because none of this page's literals
            // comes from a string resource.
            this.__BuildControlTree(this);
            // Attaches the nine-path dependency list, built once by the first constructor call, to
            // this instance.
            this.AddWrappedFileDependencies(__fileDependencies);
            // Turns on request validation, so reading form, query string or cookie values that
            // look like markup throws HttpRequestValidationException.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // Returns a fixed value for this page type, the same for every instance.
            return 1827430472;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(HttpContext context) {
            // Passes straight to Page.ProcessRequest, which drives the page life cycle, including
            // FrameworkInitialize.
            base.ProcessRequest(context);
        }
    }
}
