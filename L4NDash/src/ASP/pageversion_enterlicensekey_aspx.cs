/*
 * Builds the control tree and the rendering for the page that collects a registration code and a
 * licensee name. It subclasses L4NDash.PageVersion.EnterLicenseKey, which supplies the fields and
 * click handlers this code wires up. FrameworkInitialize drives everything through
 * __BuildControlTree, which nests a head and then a form. The form holds a heading user control, a
 * four-row table with two text boxes and Use/Clear buttons, a version label, an error-message user
 * control and a footing user control, with literal HTML between them. Each builder creates one
 * control, stores it in the matching base-class field when it has an ID, applies the theme skin
 * before setting explicit properties, and returns it for its parent to add. The static dependency
 * list is filled by the first constructed instance and reused by later ones.
 */
namespace ASP {
    using System;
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
    /// The page class is also the HTTP handler for "~/PageVersion/EnterLicenseKey.aspx". Through
    /// IRequiresSessionState the framework gives it read/write session state on every request.
    /// </summary>
    public class pageversion_enterlicensekey_aspx : L4NDash.PageVersion.EnterLicenseKey, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Starts false and is set to true by the first constructor run, so later instances reuse
        /// __fileDependencies instead of rebuilding it.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Opaque object returned by GetWrappedFileDependencies for the markup file and its three
        /// user controls. It is shared by every instance and handed to AddWrappedFileDependencies
        /// in FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;
        
        /// <summary>
        /// A new instance serves each request. The virtual path is set on every instance, but the
        /// dependency list is built only on the first construction.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public pageversion_enterlicensekey_aspx() {
            string[] dependencies;
            // Tells the framework which markup file this instance belongs to. Unlike the static
            // dependency list, it has to be set on each instance.
            this.AppRelativeVirtualPath = "~/PageVersion/EnterLicenseKey.aspx";
            if ((pageversion_enterlicensekey_aspx.__initialized == false)) {
                // The array holds exactly four paths: the page itself, then the heading, footing
                // and error-message user controls. A user control added to the page would need the
                // array grown and its path added here.
                dependencies = new string[4];
                dependencies[0] = "~/PageVersion/EnterLicenseKey.aspx";
                dependencies[1] = "~/UserControl/UcHeading.ascx";
                dependencies[2] = "~/UserControl/UcFooting.ascx";
                dependencies[3] = "~/UserControl/UcErrorMessage.ascx";
                pageversion_enterlicensekey_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                pageversion_enterlicensekey_aspx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the request's profile. The cast throws InvalidCastException if
        /// Context.Profile holds something other than a DefaultProfile, and yields null when there
        /// is no profile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed view of the running application object as global_asax. The same cast rule applies:
        /// it throws if the application instance is of another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Builds the page title element, whose only child is the fixed literal text shown in the
        /// browser title.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle __ctrl;
            
            #line 1 "PageVersion\EnterLicenseKey.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            
            #line default
            
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 1 "PageVersion\EnterLicenseKey.aspx"
            // The text is added as a parsed literal child, so HtmlTitle renders it between its
            // tags.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Enter License information"));
            
            #line default
            
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the meta tag with name CODE_LANGUAGE and content C#. It has no ID and no field,
        /// so it is reached only as the second child of the head.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlMeta __ctrl;
            
            #line 1 "PageVersion\EnterLicenseKey.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            
            #line default
            
            #line hidden
            
            #line 1 "PageVersion\EnterLicenseKey.aspx"
            __ctrl.Name = "CODE_LANGUAGE";
            
            #line default
            
            #line hidden
            
            #line 1 "PageVersion\EnterLicenseKey.aspx"
            __ctrl.Content = "C#";
            
            #line default
            
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the head element and stores it in Head1. It then adds the title and the meta tag
        /// as children, in that order, because __RenderHead1 addresses them by index.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControlHead1() {
            System.Web.UI.HtmlControls.HtmlHead __ctrl;
            
            #line 8 "PageVersion\EnterLicenseKey.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlHead(@"head");
            
            #line default
            
            #line hidden
            
            #line 8 "PageVersion\EnterLicenseKey.aspx"
            this.Head1 = ((System.Web.UI.HtmlControls.HtmlHead)(__ctrl));
            
            #line default
            
            #line hidden
            
            #line 8 "PageVersion\EnterLicenseKey.aspx"
            __ctrl.ID = "Head1";
            
            #line default
            
            #line hidden
            // The title becomes index 0 and the meta tag index 1. Inserting another child ahead of
            // them would shift what __RenderHead1 renders.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.HtmlControls.HtmlTitle __ctrl1 = this.__BuildControl__control2();
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.HtmlControls.HtmlMeta __ctrl2 = this.__BuildControl__control3();
            __parser.AddParsedSubObject(__ctrl2);
            #line 1 "PageVersion\EnterLicenseKey.aspx"
            // With a render delegate set, the head renders its contents through __RenderHead1
            // instead of walking its child collection. A child added above but not rendered there
            // would not appear in the output. The delegate also lets the stylesheet reference be
            // written after the children.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderHead1));
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Renders the head's contents: the two child controls by position, then the stylesheet
        /// markup from L4NDash.L4NDashUtil.StyleSheetRef. parameterContainer is the head built in
        /// __BuildControlHead1, so Controls[0] is the title and Controls[1] the meta tag.
        /// </summary>
        private void __RenderHead1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            
            #line 1 "PageVersion\EnterLicenseKey.aspx"
            parameterContainer.Controls[0].RenderControl(__w);
            
            #line default
            
            #line hidden
            
            #line 1 "PageVersion\EnterLicenseKey.aspx"
            parameterContainer.Controls[1].RenderControl(__w);
            
            #line default
            
            #line hidden
            
            #line 8 "PageVersion\EnterLicenseKey.aspx"
            // The stylesheet reference is written with Response.Write, after both children have
            // been rendered, so it follows the meta tag.
            Response.Write(L4NDash.L4NDashUtil.StyleSheetRef());
            
            #line default
            
            #line hidden
        }
        
