/*
 * Builds the Log Rows panel: a heading literal, a DataGrid named LogRowGrid and a closing literal.
 * FrameworkInitialize runs the base initialization and then __BuildControlTree, which gets the
 * grid from __BuildControlLogRowGrid. That method sets paging, sorting and the row styles, fills
 * Columns through __BuildControl__control7, and wires the grid's events to handlers of the base
 * class. Each of the 25 columns is a ButtonColumn with command Select, so clicking the text in any
 * column selects that row.
 */
namespace ASP
{
    
    
    /// <summary>
    /// View of the log rows user control
    /// </summary>
    public class usercontrol_uclogrows_ascx : global::L4NDash.UcLogRows
    {
        
        /// <summary>
        /// Static, so all instances in the application domain share it; the first construction sets
        /// it to true and it stays true.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Sets the app-relative path, from which the control's directory for resolving relative
        /// URLs is derived, and sets the shared flag if this is the first construction.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public usercontrol_uclogrows_ascx()
        {
            AppRelativeVirtualPath = "~/UserControl/UcLogRows.ascx";
            if ((global::ASP.usercontrol_uclogrows_ascx.__initialized == false))
            {
                global::ASP.usercontrol_uclogrows_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the request's profile. The cast runs on every access and throws
        /// InvalidCastException if Context.Profile is of another type.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed view of the running application object as global_asax. Like Profile, it casts on
        /// every access and throws if the instance is of another type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance
        {
            get
            {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Style of the row selected through a Select button: class SmArrayItemSelected, with
        /// wrapping off so each cell's text stays on one line.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(global::System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.Wrap = false;
            __ctrl.CssClass = "SmArrayItemSelected";
        }
        
        
        /// <summary>
        /// Style of a row in edit mode. It reuses SmArrayItemNormal, the same class that plain rows
        /// get.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(global::System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.Wrap = false;
            __ctrl.CssClass = "SmArrayItemNormal";
        }
        
        
        /// <summary>
        /// Style of every second data row, class SmArrayItemAternating with no wrapping. DataGrid
        /// layers it over ItemStyle for those rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control4(global::System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.Wrap = false;
            __ctrl.CssClass = "SmArrayItemAternating";
        }
        
        
        /// <summary>
        /// Base style of the data rows, class SmArrayItemNormal with no wrapping. The alternating
        /// and selected styles are applied on top of it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(global::System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.Wrap = false;
            __ctrl.CssClass = "SmArrayItemNormal";
        }
        
        
        /// <summary>
        /// Header row style. Only the class SmArrayHeaderItem is set, so header cells wrap as
        /// usual; because sorting is on, the header texts render as sort links.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control6(global::System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.CssClass = "SmArrayHeaderItem";
        }
        
        
        /// <summary>
        /// Cell style of the Id column. No wrapping keeps an id on one line, and top alignment
        /// lines it up with the first line of a taller cell in the same row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control9(global::System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.Wrap = false;
            __ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
        }
        
        
        /// <summary>
        /// Builds the column at index 0. Each row gets a link showing its Id field; clicking the
        /// link raises ItemCommand with Select, and clicking the header raises SortCommand with
        /// expression Id.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ButtonColumn __BuildControl__control8()
        {
            global::System.Web.UI.WebControls.ButtonColumn __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ButtonColumn();
            __ctrl.DataTextField = "Id";
            __ctrl.HeaderText = "Id";
            // Select is the DataGrid's built-in command: besides ItemCommand it sets SelectedIndex
            // and raises SelectedIndexChanged, which brings SelectedItemStyle into play.
            __ctrl.CommandName = "Select";
            __ctrl.SortExpression = "Id";
            // The style is filled in place on the column's own ItemStyle before the column is
            // returned and added to the grid.
            this.__BuildControl__control9(__ctrl.ItemStyle);
            return __ctrl;
        }
        
        
        /// <summary>
        /// Cell style of the Date column, the same as for Id: no wrapping, so a date never breaks
        /// across lines, and top alignment.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control11(global::System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.Wrap = false;
            __ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
        }
        
        
        /// <summary>
        /// Column index 1 shows DateForDisplayShort but sorts with expression Date, so
        /// LogRowGrid_Sort receives Date rather than the name of the displayed field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ButtonColumn __BuildControl__control10()
        {
            global::System.Web.UI.WebControls.ButtonColumn __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ButtonColumn();
            __ctrl.DataTextField = "DateForDisplayShort";
            __ctrl.HeaderText = "Date";
            __ctrl.CommandName = "Select";
            __ctrl.SortExpression = "Date";
            this.__BuildControl__control11(__ctrl.ItemStyle);
            return __ctrl;
        }
        
        
        /// <summary>
        /// Level cells are top-aligned but keep the default wrapping, unlike the Id and Date cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control13(global::System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
        }
        
        
        /// <summary>
        /// Column index 2 shows LevelForDisplayShort, sorts by Level and, like every column,
        /// selects its row on click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ButtonColumn __BuildControl__control12()
        {
            global::System.Web.UI.WebControls.ButtonColumn __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ButtonColumn();
            __ctrl.DataTextField = "LevelForDisplayShort";
            __ctrl.HeaderText = "Level";
            __ctrl.CommandName = "Select";
            __ctrl.SortExpression = "Level";
            this.__BuildControl__control13(__ctrl.ItemStyle);
            return __ctrl;
        }
        
        
        /// <summary>
        /// Logger cells get top alignment only, so long logger names can wrap onto several lines.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control15(global::System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
        }
        
        
        /// <summary>
        /// Column index 3 shows LoggerForDisplayShort and sorts by Logger.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ButtonColumn __BuildControl__control14()
        {
            global::System.Web.UI.WebControls.ButtonColumn __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ButtonColumn();
            __ctrl.DataTextField = "LoggerForDisplayShort";
            __ctrl.HeaderText = "Logger";
            __ctrl.CommandName = "Select";
            __ctrl.SortExpression = "Logger";
            this.__BuildControl__control15(__ctrl.ItemStyle);
            return __ctrl;
        }
        
        
        /// <summary>
        /// Message cells get top alignment only. Wrapping stays on, so a long message takes several
        /// lines while the other cells stay pinned to the top.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control17(global::System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
        }
        
        
        /// <summary>
        /// Column index 4 shows MessageForDisplayShort and sorts by Message. It is the last column
        /// whose header is a plain word.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ButtonColumn __BuildControl__control16()
        {
            global::System.Web.UI.WebControls.ButtonColumn __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ButtonColumn();
            __ctrl.DataTextField = "MessageForDisplayShort";
            __ctrl.HeaderText = "Message";
            __ctrl.CommandName = "Select";
            __ctrl.SortExpression = "Message";
            this.__BuildControl__control17(__ctrl.ItemStyle);
            return __ctrl;
        }
        
        
        /// <summary>
        /// Cell style of the __cc0 column: top alignment with wrapping left on, like every __cc
        /// column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control19(global::System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
        }
        
        
        /// <summary>
        /// Column index 5, the first of twenty __cc columns, binds field __cc0 and also uses __cc0
        /// as its header text and sort expression. Binding throws if a data item has no property by
        /// that name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ButtonColumn __BuildControl__control18()
        {
            global::System.Web.UI.WebControls.ButtonColumn __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ButtonColumn();
            __ctrl.DataTextField = "__cc0";
            __ctrl.HeaderText = "__cc0";
            __ctrl.CommandName = "Select";
            __ctrl.SortExpression = "__cc0";
            this.__BuildControl__control19(__ctrl.ItemStyle);
            return __ctrl;
        }
        
        
        /// <summary>
        /// __cc1 cells align to the top of the row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control21(global::System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
        }
        
        
        /// <summary>
        /// Column index 6 binds __cc1. Clicking a value selects its row, and clicking the header
        /// sorts by __cc1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ButtonColumn __BuildControl__control20()
        {
            global::System.Web.UI.WebControls.ButtonColumn __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ButtonColumn();
            __ctrl.DataTextField = "__cc1";
            __ctrl.HeaderText = "__cc1";
            __ctrl.CommandName = "Select";
            __ctrl.SortExpression = "__cc1";
            this.__BuildControl__control21(__ctrl.ItemStyle);
            return __ctrl;
        }
        
        
        /// <summary>
        /// Top alignment for __cc2 cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control23(global::System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
        }
        
        
        /// <summary>
        /// Column index 7 binds field __cc2, with __cc2 as both header and sort expression.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ButtonColumn __BuildControl__control22()
        {
            global::System.Web.UI.WebControls.ButtonColumn __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ButtonColumn();
            __ctrl.DataTextField = "__cc2";
            __ctrl.HeaderText = "__cc2";
            __ctrl.CommandName = "Select";
            __ctrl.SortExpression = "__cc2";
            this.__BuildControl__control23(__ctrl.ItemStyle);
            return __ctrl;
        }
        
        
        /// <summary>
        /// The same top-aligned cell style, here for __cc3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control25(global::System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
        }
        
        
        /// <summary>
        /// Column index 8 binds __cc3. Its Select command raises ItemCommand just as the Id column
        /// does.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ButtonColumn __BuildControl__control24()
        {
            global::System.Web.UI.WebControls.ButtonColumn __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ButtonColumn();
            __ctrl.DataTextField = "__cc3";
            __ctrl.HeaderText = "__cc3";
            __ctrl.CommandName = "Select";
            __ctrl.SortExpression = "__cc3";
            this.__BuildControl__control25(__ctrl.ItemStyle);
            return __ctrl;
        }
        
        
        /// <summary>
        /// __cc4 cells get top alignment and default wrapping.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control27(global::System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
        }
        
        
        /// <summary>
        /// Column index 9 binds __cc4, making it the tenth column of the grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ButtonColumn __BuildControl__control26()
        {
            global::System.Web.UI.WebControls.ButtonColumn __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ButtonColumn();
            __ctrl.DataTextField = "__cc4";
            __ctrl.HeaderText = "__cc4";
            __ctrl.CommandName = "Select";
            __ctrl.SortExpression = "__cc4";
            this.__BuildControl__control27(__ctrl.ItemStyle);
            return __ctrl;
        }
        
        
        /// <summary>
        /// Top-aligned cells for __cc5.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control29(global::System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
        }
        
        
        /// <summary>
        /// Column index 10 binds __cc5, and its header link sorts with expression __cc5.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ButtonColumn __BuildControl__control28()
        {
            global::System.Web.UI.WebControls.ButtonColumn __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ButtonColumn();
            __ctrl.DataTextField = "__cc5";
            __ctrl.HeaderText = "__cc5";
            __ctrl.CommandName = "Select";
            __ctrl.SortExpression = "__cc5";
            this.__BuildControl__control29(__ctrl.ItemStyle);
            return __ctrl;
        }
        
        
        /// <summary>
        /// Cell style of __cc6, top aligned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control31(global::System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
        }
        
        
        /// <summary>
        /// Column index 11 binds __cc6; its text, header and sort key all use that one name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ButtonColumn __BuildControl__control30()
        {
            global::System.Web.UI.WebControls.ButtonColumn __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ButtonColumn();
            __ctrl.DataTextField = "__cc6";
            __ctrl.HeaderText = "__cc6";
            __ctrl.CommandName = "Select";
            __ctrl.SortExpression = "__cc6";
            this.__BuildControl__control31(__ctrl.ItemStyle);
            return __ctrl;
        }
        
        
        /// <summary>
        /// __cc7 cells start at the top of the row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control33(global::System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
        }
        
        
        /// <summary>
        /// Column index 12 binds __cc7 and selects its row when clicked.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ButtonColumn __BuildControl__control32()
        {
            global::System.Web.UI.WebControls.ButtonColumn __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ButtonColumn();
            __ctrl.DataTextField = "__cc7";
            __ctrl.HeaderText = "__cc7";
            __ctrl.CommandName = "Select";
            __ctrl.SortExpression = "__cc7";
            this.__BuildControl__control33(__ctrl.ItemStyle);
            return __ctrl;
        }
        
        
        /// <summary>
        /// Top alignment for the __cc8 cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control35(global::System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
        }
        
        
        /// <summary>
        /// Column index 13 binds __cc8, with header __cc8 and sort expression __cc8.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ButtonColumn __BuildControl__control34()
        {
            global::System.Web.UI.WebControls.ButtonColumn __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ButtonColumn();
            __ctrl.DataTextField = "__cc8";
            __ctrl.HeaderText = "__cc8";
            __ctrl.CommandName = "Select";
            __ctrl.SortExpression = "__cc8";
            this.__BuildControl__control35(__ctrl.ItemStyle);
            return __ctrl;
        }
        
        
        /// <summary>
        /// __cc9 cells use the shared top alignment.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control37(global::System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
        }
        
        
        /// <summary>
        /// Column index 14 binds __cc9, the tenth of the twenty __cc columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ButtonColumn __BuildControl__control36()
        {
            global::System.Web.UI.WebControls.ButtonColumn __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ButtonColumn();
            __ctrl.DataTextField = "__cc9";
            __ctrl.HeaderText = "__cc9";
            __ctrl.CommandName = "Select";
            __ctrl.SortExpression = "__cc9";
            this.__BuildControl__control37(__ctrl.ItemStyle);
            return __ctrl;
        }
        
        
        /// <summary>
        /// Cell style of __cc10: top alignment only.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control39(global::System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
        }
        
        
        /// <summary>
        /// Column index 15 binds __cc10. Each __cc column's index is five more than the number in
        /// its name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ButtonColumn __BuildControl__control38()
        {
            global::System.Web.UI.WebControls.ButtonColumn __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ButtonColumn();
            __ctrl.DataTextField = "__cc10";
            __ctrl.HeaderText = "__cc10";
            __ctrl.CommandName = "Select";
            __ctrl.SortExpression = "__cc10";
            this.__BuildControl__control39(__ctrl.ItemStyle);
            return __ctrl;
        }
        
        
        /// <summary>
        /// Top-aligned __cc11 cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control41(global::System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
        }
        
        
        /// <summary>
        /// Column index 16 binds __cc11 and sorts by __cc11.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ButtonColumn __BuildControl__control40()
        {
            global::System.Web.UI.WebControls.ButtonColumn __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ButtonColumn();
            __ctrl.DataTextField = "__cc11";
            __ctrl.HeaderText = "__cc11";
            __ctrl.CommandName = "Select";
            __ctrl.SortExpression = "__cc11";
            this.__BuildControl__control41(__ctrl.ItemStyle);
            return __ctrl;
        }
        
        
        /// <summary>
        /// __cc12 cells align to the top.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control43(global::System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
        }
        
        
        /// <summary>
        /// Column index 17 binds __cc12. Like the others, it renders as a link that posts back a
        /// Select command.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ButtonColumn __BuildControl__control42()
        {
            global::System.Web.UI.WebControls.ButtonColumn __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ButtonColumn();
            __ctrl.DataTextField = "__cc12";
            __ctrl.HeaderText = "__cc12";
            __ctrl.CommandName = "Select";
            __ctrl.SortExpression = "__cc12";
            this.__BuildControl__control43(__ctrl.ItemStyle);
            return __ctrl;
        }
        
        
        /// <summary>
        /// Top alignment for the __cc13 cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control45(global::System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
        }
        
        
        /// <summary>
        /// Column index 18 binds __cc13, with a header and sort expression of the same name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ButtonColumn __BuildControl__control44()
        {
            global::System.Web.UI.WebControls.ButtonColumn __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ButtonColumn();
            __ctrl.DataTextField = "__cc13";
            __ctrl.HeaderText = "__cc13";
            __ctrl.CommandName = "Select";
            __ctrl.SortExpression = "__cc13";
            this.__BuildControl__control45(__ctrl.ItemStyle);
            return __ctrl;
        }
        
        
        /// <summary>
        /// __cc14 cells get top alignment.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control47(global::System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
        }
        
        
        /// <summary>
        /// Column index 19 binds __cc14, making it the twentieth column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ButtonColumn __BuildControl__control46()
        {
            global::System.Web.UI.WebControls.ButtonColumn __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ButtonColumn();
            __ctrl.DataTextField = "__cc14";
            __ctrl.HeaderText = "__cc14";
            __ctrl.CommandName = "Select";
            __ctrl.SortExpression = "__cc14";
            this.__BuildControl__control47(__ctrl.ItemStyle);
            return __ctrl;
        }
        
        
        /// <summary>
        /// Top alignment for __cc15 cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control49(global::System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
        }
        
        
        /// <summary>
        /// Column index 20 binds __cc15 and sorts by it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ButtonColumn __BuildControl__control48()
        {
            global::System.Web.UI.WebControls.ButtonColumn __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ButtonColumn();
            __ctrl.DataTextField = "__cc15";
            __ctrl.HeaderText = "__cc15";
            __ctrl.CommandName = "Select";
            __ctrl.SortExpression = "__cc15";
            this.__BuildControl__control49(__ctrl.ItemStyle);
            return __ctrl;
        }
        
        
        /// <summary>
        /// __cc16 cells start at the top.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control51(global::System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
        }
        
        
        /// <summary>
        /// Column index 21 binds __cc16 and sorts by it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ButtonColumn __BuildControl__control50()
        {
            global::System.Web.UI.WebControls.ButtonColumn __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ButtonColumn();
            __ctrl.DataTextField = "__cc16";
            __ctrl.HeaderText = "__cc16";
            __ctrl.CommandName = "Select";
            __ctrl.SortExpression = "__cc16";
            this.__BuildControl__control51(__ctrl.ItemStyle);
            return __ctrl;
        }
        
        
        /// <summary>
        /// Top-aligned __cc17 cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control53(global::System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
        }
        
        
        /// <summary>
        /// Column index 22 binds __cc17, with the same name as header and sort expression.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ButtonColumn __BuildControl__control52()
        {
            global::System.Web.UI.WebControls.ButtonColumn __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ButtonColumn();
            __ctrl.DataTextField = "__cc17";
            __ctrl.HeaderText = "__cc17";
            __ctrl.CommandName = "Select";
            __ctrl.SortExpression = "__cc17";
            this.__BuildControl__control53(__ctrl.ItemStyle);
            return __ctrl;
        }
        
        
        /// <summary>
        /// Cell style of __cc18, top aligned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control55(global::System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
        }
        
        
        /// <summary>
        /// Column index 23 binds __cc18.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ButtonColumn __BuildControl__control54()
        {
            global::System.Web.UI.WebControls.ButtonColumn __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ButtonColumn();
            __ctrl.DataTextField = "__cc18";
            __ctrl.HeaderText = "__cc18";
            __ctrl.CommandName = "Select";
            __ctrl.SortExpression = "__cc18";
            this.__BuildControl__control55(__ctrl.ItemStyle);
            return __ctrl;
        }
        
        
        /// <summary>
        /// Style of the cells in the last column, __cc19: top alignment.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control57(global::System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
        }
        
        
        /// <summary>
        /// Column index 24, the last of the 25 columns, binds __cc19. It is the last column added
        /// in __BuildControl__control7.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ButtonColumn __BuildControl__control56()
        {
            global::System.Web.UI.WebControls.ButtonColumn __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ButtonColumn();
            __ctrl.DataTextField = "__cc19";
            __ctrl.HeaderText = "__cc19";
            __ctrl.CommandName = "Select";
            __ctrl.SortExpression = "__cc19";
            this.__BuildControl__control57(__ctrl.ItemStyle);
            return __ctrl;
        }
        
        
        /// <summary>
        /// Fills the grid's column collection in display order. The position of each Add fixes the
        /// index of that column and of its cell in every row, so Id is cell 0 and __cc19 is cell
        /// 24, twenty-five columns in all.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control7(global::System.Web.UI.WebControls.DataGridColumnCollection __ctrl)
        {
            global::System.Web.UI.WebControls.ButtonColumn __ctrl1 = this.__BuildControl__control8();
            __ctrl.Add(__ctrl1);
            global::System.Web.UI.WebControls.ButtonColumn __ctrl2 = this.__BuildControl__control10();
            __ctrl.Add(__ctrl2);
            global::System.Web.UI.WebControls.ButtonColumn __ctrl3 = this.__BuildControl__control12();
            __ctrl.Add(__ctrl3);
            global::System.Web.UI.WebControls.ButtonColumn __ctrl4 = this.__BuildControl__control14();
            __ctrl.Add(__ctrl4);
            global::System.Web.UI.WebControls.ButtonColumn __ctrl5 = this.__BuildControl__control16();
            __ctrl.Add(__ctrl5);
            // From here the twenty columns __cc0 to __cc19 follow, at indexes 5 to 24.
            global::System.Web.UI.WebControls.ButtonColumn __ctrl6 = this.__BuildControl__control18();
            __ctrl.Add(__ctrl6);
            global::System.Web.UI.WebControls.ButtonColumn __ctrl7 = this.__BuildControl__control20();
            __ctrl.Add(__ctrl7);
            global::System.Web.UI.WebControls.ButtonColumn __ctrl8 = this.__BuildControl__control22();
            __ctrl.Add(__ctrl8);
            global::System.Web.UI.WebControls.ButtonColumn __ctrl9 = this.__BuildControl__control24();
            __ctrl.Add(__ctrl9);
            global::System.Web.UI.WebControls.ButtonColumn __ctrl10 = this.__BuildControl__control26();
            __ctrl.Add(__ctrl10);
            global::System.Web.UI.WebControls.ButtonColumn __ctrl11 = this.__BuildControl__control28();
            __ctrl.Add(__ctrl11);
            global::System.Web.UI.WebControls.ButtonColumn __ctrl12 = this.__BuildControl__control30();
            __ctrl.Add(__ctrl12);
            global::System.Web.UI.WebControls.ButtonColumn __ctrl13 = this.__BuildControl__control32();
            __ctrl.Add(__ctrl13);
            global::System.Web.UI.WebControls.ButtonColumn __ctrl14 = this.__BuildControl__control34();
            __ctrl.Add(__ctrl14);
            global::System.Web.UI.WebControls.ButtonColumn __ctrl15 = this.__BuildControl__control36();
            __ctrl.Add(__ctrl15);
            global::System.Web.UI.WebControls.ButtonColumn __ctrl16 = this.__BuildControl__control38();
            __ctrl.Add(__ctrl16);
            global::System.Web.UI.WebControls.ButtonColumn __ctrl17 = this.__BuildControl__control40();
            __ctrl.Add(__ctrl17);
            global::System.Web.UI.WebControls.ButtonColumn __ctrl18 = this.__BuildControl__control42();
            __ctrl.Add(__ctrl18);
            global::System.Web.UI.WebControls.ButtonColumn __ctrl19 = this.__BuildControl__control44();
            __ctrl.Add(__ctrl19);
            global::System.Web.UI.WebControls.ButtonColumn __ctrl20 = this.__BuildControl__control46();
            __ctrl.Add(__ctrl20);
            global::System.Web.UI.WebControls.ButtonColumn __ctrl21 = this.__BuildControl__control48();
            __ctrl.Add(__ctrl21);
            global::System.Web.UI.WebControls.ButtonColumn __ctrl22 = this.__BuildControl__control50();
            __ctrl.Add(__ctrl22);
            global::System.Web.UI.WebControls.ButtonColumn __ctrl23 = this.__BuildControl__control52();
            __ctrl.Add(__ctrl23);
            global::System.Web.UI.WebControls.ButtonColumn __ctrl24 = this.__BuildControl__control54();
            __ctrl.Add(__ctrl24);
            global::System.Web.UI.WebControls.ButtonColumn __ctrl25 = this.__BuildControl__control56();
            __ctrl.Add(__ctrl25);
        }
        
        
        /// <summary>
        /// Pager style: class SmArrayPager, with next and previous texts padded by non-breaking
        /// spaces, three before the next text and six before the previous one. The texts contain
        /// &amp;gt and &amp;lt entity forms in place of the angle brackets.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control58(global::System.Web.UI.WebControls.DataGridPagerStyle __ctrl)
        {
            __ctrl.NextPageText = "\u00A0\u00A0\u00A0Next page &gt&gt";
            __ctrl.PrevPageText = "\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0&lt&lt Previous page";
            __ctrl.CssClass = "SmArrayPager";
        }
        
        
        /// <summary>
        /// Creates the grid and stores it in the inherited LogRowGrid field before configuring it.
        /// It applies the page's stylesheet skin first, so the property values set afterwards
        /// override any values from the skin.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DataGrid __BuildControlLogRowGrid()
        {
            global::System.Web.UI.WebControls.DataGrid __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.DataGrid();
            this.LogRowGrid = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            // Full width of the enclosing ArrayContainer div.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.ID = "LogRowGrid";
            __ctrl.CssClass = "SmArray";
            __ctrl.GridLines = System.Web.UI.WebControls.GridLines.Vertical;
            __ctrl.CellPadding = 3;
            // With AutoGenerateColumns off, only the 25 columns added through
            // __BuildControl__control7 appear, whatever fields the data source has.
            __ctrl.AutoGenerateColumns = false;
            // Fifteen rows per page: for example, 40 bound rows give pages of 15, 15 and 10.
            // PageIndexChanged fires when the user follows a pager link.
            __ctrl.PageSize = 15;
            __ctrl.AllowPaging = true;
            // Sorting makes each header a link that raises SortCommand with that column's
            // SortExpression.
            __ctrl.AllowSorting = true;
            // Each style builder fills a style object the grid already owns rather than replacing
            // it; the columns are added after the styles.
            this.__BuildControl__control2(__ctrl.SelectedItemStyle);
            this.__BuildControl__control3(__ctrl.EditItemStyle);
            this.__BuildControl__control4(__ctrl.AlternatingItemStyle);
            this.__BuildControl__control5(__ctrl.ItemStyle);
            this.__BuildControl__control6(__ctrl.HeaderStyle);
            this.__BuildControl__control7(__ctrl.Columns);
            this.__BuildControl__control58(__ctrl.PagerStyle);
            // Each handler is removed before it is added so that it is attached only once; on this
            // new grid the removal finds nothing to remove. The handlers are defined in the base
            // class.
            __ctrl.PageIndexChanged -= new System.Web.UI.WebControls.DataGridPageChangedEventHandler(this.LogRowGrid_Page);
            __ctrl.PageIndexChanged += new System.Web.UI.WebControls.DataGridPageChangedEventHandler(this.LogRowGrid_Page);
            __ctrl.ItemCommand -= new System.Web.UI.WebControls.DataGridCommandEventHandler(this.LogRowGrid_ItemCommand);
            __ctrl.ItemCommand += new System.Web.UI.WebControls.DataGridCommandEventHandler(this.LogRowGrid_ItemCommand);
            __ctrl.SortCommand -= new System.Web.UI.WebControls.DataGridSortCommandEventHandler(this.LogRowGrid_Sort);
            __ctrl.SortCommand += new System.Web.UI.WebControls.DataGridSortCommandEventHandler(this.LogRowGrid_Sort);
            // Init, Load and DataBinding are the grid's own lifecycle events, so the base class
            // handlers run at those points for the grid itself.
            __ctrl.Init -= new System.EventHandler(this.LogRowGrid_Init);
            __ctrl.Init += new System.EventHandler(this.LogRowGrid_Init);
            __ctrl.Load -= new System.EventHandler(this.LogRowGrid_Load);
            __ctrl.Load += new System.EventHandler(this.LogRowGrid_Load);
            __ctrl.DataBinding -= new System.EventHandler(this.LogRowGrid_DataBinding);
            __ctrl.DataBinding += new System.EventHandler(this.LogRowGrid_DataBinding);
            return __ctrl;
        }
        
        
        /// <summary>
        /// Adds the children in render order through IParserAccessor, which appends each control to
        /// Controls: the Log Rows heading and the opening ArrayContainer div, then the grid, then
        /// the closing div. Moving the grid outside the two literals would place it outside the
        /// container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.usercontrol_uclogrows_ascx __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<div class=\"HeadingBar\">\r\n" +
                        "\tLog Rows\r\n</div>\r\n<div class=\"ArrayContainer\">\r\n\t"));
            // The local variable holds the same instance that __BuildControlLogRowGrid has already
            // stored in LogRowGrid.
            global::System.Web.UI.WebControls.DataGrid LogRowGrid1 = this.__BuildControlLogRowGrid();
            __parser.AddParsedSubObject(LogRowGrid1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</div>\r\n"));
        }
        
        /// <summary>
        /// Builds the control tree of the user control's markup
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            // Base setup runs first, and only then are the children built and added.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
