/*
 * Builds the control tree for the page shown when the license has expired, as a subclass of
 * L4NDash.LicenseExpired that supplies the fields it fills. FrameworkInitialize calls
 * __BuildControlTree, which adds an HTML 4.0 doctype and a head with a title and four meta tags.
 * It then adds a posting form holding a heading user control, a main-text label, a version label
 * and a footing user control, with literal HTML between them. Both labels get no text here. The
 * dependency list is built by the first instance and shared through static fields.
 */
namespace ASP {
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Xml.XPath;
    using System.Xml.Xsl;
    using System.Data.Common;
    
    
    /// <summary>
    /// Serves "~/PageVersion/LicenseExpired.aspx" as the HTTP handler itself. Through
    /// IRequiresSessionState it gets read/write session state.
    /// </summary>
    public class pageversion_licenseexpired_aspx : L4NDash.LicenseExpired, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Stays false until the first constructor run fills __fileDependencies; later instances
        /// then skip that work.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Wrapped dependency list for the markup and the heading and footing user controls, shared
        /// by all instances.
        /// </summary>
        private static object __fileDependencies;
        
        /// <summary>
        /// Sets the virtual path on each instance. On first construction only, it also wraps the
        /// three dependency paths: the markup, the heading control and the footing control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public pageversion_licenseexpired_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/PageVersion/LicenseExpired.aspx";
            if ((pageversion_licenseexpired_aspx.__initialized == false)) {
                dependencies = new string[3];
                dependencies[0] = "~/PageVersion/LicenseExpired.aspx";
                dependencies[1] = "~/UserControl/UcHeading.ascx";
                dependencies[2] = "~/UserControl/UcFooting.ascx";
                pageversion_licenseexpired_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                pageversion_licenseexpired_aspx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed profile accessor. The cast throws if Context.Profile is not a DefaultProfile and
        /// yields null when there is none.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed application accessor. The cast throws if the application instance is not a
        /// global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Builds the title element holding the fixed text "License is expired".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle __ctrl;
            
            #line 1 "PageVersion\LicenseExpired.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            
            #line default
            
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 1 "PageVersion\LicenseExpired.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("License is expired"));
            
            #line default
            
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the meta tag named GENERATOR. Like the next three builders, it sets Content
        /// before Name, has no ID and is reachable only by its position in the head.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlMeta __ctrl;
            
            #line 1 "PageVersion\LicenseExpired.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            
            #line default
            
            #line hidden
            
            #line 1 "PageVersion\LicenseExpired.aspx"
            __ctrl.Content = "Microsoft Visual Studio .NET 7.1";
            
            #line default
            
            #line hidden
            
            #line 1 "PageVersion\LicenseExpired.aspx"
            __ctrl.Name = "GENERATOR";
            
            #line default
            
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the CODE_LANGUAGE meta tag with content C#, which ends up as the head's child at
        /// index 2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlMeta __ctrl;
            
            #line 1 "PageVersion\LicenseExpired.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            
            #line default
            
            #line hidden
            
            #line 1 "PageVersion\LicenseExpired.aspx"
            __ctrl.Content = "C#";
            
            #line default
            
            #line hidden
            
            #line 1 "PageVersion\LicenseExpired.aspx"
            __ctrl.Name = "CODE_LANGUAGE";
            
            #line default
            
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the vs_defaultClientScript meta tag, naming JavaScript as the client script
        /// language.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlMeta __ctrl;
            
            #line 1 "PageVersion\LicenseExpired.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            
            #line default
            
            #line hidden
            
            #line 1 "PageVersion\LicenseExpired.aspx"
            __ctrl.Content = "JavaScript";
            
            #line default
            
            #line hidden
            
            #line 1 "PageVersion\LicenseExpired.aspx"
            __ctrl.Name = "vs_defaultClientScript";
            
            #line default
            
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the vs_targetSchema meta tag, the last of the head's children, at index 4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlMeta __ctrl;
            
            #line 1 "PageVersion\LicenseExpired.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            
            #line default
            
            #line hidden
            
            #line 1 "PageVersion\LicenseExpired.aspx"
            __ctrl.Content = "http://schemas.microsoft.com/intellisense/ie5";
            
            #line default
            
            #line hidden
            
            #line 1 "PageVersion\LicenseExpired.aspx"
            __ctrl.Name = "vs_targetSchema";
            
            #line default
            
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the head with the tag name HEAD and adds the title and four meta tags as children
        /// 0 to 4. Its rendering goes through __Render__control2. No field holds it, so it is
        /// reached only through the page's controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead __ctrl;
            
            #line 4 "PageVersion\LicenseExpired.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlHead(@"HEAD");
            
            #line default
            
            #line hidden
            // The add order fixes the indexes the render method uses: 0 title, 1 GENERATOR, 2
            // CODE_LANGUAGE, 3 vs_defaultClientScript, 4 vs_targetSchema.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.HtmlControls.HtmlTitle __ctrl1 = this.__BuildControl__control3();
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.HtmlControls.HtmlMeta __ctrl2 = this.__BuildControl__control4();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.HtmlControls.HtmlMeta __ctrl3 = this.__BuildControl__control5();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.HtmlControls.HtmlMeta __ctrl4 = this.__BuildControl__control6();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.HtmlControls.HtmlMeta __ctrl5 = this.__BuildControl__control7();
            __parser.AddParsedSubObject(__ctrl5);
            #line 1 "PageVersion\LicenseExpired.aspx"
            // The delegate replaces the head's own child rendering. A child added here but not
            // listed in __Render__control2 would not appear in the output.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control2));
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Renders the five head children by index, then writes the stylesheet reference from
        /// L4NDash.L4NDashUtil.StyleSheetRef through Response, so the stylesheet link follows the
        /// meta tags.
        /// </summary>
        private void __Render__control2(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            
            #line 1 "PageVersion\LicenseExpired.aspx"
            parameterContainer.Controls[0].RenderControl(__w);
            
            #line default
            
            #line hidden
            
            #line 1 "PageVersion\LicenseExpired.aspx"
            parameterContainer.Controls[1].RenderControl(__w);
            
            #line default
            
            #line hidden
            
            #line 1 "PageVersion\LicenseExpired.aspx"
            parameterContainer.Controls[2].RenderControl(__w);
            
            #line default
            
            #line hidden
            
            #line 1 "PageVersion\LicenseExpired.aspx"
            parameterContainer.Controls[3].RenderControl(__w);
            
            #line default
            
            #line hidden
            
            #line 1 "PageVersion\LicenseExpired.aspx"
            parameterContainer.Controls[4].RenderControl(__w);
            
            #line default
            
            #line hidden
            
            #line 4 "PageVersion\LicenseExpired.aspx"
            Response.Write(L4NDash.L4NDashUtil.StyleSheetRef());
            
            #line default
            
            #line hidden
        }
        
        /// <summary>
        /// Builds the heading user control into Heading. Because it is created with new, it is
        /// initialized against this page before its ID is set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private usercontrol_ucheading_ascx __BuildControlHeading() {
            usercontrol_ucheading_ascx __ctrl;
            
            #line 14 "PageVersion\LicenseExpired.aspx"
            __ctrl = new usercontrol_ucheading_ascx();
            
            #line default
            
            #line hidden
            
            #line 14 "PageVersion\LicenseExpired.aspx"
            this.Heading = ((usercontrol_ucheading_ascx)(__ctrl));
            
            #line default
            
            #line hidden
            
            #line 14 "PageVersion\LicenseExpired.aspx"
            ((System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            
            #line default
            
            #line hidden
            
            #line 14 "PageVersion\LicenseExpired.aspx"
            __ctrl.ID = "Heading";
            
            #line default
            
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the main message label, stored in laMainText and placed inside the first
        /// AboutTextPanel div. It is given no text here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllaMainText() {
            System.Web.UI.WebControls.Label __ctrl;
            
            #line 16 "PageVersion\LicenseExpired.aspx"
            __ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            
            #line hidden
            
            #line 16 "PageVersion\LicenseExpired.aspx"
            this.laMainText = ((System.Web.UI.WebControls.Label)(__ctrl));
            
            #line default
            
            #line hidden
            
            #line 16 "PageVersion\LicenseExpired.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            
            #line hidden
            
            #line 16 "PageVersion\LicenseExpired.aspx"
            __ctrl.ID = "laMainText";
            
            #line default
            
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the version label, stored in laVersionInfo and placed in a PanelItemLabel div of
        /// the second AboutTextPanel. It also starts without text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllaVersionInfo() {
            System.Web.UI.WebControls.Label __ctrl;
            
            #line 18 "PageVersion\LicenseExpired.aspx"
            __ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            
            #line hidden
            
            #line 18 "PageVersion\LicenseExpired.aspx"
            this.laVersionInfo = ((System.Web.UI.WebControls.Label)(__ctrl));
            
            #line default
            
            #line hidden
            
            #line 18 "PageVersion\LicenseExpired.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            
            #line hidden
            
            #line 18 "PageVersion\LicenseExpired.aspx"
            __ctrl.ID = "laVersionInfo";
            
            #line default
            
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the footing user control into Footing, initialized against the page like the
        /// heading.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private usercontrol_ucfooting_ascx __BuildControlFooting() {
            usercontrol_ucfooting_ascx __ctrl;
            
            #line 20 "PageVersion\LicenseExpired.aspx"
            __ctrl = new usercontrol_ucfooting_ascx();
            
            #line default
            
            #line hidden
            
            #line 20 "PageVersion\LicenseExpired.aspx"
            this.Footing = ((usercontrol_ucfooting_ascx)(__ctrl));
            
            #line default
            
            #line hidden
            
            #line 20 "PageVersion\LicenseExpired.aspx"
            ((System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            
            #line default
            
            #line hidden
            
            #line 20 "PageVersion\LicenseExpired.aspx"
            __ctrl.ID = "Footing";
            
            #line default
            
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the server form Form1 with method post, so the browser submits it as an HTTP
        /// POST. It fills the form with the container div, heading, main text, version label and
        /// footing, separated by literal HTML.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlForm1() {
            System.Web.UI.HtmlControls.HtmlForm __ctrl;
            
            #line 11 "PageVersion\LicenseExpired.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            
            #line default
            
            #line hidden
            
            #line 11 "PageVersion\LicenseExpired.aspx"
            this.Form1 = ((System.Web.UI.HtmlControls.HtmlForm)(__ctrl));
            
            #line default
            
            #line hidden
            
            #line 11 "PageVersion\LicenseExpired.aspx"
            __ctrl.ID = "Form1";
            
            #line default
            
            #line hidden
            
            #line 11 "PageVersion\LicenseExpired.aspx"
            __ctrl.Method = "post";
            
            #line default
            
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 13 "PageVersion\LicenseExpired.aspx"
            // The container div opened here is closed only by the form's last literal, so the two
            // must change together.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t<div class=\"Container\">\r\n\t\t\t\t<div>"));
            
            #line default
            
            #line hidden
            usercontrol_ucheading_ascx __ctrl4 = this.__BuildControlHeading();
            
            #line 14 "PageVersion\LicenseExpired.aspx"
            __parser.AddParsedSubObject(__ctrl4);
            
            #line default
            
            #line hidden
            
            #line 14 "PageVersion\LicenseExpired.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>\r\n\t\t\t\t<div class=\"AboutTextPanel\">"));
            
            #line default
            
            #line hidden
            System.Web.UI.WebControls.Label __ctrl7 = this.__BuildControllaMainText();
            
            #line 16 "PageVersion\LicenseExpired.aspx"
            __parser.AddParsedSubObject(__ctrl7);
            
            #line default
            
            #line hidden
            
            #line 16 "PageVersion\LicenseExpired.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>\r\n\t\t\t\t<div class=\"AboutTextPanel\">\r\n\t\t\t\t\t<div class=\"PanelItemLabel" +
                        "\">"));
            
            #line default
            
            #line hidden
            System.Web.UI.WebControls.Label __ctrl10 = this.__BuildControllaVersionInfo();
            
            #line 18 "PageVersion\LicenseExpired.aspx"
            __parser.AddParsedSubObject(__ctrl10);
            
            #line default
            
            #line hidden
            
            #line 18 "PageVersion\LicenseExpired.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>\r\n\t\t\t\t</div>\r\n\t\t\t\t<div>"));
            
            #line default
            
            #line hidden
            usercontrol_ucfooting_ascx __ctrl13 = this.__BuildControlFooting();
            
            #line 20 "PageVersion\LicenseExpired.aspx"
            __parser.AddParsedSubObject(__ctrl13);
            
            #line default
            
            #line hidden
            
            #line 20 "PageVersion\LicenseExpired.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>\r\n\t\t\t</div>\r\n\t\t"));
            
            #line default
            
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the page tree: the doctype and opening HTML literal, the head, the opening body
        /// tag, the form, then the closing tags.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(pageversion_licenseexpired_aspx __ctrl) {
            // Culture is initialized before any control is created, so culture settings apply to
            // the whole tree.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 1 "PageVersion\LicenseExpired.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.0 Transitional//EN\" >\r\n<HTML>\r\n\t"));
            
            #line default
            
            #line hidden
            System.Web.UI.HtmlControls.HtmlHead __ctrl1 = this.__BuildControl__control2();
            
            #line 4 "PageVersion\LicenseExpired.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            
            #line hidden
            
            #line 4 "PageVersion\LicenseExpired.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t<body>\r\n\t\t"));
            
            #line default
            
            #line hidden
            System.Web.UI.HtmlControls.HtmlForm __ctrl2 = this.__BuildControlForm1();
            
            #line 11 "PageVersion\LicenseExpired.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            
            #line hidden
            
            #line 11 "PageVersion\LicenseExpired.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t</body>\r\n</HTML>\r\n"));
            
            #line default
            
            #line hidden
        }
        
        /// <summary>
        /// Runs the base initialization, then builds the tree so the fields are set. It then
        /// registers the shared dependencies with this instance and enables request validation, so
        /// posted or query values that look like markup throw when read.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(pageversion_licenseexpired_aspx.__fileDependencies);
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Fixed type identifier returned for every instance of this page, used by the framework in
        /// view state handling.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -83306944;
        }
        
        /// <summary>
        /// Hands the request to Page.ProcessRequest, which runs the full page lifecycle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