        /// <summary>
        /// Builds the heading user control and stores it in the Heading field. Because it is
        /// created with new rather than loaded from its file, InitializeAsUserControl(this.Page) is
        /// called on it before its ID is set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private usercontrol_ucheading_ascx __BuildControlHeading() {
            usercontrol_ucheading_ascx __ctrl;
            
            #line 14 "PageVersion\EnterLicenseKey.aspx"
            __ctrl = new usercontrol_ucheading_ascx();
            
            #line default
            
            #line hidden
            
            #line 14 "PageVersion\EnterLicenseKey.aspx"
            this.Heading = ((usercontrol_ucheading_ascx)(__ctrl));
            
            #line default
            
            #line hidden
            
            #line 14 "PageVersion\EnterLicenseKey.aspx"
            ((System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            
            #line default
            
            #line hidden
            
            #line 14 "PageVersion\EnterLicenseKey.aspx"
            __ctrl.ID = "Heading";
            
            #line default
            
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the label cell of the first table row. It is a themed cell with class
        /// PanelItemLabel, holding the literal text "Registration code:" padded with three
        /// non-breaking spaces on each side.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControl__control7() {
            System.Web.UI.WebControls.TableCell __ctrl;
            
            #line 1 "PageVersion\EnterLicenseKey.aspx"
            __ctrl = new System.Web.UI.WebControls.TableCell();
            
            #line default
            
            #line hidden
            
            #line 1 "PageVersion\EnterLicenseKey.aspx"
            // The theme skin is applied before CssClass is set, so the explicit PanelItemLabel
            // class wins over any CssClass a skin supplies. Each web-control builder in this page
            // follows the same skin-then-properties order.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            
            #line hidden
            
            #line 1 "PageVersion\EnterLicenseKey.aspx"
            __ctrl.CssClass = "PanelItemLabel";
            
            #line default
            
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 24 "PageVersion\EnterLicenseKey.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t&nbsp;&nbsp;&nbsp;Registration code:&nbsp;&nbsp;&nbsp;\r\n\t\t\t\t\t\t"));
            
            #line default
            
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the registration-code text box and stores it in TBRegistrationCode, the
        /// base-class field through which the entered code is reached. It also sets the
        /// PanelItemData class and a width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControlTBRegistrationCode() {
            System.Web.UI.WebControls.TextBox __ctrl;
            
            #line 24 "PageVersion\EnterLicenseKey.aspx"
            __ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            
            #line hidden
            
            #line 24 "PageVersion\EnterLicenseKey.aspx"
            this.TBRegistrationCode = ((System.Web.UI.WebControls.TextBox)(__ctrl));
            
            #line default
            
            #line hidden
            
            #line 24 "PageVersion\EnterLicenseKey.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            
            #line hidden
            
