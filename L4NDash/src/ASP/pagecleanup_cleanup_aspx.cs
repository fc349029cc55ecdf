/*
 * Builds the server-side control tree for the CleanUp page and serves it as an HTTP handler,
 * inheriting its behaviour from L4NDash.CleanUp. The first constructor call builds a static list
 * of the page's file and its four user controls; FrameworkInitialize later registers that list for
 * each instance. FrameworkInitialize calls __BuildControlTree, which builds the head, then the
 * post-back form. The form holds two nested status tables, a period radio list, a date box, a
 * level checkbox list, an action checkbox and an Execute button. Each builder stores the controls
 * the base class reads in its inherited members before returning them.
 */
using System;

namespace ASP
{
    /// <summary>
    /// The page class derives from L4NDash.CleanUp, so the event handler and control members it
    /// fills are declared there. IRequiresSessionState is a marker interface asking the runtime to
    /// give each request read-write session state. IHttpHandler lets the runtime call
    /// ProcessRequest directly.
    /// </summary>
    public class pagecleanup_cleanup_aspx : L4NDash.CleanUp, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
    {
        /// <summary>
        /// Static, so it is shared by every instance in the application domain. It starts false and
        /// is set true once the first constructor has filled __fileDependencies, which stops later
        /// instances from rebuilding the list.
        /// </summary>
        static bool __initialized;
        /// <summary>
        /// Holds the wrapped dependency list built once in the constructor. FrameworkInitialize
        /// passes it to AddWrappedFileDependencies for every instance, so all instances share one
        /// object.
        /// </summary>
        static System.Object __fileDependencies;

        [System.Diagnostics.DebuggerNonUserCode()]
        public pagecleanup_cleanup_aspx()
        {
            // Set on every instance before anything else, because the framework resolves "~/"
            // relative paths for this page from AppRelativeVirtualPath.
            this.AppRelativeVirtualPath = "~/PageCleanUp/CleanUp.aspx";
            // Only the first instance builds the list; later constructions skip straight to the
            // end. The check and the assignment below are separate steps with no lock around them.
            if ((__initialized == false))
            {
                string[] dependencies;
                // Five entries: the page markup itself plus the four user controls it embeds
                // (help, footing, heading and error message). Adding another user control to the
                // page means growing this array and adding its path.
                dependencies = new string[5];
                dependencies[0] = "~/PageCleanUp/CleanUp.aspx";
                dependencies[1] = "~/UserControl/UcHelp.ascx";
                dependencies[2] = "~/UserControl/UcFooting.ascx";
                dependencies[3] = "~/UserControl/UcHeading.ascx";
                dependencies[4] = "~/UserControl/UcErrorMessage.ascx";
                // Converts the virtual paths into the wrapped form that AddWrappedFileDependencies
                // accepts in FrameworkInitialize. Storing the result statically means the
                // conversion happens once rather than per request.
                __fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set only after __fileDependencies is assigned, so an instance that sees true can
                // read a filled list.
                __initialized = true;
            }
        }
        /// <summary>
        /// Hides the inherited Profile member with a strongly typed view of the current context's
        /// profile. It adds no state of its own and reads Context.Profile afresh on each access.
        /// </summary>
        protected new System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                // A direct cast: if the configured profile object is not a DefaultProfile, this
                // throws InvalidCastException when the property is read rather than returning
                // null.
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        /// <summary>
        /// Typed view of the running application object as global_asax, so page code can reach
        /// members defined in the application class without casting each time.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                // Direct cast of Context.ApplicationInstance; it throws InvalidCastException if
                // the application object is of another type.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Builds the title element of the head; its only child is one literal control holding the
        /// title text, which becomes the rendered title.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3()
        {
            System.Web.UI.HtmlControls.HtmlTitle __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            // Child content is added through IParserAccessor.AddParsedSubObject, the same path the
            // framework uses for markup children, so the literal ends up in the title's Controls
            // collection.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Clean Up database "));
            return __ctrl;
        }

        /// <summary>
        /// Builds a meta element with a fixed Name and Content; it carries no ID, so page code
        /// cannot look it up by ID. This builder and the three after it differ only in those two
        /// strings.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control4()
        {
            System.Web.UI.HtmlControls.HtmlMeta __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            __ctrl.Content = "Microsoft Visual Studio .NET 7.1";
            __ctrl.Name = "GENERATOR";
            return __ctrl;
        }

        /// <summary>
        /// Second meta element of the head, built in the same way as the one above with a different
        /// Name and Content pair.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control5()
        {
            System.Web.UI.HtmlControls.HtmlMeta __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            __ctrl.Content = "C#";
            __ctrl.Name = "CODE_LANGUAGE";
            return __ctrl;
        }

        /// <summary>
        /// Third meta element of the head; same shape as the two above, only the Name and Content
        /// strings change.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control6()
        {
            System.Web.UI.HtmlControls.HtmlMeta __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            __ctrl.Content = "JavaScript";
            __ctrl.Name = "vs_defaultClientScript";
            return __ctrl;
        }

        /// <summary>
        /// Fourth and last meta element of the head; same shape as the others. Its position as the
        /// fifth child of the head matters to the render method below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control7()
        {
            System.Web.UI.HtmlControls.HtmlMeta __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            __ctrl.Content = "http://schemas.microsoft.com/intellisense/ie5";
            __ctrl.Name = "vs_targetSchema";
            return __ctrl;
        }

        /// <summary>
        /// Assembles the head: the title first, then the four meta elements, all added as parsed
        /// children. It then swaps in __Render__control2 as the head's render method, so the head
        /// output is produced by that method rather than by the default child rendering.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2()
        {
            System.Web.UI.HtmlControls.HtmlHead __ctrl;
            // The tag name is passed as "HEAD", matching the upper-case markup of the page.
            __ctrl = new System.Web.UI.HtmlControls.HtmlHead("HEAD");
            System.Web.UI.HtmlControls.HtmlTitle __ctrl1 = this.__BuildControl__control3();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The order of these AddParsedSubObject calls fixes each child's index: title is 0 and
            // the four meta elements are 1 to 4. __Render__control2 relies on exactly that order.
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.HtmlControls.HtmlMeta __ctrl2 = this.__BuildControl__control4();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.HtmlControls.HtmlMeta __ctrl3 = this.__BuildControl__control5();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.HtmlControls.HtmlMeta __ctrl4 = this.__BuildControl__control6();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.HtmlControls.HtmlMeta __ctrl5 = this.__BuildControl__control7();
            __parser.AddParsedSubObject(__ctrl5);
            // Once a render delegate is set, rendering the head calls __Render__control2 with the
            // head as parameterContainer. This is how the stylesheet reference gets added after
            // the children.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control2));
            return __ctrl;
        }

        /// <summary>
        /// Renders the five head children by position and then writes the stylesheet reference. For
        /// example, parameterContainer.Controls[0] is the title built by __BuildControl__control3
        /// and Controls[4] is the last meta element.
        /// </summary>
        private void __Render__control2(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer)
        {
            // The indexes are hard-coded. Removing a child in __BuildControl__control2 would make
            // Controls[4] throw ArgumentOutOfRangeException, and reordering children would change
            // the output order silently.
            parameterContainer.Controls[0].RenderControl(__w);
            parameterContainer.Controls[1].RenderControl(__w);
            parameterContainer.Controls[2].RenderControl(__w);
            parameterContainer.Controls[3].RenderControl(__w);
            parameterContainer.Controls[4].RenderControl(__w);
            // The string returned by L4NDashUtil.StyleSheetRef is written through the page's
            // Response object, not through the __w writer passed in, so it is not routed through
            // the HtmlTextWriter.
            Response.Write(L4NDash.L4NDashUtil.StyleSheetRef());
        }

