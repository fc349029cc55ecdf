/*
 * Builds the whole filter panel of a log dashboard as a tree of Web Forms controls and attaches it
 * beneath this user control. A heading div and a full-width outer table come first. Its main row
 * holds, on the left, an inner table of filter rows and, on the right, a 40% wide list box. Each
 * builder creates one control, applies the page's skin first, sets explicit properties after that,
 * and stores named controls in members of the base type UcFilter so that type's code can read and
 * change them. Everything runs once per request from FrameworkInitialize, so the tree exists
 * before any Init, Load or postback event handling.
 */
using L4NDash;
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace ASP
{
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    
    
    /// <summary>
    /// Subclass of L4NDash.UcFilter that only assembles controls and wires three handlers
    /// (PredefSelectedChange, BTUse_Click, BTClear_Click) that the base type supplies. Because the
    /// tree is rebuilt in the same order on every request, child positions stay stable, which view
    /// state loading relies on when it matches saved state to children by index.
    /// </summary>
    public class usercontrol_ucfilter_ascx : global::L4NDash.UcFilter {
        
        /// <summary>
        /// Typed view of the request's profile. The cast throws InvalidCastException if the
        /// configured profile object is not a DefaultProfile, so callers depend on the profile
        /// configuration matching this type.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed access to the request's HttpApplication as global_asax. The cast throws
        /// InvalidCastException if the running application object is of any other type, so this
        /// holds only while the application class stays global_asax.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Static, so one flag is shared by every instance in the app domain. The constructor sets
        /// it to true on the first construction and nothing shown resets it.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Sets the markup location before anything else. Control-relative URLs such as the
        /// ImageButton images are resolved against the directory of this path.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public usercontrol_ucfilter_ascx() {
            // With this path, the template directory is ~/UserControl/, so
            // "../Image/ArrowMore.GIF" resolves to ~/Image/ArrowMore.GIF no matter which page
            // hosts the control.
            this.AppRelativeVirtualPath = "~/UserControl/UcFilter.ascx";
            // Runs its body only on the first construction in the app domain. Later constructions
            // find the flag already true and skip it.
            if ((global::ASP.usercontrol_ucfilter_ascx.@__initialized == false)) {
                global::ASP.usercontrol_ucfilter_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Builds the single cell of the thin spacer row that sits above the main row in the outer
        /// table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell @__BuildControl__control5() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            // The skin is applied before any property is set, so the explicit Height and CssClass
            // below override whatever the page's style-sheet theme supplies for TableCell.
            // Swapping the order would let the skin win.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // A 5-pixel height keeps this empty cell as a fixed gap rather than collapsing to
            // nothing.
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(5D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "PanelItemLabel";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the spacer cell to the row it is given. The row passes in its Cells collection, so
        /// the cell belongs to that row as soon as Add returns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(global::System.Web.UI.WebControls.TableCellCollection @__ctrl) {
            global::System.Web.UI.WebControls.TableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl2);
        }

        /// <summary>
        /// Creates the outer spacer row, the first row of TableFilter. It has no ID and is not
        /// stored in a member, so base-type code cannot reach it directly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableRow @__BuildControl__control3() {
            global::System.Web.UI.WebControls.TableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableRow();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            this.@__BuildControl__control4(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell for the predefined-filter row, the first row of the inner table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell @__BuildControl__control12() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemLabel";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The two non-breaking spaces indent the label inside its cell. Unlike the other
            // labels, this literal has no surrounding line breaks, but whitespace collapses in
            // HTML, so the rendered indent is the same.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("&nbsp;&nbsp;Predefined filters:"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the predefined-filter drop-down and publishes it through the inherited
        /// DDPredefineFilters member. This is the only list here that posts back on its own when
        /// the selection changes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlDDPredefineFilters() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            // The member is assigned right after construction, before any other setup, so the base
            // type can reach the control through DDPredefineFilters once this builder returns.
            this.DDPredefineFilters = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemData";
            // The ID is scoped by this user control's naming container. If the hosting page gives
            // the control the ID "Filter1", the list posts as "Filter1$DDPredefineFilters" and
            // renders with client id "Filter1_DDPredefineFilters".
            @__ctrl.ID = "DDPredefineFilters";
            // AutoPostBack makes a selection change submit the form at once. On that postback,
            // SelectedIndexChanged is raised before any button Click event.
            @__ctrl.AutoPostBack = true;
            // Removing the handler before adding it guarantees this builder leaves at most one
            // PredefSelectedChange subscription on the control. On a newly created list, the
            // removal does nothing.
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.PredefSelectedChange);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.PredefSelectedChange);
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell that holds the predefined-filter drop-down. Its ColumnSpan widens it beside the
        /// label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell @__BuildControl__control13() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Spans three columns, so the drop-down cell stretches over the columns that the
            // dropdown, text box and spare cells use in the rows below.
            @__ctrl.ColumnSpan = 3;
            @__ctrl.CssClass = "PanelItemLabel";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.WebControls.DropDownList @__ctrl2;
            // The drop-down is created and published to DDPredefineFilters before it is parsed
            // into this cell. That makes it a child of the cell, not of the row.
            @__ctrl2 = this.@__BuildControlDDPredefineFilters();
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the predefined row in order: label cell first, then the spanning drop-down cell.
        /// Swapping the Add calls would render the drop-down before its label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(global::System.Web.UI.WebControls.TableCellCollection @__ctrl) {
            global::System.Web.UI.WebControls.TableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.TableCell @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Creates the predefined-filter row and stores it in PredefDropDown. Base-type code can
        /// then treat the row as a whole, for example by setting its Visible, without touching its
        /// cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableRow @__BuildControlPredefDropDown() {
            global::System.Web.UI.WebControls.TableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableRow();
            // Stored before its cells are built, so the member already points at this row when the
            // cell builders run.
            this.PredefDropDown = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "PredefDropDown";
            this.@__BuildControl__control11(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell for the logger row. Each field row has three cells: this label, a drop-down
        /// cell and a text box cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell @__BuildControl__control16() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemLabel";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The line breaks and tabs around the text collapse when the browser renders HTML.
            // Only the two non-breaking spaces give the visible indent before "Logger:".
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t&nbsp;&nbsp;Logger:\r\n\t\t\t\t\t\t\t"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Drop-down for the logger row, published through DDLogger. It has no AutoPostBack and no
        /// handler, so its selection reaches the server only when another control submits the form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlDDLogger() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.DDLogger = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemData";
            @__ctrl.ID = "DDLogger";
            return @__ctrl;
        }
        
        /// <summary>
        /// Middle cell of the logger row, holding DDLogger.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell @__BuildControl__control17() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemLabel";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl2 = this.@__BuildControlDDLogger();
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Free-text box for the logger row, published through TBLogger. Its posted text is loaded
        /// on every postback, whichever control caused it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControlTBLogger() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.TBLogger = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemData";
            @__ctrl.ID = "TBLogger";
            // A width of 30 em scales with the font size. The same width is used for every filter
            // text box and for TBSaveAs, so the boxes line up down the column.
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(30D, global::System.Web.UI.WebControls.UnitType.Em);
            return @__ctrl;
        }
        
        /// <summary>
        /// Image button next to the logger text box, published through BTLoggerMore. Unlike BTUse,
        /// no Click handler is attached to it here; clicking it still posts the form back.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControlBTLoggerMore() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.BTLoggerMore = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "BTLoggerMore";
            @__ctrl.BorderStyle = global::System.Web.UI.WebControls.BorderStyle.None;
            // The relative URL is resolved against this control's template directory, not the
            // page's. With the control at ~/UserControl/, the image comes from
            // ~/Image/ArrowMore.GIF.
            @__ctrl.ImageUrl = "../Image/ArrowMore.GIF";
            // Rendered as the image's alt text, so the button still carries a description when the
            // image does not load.
            @__ctrl.AlternateText = "Click to show loggers used";
            return @__ctrl;
        }
        
        /// <summary>
        /// Third cell of the logger row. It holds both the text box and the image button, which
        /// puts them side by side.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell @__BuildControl__control18() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemLabel";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControlTBLogger();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.WebControls.ImageButton @__ctrl3;
            @__ctrl3 = this.@__BuildControlBTLoggerMore();
            // The image button is parsed in after the text box, so it renders to the right of
            // TBLogger.
            @__parser.AddParsedSubObject(@__ctrl3);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the logger row's cells in a fixed order: label, DDLogger, then TBLogger with
        /// BTLoggerMore. This gives the three-column layout the other field rows follow.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control15(global::System.Web.UI.WebControls.TableCellCollection @__ctrl) {
            global::System.Web.UI.WebControls.TableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.TableCell @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.TableCell @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// Creates the logger row. It has no ID and no member, so only the controls inside it are
        /// reachable from the base type.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableRow @__BuildControl__control14() {
            global::System.Web.UI.WebControls.TableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableRow();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            this.@__BuildControl__control15(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell for the thread row. Its literal has a shorter tab run than its neighbours,
        /// which changes nothing once HTML collapses the whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell @__BuildControl__control21() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemLabel";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t&nbsp;&nbsp;Thread:\r\n\t\t\t\t\t\t"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Drop-down for the thread row, published through DDThread. Like DDLogger, it has no
        /// AutoPostBack and no handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlDDThread() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.DDThread = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemData";
            @__ctrl.ID = "DDThread";
            return @__ctrl;
        }
        
        /// <summary>
        /// Middle cell of the thread row, holding DDThread.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell @__BuildControl__control22() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemLabel";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl2 = this.@__BuildControlDDThread();
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Free-text box for the thread row, published through TBThread. It has the same 30 em
        /// width as the other filter boxes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControlTBThread() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.TBThread = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemData";
            @__ctrl.ID = "TBThread";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(30D, global::System.Web.UI.WebControls.UnitType.Em);
            return @__ctrl;
        }
        
        /// <summary>
        /// Image button for the thread row, published through BTThreadMore. It has the same image
        /// and borderless style as BTLoggerMore and a different alt text. No Click handler is
        /// attached here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControlBTThreadMore() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.BTThreadMore = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "BTThreadMore";
            @__ctrl.BorderStyle = global::System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.ImageUrl = "../Image/ArrowMore.GIF";
            @__ctrl.AlternateText = "Click to show threads used";
            return @__ctrl;
        }
        
        /// <summary>
        /// Third cell of the thread row. TBThread is added first and BTThreadMore second, so the
        /// button renders to the right of the text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell @__BuildControl__control23() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemLabel";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControlTBThread();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.WebControls.ImageButton @__ctrl3;
            @__ctrl3 = this.@__BuildControlBTThreadMore();
            @__parser.AddParsedSubObject(@__ctrl3);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the thread row's label, drop-down and text-and-button cells, in the same order as
        /// the logger row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control20(global::System.Web.UI.WebControls.TableCellCollection @__ctrl) {
            global::System.Web.UI.WebControls.TableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control21();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.TableCell @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control22();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.TableCell @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control23();
            @__ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// Creates the thread row, the third row of the inner table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableRow @__BuildControl__control19() {
            global::System.Web.UI.WebControls.TableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableRow();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            this.@__BuildControl__control20(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell for the message row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell @__BuildControl__control26() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemLabel";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t&nbsp;&nbsp;Message:\r\n\t\t\t\t\t\t\t"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Drop-down for the message row, published through DDMessage. It starts with no items. On
        /// postback, a posted value is applied only if an item with that value is in Items when the
        /// posted data is loaded.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlDDMessage() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.DDMessage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemData";
            @__ctrl.ID = "DDMessage";
            return @__ctrl;
        }
        
        /// <summary>
        /// Middle cell of the message row, holding DDMessage.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell @__BuildControl__control27() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemLabel";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl2 = this.@__BuildControlDDMessage();
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Free-text box for the message row, published through TBMessage.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControlTBMessage() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.TBMessage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemData";
            @__ctrl.ID = "TBMessage";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(30D, global::System.Web.UI.WebControls.UnitType.Em);
            return @__ctrl;
        }
        
        /// <summary>
        /// Third cell of the message row. Unlike the logger and thread rows, it holds only the text
        /// box, with no image button beside it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell @__BuildControl__control28() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemLabel";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControlTBMessage();
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the message row's three cells in label, drop-down, text box order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control25(global::System.Web.UI.WebControls.TableCellCollection @__ctrl) {
            global::System.Web.UI.WebControls.TableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control26();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.TableCell @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control27();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.TableCell @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control28();
            @__ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// Creates the message row, the fourth row of the inner table. It is not stored in a
        /// member.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableRow @__BuildControl__control24() {
            global::System.Web.UI.WebControls.TableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableRow();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            this.@__BuildControl__control25(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell for the exception row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell @__BuildControl__control31() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemLabel";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t&nbsp;&nbsp;Exception:\r\n\t\t\t\t\t\t\t"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Drop-down for the exception row, published through DDException. It has no handler and no
        /// AutoPostBack, like the other field drop-downs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlDDException() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.DDException = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemData";
            @__ctrl.ID = "DDException";
            return @__ctrl;
        }
        
        /// <summary>
        /// Middle cell of the exception row, holding DDException.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell @__BuildControl__control32() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemLabel";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl2 = this.@__BuildControlDDException();
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Free-text box for the exception row, published through TBException.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControlTBException() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.TBException = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemData";
            @__ctrl.ID = "TBException";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(30D, global::System.Web.UI.WebControls.UnitType.Em);
            return @__ctrl;
        }
        
        /// <summary>
        /// Third cell of the exception row. Like the message row, it holds the text box alone.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell @__BuildControl__control33() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemLabel";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControlTBException();
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the exception row's label, drop-down and text box cells in order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control30(global::System.Web.UI.WebControls.TableCellCollection @__ctrl) {
            global::System.Web.UI.WebControls.TableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control31();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.TableCell @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control32();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.TableCell @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control33();
            @__ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// Creates the exception row, the last fixed field row before the ten Cust rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableRow @__BuildControl__control29() {
            global::System.Web.UI.WebControls.TableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableRow();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            this.@__BuildControl__control30(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell for the first Cust row. Unlike the fixed field labels, the Cust labels have
        /// no trailing colon.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell @__BuildControl__control35() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemLabel";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t&nbsp;&nbsp;Cust01\r\n\t\t\t\t\t\t\t"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Drop-down for Cust01, published through DDCust01. All ten Cust drop-downs share this
        /// configuration and differ only in ID and member.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlDDCust01() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.DDCust01 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemData";
            @__ctrl.ID = "DDCust01";
            return @__ctrl;
        }
        
        /// <summary>
        /// Middle cell of the Cust01 row, holding DDCust01.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell @__BuildControl__control36() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemLabel";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl2 = this.@__BuildControlDDCust01();
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Free-text box for Cust01, published through TBCust01, with the standard 30 em width.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControlTBCust01() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.TBCust01 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemData";
            @__ctrl.ID = "TBCust01";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(30D, global::System.Web.UI.WebControls.UnitType.Em);
            return @__ctrl;
        }
        
        /// <summary>
        /// Third cell of the Cust01 row. It holds only the text box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell @__BuildControl__control37() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemLabel";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControlTBCust01();
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the Cust01 row's label, drop-down and text box cells in order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control34(global::System.Web.UI.WebControls.TableCellCollection @__ctrl) {
            global::System.Web.UI.WebControls.TableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control35();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.TableCell @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control36();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.TableCell @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control37();
            @__ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// Creates the first Cust row and stores it in TrCust01. Unlike the fixed field rows, each
        /// Cust row gets an ID and a member, so base-type code can address each Cust row as a
        /// whole, for example to show or hide it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableRow @__BuildControlTrCust01() {
            global::System.Web.UI.WebControls.TableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableRow();
            // Assigned before the cells are built, so TrCust01 refers to this row even while its
            // children are still being added.
            this.TrCust01 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "TrCust01";
            this.@__BuildControl__control34(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell for the Cust02 row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell @__BuildControl__control39() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemLabel";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t&nbsp;&nbsp;Cust02\r\n\t\t\t\t\t\t\t"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Drop-down for Cust02, published through DDCust02.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlDDCust02() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.DDCust02 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemData";
            @__ctrl.ID = "DDCust02";
            return @__ctrl;
        }
        
        /// <summary>
        /// Middle cell of the Cust02 row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell @__BuildControl__control40() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemLabel";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl2 = this.@__BuildControlDDCust02();
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Free-text box for Cust02, published through TBCust02.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControlTBCust02() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.TBCust02 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemData";
            @__ctrl.ID = "TBCust02";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(30D, global::System.Web.UI.WebControls.UnitType.Em);
            return @__ctrl;
        }
        
        /// <summary>
        /// Third cell of the Cust02 row, holding TBCust02.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell @__BuildControl__control41() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemLabel";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControlTBCust02();
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the Cust02 row's three cells in label, drop-down, text box order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control38(global::System.Web.UI.WebControls.TableCellCollection @__ctrl) {
            global::System.Web.UI.WebControls.TableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control39();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.TableCell @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control40();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.TableCell @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control41();
            @__ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// Creates the Cust02 row and stores it in TrCust02. It sits seventh among the inner
        /// table's rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableRow @__BuildControlTrCust02() {
            global::System.Web.UI.WebControls.TableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableRow();
            this.TrCust02 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "TrCust02";
            this.@__BuildControl__control38(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell for the Cust03 row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell @__BuildControl__control43() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemLabel";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t&nbsp;&nbsp;Cust03\r\n\t\t\t\t\t\t\t"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Drop-down for Cust03, published through DDCust03.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlDDCust03() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.DDCust03 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemData";
            @__ctrl.ID = "DDCust03";
            return @__ctrl;
        }
        
        /// <summary>
        /// Middle cell of the Cust03 row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell @__BuildControl__control44() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemLabel";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl2 = this.@__BuildControlDDCust03();
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Free-text box for Cust03, published through TBCust03.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControlTBCust03() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.TBCust03 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemData";
            @__ctrl.ID = "TBCust03";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(30D, global::System.Web.UI.WebControls.UnitType.Em);
            return @__ctrl;
        }
        
        /// <summary>
        /// Third cell of the Cust03 row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell @__BuildControl__control45() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemLabel";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControlTBCust03();
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the Cust03 row's cells in order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control42(global::System.Web.UI.WebControls.TableCellCollection @__ctrl) {
            global::System.Web.UI.WebControls.TableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control43();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.TableCell @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control44();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.TableCell @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control45();
            @__ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// Creates the Cust03 row and stores it in TrCust03.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableRow @__BuildControlTrCust03() {
            global::System.Web.UI.WebControls.TableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableRow();
            this.TrCust03 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "TrCust03";
            this.@__BuildControl__control42(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell for the Cust04 row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell @__BuildControl__control47() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemLabel";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t&nbsp;&nbsp;Cust04\r\n\t\t\t\t\t\t\t"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Drop-down for Cust04, published through DDCust04.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlDDCust04() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.DDCust04 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemData";
            @__ctrl.ID = "DDCust04";
            return @__ctrl;
        }
        
        /// <summary>
        /// Middle cell of the Cust04 row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell @__BuildControl__control48() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemLabel";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl2 = this.@__BuildControlDDCust04();
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Free-text box for Cust04, published through TBCust04.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControlTBCust04() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.TBCust04 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemData";
            @__ctrl.ID = "TBCust04";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(30D, global::System.Web.UI.WebControls.UnitType.Em);
            return @__ctrl;
        }
        
        /// <summary>
        /// Third cell of the Cust04 row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell @__BuildControl__control49() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemLabel";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControlTBCust04();
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the Cust04 row's cells in order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control46(global::System.Web.UI.WebControls.TableCellCollection @__ctrl) {
            global::System.Web.UI.WebControls.TableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control47();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.TableCell @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control48();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.TableCell @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control49();
            @__ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// Creates the Cust04 row and stores it in TrCust04.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableRow @__BuildControlTrCust04() {
            global::System.Web.UI.WebControls.TableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableRow();
            this.TrCust04 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "TrCust04";
            this.@__BuildControl__control46(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell for the Cust05 row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell @__BuildControl__control51() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemLabel";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t&nbsp;&nbsp;Cust05\r\n\t\t\t\t\t\t\t"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Drop-down for Cust05, published through DDCust05.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlDDCust05() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.DDCust05 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemData";
            @__ctrl.ID = "DDCust05";
            return @__ctrl;
        }
        
        /// <summary>
        /// Middle cell of the Cust05 row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell @__BuildControl__control52() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemLabel";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl2 = this.@__BuildControlDDCust05();
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Free-text box for Cust05, published through TBCust05.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControlTBCust05() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.TBCust05 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemData";
            @__ctrl.ID = "TBCust05";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(30D, global::System.Web.UI.WebControls.UnitType.Em);
            return @__ctrl;
        }
        
        /// <summary>
        /// Third cell of the Cust05 row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell @__BuildControl__control53() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemLabel";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControlTBCust05();
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the Cust05 row's cells in order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control50(global::System.Web.UI.WebControls.TableCellCollection @__ctrl) {
            global::System.Web.UI.WebControls.TableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control51();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.TableCell @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control52();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.TableCell @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control53();
            @__ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// Creates the Cust05 row and stores it in TrCust05, the middle of the ten Cust rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableRow @__BuildControlTrCust05() {
            global::System.Web.UI.WebControls.TableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableRow();
            this.TrCust05 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "TrCust05";
            this.@__BuildControl__control50(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell for the Cust06 row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell @__BuildControl__control55() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemLabel";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t&nbsp;&nbsp;Cust06\r\n\t\t\t\t\t\t\t"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Drop-down for Cust06, published through DDCust06.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlDDCust06() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.DDCust06 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemData";
            @__ctrl.ID = "DDCust06";
            return @__ctrl;
        }
        
        /// <summary>
        /// Middle cell of the Cust06 row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell @__BuildControl__control56() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemLabel";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl2 = this.@__BuildControlDDCust06();
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Free-text box for Cust06, published through TBCust06.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControlTBCust06() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.TBCust06 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemData";
            @__ctrl.ID = "TBCust06";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(30D, global::System.Web.UI.WebControls.UnitType.Em);
            return @__ctrl;
        }
        
        /// <summary>
        /// Third cell of the Cust06 row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell @__BuildControl__control57() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemLabel";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControlTBCust06();
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the Cust06 row's cells in order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control54(global::System.Web.UI.WebControls.TableCellCollection @__ctrl) {
            global::System.Web.UI.WebControls.TableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control55();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.TableCell @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control56();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.TableCell @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control57();
            @__ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// Creates the Cust06 row and stores it in TrCust06.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableRow @__BuildControlTrCust06() {
            global::System.Web.UI.WebControls.TableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableRow();
            this.TrCust06 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "TrCust06";
            this.@__BuildControl__control54(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell for the Cust07 row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell @__BuildControl__control59() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemLabel";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t&nbsp;&nbsp;Cust07\r\n\t\t\t\t\t\t\t"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Drop-down for Cust07, published through DDCust07.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlDDCust07() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.DDCust07 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemData";
            @__ctrl.ID = "DDCust07";
            return @__ctrl;
        }
        
        /// <summary>
        /// Middle cell of the Cust07 row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell @__BuildControl__control60() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemLabel";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl2 = this.@__BuildControlDDCust07();
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Free-text box for Cust07, published through TBCust07.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControlTBCust07() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.TBCust07 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemData";
            @__ctrl.ID = "TBCust07";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(30D, global::System.Web.UI.WebControls.UnitType.Em);
            return @__ctrl;
        }
        
        /// <summary>
        /// Third cell of the Cust07 row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell @__BuildControl__control61() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemLabel";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControlTBCust07();
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the Cust07 row's cells in order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control58(global::System.Web.UI.WebControls.TableCellCollection @__ctrl) {
            global::System.Web.UI.WebControls.TableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control59();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.TableCell @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control60();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.TableCell @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control61();
            @__ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// Creates the Cust07 row and stores it in TrCust07.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableRow @__BuildControlTrCust07() {
            global::System.Web.UI.WebControls.TableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableRow();
            this.TrCust07 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "TrCust07";
            this.@__BuildControl__control58(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell for the Cust08 row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell @__BuildControl__control63() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemLabel";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t&nbsp;&nbsp;Cust08\r\n\t\t\t\t\t\t\t"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Drop-down for Cust08, published through DDCust08.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlDDCust08() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.DDCust08 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemData";
            @__ctrl.ID = "DDCust08";
            return @__ctrl;
        }
        
        /// <summary>
        /// Middle cell of the Cust08 row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell @__BuildControl__control64() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemLabel";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl2 = this.@__BuildControlDDCust08();
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Free-text box for Cust08, published through TBCust08.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControlTBCust08() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.TBCust08 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemData";
            @__ctrl.ID = "TBCust08";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(30D, global::System.Web.UI.WebControls.UnitType.Em);
            return @__ctrl;
        }
        
        /// <summary>
        /// Third cell of the Cust08 row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell @__BuildControl__control65() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemLabel";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControlTBCust08();
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the Cust08 row's cells in order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control62(global::System.Web.UI.WebControls.TableCellCollection @__ctrl) {
            global::System.Web.UI.WebControls.TableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control63();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.TableCell @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control64();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.TableCell @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control65();
            @__ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// Creates the Cust08 row and stores it in TrCust08.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableRow @__BuildControlTrCust08() {
            global::System.Web.UI.WebControls.TableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableRow();
            this.TrCust08 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "TrCust08";
            this.@__BuildControl__control62(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell for the Cust09 row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell @__BuildControl__control67() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemLabel";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t&nbsp;&nbsp;Cust09\r\n\t\t\t\t\t\t\t"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Drop-down for Cust09, published through DDCust09.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlDDCust09() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.DDCust09 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemData";
            @__ctrl.ID = "DDCust09";
            return @__ctrl;
        }
        
        /// <summary>
        /// Middle cell of the Cust09 row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell @__BuildControl__control68() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemLabel";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl2 = this.@__BuildControlDDCust09();
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Free-text box for Cust09, published through TBCust09.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControlTBCust09() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.TBCust09 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemData";
            @__ctrl.ID = "TBCust09";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(30D, global::System.Web.UI.WebControls.UnitType.Em);
            return @__ctrl;
        }
        
        /// <summary>
        /// Third cell of the Cust09 row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell @__BuildControl__control69() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemLabel";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControlTBCust09();
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the Cust09 row's cells in order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control66(global::System.Web.UI.WebControls.TableCellCollection @__ctrl) {
            global::System.Web.UI.WebControls.TableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control67();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.TableCell @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control68();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.TableCell @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control69();
            @__ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// Creates the Cust09 row and stores it in TrCust09.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableRow @__BuildControlTrCust09() {
            global::System.Web.UI.WebControls.TableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableRow();
            this.TrCust09 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "TrCust09";
            this.@__BuildControl__control66(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell for the Cust10 row, the last of the custom fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell @__BuildControl__control71() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemLabel";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t&nbsp;&nbsp;Cust10\r\n\t\t\t\t\t\t\t"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Drop-down for Cust10, published through DDCust10.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlDDCust10() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.DDCust10 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemData";
            @__ctrl.ID = "DDCust10";
            return @__ctrl;
        }
        
        /// <summary>
        /// Middle cell of the Cust10 row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell @__BuildControl__control72() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemLabel";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl2 = this.@__BuildControlDDCust10();
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Free-text box for Cust10, published through TBCust10.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControlTBCust10() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.TBCust10 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemData";
            @__ctrl.ID = "TBCust10";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(30D, global::System.Web.UI.WebControls.UnitType.Em);
            return @__ctrl;
        }
        
        /// <summary>
        /// Third cell of the Cust10 row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell @__BuildControl__control73() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemLabel";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControlTBCust10();
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the Cust10 row's cells in order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control70(global::System.Web.UI.WebControls.TableCellCollection @__ctrl) {
            global::System.Web.UI.WebControls.TableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control71();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.TableCell @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control72();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.TableCell @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control73();
            @__ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// Creates the Cust10 row and stores it in TrCust10. It is the only Cust row with an
        /// explicit VerticalAlign.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableRow @__BuildControlTrCust10() {
            global::System.Web.UI.WebControls.TableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableRow();
            this.TrCust10 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "TrCust10";
            // NotSet is the default, so the row renders no vertical alignment attribute and looks
            // the same as the other Cust rows.
            @__ctrl.VerticalAlign = global::System.Web.UI.WebControls.VerticalAlign.NotSet;
            this.@__BuildControl__control70(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell for the level row. It spans two columns, so the checkbox list that follows
        /// takes the third column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell @__BuildControl__control75() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemLabel";
            // Two columns plus the single checkbox cell adds up to the three columns of the field
            // rows above.
            @__ctrl.ColumnSpan = 2;
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t&nbsp;&nbsp;Levels to include:\r\n\t\t\t\t\t\t\t"));
            return @__ctrl;
        }
        
        /// <summary>
        /// First level item. The items hold the digits 0 to 9 as strings, with Text equal to Value,
        /// so the checkbox labels show the same digit the server reads back.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control78() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            // Stored as the string "0". Code reading Value gets text and must parse it to use it
            // as a number.
            @__ctrl.Value = "0";
            @__ctrl.Text = "0";
            return @__ctrl;
        }
        
        /// <summary>
        /// Level item "1". It sits at index 1, so an item's index and its value always match in
        /// this list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control79() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "1";
            @__ctrl.Text = "1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Level item "2".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control80() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "2";
            @__ctrl.Text = "2";
            return @__ctrl;
        }
        
        /// <summary>
        /// Level item "3". When checked, it posts under the list's UniqueID plus "$3", its index.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control81() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "3";
            @__ctrl.Text = "3";
            return @__ctrl;
        }
        
        /// <summary>
        /// Level item "4".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control82() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "4";
            @__ctrl.Text = "4";
            return @__ctrl;
        }
        
        /// <summary>
        /// Level item "5".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control83() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "5";
            @__ctrl.Text = "5";
            return @__ctrl;
        }
        
        /// <summary>
        /// Level item "6".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control84() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "6";
            @__ctrl.Text = "6";
            return @__ctrl;
        }
        
        /// <summary>
        /// Level item "7".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control85() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "7";
            @__ctrl.Text = "7";
            return @__ctrl;
        }
        
        /// <summary>
        /// Level item "8".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control86() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "8";
            @__ctrl.Text = "8";
            return @__ctrl;
        }
        
        /// <summary>
        /// Level item "9", the last item. It brings the list to ten entries, indexes 0 through 9.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control87() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "9";
            @__ctrl.Text = "9";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the ten level items in ascending order. Posted check states map back to items by
        /// index, so the order must stay the same between requests.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control77(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control78();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.ListItem @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control79();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.ListItem @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control80();
            @__ctrl.Add(@__ctrl4);
            global::System.Web.UI.WebControls.ListItem @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control81();
            @__ctrl.Add(@__ctrl5);
            global::System.Web.UI.WebControls.ListItem @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control82();
            @__ctrl.Add(@__ctrl6);
            global::System.Web.UI.WebControls.ListItem @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control83();
            @__ctrl.Add(@__ctrl7);
            global::System.Web.UI.WebControls.ListItem @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control84();
            @__ctrl.Add(@__ctrl8);
            global::System.Web.UI.WebControls.ListItem @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control85();
            @__ctrl.Add(@__ctrl9);
            global::System.Web.UI.WebControls.ListItem @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control86();
            @__ctrl.Add(@__ctrl10);
            global::System.Web.UI.WebControls.ListItem @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control87();
            @__ctrl.Add(@__ctrl11);
        }
        
        /// <summary>
        /// Checkbox list of levels, published through CblLevel. The items are defined here, so they
        /// exist on every request before posted data loads. An unchecked box posts nothing and is
        /// read as cleared.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBoxList @__BuildControlCblLevel() {
            global::System.Web.UI.WebControls.CheckBoxList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBoxList();
            this.CblLevel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CblLevel";
            @__ctrl.CssClass = "PanelItemLabel";
            // Horizontal repeat lays the ten boxes out left to right in one row instead of one per
            // line.
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Horizontal;
            this.@__BuildControl__control77(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell holding CblLevel. It fills the third column beside the two-column label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell @__BuildControl__control76() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemLabel";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.WebControls.CheckBoxList @__ctrl2;
            @__ctrl2 = this.@__BuildControlCblLevel();
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the level row's label cell and checkbox cell in order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control74(global::System.Web.UI.WebControls.TableCellCollection @__ctrl) {
            global::System.Web.UI.WebControls.TableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control75();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.TableCell @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control76();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Creates the level row and stores it in TRLevel, so the whole row can be reached from the
        /// base type.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableRow @__BuildControlTRLevel() {
            global::System.Web.UI.WebControls.TableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableRow();
            this.TRLevel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "TRLevel";
            this.@__BuildControl__control74(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell of the spacer row between the level row and the save-as row. It spans all three
        /// columns with a 5-pixel height.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell @__BuildControl__control90() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ColumnSpan = 3;
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(5D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "PanelItemLabel";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the one spanning spacer cell to its row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control89(global::System.Web.UI.WebControls.TableCellCollection @__ctrl) {
            global::System.Web.UI.WebControls.TableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control90();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates the spacer row after TRLevel. It has no ID and no member.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableRow @__BuildControl__control88() {
            global::System.Web.UI.WebControls.TableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableRow();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            this.@__BuildControl__control89(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox labelled "Save filter as:", published through CBSaveAs. It has no AutoPostBack,
        /// so its checked state reaches the server only with another submit, such as a click on
        /// BTUse.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlCBSaveAs() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.CBSaveAs = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemLabel";
            @__ctrl.ID = "CBSaveAs";
            @__ctrl.Text = "Save filter as:";
            return @__ctrl;
        }
        
        /// <summary>
        /// Two-column cell holding CBSaveAs, so the name box lines up under the filter text boxes
        /// in the third column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell @__BuildControl__control92() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ColumnSpan = 2;
            @__ctrl.CssClass = "PanelItemLabel";
            // Right alignment pushes the checkbox and its label against the name box beside it.
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Right;
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.@__BuildControlCBSaveAs();
            @__parser.AddParsedSubObject(@__ctrl2);
            // A non-breaking space after the checkbox keeps a visible gap before the next cell.
            // The surrounding whitespace collapses in HTML.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        &nbsp;\r\n\t\t\t\t\t   "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Text box for the filter name, published through TBSaveAs. It is 30 em wide, matching the
        /// filter boxes above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControlTBSaveAs() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.TBSaveAs = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemData";
            @__ctrl.ID = "TBSaveAs";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(30D, global::System.Web.UI.WebControls.UnitType.Em);
            return @__ctrl;
        }
        
        /// <summary>
        /// Third cell of the save-as row, holding TBSaveAs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell @__BuildControl__control93() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemLabel";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControlTBSaveAs();
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the save-as row's checkbox cell and name cell in order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control91(global::System.Web.UI.WebControls.TableCellCollection @__ctrl) {
            global::System.Web.UI.WebControls.TableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control92();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.TableCell @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control93();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Creates the save-as row and stores it in TRSaveAs, so the checkbox and name box can be
        /// shown or hidden together.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableRow @__BuildControlTRSaveAs() {
            global::System.Web.UI.WebControls.TableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableRow();
            this.TRSaveAs = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "TRSaveAs";
            this.@__BuildControl__control91(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Empty two-column cell that pushes the buttons into the third column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell @__BuildControl__control96() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ColumnSpan = 2;
            @__ctrl.CssClass = "PanelItemLabel";
            return @__ctrl;
        }
        
        /// <summary>
        /// "Use" button, published through BTUse. As a submit button, it posts the form, and
        /// BTUse_Click runs after Load and after change events such as PredefSelectedChange.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlBTUse() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.BTUse = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "BTUse";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(5D, global::System.Web.UI.WebControls.UnitType.Em);
            @__ctrl.Text = "Use";
            // Both buttons get the CSS class "submit" and a 5 em width, so they render at the same
            // size.
            @__ctrl.CssClass = "submit";
            // Removing before adding keeps exactly one BTUse_Click subscription from this builder.
            // On the new button, the removal does nothing.
            @__ctrl.Click -= new System.EventHandler(this.BTUse_Click);
            @__ctrl.Click += new System.EventHandler(this.BTUse_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// "Clear" button, published through BTClear. It posts back like BTUse and runs
        /// BTClear_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlBTClear() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.BTClear = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "BTClear";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(5D, global::System.Web.UI.WebControls.UnitType.Em);
            @__ctrl.Text = "Clear";
            @__ctrl.CssClass = "submit";
            // The same remove-then-add pattern guarantees a single BTClear_Click subscription from
            // this builder.
            @__ctrl.Click -= new System.EventHandler(this.BTClear_Click);
            @__ctrl.Click += new System.EventHandler(this.BTClear_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Button cell. It holds BTUse, a literal gap and then BTClear, in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell @__BuildControl__control97() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemLabel";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.WebControls.Button @__ctrl2;
            @__ctrl2 = this.@__BuildControlBTUse();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Three non-breaking spaces separate the two buttons. The line breaks and tabs
            // collapse.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t&nbsp;&nbsp;&nbsp;\r\n\t\t\t\t\t\t\t\t"));
            global::System.Web.UI.WebControls.Button @__ctrl3;
            @__ctrl3 = this.@__BuildControlBTClear();
            @__parser.AddParsedSubObject(@__ctrl3);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the empty two-column cell and then the button cell, which puts the buttons under
        /// the third column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control95(global::System.Web.UI.WebControls.TableCellCollection @__ctrl) {
            global::System.Web.UI.WebControls.TableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control96();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.TableCell @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control97();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Creates the button row, the second-to-last row of the inner table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableRow @__BuildControl__control94() {
            global::System.Web.UI.WebControls.TableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableRow();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            this.@__BuildControl__control95(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell of the last spacer row. It spans three columns with a 5-pixel height below the
        /// buttons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell @__BuildControl__control100() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ColumnSpan = 3;
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(5D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "PanelItemLabel";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the closing spacer cell to its row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control99(global::System.Web.UI.WebControls.TableCellCollection @__ctrl) {
            global::System.Web.UI.WebControls.TableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control100();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates the closing spacer row of the inner table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableRow @__BuildControl__control98() {
            global::System.Web.UI.WebControls.TableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableRow();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            this.@__BuildControl__control99(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the inner table's twenty rows from top to bottom: predefined, logger, thread,
        /// message, exception, Cust01 to Cust10, levels, spacer, save-as, buttons and spacer. The
        /// order sets both the visual order and the child indexes that view state uses.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(global::System.Web.UI.WebControls.TableRowCollection @__ctrl) {
            global::System.Web.UI.WebControls.TableRow @__ctrl2;
            @__ctrl2 = this.@__BuildControlPredefDropDown();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.TableRow @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.TableRow @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control19();
            @__ctrl.Add(@__ctrl4);
            global::System.Web.UI.WebControls.TableRow @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control24();
            @__ctrl.Add(@__ctrl5);
            global::System.Web.UI.WebControls.TableRow @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control29();
            @__ctrl.Add(@__ctrl6);
            global::System.Web.UI.WebControls.TableRow @__ctrl7;
            @__ctrl7 = this.@__BuildControlTrCust01();
            @__ctrl.Add(@__ctrl7);
            global::System.Web.UI.WebControls.TableRow @__ctrl8;
            @__ctrl8 = this.@__BuildControlTrCust02();
            @__ctrl.Add(@__ctrl8);
            global::System.Web.UI.WebControls.TableRow @__ctrl9;
            @__ctrl9 = this.@__BuildControlTrCust03();
            @__ctrl.Add(@__ctrl9);
            global::System.Web.UI.WebControls.TableRow @__ctrl10;
            @__ctrl10 = this.@__BuildControlTrCust04();
            @__ctrl.Add(@__ctrl10);
            global::System.Web.UI.WebControls.TableRow @__ctrl11;
            @__ctrl11 = this.@__BuildControlTrCust05();
            @__ctrl.Add(@__ctrl11);
            global::System.Web.UI.WebControls.TableRow @__ctrl12;
            @__ctrl12 = this.@__BuildControlTrCust06();
            @__ctrl.Add(@__ctrl12);
            global::System.Web.UI.WebControls.TableRow @__ctrl13;
            @__ctrl13 = this.@__BuildControlTrCust07();
            @__ctrl.Add(@__ctrl13);
            global::System.Web.UI.WebControls.TableRow @__ctrl14;
            @__ctrl14 = this.@__BuildControlTrCust08();
            @__ctrl.Add(@__ctrl14);
            global::System.Web.UI.WebControls.TableRow @__ctrl15;
            @__ctrl15 = this.@__BuildControlTrCust09();
            @__ctrl.Add(@__ctrl15);
            global::System.Web.UI.WebControls.TableRow @__ctrl16;
            @__ctrl16 = this.@__BuildControlTrCust10();
            @__ctrl.Add(@__ctrl16);
            global::System.Web.UI.WebControls.TableRow @__ctrl17;
            @__ctrl17 = this.@__BuildControlTRLevel();
            @__ctrl.Add(@__ctrl17);
            global::System.Web.UI.WebControls.TableRow @__ctrl18;
            @__ctrl18 = this.@__BuildControl__control88();
            @__ctrl.Add(@__ctrl18);
            global::System.Web.UI.WebControls.TableRow @__ctrl19;
            @__ctrl19 = this.@__BuildControlTRSaveAs();
            @__ctrl.Add(@__ctrl19);
            global::System.Web.UI.WebControls.TableRow @__ctrl20;
            @__ctrl20 = this.@__BuildControl__control94();
            @__ctrl.Add(@__ctrl20);
            global::System.Web.UI.WebControls.TableRow @__ctrl21;
            @__ctrl21 = this.@__BuildControl__control98();
            @__ctrl.Add(@__ctrl21);
        }
        
        /// <summary>
        /// Creates the inner table that holds all the filter rows. It has no ID and no member, so
        /// base-type code reaches its contents only through the row and control members.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Table @__BuildControl__control9() {
            global::System.Web.UI.WebControls.Table @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Table();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            this.@__BuildControl__control10(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Left cell of the outer main row. It is top-aligned, so the inner table starts at the top
        /// even when the list box beside it is taller.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell @__BuildControl__control8() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.VerticalAlign = global::System.Web.UI.WebControls.VerticalAlign.Top;
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.WebControls.Table @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        /// <summary>
        /// List box shown to the right of the filter rows, published through lbExpand. It starts
        /// empty, and base-type code fills it, for example by data binding.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListBox @__BuildControllbExpand() {
            global::System.Web.UI.WebControls.ListBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListBox();
            this.lbExpand = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbExpand";
            @__ctrl.CssClass = "PanelItemLabel";
            // Shows 20 lines at once. More items than that scroll inside the box.
            @__ctrl.Rows = 20;
            // Single selection, so at most one entry is posted back as selected.
            @__ctrl.SelectionMode = global::System.Web.UI.WebControls.ListSelectionMode.Single;
            // Once a data source is bound, DataMember picks the named list within a multi-list
            // source such as a DataSet. The two field settings below take each item's text and
            // value from its Name field, so text and value are the same.
            @__ctrl.DataMember = "Name";
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "Name";
            return @__ctrl;
        }
        
        /// <summary>
        /// Right cell of the outer main row, holding lbExpand. It is top- and left-aligned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell @__BuildControl__control101() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "PanelItemLabel";
            @__ctrl.VerticalAlign = global::System.Web.UI.WebControls.VerticalAlign.Top;
            @__ctrl.Visible = true;
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Left;
            // Takes 40% of the outer table's width, which leaves the rest to the left cell with
            // the filter rows.
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(40D, global::System.Web.UI.WebControls.UnitType.Percentage);
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.WebControls.ListBox @__ctrl2;
            @__ctrl2 = this.@__BuildControllbExpand();
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the filter cell on the left and the list box cell on the right, in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(global::System.Web.UI.WebControls.TableCellCollection @__ctrl) {
            global::System.Web.UI.WebControls.TableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.TableCell @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control101();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Creates the outer main row that puts the filter table and the list box side by side.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableRow @__BuildControl__control6() {
            global::System.Web.UI.WebControls.TableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableRow();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            this.@__BuildControl__control7(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the outer table's two rows: the thin spacer first, then the main row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::System.Web.UI.WebControls.TableRowCollection @__ctrl) {
            global::System.Web.UI.WebControls.TableRow @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control3();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.TableRow @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Creates the outer table, stores it in TableFilter and sets its ID. It is the only child
        /// of this control that is not a literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Table @__BuildControlTableFilter() {
            global::System.Web.UI.WebControls.Table @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Table();
            this.TableFilter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "TableFilter";
            // Zero cell spacing and padding leave all gaps to the spacer rows, literals and CSS
            // classes.
            @__ctrl.CellSpacing = 0;
            @__ctrl.CellPadding = 0;
            @__ctrl.CssClass = "PanelContainerTable";
            // 100% width makes the panel fill whatever container the hosting page gives this
            // control.
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            this.@__BuildControl__control2(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Attaches the top-level children in order: a literal holding the "Filter" heading and the
        /// opening PanelContainer div, then TableFilter, then a literal that closes the div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.usercontrol_ucfilter_ascx @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // This literal opens the PanelContainer div and the closing literal after the table
            // ends it, so the two must stay paired around TableFilter.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<div class=\"HeadingBar\">Filter\r\n</div>\r\n<div class=\"PanelContainer\">\r\n\t"));
            global::System.Web.UI.WebControls.Table @__ctrl2;
            @__ctrl2 = this.@__BuildControlTableFilter();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Closes the PanelContainer div opened by the first literal.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    \r\n    </div>\r\n\r\n"));
        }
        
        /// <summary>
        /// Runs during construction, before Init. It builds the whole tree, so every published
        /// member such as DDLogger or BTUse is set before any base-type event code runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first, then the tree is built. This keeps the base
            // type's setup ahead of the children added below.
            base.FrameworkInitialize();
            // Builds the full tree on this instance on every request, so child order and IDs match
            // what view state and posted data expect.
            this.@__BuildControlTree(this);
        }
    }
}