            #line 24 "PageVersion\EnterLicenseKey.aspx"
            __ctrl.CssClass = "PanelItemData";
            
            #line default
            
            #line hidden
            
            #line 24 "PageVersion\EnterLicenseKey.aspx"
            __ctrl.ID = "TBRegistrationCode";
            
            #line default
            
            #line hidden
            
            #line 24 "PageVersion\EnterLicenseKey.aspx"
            // Unit(50, UnitType.Em) gives a width of 50em, the same as TBCompany, so the two
            // inputs line up.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(50, System.Web.UI.WebControls.UnitType.Em);
            
            #line default
            
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the data cell of the first row. It carries the PanelItemLabel class like the
        /// label cell and wraps the TBRegistrationCode text box as its only child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControl__control8() {
            System.Web.UI.WebControls.TableCell __ctrl;
            
            #line 1 "PageVersion\EnterLicenseKey.aspx"
            __ctrl = new System.Web.UI.WebControls.TableCell();
            
            #line default
            
            #line hidden
            
            #line 1 "PageVersion\EnterLicenseKey.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            
            #line hidden
            
            #line 1 "PageVersion\EnterLicenseKey.aspx"
            __ctrl.CssClass = "PanelItemLabel";
            
            #line default
            
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControlTBRegistrationCode();
            
            #line 24 "PageVersion\EnterLicenseKey.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the first row's cells with the label cell, then the text-box cell. Order in
        /// TableCellCollection is render order, so swapping the two Add calls would put the text
        /// box on the left.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control6(System.Web.UI.WebControls.TableCellCollection __ctrl) {
            System.Web.UI.WebControls.TableCell __ctrl1;
            
            #line 23 "PageVersion\EnterLicenseKey.aspx"
            __ctrl1 = this.__BuildControl__control7();
            
            #line default
            
            #line hidden
            
            #line 23 "PageVersion\EnterLicenseKey.aspx"
            __ctrl.Add(__ctrl1);
            
            #line default
            
            #line hidden
            System.Web.UI.WebControls.TableCell __ctrl2 = this.__BuildControl__control8();
            
            #line 23 "PageVersion\EnterLicenseKey.aspx"
            __ctrl.Add(__ctrl2);
            
            #line default
            