        /// <summary>
        /// Creates the heading user control and stores it in the inherited Heading member before
        /// initializing it. That way base-class code can reach it through the member as soon as the
        /// tree is built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private usercontrol_ucheading_ascx __BuildControlHeading()
        {
            usercontrol_ucheading_ascx __ctrl;
            __ctrl = new usercontrol_ucheading_ascx();
            // Assigned before InitializeAsUserControl, so the member is already set when the
            // control initializes itself against the page.
            this.Heading = __ctrl;
            ((System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            // The ID is set after initialization. "Heading" is the ID under which the control
            // appears in the naming container, for example for FindControl.
            __ctrl.ID = "Heading";
            return __ctrl;
        }

        /// <summary>
        /// Same pattern as the heading builder: create the error message user control, publish it
        /// in the inherited ErrorMessage member, initialize it against this page and give it the ID
        /// "ErrorMessage".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private usercontrol_ucerrormessage_ascx __BuildControlErrorMessage()
        {
            usercontrol_ucerrormessage_ascx __ctrl;
            __ctrl = new usercontrol_ucerrormessage_ascx();
            this.ErrorMessage = __ctrl;
            ((System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            __ctrl.ID = "ErrorMessage";
            return __ctrl;
        }

        /// <summary>
        /// Builds the left header cell of the outer table, labelled Rows. It takes half the width
        /// and the ArrayHeaderItem class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControl__control11()
        {
            System.Web.UI.WebControls.TableCell __ctrl;
            __ctrl = new System.Web.UI.WebControls.TableCell();
            // ApplyStyleSheetSkin is called before any property is set, so the explicit CssClass
            // and Width assigned next override whatever the page's stylesheet theme skin supplies.
            // Every table element in this page follows the same order.
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.CssClass = "ArrayHeaderItem";
            // Both header cells use 50 percent, so together they span the full 100 percent width
            // set on Table1.
            __ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(50);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The literal keeps the surrounding line breaks and tabs. Browsers collapse that
            // whitespace, so only the word shows.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\tRows\r\n\t\t\t\t\t\t\t"));
            return __ctrl;
        }

        /// <summary>
        /// Right header cell, labelled Disk space. It is built exactly like the left one, so the
        /// two columns share the width equally.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControl__control12()
        {
            System.Web.UI.WebControls.TableCell __ctrl;
            __ctrl = new System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.CssClass = "ArrayHeaderItem";
            __ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(50);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\tDisk space\r\n\t\t\t\t\t\t\t"));
            return __ctrl;
        }

        /// <summary>
        /// Fills a header row's cell collection with the Rows cell and then the Disk space cell.
        /// Adding them in this order puts Rows in the left column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control10(System.Web.UI.WebControls.TableCellCollection __ctrl)
        {
            System.Web.UI.WebControls.TableCell __ctrl1 = this.__BuildControl__control11();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.TableCell __ctrl2 = this.__BuildControl__control12();
            __ctrl.Add(__ctrl2);
        }

        /// <summary>
        /// First row of the outer table. It is styled ArrayHeaderItem and holds the two column
        /// captions; the column contents come in the second row built by __BuildControl__control13.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableRow __BuildControl__control9()
        {
            System.Web.UI.WebControls.TableRow __ctrl;
            __ctrl = new System.Web.UI.WebControls.TableRow();
            __ctrl.ApplyStyleSheetSkin(this);
            // The row gets the same CssClass as its cells, so stylesheet rules can target either
            // the row or the cells.
            __ctrl.CssClass = "ArrayHeaderItem";
            this.__BuildControl__control10(__ctrl.Cells);
            return __ctrl;
        }

        /// <summary>
        /// Label cell of the first RowTable row. Unlike the header cells it has no CssClass or
        /// width, so it relies on the row's class and the skin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControl__control19()
        {
            System.Web.UI.WebControls.TableCell __ctrl;
            __ctrl = new System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\tTotal\r\n\t\t\t\t\t\t\t\t\t\t"));
            return __ctrl;
        }

        /// <summary>
        /// Value cell beside the Total label. It starts with the literal text below; nothing in
        /// this class rewrites it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControl__control20()
        {
            System.Web.UI.WebControls.TableCell __ctrl;
            __ctrl = new System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t???\r\n\t\t\t\t\t\t\t\t\t\t"));
            return __ctrl;
        }

        /// <summary>
        /// Pairs the Total label cell with its value cell. Every row of the two inner tables gets a
        /// label cell on the left and a value cell on the right in this way.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control18(System.Web.UI.WebControls.TableCellCollection __ctrl)
        {
            System.Web.UI.WebControls.TableCell __ctrl1 = this.__BuildControl__control19();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.TableCell __ctrl2 = this.__BuildControl__control20();
            __ctrl.Add(__ctrl2);
        }

        /// <summary>
        /// First data row of RowTable, styled ArrayItemNormal. From here the RowTable rows
        /// alternate between ArrayItemNormal and ArrayItemAternating classes to give striped rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableRow __BuildControl__control17()
        {
            System.Web.UI.WebControls.TableRow __ctrl;
            __ctrl = new System.Web.UI.WebControls.TableRow();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.CssClass = "ArrayItemNormal";
            this.__BuildControl__control18(__ctrl.Cells);
            return __ctrl;
        }

        /// <summary>
        /// Label cell for the Fatal row. The leading non-breaking spaces indent the level names
        /// under Total, since HTML would collapse ordinary spaces.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControl__control23()
        {
            System.Web.UI.WebControls.TableCell __ctrl;
            __ctrl = new System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t&nbsp;&nbsp;&nbsp;Fatal\r\n\t\t\t\t\t\t\t\t\t\t"));
            return __ctrl;
        }

        /// <summary>
        /// Value cell for the Fatal row; same construction as the Total value cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControl__control24()
        {
            System.Web.UI.WebControls.TableCell __ctrl;
            __ctrl = new System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t???\r\n\t\t\t\t\t\t\t\t\t\t"));
            return __ctrl;
        }

        /// <summary>
        /// Adds the Fatal label and value cells, label first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control22(System.Web.UI.WebControls.TableCellCollection __ctrl)
        {
            System.Web.UI.WebControls.TableCell __ctrl1 = this.__BuildControl__control23();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.TableCell __ctrl2 = this.__BuildControl__control24();
            __ctrl.Add(__ctrl2);
        }

        /// <summary>
        /// Second RowTable row, using the ArrayItemAternating class, spelled as written here. The
        /// stylesheet must use this exact spelling for the striping to apply.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableRow __BuildControl__control21()
        {
            System.Web.UI.WebControls.TableRow __ctrl;
            __ctrl = new System.Web.UI.WebControls.TableRow();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.CssClass = "ArrayItemAternating";
            this.__BuildControl__control22(__ctrl.Cells);
            return __ctrl;
        }

        /// <summary>
        /// Label cell for the Error row, indented with three non-breaking spaces like the other
        /// level labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControl__control27()
        {
            System.Web.UI.WebControls.TableCell __ctrl;
            __ctrl = new System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t&nbsp;&nbsp;&nbsp;Error\r\n\t\t\t\t\t\t\t\t\t\t"));
            return __ctrl;
        }

        /// <summary>
        /// Value cell for the Error row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControl__control28()
        {
            System.Web.UI.WebControls.TableCell __ctrl;
            __ctrl = new System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t???\r\n\t\t\t\t\t\t\t\t\t\t"));
            return __ctrl;
        }

        /// <summary>
        /// Adds the Error label and value cells in left-to-right order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control26(System.Web.UI.WebControls.TableCellCollection __ctrl)
        {
            System.Web.UI.WebControls.TableCell __ctrl1 = this.__BuildControl__control27();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.TableCell __ctrl2 = this.__BuildControl__control28();
            __ctrl.Add(__ctrl2);
        }

        /// <summary>
        /// Third RowTable row, back to ArrayItemNormal, continuing the alternation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableRow __BuildControl__control25()
        {
            System.Web.UI.WebControls.TableRow __ctrl;
            __ctrl = new System.Web.UI.WebControls.TableRow();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.CssClass = "ArrayItemNormal";
            this.__BuildControl__control26(__ctrl.Cells);
            return __ctrl;
        }

        /// <summary>
        /// Label cell for the Warning row, indented like the other level labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControl__control31()
        {
            System.Web.UI.WebControls.TableCell __ctrl;
            __ctrl = new System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t&nbsp;&nbsp;&nbsp;Warning\r\n\t\t\t\t\t\t\t\t\t\t"));
            return __ctrl;
        }

        /// <summary>
        /// Value cell for the Warning row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControl__control32()
        {
            System.Web.UI.WebControls.TableCell __ctrl;
            __ctrl = new System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t???\r\n\t\t\t\t\t\t\t\t\t\t"));
            return __ctrl;
        }

        /// <summary>
        /// Adds the Warning label and value cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control30(System.Web.UI.WebControls.TableCellCollection __ctrl)
        {
            System.Web.UI.WebControls.TableCell __ctrl1 = this.__BuildControl__control31();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.TableCell __ctrl2 = this.__BuildControl__control32();
            __ctrl.Add(__ctrl2);
        }

        /// <summary>
        /// Fourth RowTable row, styled ArrayItemAternating.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableRow __BuildControl__control29()
        {
            System.Web.UI.WebControls.TableRow __ctrl;
            __ctrl = new System.Web.UI.WebControls.TableRow();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.CssClass = "ArrayItemAternating";
            this.__BuildControl__control30(__ctrl.Cells);
            return __ctrl;
        }

        /// <summary>
        /// Label cell for the Info row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControl__control35()
        {
            System.Web.UI.WebControls.TableCell __ctrl;
            __ctrl = new System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t&nbsp;&nbsp;&nbsp;Info\r\n\t\t\t\t\t\t\t\t\t\t"));
            return __ctrl;
        }

        /// <summary>
        /// Value cell for the Info row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControl__control36()
        {
            System.Web.UI.WebControls.TableCell __ctrl;
            __ctrl = new System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t???\r\n\t\t\t\t\t\t\t\t\t\t"));
            return __ctrl;
        }

        /// <summary>
        /// Adds the Info label and value cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control34(System.Web.UI.WebControls.TableCellCollection __ctrl)
        {
            System.Web.UI.WebControls.TableCell __ctrl1 = this.__BuildControl__control35();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.TableCell __ctrl2 = this.__BuildControl__control36();
            __ctrl.Add(__ctrl2);
        }

        /// <summary>
        /// Fifth RowTable row, styled ArrayItemNormal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableRow __BuildControl__control33()
        {
            System.Web.UI.WebControls.TableRow __ctrl;
            __ctrl = new System.Web.UI.WebControls.TableRow();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.CssClass = "ArrayItemNormal";
            this.__BuildControl__control34(__ctrl.Cells);
            return __ctrl;
        }

        /// <summary>
        /// Label cell of the sixth RowTable row, showing Debug.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControl__control39()
        {
            System.Web.UI.WebControls.TableCell __ctrl;
            __ctrl = new System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t&nbsp;&nbsp;&nbsp;Debug\r\n\t\t\t\t\t\t\t\t\t\t"));
            return __ctrl;
        }

        /// <summary>
        /// Value cell of the sixth RowTable row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControl__control40()
        {
            System.Web.UI.WebControls.TableCell __ctrl;
            __ctrl = new System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t???\r\n\t\t\t\t\t\t\t\t\t\t"));
            return __ctrl;
        }

        /// <summary>
        /// Adds the label and value cells of the sixth RowTable row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control38(System.Web.UI.WebControls.TableCellCollection __ctrl)
        {
            System.Web.UI.WebControls.TableCell __ctrl1 = this.__BuildControl__control39();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.TableCell __ctrl2 = this.__BuildControl__control40();
            __ctrl.Add(__ctrl2);
        }

        /// <summary>
        /// Sixth RowTable row, styled ArrayItemAternating.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableRow __BuildControl__control37()
        {
            System.Web.UI.WebControls.TableRow __ctrl;
            __ctrl = new System.Web.UI.WebControls.TableRow();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.CssClass = "ArrayItemAternating";
            this.__BuildControl__control38(__ctrl.Cells);
            return __ctrl;
        }

        /// <summary>
        /// Label cell of the seventh RowTable row; it carries the same label text as the row before
        /// it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControl__control43()
        {
            System.Web.UI.WebControls.TableCell __ctrl;
            __ctrl = new System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t&nbsp;&nbsp;&nbsp;Debug\r\n\t\t\t\t\t\t\t\t\t\t"));
            return __ctrl;
        }

        /// <summary>
        /// Value cell of the seventh RowTable row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControl__control44()
        {
            System.Web.UI.WebControls.TableCell __ctrl;
            __ctrl = new System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t???\r\n\t\t\t\t\t\t\t\t\t\t"));
            return __ctrl;
        }

        /// <summary>
        /// Adds the cells of the seventh RowTable row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control42(System.Web.UI.WebControls.TableCellCollection __ctrl)
        {
            System.Web.UI.WebControls.TableCell __ctrl1 = this.__BuildControl__control43();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.TableCell __ctrl2 = this.__BuildControl__control44();
            __ctrl.Add(__ctrl2);
        }

        /// <summary>
        /// Seventh RowTable row, styled ArrayItemNormal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableRow __BuildControl__control41()
        {
            System.Web.UI.WebControls.TableRow __ctrl;
            __ctrl = new System.Web.UI.WebControls.TableRow();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.CssClass = "ArrayItemNormal";
            this.__BuildControl__control42(__ctrl.Cells);
            return __ctrl;
        }

        /// <summary>
        /// Label cell of the eighth RowTable row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControl__control47()
        {
            System.Web.UI.WebControls.TableCell __ctrl;
            __ctrl = new System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t&nbsp;&nbsp;&nbsp;Debug\r\n\t\t\t\t\t\t\t\t\t\t"));
            return __ctrl;
        }

        /// <summary>
        /// Value cell of the eighth RowTable row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControl__control48()
        {
            System.Web.UI.WebControls.TableCell __ctrl;
            __ctrl = new System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t???\r\n\t\t\t\t\t\t\t\t\t\t"));
            return __ctrl;
        }

        /// <summary>
        /// Adds the cells of the eighth RowTable row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control46(System.Web.UI.WebControls.TableCellCollection __ctrl)
        {
            System.Web.UI.WebControls.TableCell __ctrl1 = this.__BuildControl__control47();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.TableCell __ctrl2 = this.__BuildControl__control48();
            __ctrl.Add(__ctrl2);
        }

        /// <summary>
        /// Eighth RowTable row, styled ArrayItemAternating.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableRow __BuildControl__control45()
        {
            System.Web.UI.WebControls.TableRow __ctrl;
            __ctrl = new System.Web.UI.WebControls.TableRow();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.CssClass = "ArrayItemAternating";
            this.__BuildControl__control46(__ctrl.Cells);
            return __ctrl;
        }

        /// <summary>
        /// Label cell of the ninth RowTable row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControl__control51()
        {
            System.Web.UI.WebControls.TableCell __ctrl;
            __ctrl = new System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t&nbsp;&nbsp;&nbsp;Debug\r\n\t\t\t\t\t\t\t\t\t\t"));
            return __ctrl;
        }

        /// <summary>
        /// Value cell of the ninth RowTable row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControl__control52()
        {
            System.Web.UI.WebControls.TableCell __ctrl;
            __ctrl = new System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t???\r\n\t\t\t\t\t\t\t\t\t\t"));
            return __ctrl;
        }

        /// <summary>
        /// Adds the cells of the ninth RowTable row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control50(System.Web.UI.WebControls.TableCellCollection __ctrl)
        {
            System.Web.UI.WebControls.TableCell __ctrl1 = this.__BuildControl__control51();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.TableCell __ctrl2 = this.__BuildControl__control52();
            __ctrl.Add(__ctrl2);
        }

        /// <summary>
        /// Ninth RowTable row, styled ArrayItemNormal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableRow __BuildControl__control49()
        {
            System.Web.UI.WebControls.TableRow __ctrl;
            __ctrl = new System.Web.UI.WebControls.TableRow();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.CssClass = "ArrayItemNormal";
            this.__BuildControl__control50(__ctrl.Cells);
            return __ctrl;
        }

        /// <summary>
        /// Label cell of the tenth RowTable row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControl__control55()
        {
            System.Web.UI.WebControls.TableCell __ctrl;
            __ctrl = new System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t&nbsp;&nbsp;&nbsp;Debug\r\n\t\t\t\t\t\t\t\t\t\t"));
            return __ctrl;
        }

        /// <summary>
        /// Value cell of the tenth RowTable row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControl__control56()
        {
            System.Web.UI.WebControls.TableCell __ctrl;
            __ctrl = new System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t???\r\n\t\t\t\t\t\t\t\t\t\t"));
            return __ctrl;
        }

        /// <summary>
        /// Adds the cells of the tenth RowTable row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control54(System.Web.UI.WebControls.TableCellCollection __ctrl)
        {
            System.Web.UI.WebControls.TableCell __ctrl1 = this.__BuildControl__control55();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.TableCell __ctrl2 = this.__BuildControl__control56();
            __ctrl.Add(__ctrl2);
        }

        /// <summary>
        /// Tenth RowTable row, styled ArrayItemAternating.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableRow __BuildControl__control53()
        {
            System.Web.UI.WebControls.TableRow __ctrl;
            __ctrl = new System.Web.UI.WebControls.TableRow();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.CssClass = "ArrayItemAternating";
            this.__BuildControl__control54(__ctrl.Cells);
            return __ctrl;
        }

        /// <summary>
        /// Label cell of the eleventh RowTable row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControl__control59()
        {
            System.Web.UI.WebControls.TableCell __ctrl;
            __ctrl = new System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t&nbsp;&nbsp;&nbsp;Debug\r\n\t\t\t\t\t\t\t\t\t\t"));
            return __ctrl;
        }

        /// <summary>
        /// Value cell of the eleventh RowTable row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControl__control60()
        {
            System.Web.UI.WebControls.TableCell __ctrl;
            __ctrl = new System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t???\r\n\t\t\t\t\t\t\t\t\t\t"));
            return __ctrl;
        }

        /// <summary>
        /// Adds the cells of the eleventh RowTable row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control58(System.Web.UI.WebControls.TableCellCollection __ctrl)
        {
            System.Web.UI.WebControls.TableCell __ctrl1 = this.__BuildControl__control59();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.TableCell __ctrl2 = this.__BuildControl__control60();
            __ctrl.Add(__ctrl2);
        }

        /// <summary>
        /// Eleventh RowTable row, styled ArrayItemNormal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableRow __BuildControl__control57()
        {
            System.Web.UI.WebControls.TableRow __ctrl;
            __ctrl = new System.Web.UI.WebControls.TableRow();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.CssClass = "ArrayItemNormal";
            this.__BuildControl__control58(__ctrl.Cells);
            return __ctrl;
        }

        /// <summary>
        /// Label cell of the twelfth and last RowTable row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControl__control63()
        {
            System.Web.UI.WebControls.TableCell __ctrl;
            __ctrl = new System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t&nbsp;&nbsp;&nbsp;Debug\r\n\t\t\t\t\t\t\t\t\t\t"));
            return __ctrl;
        }

        /// <summary>
        /// Value cell of the twelfth RowTable row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControl__control64()
        {
            System.Web.UI.WebControls.TableCell __ctrl;
            __ctrl = new System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t???\r\n\t\t\t\t\t\t\t\t\t\t"));
            return __ctrl;
        }

        /// <summary>
        /// Adds the cells of the twelfth RowTable row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control62(System.Web.UI.WebControls.TableCellCollection __ctrl)
        {
            System.Web.UI.WebControls.TableCell __ctrl1 = this.__BuildControl__control63();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.TableCell __ctrl2 = this.__BuildControl__control64();
            __ctrl.Add(__ctrl2);
        }

        /// <summary>
        /// Twelfth RowTable row, styled ArrayItemAternating, which closes the alternation that
        /// started with ArrayItemNormal on the Total row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableRow __BuildControl__control61()
        {
            System.Web.UI.WebControls.TableRow __ctrl;
            __ctrl = new System.Web.UI.WebControls.TableRow();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.CssClass = "ArrayItemAternating";
            this.__BuildControl__control62(__ctrl.Cells);
            return __ctrl;
        }

        /// <summary>
        /// Adds the twelve RowTable rows in display order, from Total down. Code that reaches rows
        /// by index through RowTable.Rows depends on this order; for example, Rows[0] is the Total
        /// row and Rows[1] the Fatal row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control16(System.Web.UI.WebControls.TableRowCollection __ctrl)
        {
            System.Web.UI.WebControls.TableRow __ctrl1 = this.__BuildControl__control17();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.TableRow __ctrl2 = this.__BuildControl__control21();
            __ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.TableRow __ctrl3 = this.__BuildControl__control25();
            __ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.TableRow __ctrl4 = this.__BuildControl__control29();
            __ctrl.Add(__ctrl4);
            System.Web.UI.WebControls.TableRow __ctrl5 = this.__BuildControl__control33();
            __ctrl.Add(__ctrl5);
            System.Web.UI.WebControls.TableRow __ctrl6 = this.__BuildControl__control37();
            __ctrl.Add(__ctrl6);
            System.Web.UI.WebControls.TableRow __ctrl7 = this.__BuildControl__control41();
            __ctrl.Add(__ctrl7);
            System.Web.UI.WebControls.TableRow __ctrl8 = this.__BuildControl__control45();
            __ctrl.Add(__ctrl8);
            System.Web.UI.WebControls.TableRow __ctrl9 = this.__BuildControl__control49();
            __ctrl.Add(__ctrl9);
            System.Web.UI.WebControls.TableRow __ctrl10 = this.__BuildControl__control53();
            __ctrl.Add(__ctrl10);
            System.Web.UI.WebControls.TableRow __ctrl11 = this.__BuildControl__control57();
            __ctrl.Add(__ctrl11);
            System.Web.UI.WebControls.TableRow __ctrl12 = this.__BuildControl__control61();
            __ctrl.Add(__ctrl12);
        }

        /// <summary>
        /// Creates RowTable and stores it in the inherited RowTable member, so base-class code can
        /// read or rewrite its cells after the tree is built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Table __BuildControlRowTable()
        {
            System.Web.UI.WebControls.Table __ctrl;
            __ctrl = new System.Web.UI.WebControls.Table();
            // Published before the rows are added, but the rows are in place before the method
            // returns, so the member is complete by the time any later code runs.
            this.RowTable = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "RowTable";
            __ctrl.CssClass = "Array";
            this.__BuildControl__control16(__ctrl.Rows);
            return __ctrl;
        }

        /// <summary>
        /// Left cell of the content row. It is top-aligned so that RowTable starts at the top even
        /// though it is taller than SpaceTable in the neighbouring cell (12 rows against 6).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControl__control15()
        {
            System.Web.UI.WebControls.TableCell __ctrl;
            __ctrl = new System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this);
            // Vertical alignment is set after the skin is applied, so the explicit Top value takes
            // precedence over any skin setting.
            __ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
            System.Web.UI.WebControls.Table __ctrl1 = this.__BuildControlRowTable();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }

        /// <summary>
        /// Label cell of the first SpaceTable row, labelled Total. It is built like the RowTable
        /// label cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControl__control69()
        {
            System.Web.UI.WebControls.TableCell __ctrl;
            __ctrl = new System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\tTotal\r\n\t\t\t\t\t\t\t\t\t\t"));
            return __ctrl;
        }

        /// <summary>
        /// Value cell beside the SpaceTable Total label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControl__control70()
        {
            System.Web.UI.WebControls.TableCell __ctrl;
            __ctrl = new System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t???\r\n\t\t\t\t\t\t\t\t\t\t"));
            return __ctrl;
        }

        /// <summary>
        /// Adds the SpaceTable Total label and value cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control68(System.Web.UI.WebControls.TableCellCollection __ctrl)
        {
            System.Web.UI.WebControls.TableCell __ctrl1 = this.__BuildControl__control69();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.TableCell __ctrl2 = this.__BuildControl__control70();
            __ctrl.Add(__ctrl2);
        }

        /// <summary>
        /// First SpaceTable row, styled ArrayItemNormal. SpaceTable alternates its row classes the
        /// same way RowTable does.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableRow __BuildControl__control67()
        {
            System.Web.UI.WebControls.TableRow __ctrl;
            __ctrl = new System.Web.UI.WebControls.TableRow();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.CssClass = "ArrayItemNormal";
            this.__BuildControl__control68(__ctrl.Cells);
            return __ctrl;
        }

        /// <summary>
        /// Label cell for the Data row, indented with non-breaking spaces under Total.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControl__control73()
        {
            System.Web.UI.WebControls.TableCell __ctrl;
            __ctrl = new System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t&nbsp;&nbsp;&nbsp;Data\r\n\t\t\t\t\t\t\t\t\t\t"));
            return __ctrl;
        }

        /// <summary>
        /// Value cell for the Data row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControl__control74()
        {
            System.Web.UI.WebControls.TableCell __ctrl;
            __ctrl = new System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t???\r\n\t\t\t\t\t\t\t\t\t\t"));
            return __ctrl;
        }

        /// <summary>
        /// Adds the Data label and value cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control72(System.Web.UI.WebControls.TableCellCollection __ctrl)
        {
            System.Web.UI.WebControls.TableCell __ctrl1 = this.__BuildControl__control73();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.TableCell __ctrl2 = this.__BuildControl__control74();
            __ctrl.Add(__ctrl2);
        }

        /// <summary>
        /// Second SpaceTable row, styled ArrayItemAternating.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableRow __BuildControl__control71()
        {
            System.Web.UI.WebControls.TableRow __ctrl;
            __ctrl = new System.Web.UI.WebControls.TableRow();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.CssClass = "ArrayItemAternating";
            this.__BuildControl__control72(__ctrl.Cells);
            return __ctrl;
        }

        /// <summary>
        /// Label cell for the Index row, indented like Data.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControl__control77()
        {
            System.Web.UI.WebControls.TableCell __ctrl;
            __ctrl = new System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t&nbsp;&nbsp;&nbsp;Index\r\n\t\t\t\t\t\t\t\t\t\t"));
            return __ctrl;
        }

        /// <summary>
        /// Value cell for the Index row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControl__control78()
        {
            System.Web.UI.WebControls.TableCell __ctrl;
            __ctrl = new System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t???\r\n\t\t\t\t\t\t\t\t\t\t"));
            return __ctrl;
        }

        /// <summary>
        /// Adds the Index label and value cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control76(System.Web.UI.WebControls.TableCellCollection __ctrl)
        {
            System.Web.UI.WebControls.TableCell __ctrl1 = this.__BuildControl__control77();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.TableCell __ctrl2 = this.__BuildControl__control78();
            __ctrl.Add(__ctrl2);
        }

        /// <summary>
        /// Third SpaceTable row, styled ArrayItemNormal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableRow __BuildControl__control75()
        {
            System.Web.UI.WebControls.TableRow __ctrl;
            __ctrl = new System.Web.UI.WebControls.TableRow();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.CssClass = "ArrayItemNormal";
            this.__BuildControl__control76(__ctrl.Cells);
            return __ctrl;
        }

        /// <summary>
        /// Label cell of a filler row holding only a non-breaking space. The space keeps the cell
        /// from collapsing, so the row still takes up height.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControl__control81()
        {
            System.Web.UI.WebControls.TableCell __ctrl;
            __ctrl = new System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t&nbsp;\r\n\t\t\t\t\t\t\t\t\t\t"));
            return __ctrl;
        }

        /// <summary>
        /// Value cell of the same filler row, also holding just a non-breaking space.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControl__control82()
        {
            System.Web.UI.WebControls.TableCell __ctrl;
            __ctrl = new System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t&nbsp;\r\n\t\t\t\t\t\t\t\t\t\t"));
            return __ctrl;
        }

        /// <summary>
        /// Adds the two cells of the first filler row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control80(System.Web.UI.WebControls.TableCellCollection __ctrl)
        {
            System.Web.UI.WebControls.TableCell __ctrl1 = this.__BuildControl__control81();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.TableCell __ctrl2 = this.__BuildControl__control82();
            __ctrl.Add(__ctrl2);
        }

        /// <summary>
        /// Fourth SpaceTable row, a filler styled ArrayItemAternating. It keeps the stripe pattern
        /// going and separates the size rows from the Oldest row entry.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableRow __BuildControl__control79()
        {
            System.Web.UI.WebControls.TableRow __ctrl;
            __ctrl = new System.Web.UI.WebControls.TableRow();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.CssClass = "ArrayItemAternating";
            this.__BuildControl__control80(__ctrl.Cells);
            return __ctrl;
        }

        /// <summary>
        /// Label cell of the second filler row, holding only a non-breaking space.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControl__control85()
        {
            System.Web.UI.WebControls.TableCell __ctrl;
            __ctrl = new System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t&nbsp;\r\n\t\t\t\t\t\t\t\t\t\t"));
            return __ctrl;
        }

        /// <summary>
        /// Value cell of the second filler row. It is the only cell in this page with Wrap turned
        /// off, so its content is kept on one line.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControl__control86()
        {
            System.Web.UI.WebControls.TableCell __ctrl;
            __ctrl = new System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this);
            // Set after the skin is applied, so it overrides any skin value. With Wrap false the
            // cell renders with its text kept on a single line.
            __ctrl.Wrap = false;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t&nbsp;\r\n\t\t\t\t\t\t\t\t\t\t"));
            return __ctrl;
        }

        /// <summary>
        /// Adds the two cells of the second filler row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control84(System.Web.UI.WebControls.TableCellCollection __ctrl)
        {
            System.Web.UI.WebControls.TableCell __ctrl1 = this.__BuildControl__control85();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.TableCell __ctrl2 = this.__BuildControl__control86();
            __ctrl.Add(__ctrl2);
        }

        /// <summary>
        /// Fifth SpaceTable row, a filler styled ArrayItemNormal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableRow __BuildControl__control83()
        {
            System.Web.UI.WebControls.TableRow __ctrl;
            __ctrl = new System.Web.UI.WebControls.TableRow();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.CssClass = "ArrayItemNormal";
            this.__BuildControl__control84(__ctrl.Cells);
            return __ctrl;
        }

        /// <summary>
        /// Label cell of the last SpaceTable row, labelled Oldest row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControl__control89()
        {
            System.Web.UI.WebControls.TableCell __ctrl;
            __ctrl = new System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\tOldest row\r\n\t\t\t\t\t\t\t\t\t\t"));
            return __ctrl;
        }

        /// <summary>
        /// Value cell beside the Oldest row label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControl__control90()
        {
            System.Web.UI.WebControls.TableCell __ctrl;
            __ctrl = new System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t???\r\n\t\t\t\t\t\t\t\t\t\t"));
            return __ctrl;
        }

        /// <summary>
        /// Adds the Oldest row label and value cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control88(System.Web.UI.WebControls.TableCellCollection __ctrl)
        {
            System.Web.UI.WebControls.TableCell __ctrl1 = this.__BuildControl__control89();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.TableCell __ctrl2 = this.__BuildControl__control90();
            __ctrl.Add(__ctrl2);
        }

        /// <summary>
        /// Sixth and last SpaceTable row, styled ArrayItemAternating.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableRow __BuildControl__control87()
        {
            System.Web.UI.WebControls.TableRow __ctrl;
            __ctrl = new System.Web.UI.WebControls.TableRow();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.CssClass = "ArrayItemAternating";
            this.__BuildControl__control88(__ctrl.Cells);
            return __ctrl;
        }

        /// <summary>
        /// Adds the six SpaceTable rows in display order: Total, Data, Index, two fillers, then
        /// Oldest row. For example, SpaceTable.Rows[5] is the Oldest row row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control66(System.Web.UI.WebControls.TableRowCollection __ctrl)
        {
            System.Web.UI.WebControls.TableRow __ctrl1 = this.__BuildControl__control67();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.TableRow __ctrl2 = this.__BuildControl__control71();
            __ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.TableRow __ctrl3 = this.__BuildControl__control75();
            __ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.TableRow __ctrl4 = this.__BuildControl__control79();
            __ctrl.Add(__ctrl4);
            System.Web.UI.WebControls.TableRow __ctrl5 = this.__BuildControl__control83();
            __ctrl.Add(__ctrl5);
            System.Web.UI.WebControls.TableRow __ctrl6 = this.__BuildControl__control87();
            __ctrl.Add(__ctrl6);
        }

        /// <summary>
        /// Creates SpaceTable, publishes it in the inherited SpaceTable member and fills its rows.
        /// It shares the Array class with the other tables.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Table __BuildControlSpaceTable()
        {
            System.Web.UI.WebControls.Table __ctrl;
            __ctrl = new System.Web.UI.WebControls.Table();
            this.SpaceTable = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "SpaceTable";
            __ctrl.CssClass = "Array";
            this.__BuildControl__control66(__ctrl.Rows);
            return __ctrl;
        }

        /// <summary>
        /// Right cell of the content row. It is top-aligned so that the shorter SpaceTable lines up
        /// with the top of RowTable instead of sitting centred beside it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControl__control65()
        {
            System.Web.UI.WebControls.TableCell __ctrl;
            __ctrl = new System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
            System.Web.UI.WebControls.Table __ctrl1 = this.__BuildControlSpaceTable();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }

        /// <summary>
        /// Puts the RowTable cell on the left and the SpaceTable cell on the right, matching the
        /// Rows and Disk space captions in the header row above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control14(System.Web.UI.WebControls.TableCellCollection __ctrl)
        {
            System.Web.UI.WebControls.TableCell __ctrl1 = this.__BuildControl__control15();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.TableCell __ctrl2 = this.__BuildControl__control65();
            __ctrl.Add(__ctrl2);
        }

        /// <summary>
        /// Second row of the outer table. Unlike the header row it sets no CssClass, so it relies
        /// on the table's Array class and any skin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableRow __BuildControl__control13()
        {
            System.Web.UI.WebControls.TableRow __ctrl;
            __ctrl = new System.Web.UI.WebControls.TableRow();
            __ctrl.ApplyStyleSheetSkin(this);
            this.__BuildControl__control14(__ctrl.Cells);
            return __ctrl;
        }

        /// <summary>
        /// Fills Table1 with its two rows: the caption row first, then the row that holds both
        /// inner tables.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control8(System.Web.UI.WebControls.TableRowCollection __ctrl)
        {
            System.Web.UI.WebControls.TableRow __ctrl1 = this.__BuildControl__control9();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.TableRow __ctrl2 = this.__BuildControl__control13();
            __ctrl.Add(__ctrl2);
        }

        /// <summary>
        /// Builds the outer table Table1, which spans the full width and wraps the two status
        /// tables. It is published in the inherited Table1 member.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Table __BuildControlTable1()
        {
            System.Web.UI.WebControls.Table __ctrl;
            __ctrl = new System.Web.UI.WebControls.Table();
            this.Table1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Table1";
            // 100 percent width lets the two 50 percent header cells split the page width evenly.
            __ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(100);
            __ctrl.CssClass = "Array";
            this.__BuildControl__control8(__ctrl.Rows);
            return __ctrl;
        }

        /// <summary>
        /// First period option. Each option's Value is the short code the list reports as
        /// SelectedValue after a post back, while Text is what the user sees.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control92()
        {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Value = "1W";
            __ctrl.Text = "Older than 1 week";
            return __ctrl;
        }

        /// <summary>
        /// Second period option, code "2W".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control93()
        {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Value = "2W";
            __ctrl.Text = "Older than 2 weeks";
            return __ctrl;
        }

        /// <summary>
        /// Third period option, code "1M".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control94()
        {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Value = "1M";
            __ctrl.Text = "Older than 1 month";
            return __ctrl;
        }

        /// <summary>
        /// Fourth period option, code "6M".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control95()
        {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Value = "6M";
            __ctrl.Text = "Older than 6 months";
            return __ctrl;
        }

        /// <summary>
        /// Last period option, code "D". It is the one whose text points at the date entered in
        /// TxFromDate, placed just after the list in the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control96()
        {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Value = "D";
            __ctrl.Text = "Older than Date:";
            return __ctrl;
        }

        /// <summary>
        /// Adds the five period options in display order. None is marked Selected, so on the first
        /// request no period is chosen and SelectedValue is an empty string until the user picks
        /// one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control91(System.Web.UI.WebControls.ListItemCollection __ctrl)
        {
            System.Web.UI.WebControls.ListItem __ctrl1 = this.__BuildControl__control92();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2 = this.__BuildControl__control93();
            __ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.ListItem __ctrl3 = this.__BuildControl__control94();
            __ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.ListItem __ctrl4 = this.__BuildControl__control95();
            __ctrl.Add(__ctrl4);
            System.Web.UI.WebControls.ListItem __ctrl5 = this.__BuildControl__control96();
            __ctrl.Add(__ctrl5);
        }

        /// <summary>
        /// Creates the period radio list, publishes it in the inherited RblPeriod member and fills
        /// its five options. A radio list lets the user choose at most one option.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButtonList __BuildControlRblPeriod()
        {
            System.Web.UI.WebControls.RadioButtonList __ctrl;
            __ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.RblPeriod = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "RblPeriod";
            __ctrl.CssClass = "PanelItemLabel";
            this.__BuildControl__control91(__ctrl.Items);
            return __ctrl;
        }

        /// <summary>
        /// Creates the date text box, published as TxFromDate. It sets no validation, length limit
        /// or default text, so it starts empty and accepts any text on post back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControlTxFromDate()
        {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.TxFromDate = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "TxFromDate";
            __ctrl.CssClass = "PanelItemData";
            return __ctrl;
        }

        /// <summary>
        /// Creates the label that sits beside the date box, 120 pixels wide, and publishes it as
        /// aUserDateFormat so the base class can replace its text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlaUserDateFormat()
        {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.aUserDateFormat = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "aUserDateFormat";
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(120);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Initial content of the label, added as a parsed literal child rather than through
            // the Text property.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("dateformat"));
            return __ctrl;
        }

        /// <summary>
        /// First level option; Value and Text are both "0". This builder and the nine after it
        /// differ only in that digit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control98()
        {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Value = "0";
            __ctrl.Text = "0";
            return __ctrl;
        }

        /// <summary>
        /// Level option "1".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control99()
        {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Value = "1";
            __ctrl.Text = "1";
            return __ctrl;
        }

        /// <summary>
        /// Level option "2".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control100()
        {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Value = "2";
            __ctrl.Text = "2";
            return __ctrl;
        }

        /// <summary>
        /// Level option "3".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control101()
        {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Value = "3";
            __ctrl.Text = "3";
            return __ctrl;
        }

        /// <summary>
        /// Level option "4".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control102()
        {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Value = "4";
            __ctrl.Text = "4";
            return __ctrl;
        }

        /// <summary>
        /// Level option "5".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control103()
        {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Value = "5";
            __ctrl.Text = "5";
            return __ctrl;
        }

        /// <summary>
        /// Level option "6".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control104()
        {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Value = "6";
            __ctrl.Text = "6";
            return __ctrl;
        }

        /// <summary>
        /// Level option "7".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control105()
        {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Value = "7";
            __ctrl.Text = "7";
            return __ctrl;
        }

        /// <summary>
        /// Level option "8".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control106()
        {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Value = "8";
            __ctrl.Text = "8";
            return __ctrl;
        }

        /// <summary>
        /// Level option "9", the last of the ten.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control107()
        {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Value = "9";
            __ctrl.Text = "9";
            return __ctrl;
        }

        /// <summary>
        /// Adds the ten level options in ascending order, "0" to "9". None is marked Selected, so
        /// all boxes start unchecked and the selection is whatever the user ticks.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control97(System.Web.UI.WebControls.ListItemCollection __ctrl)
        {
            System.Web.UI.WebControls.ListItem __ctrl1 = this.__BuildControl__control98();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2 = this.__BuildControl__control99();
            __ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.ListItem __ctrl3 = this.__BuildControl__control100();
            __ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.ListItem __ctrl4 = this.__BuildControl__control101();
            __ctrl.Add(__ctrl4);
            System.Web.UI.WebControls.ListItem __ctrl5 = this.__BuildControl__control102();
            __ctrl.Add(__ctrl5);
            System.Web.UI.WebControls.ListItem __ctrl6 = this.__BuildControl__control103();
            __ctrl.Add(__ctrl6);
            System.Web.UI.WebControls.ListItem __ctrl7 = this.__BuildControl__control104();
            __ctrl.Add(__ctrl7);
            System.Web.UI.WebControls.ListItem __ctrl8 = this.__BuildControl__control105();
            __ctrl.Add(__ctrl8);
            System.Web.UI.WebControls.ListItem __ctrl9 = this.__BuildControl__control106();
            __ctrl.Add(__ctrl9);
            System.Web.UI.WebControls.ListItem __ctrl10 = this.__BuildControl__control107();
            __ctrl.Add(__ctrl10);
        }

        /// <summary>
        /// Creates the level checkbox list, publishes it as CblLevel and fills its ten options.
        /// Unlike the radio list, any number of these options can be selected at once.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBoxList __BuildControlCblLevel()
        {
            System.Web.UI.WebControls.CheckBoxList __ctrl;
            __ctrl = new System.Web.UI.WebControls.CheckBoxList();
            this.CblLevel = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "CblLevel";
            __ctrl.CssClass = "PanelItemLabel";
            this.__BuildControl__control97(__ctrl.Items);
            return __ctrl;
        }

        /// <summary>
        /// Creates the action checkbox and publishes it as cbAction. Checked is never set here, so
        /// it starts cleared and is only true after a post back with the box ticked.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlcbAction()
        {
            System.Web.UI.WebControls.CheckBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.CheckBox();
            this.cbAction = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "cbAction";
            __ctrl.Text = "Delete log rows from the database";
            return __ctrl;
        }

        /// <summary>
        /// Creates the Execute button, published as BtExec, and wires its Click event to
        /// BtExec_Click. That handler is not declared in this class, so it comes from
        /// L4NDash.CleanUp.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlBtExec()
        {
            System.Web.UI.WebControls.Button __ctrl;
            __ctrl = new System.Web.UI.WebControls.Button();
            this.BtExec = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "BtExec";
            __ctrl.CssClass = "submit";
            __ctrl.Text = "Execute";
            // The handler is removed before it is added. On this newly created button the removal
            // changes nothing, and the pair leaves exactly one subscription, so one click runs
            // BtExec_Click once.
            __ctrl.Click -= new System.EventHandler(this.BtExec_Click);
            __ctrl.Click += new System.EventHandler(this.BtExec_Click);
            return __ctrl;
        }

        /// <summary>
        /// Creates the error-styled label that sits after the Execute button, published as
        /// laNotSupported.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllaNotSupported()
        {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.laNotSupported = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.CssClass = "ErrorMessage";
            __ctrl.ID = "laNotSupported";
            // Starts with empty text, so the label shows nothing until code sets its Text.
            __ctrl.Text = "";
            return __ctrl;
        }

        /// <summary>
        /// Creates the footing user control, publishes it in the inherited Footing member,
        /// initializes it against this page and gives it the ID "Footing".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private usercontrol_ucfooting_ascx __BuildControlFooting()
        {
            usercontrol_ucfooting_ascx __ctrl;
            __ctrl = new usercontrol_ucfooting_ascx();
            this.Footing = __ctrl;
            ((System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            __ctrl.ID = "Footing";
            return __ctrl;
        }

        /// <summary>
        /// Creates the help user control in the same way as the footing, published as Help with the
        /// ID "Help".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private usercontrol_uchelp_ascx __BuildControlHelp()
        {
            usercontrol_uchelp_ascx __ctrl;
            __ctrl = new usercontrol_uchelp_ascx();
            this.Help = __ctrl;
            ((System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            __ctrl.ID = "Help";
            return __ctrl;
        }

        /// <summary>
        /// Builds the server form that holds every interactive control, interleaving literal HTML
        /// with the controls in display order. The form is published in the inherited Form1 member.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlForm1()
        {
            System.Web.UI.HtmlControls.HtmlForm __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.Form1 = __ctrl;
            __ctrl.ID = "Form1";
            // Post method, so the radio list, checkboxes, date box and button click travel in the
            // request body on post back.
            __ctrl.Method = "post";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Literal markup opens the Container div and the first inner div; later literals close
            // them, so the order of these literals must match the order of the controls between
            // them.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t<div class=\"Container\">\r\n\t\t\t\t<div>"));
            usercontrol_ucheading_ascx __ctrl1 = this.__BuildControlHeading();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>\r\n\t\t\t\t\r\n\t\t\t\t<div>\r\n\t\t\t\t\t"));
            usercontrol_ucerrormessage_ascx __ctrl2 = this.__BuildControlErrorMessage();
            __parser.AddParsedSubObject(__ctrl2);
            // Ends the error message div and writes the Log table status heading bar, then opens
            // the ArrayContainer div that wraps Table1.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t</div>\r\n\t\t\t\t\r\n\t\t\t\t<div class=\"HeadingBar\">\r\n\t\t\t\t\tLog table status\r\n\t\t\t\t</div>\r\n\t\t\t\t\r\n\t\t\t\t<div class=\"ArrayContainer\">"));
            System.Web.UI.WebControls.Table __ctrl3 = this.__BuildControlTable1();
            __parser.AddParsedSubObject(__ctrl3);
            // Closes the table container and writes the heading bar that introduces the period
            // choice. The panel div opened here holds the radio list, the date box and the format
            // label.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>\r\n\t\t\t\t<div class=\"HeadingBar\">\r\n                    <p class=\"MsoNormal\" style=\"margin: 0cm 0cm 0pt\">\r\n                        Specify the time frame:</p>\r\n\t\t\t\t</div>\r\n\t\t\t\t<div class=\"PanelContainer\">"));
            System.Web.UI.WebControls.RadioButtonList __ctrl4 = this.__BuildControlRblPeriod();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;&nbsp;&nbsp;Date:\r\n\t\t\t\t\t"));
            System.Web.UI.WebControls.TextBox __ctrl5 = this.__BuildControlTxFromDate();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.Label __ctrl6 = this.__BuildControlaUserDateFormat();
            __parser.AddParsedSubObject(__ctrl6);
            // Closes the period panel and opens the panel for the level checkbox list, with its
            // own heading bar.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>\r\n\t\t\t\t<div class=\"HeadingBar\">Select the levels to include:\r\n\t\t\t\t</div>\r\n\t\t\t\t<div class=\"PanelContainer\">"));
            System.Web.UI.WebControls.CheckBoxList __ctrl7 = this.__BuildControlCblLevel();
            __parser.AddParsedSubObject(__ctrl7);
            // Closes the level panel and opens the action panel, which holds the single delete
            // checkbox.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>\r\n\t\t\t\t<div class=\"HeadingBar\">Select action\r\n\t\t\t\t</div>\r\n\t\t\t\t<div class=\"PanelContainer\">"));
            System.Web.UI.WebControls.CheckBox __ctrl8 = this.__BuildControlcbAction();
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>\r\n\t\t\t\t<div class=\"PanelContainer\">&nbsp; &nbsp;&nbsp;&nbsp;\r\n\t\t\t\t\t"));
            System.Web.UI.WebControls.Button __ctrl9 = this.__BuildControlBtExec();
            __parser.AddParsedSubObject(__ctrl9);
            // Non-breaking spaces separate the Execute button from laNotSupported, so the two stay
            // apart on the same line.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;&nbsp;&nbsp;\r\n                    &nbsp;&nbsp;"));
            System.Web.UI.WebControls.Label __ctrl10 = this.__BuildControllaNotSupported();
            __parser.AddParsedSubObject(__ctrl10);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>\r\n\t\t\t\t<div>"));
            usercontrol_ucfooting_ascx __ctrl11 = this.__BuildControlFooting();
            __parser.AddParsedSubObject(__ctrl11);
            // Closes the footing div and the outer Container div, then opens a separate div. The
            // help control therefore sits outside the Container div, after the footing.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>\r\n\t\t\t</div>\r\n\t\t\t<div>"));
            usercontrol_uchelp_ascx __ctrl12 = this.__BuildControlHelp();
            __parser.AddParsedSubObject(__ctrl12);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>\r\n\t\t"));
            return __ctrl;
        }

        /// <summary>
        /// Builds the whole page tree on the page object: a doctype and html literal, the head,
        /// then the body with the form. Each part is added as a parsed child so the page renders
        /// them in this order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(pagecleanup_cleanup_aspx __ctrl)
        {
            // Called first, so any culture the page sets is in place before the controls and their
            // literal text are created.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The doctype and opening html tag are plain literal text ahead of the head control.
            // The closing tags come in the last literal of this method.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.0 Transitional//EN\" >\r\n<HTML>\r\n\t"));
            System.Web.UI.HtmlControls.HtmlHead __ctrl1 = this.__BuildControl__control2();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t<body>\r\n\t\t"));
            System.Web.UI.HtmlControls.HtmlForm __ctrl2 = this.__BuildControlForm1();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t</body>\r\n</HTML>\r\n"));
        }

        /// <summary>
        /// Page setup entry point called by the framework when the page starts. The order of steps
        /// matters: the base setup runs first, then the tree is built, then the dependencies are
        /// registered, then input validation is switched on.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize()
        {
            // Runs the base page setup before any controls are added, so the controls are built on
            // a page that has already done its own initialization.
            base.FrameworkInitialize();
            // Passes this page as the root, so every control built above becomes a descendant of
            // this instance.
            this.__BuildControlTree(this);
            // Registers the static list prepared by the first constructor as this page's file
            // dependencies.
            this.AddWrappedFileDependencies(__fileDependencies);
            // Turns on request validation. Later reads of Form, QueryString or Cookies throw
            // HttpRequestValidationException when a value matches the framework's dangerous-input
            // patterns, for example a date box value containing markup.
            this.Request.ValidateInput();
        }

        /// <summary>
        /// Returns the same fixed number for every instance, so the value identifies the page type
        /// rather than any single object.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode()
        {
            return 347919999;
        }

        /// <summary>
        /// The IHttpHandler entry point. It only forwards to the base page's processing, which runs
        /// the normal page life cycle for the request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