            #line hidden
        }
        
        /// <summary>
        /// Builds the first table row. It is populated through its Cells collection rather than the
        /// parser accessor, so the cells become TableCell entries of the row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableRow __BuildControl__control5() {
            System.Web.UI.WebControls.TableRow __ctrl;
            
            #line 1 "PageVersion\EnterLicenseKey.aspx"
            __ctrl = new System.Web.UI.WebControls.TableRow();
            
            #line default
            
            #line hidden
            
            #line 1 "PageVersion\EnterLicenseKey.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            this.__BuildControl__control6(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the label cell of the second row, which asks for the company or personal name. It
        /// is padded with non-breaking spaces like the first row's label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControl__control11() {
            System.Web.UI.WebControls.TableCell __ctrl;
            
            #line 1 "PageVersion\EnterLicenseKey.aspx"
            __ctrl = new System.Web.UI.WebControls.TableCell();
            
            #line default
            
            #line hidden
            
            #line 1 "PageVersion\EnterLicenseKey.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            
            #line hidden
            
            #line 1 "PageVersion\EnterLicenseKey.aspx"
            __ctrl.CssClass = "PanelItemLabel";
            
            #line default
            
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 28 "PageVersion\EnterLicenseKey.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t&nbsp;&nbsp;&nbsp;License to (Company or Personal name):&nbsp;&nbsp;&nbsp;\r\n\t\t\t\t\t\t"));
            
            #line default
            
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the licensee-name text box, stored in TBCompany, with the same PanelItemData
        /// class and 50em width as TBRegistrationCode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControlTBCompany() {
            System.Web.UI.WebControls.TextBox __ctrl;
            
            #line 28 "PageVersion\EnterLicenseKey.aspx"
            __ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            
            #line hidden
            
            #line 28 "PageVersion\EnterLicenseKey.aspx"
            this.TBCompany = ((System.Web.UI.WebControls.TextBox)(__ctrl));
            
            #line default
            
            #line hidden
            
            #line 28 "PageVersion\EnterLicenseKey.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            
            #line hidden
            
            #line 28 "PageVersion\EnterLicenseKey.aspx"
            __ctrl.CssClass = "PanelItemData";
            
            #line default
            
            #line hidden
            
            #line 28 "PageVersion\EnterLicenseKey.aspx"
            __ctrl.ID = "TBCompany";
            
            #line default
            
            #line hidden
            
            #line 28 "PageVersion\EnterLicenseKey.aspx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(50, System.Web.UI.WebControls.UnitType.Em);
            
            #line default
            
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the data cell of the second row around the TBCompany text box, using the same
        /// PanelItemLabel class as the other cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControl__control12() {
            System.Web.UI.WebControls.TableCell __ctrl;
            
            #line 1 "PageVersion\EnterLicenseKey.aspx"
            __ctrl = new System.Web.UI.WebControls.TableCell();
            
            #line default
            
            #line hidden
            
            #line 1 "PageVersion\EnterLicenseKey.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            
            #line hidden
            
            #line 1 "PageVersion\EnterLicenseKey.aspx"
            __ctrl.CssClass = "PanelItemLabel";
            
            #line default
            
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControlTBCompany();
            
            #line 28 "PageVersion\EnterLicenseKey.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the second row's label cell, then its text-box cell, in the same order as the first
        /// row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control10(System.Web.UI.WebControls.TableCellCollection __ctrl) {
            System.Web.UI.WebControls.TableCell __ctrl1;
            
            #line 27 "PageVersion\EnterLicenseKey.aspx"
            __ctrl1 = this.__BuildControl__control11();
            
            #line default
            
            #line hidden
            
            #line 27 "PageVersion\EnterLicenseKey.aspx"
            __ctrl.Add(__ctrl1);
            
            #line default
            
            #line hidden
            System.Web.UI.WebControls.TableCell __ctrl2 = this.__BuildControl__control12();
            
            #line 27 "PageVersion\EnterLicenseKey.aspx"
            __ctrl.Add(__ctrl2);
            
            #line default
            
            #line hidden
        }
        
        /// <summary>
        /// Builds the second table row, holding the company-name prompt and input.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableRow __BuildControl__control9() {
            System.Web.UI.WebControls.TableRow __ctrl;
            
            #line 1 "PageVersion\EnterLicenseKey.aspx"
            __ctrl = new System.Web.UI.WebControls.TableRow();
            
            #line default
            
            #line hidden
            
            #line 1 "PageVersion\EnterLicenseKey.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            this.__BuildControl__control10(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the only cell of the third row. It holds just a non-breaking space and sets no
        /// CssClass, so the row acts as vertical spacing between the inputs and the buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControl__control15() {
            System.Web.UI.WebControls.TableCell __ctrl;
            
            #line 1 "PageVersion\EnterLicenseKey.aspx"
            __ctrl = new System.Web.UI.WebControls.TableCell();
            
            #line default
            
            #line hidden
            
            #line 1 "PageVersion\EnterLicenseKey.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 32 "PageVersion\EnterLicenseKey.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t&nbsp;\r\n\t\t\t\t\t\t"));
            
            #line default
            
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the single spacer cell, so this row has one cell while the other three rows have
        /// two.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control14(System.Web.UI.WebControls.TableCellCollection __ctrl) {
            System.Web.UI.WebControls.TableCell __ctrl1;
            
            #line 31 "PageVersion\EnterLicenseKey.aspx"
            __ctrl1 = this.__BuildControl__control15();
            
            #line default
            
            #line hidden
            
            #line 31 "PageVersion\EnterLicenseKey.aspx"
            __ctrl.Add(__ctrl1);
            
            #line default
            
            #line hidden
        }
        
        /// <summary>
        /// Builds the third table row around the spacer cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableRow __BuildControl__control13() {
            System.Web.UI.WebControls.TableRow __ctrl;
            
            #line 1 "PageVersion\EnterLicenseKey.aspx"
            __ctrl = new System.Web.UI.WebControls.TableRow();
            
            #line default
            
            #line hidden
            
            #line 1 "PageVersion\EnterLicenseKey.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            this.__BuildControl__control14(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the empty first cell of the button row, so the buttons sit in the second column
        /// under the text boxes. It has no children.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControl__control18() {
            System.Web.UI.WebControls.TableCell __ctrl;
            
            #line 1 "PageVersion\EnterLicenseKey.aspx"
            __ctrl = new System.Web.UI.WebControls.TableCell();
            
            #line default
            
            #line hidden
            
            #line 1 "PageVersion\EnterLicenseKey.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            
            #line hidden
            
            #line 36 "PageVersion\EnterLicenseKey.aspx"
            // ColumnSpan 1 keeps this cell to a single column, matching the label cells above it.
            __ctrl.ColumnSpan = 1;
            
            #line default
            
            #line hidden
            
            #line 1 "PageVersion\EnterLicenseKey.aspx"
            __ctrl.CssClass = "PanelItemLabel";
            
            #line default
            
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the Use button and stores it in BTUse. It sets an 8em width, the caption "Use"
        /// and the submit class, then subscribes the base page's BTUse_Click to its Click event.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlBTUse() {
            System.Web.UI.WebControls.Button __ctrl;
            
            #line 37 "PageVersion\EnterLicenseKey.aspx"
            __ctrl = new System.Web.UI.WebControls.Button();
            
            #line default
            
            #line hidden
            
            #line 37 "PageVersion\EnterLicenseKey.aspx"
            this.BTUse = ((System.Web.UI.WebControls.Button)(__ctrl));
            
            #line default
            
            #line hidden
            
            #line 1 "PageVersion\EnterLicenseKey.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            
            #line hidden
            
            #line 37 "PageVersion\EnterLicenseKey.aspx"
            __ctrl.ID = "BTUse";
            
            #line default
            
            #line hidden
            
            #line 37 "PageVersion\EnterLicenseKey.aspx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(8, System.Web.UI.WebControls.UnitType.Em);
            
            #line default
            
            #line hidden
            
            #line 37 "PageVersion\EnterLicenseKey.aspx"
            __ctrl.Text = "Use";
            
            #line default
            
            #line hidden
            
            #line 37 "PageVersion\EnterLicenseKey.aspx"
            __ctrl.CssClass = "submit";
            
            #line default
            
            #line hidden
            
            #line 37 "PageVersion\EnterLicenseKey.aspx"
            // Removing the handler before adding it leaves BTUse_Click attached exactly once. On
            // this freshly created button the removal finds nothing to remove.
            __ctrl.Click -= new System.EventHandler(this.BTUse_Click);
            
            #line default
            
            #line hidden
            
            #line 37 "PageVersion\EnterLicenseKey.aspx"
            __ctrl.Click += new System.EventHandler(this.BTUse_Click);
            
            #line default
            
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the Clear button the same way as BTUse, with the caption "Clear" and
        /// BTClear_Click as its Click handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlBTClear() {
            System.Web.UI.WebControls.Button __ctrl;
            
            #line 37 "PageVersion\EnterLicenseKey.aspx"
            __ctrl = new System.Web.UI.WebControls.Button();
            
            #line default
            
            #line hidden
            
            #line 37 "PageVersion\EnterLicenseKey.aspx"
            this.BTClear = ((System.Web.UI.WebControls.Button)(__ctrl));
            
            #line default
            
            #line hidden
            
            #line 1 "PageVersion\EnterLicenseKey.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            
            #line hidden
            
            #line 37 "PageVersion\EnterLicenseKey.aspx"
            __ctrl.ID = "BTClear";
            
            #line default
            
            #line hidden
            
            #line 37 "PageVersion\EnterLicenseKey.aspx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(8, System.Web.UI.WebControls.UnitType.Em);
            
            #line default
            
            #line hidden
            
            #line 37 "PageVersion\EnterLicenseKey.aspx"
            __ctrl.Text = "Clear";
            
            #line default
            
            #line hidden
            
            #line 37 "PageVersion\EnterLicenseKey.aspx"
            __ctrl.CssClass = "submit";
            
            #line default
            
            #line hidden
            
            #line 37 "PageVersion\EnterLicenseKey.aspx"
            // Same remove-then-add pattern as the Use button, leaving one BTClear_Click
            // subscription.
            __ctrl.Click -= new System.EventHandler(this.BTClear_Click);
            
            #line default
            
            #line hidden
            
            #line 37 "PageVersion\EnterLicenseKey.aspx"
            __ctrl.Click += new System.EventHandler(this.BTClear_Click);
            
            #line default
            
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the second cell of the button row. In order, it holds the Use button, a literal
        /// of two non-breaking spaces that separates the buttons, and the Clear button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControl__control19() {
            System.Web.UI.WebControls.TableCell __ctrl;
            
            #line 1 "PageVersion\EnterLicenseKey.aspx"
            __ctrl = new System.Web.UI.WebControls.TableCell();
            
            #line default
            
            #line hidden
            
            #line 1 "PageVersion\EnterLicenseKey.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            
            #line hidden
            
            #line 1 "PageVersion\EnterLicenseKey.aspx"
            __ctrl.CssClass = "PanelItemLabel";
            
            #line default
            
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.WebControls.Button __ctrl1 = this.__BuildControlBTUse();
            
            #line 37 "PageVersion\EnterLicenseKey.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            
            #line hidden
            
            #line 37 "PageVersion\EnterLicenseKey.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t&nbsp;&nbsp;\r\n\t\t\t\t\t\t\t\t"));
            
            #line default
            
            #line hidden
            System.Web.UI.WebControls.Button __ctrl2 = this.__BuildControlBTClear();
            
            #line 37 "PageVersion\EnterLicenseKey.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the empty first cell, then the button cell, to the fourth row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control17(System.Web.UI.WebControls.TableCellCollection __ctrl) {
            System.Web.UI.WebControls.TableCell __ctrl1;
            
            #line 35 "PageVersion\EnterLicenseKey.aspx"
            __ctrl1 = this.__BuildControl__control18();
            
            #line default
            
            #line hidden
            
            #line 35 "PageVersion\EnterLicenseKey.aspx"
            __ctrl.Add(__ctrl1);
            
            #line default
            
            #line hidden
            System.Web.UI.WebControls.TableCell __ctrl2 = this.__BuildControl__control19();
            
            #line 35 "PageVersion\EnterLicenseKey.aspx"
            __ctrl.Add(__ctrl2);
            
            #line default
            
            #line hidden
        }
        
        /// <summary>
        /// Builds the fourth table row, which carries the action buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableRow __BuildControl__control16() {
            System.Web.UI.WebControls.TableRow __ctrl;
            
            #line 1 "PageVersion\EnterLicenseKey.aspx"
            __ctrl = new System.Web.UI.WebControls.TableRow();
            
            #line default
            
            #line hidden
            
            #line 1 "PageVersion\EnterLicenseKey.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            this.__BuildControl__control17(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the four rows to the table in display order: registration code, company name,
        /// spacer, buttons. Each row builder returns a new row, so the table is built afresh for
        /// each page instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control4(System.Web.UI.WebControls.TableRowCollection __ctrl) {
            System.Web.UI.WebControls.TableRow __ctrl1;
            
            #line 22 "PageVersion\EnterLicenseKey.aspx"
            __ctrl1 = this.__BuildControl__control5();
            
            #line default
            
            #line hidden
            
            #line 22 "PageVersion\EnterLicenseKey.aspx"
            __ctrl.Add(__ctrl1);
            
            #line default
            
            #line hidden
            System.Web.UI.WebControls.TableRow __ctrl2 = this.__BuildControl__control9();
            
            #line 22 "PageVersion\EnterLicenseKey.aspx"
            __ctrl.Add(__ctrl2);
            
            #line default
            
            #line hidden
            System.Web.UI.WebControls.TableRow __ctrl3 = this.__BuildControl__control13();
            
            #line 22 "PageVersion\EnterLicenseKey.aspx"
            __ctrl.Add(__ctrl3);
            
            #line default
            
            #line hidden
            System.Web.UI.WebControls.TableRow __ctrl4 = this.__BuildControl__control16();
            
            #line 22 "PageVersion\EnterLicenseKey.aspx"
            __ctrl.Add(__ctrl4);
            
            #line default
            
            #line hidden
        }
        
        /// <summary>
        /// Builds the layout table, stores it in Tab and fills its Rows collection. It sets no
        /// CssClass of its own and sits inside the PanelContainer div.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Table __BuildControlTab() {
            System.Web.UI.WebControls.Table __ctrl;
            
            #line 17 "PageVersion\EnterLicenseKey.aspx"
            __ctrl = new System.Web.UI.WebControls.Table();
            
            #line default
            
            #line hidden
            
            #line 17 "PageVersion\EnterLicenseKey.aspx"
            this.Tab = ((System.Web.UI.WebControls.Table)(__ctrl));
            
            #line default
            
            #line hidden
            
            #line 1 "PageVersion\EnterLicenseKey.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            
            #line hidden
            
            #line 17 "PageVersion\EnterLicenseKey.aspx"
            __ctrl.ID = "Tab";
            
            #line default
            
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Rows go through the Rows collection, as cells went through Cells, so they become
            // TableRow entries of the table.
            this.__BuildControl__control4(__ctrl.Rows);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the version label, stored in laVersionInfo. It is given no Text here, so any text
        /// it shows is set elsewhere.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllaVersionInfo() {
            System.Web.UI.WebControls.Label __ctrl;
            
            #line 44 "PageVersion\EnterLicenseKey.aspx"
            __ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            
            #line hidden
            
            #line 44 "PageVersion\EnterLicenseKey.aspx"
            this.laVersionInfo = ((System.Web.UI.WebControls.Label)(__ctrl));
            
            #line default
            
            #line hidden
            
            #line 44 "PageVersion\EnterLicenseKey.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            
            #line hidden
            
            #line 44 "PageVersion\EnterLicenseKey.aspx"
            __ctrl.ID = "laVersionInfo";
            
            #line default
            
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the error-message user control and stores it in ErrorMessage. It is initialized
        /// against the page the same way as the heading and footing controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private usercontrol_ucerrormessage_ascx __BuildControlErrorMessage() {
            usercontrol_ucerrormessage_ascx __ctrl;
            
            #line 48 "PageVersion\EnterLicenseKey.aspx"
            __ctrl = new usercontrol_ucerrormessage_ascx();
            
            #line default
            
            #line hidden
            
            #line 48 "PageVersion\EnterLicenseKey.aspx"
            this.ErrorMessage = ((usercontrol_ucerrormessage_ascx)(__ctrl));
            
            #line default
            
            #line hidden
            
            #line 48 "PageVersion\EnterLicenseKey.aspx"
            ((System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            
            #line default
            
            #line hidden
            
            #line 48 "PageVersion\EnterLicenseKey.aspx"
            __ctrl.ID = "ErrorMessage";
            
            #line default
            
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the footing user control, stored in Footing. It is initialized against the page
        /// like the heading, before its ID is set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private usercontrol_ucfooting_ascx __BuildControlFooting() {
            usercontrol_ucfooting_ascx __ctrl;
            
            #line 53 "PageVersion\EnterLicenseKey.aspx"
            __ctrl = new usercontrol_ucfooting_ascx();
            
            #line default
            
            #line hidden
            
            #line 53 "PageVersion\EnterLicenseKey.aspx"
            this.Footing = ((usercontrol_ucfooting_ascx)(__ctrl));
            
            #line default
            
            #line hidden
            
            #line 53 "PageVersion\EnterLicenseKey.aspx"
            ((System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            
            #line default
            
            #line hidden
            
            #line 53 "PageVersion\EnterLicenseKey.aspx"
            __ctrl.ID = "Footing";
            
            #line default
            
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the server form form1 and fills it in document order. First come the container
        /// and heading markup, the heading control, and the HeadingBar caption with the
        /// PanelContainer opening. Then the table, the AboutTextPanel holding the version label,
        /// the error message and the footing, each separated by literal HTML.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm __ctrl;
            
            #line 11 "PageVersion\EnterLicenseKey.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            
            #line default
            
            #line hidden
            
            #line 11 "PageVersion\EnterLicenseKey.aspx"
            this.form1 = ((System.Web.UI.HtmlControls.HtmlForm)(__ctrl));
            
            #line default
            
            #line hidden
            
            #line 11 "PageVersion\EnterLicenseKey.aspx"
            __ctrl.ID = "form1";
            
            #line default
            
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 13 "PageVersion\EnterLicenseKey.aspx"
            // Literals carry the raw markup between server controls. They open div elements that
            // later literals close, so matching tags are split across several AddParsedSubObject
            // calls and must be edited together.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t<div class=\"Container\">\r\n\t\t\t\t<div>\r\n\t\t\t\t\t"));
            
            #line default
            
            #line hidden
            usercontrol_ucheading_ascx __ctrl4 = this.__BuildControlHeading();
            
            #line 14 "PageVersion\EnterLicenseKey.aspx"
            __parser.AddParsedSubObject(__ctrl4);
            
            #line default
            
            #line hidden
            
            #line 14 "PageVersion\EnterLicenseKey.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t</div>\r\n\r\n\t\t\t\t<div class=\"HeadingBar\">\r\n\t\t\t\t\tEnter license / registration information:\r\n\t\t\t\t</div>\r\n\t\t\t\t<div class=\"PanelContainer\">\r\n\t\t\t\t<br /><br />\r\n\t\t\t\t\r\n\t\t\t\t"));
            
            #line default
            
            #line hidden
            // The table sits inside the PanelContainer div opened by the preceding literal and
            // closed by the next one.
            System.Web.UI.WebControls.Table __ctrl7 = this.__BuildControlTab();
            
            #line 17 "PageVersion\EnterLicenseKey.aspx"
            __parser.AddParsedSubObject(__ctrl7);
            
            #line default
            
            #line hidden
            
            #line 17 "PageVersion\EnterLicenseKey.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\t\t\t\t\t\r\n\t\t\t\t\t\r\n\t\t\t\t<br /><br /><br /><br /><br /><br />\r\n\t\t\t\t</div>\r\n\t\t\t\t<div class=\"AboutTextPanel\">\r\n\t\t\t\t\t<div class=\"PanelItemLabel\">"));
            
            #line default
            
            #line hidden
            System.Web.UI.WebControls.Label __ctrl10 = this.__BuildControllaVersionInfo();
            
            #line 44 "PageVersion\EnterLicenseKey.aspx"
            __parser.AddParsedSubObject(__ctrl10);
            
            #line default
            
            #line hidden
            
            #line 44 "PageVersion\EnterLicenseKey.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>\r\n\t\t\t\t</div>\r\n\r\n\r\n\t\t\t\t<div>\r\n\t\t\t\t\t"));
            
            #line default
            
            #line hidden
            usercontrol_ucerrormessage_ascx __ctrl13 = this.__BuildControlErrorMessage();
            
            #line 48 "PageVersion\EnterLicenseKey.aspx"
            __parser.AddParsedSubObject(__ctrl13);
            
            #line default
            
            #line hidden
            
            #line 48 "PageVersion\EnterLicenseKey.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t</div>\r\n\r\n\r\n\r\n\r\n\t\t\t\t<div>\r\n\t\t\t\t\t"));
            
            #line default
            
            #line hidden
            usercontrol_ucfooting_ascx __ctrl16 = this.__BuildControlFooting();
            
            #line 53 "PageVersion\EnterLicenseKey.aspx"
            __parser.AddParsedSubObject(__ctrl16);
            
            #line default
            
            #line hidden
            
            #line 53 "PageVersion\EnterLicenseKey.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\t\t\t\t\t\r\n\t\t\t\t</div>\r\n\t\t\t</div>\r\n\r\n    \r\n    "));
            
            #line default
            
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the whole tree on the page itself. It adds the doctype and opening html literal,
        /// the head, the opening body literal, the form, then the closing body and html literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(pageversion_enterlicensekey_aspx __ctrl) {
            // InitializeCulture runs before any control is created, so any culture the base page
            // sets is in place first.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 1 "PageVersion\EnterLicenseKey.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http:" +
                    "//www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://w" +
                    "ww.w3.org/1999/xhtml\" >\r\n  "));
            
            #line default
            
            #line hidden
            // After the leading literal, the head becomes the page's child at index 1 and the form
            // follows it.
            System.Web.UI.HtmlControls.HtmlHead __ctrl1 = this.__BuildControlHead1();
            
            #line 8 "PageVersion\EnterLicenseKey.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            
            #line hidden
            
            #line 8 "PageVersion\EnterLicenseKey.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n\r\n<body>\r\n    "));
            
            #line default
            
            #line hidden
            System.Web.UI.HtmlControls.HtmlForm __ctrl2 = this.__BuildControlform1();
            
            #line 11 "PageVersion\EnterLicenseKey.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            
            #line hidden
            
            #line 11 "PageVersion\EnterLicenseKey.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
            
            #line default
            
            #line hidden
        }
        
        /// <summary>
        /// Called by the framework when the page is set up, before the request lifecycle events
        /// run.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base implementation runs first, then the tree is built. This order ensures
            // fields such as TBRegistrationCode and BTUse are set before any lifecycle event or
            // base-page handler uses them.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            // Registers the shared dependency object, built in the constructor, with this page
            // instance.
            this.AddWrappedFileDependencies(pageversion_enterlicensekey_aspx.__fileDependencies);
            // Turns on request validation. Reading form, query-string or cookie values that look
            // like markup then throws HttpRequestValidationException, which also covers the text
            // boxes reading posted values later in the lifecycle.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed number identifying this page type to the framework, the same for every
        /// instance. The framework uses it in view state handling.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 454560906;
        }
        
        /// <summary>
        /// Passes the request straight to Page.ProcessRequest, which runs the full page lifecycle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
