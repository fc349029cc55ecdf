/*
 * Renders a table of counts per time period and level for a dashboard page. At FrameworkInitialize
 * the control builds the whole table in code: a header row, then one row per DataRows entry, each
 * with CellsPerRow cells. It keeps that table in SummaryTable. A host sets SumCollection before
 * rendering. OnPreRender then hides the level columns the session's data source lacks, names the
 * remaining headers from its levels, fills one row per summary item and hides the rest. Each count
 * cell is a link back to Dashboard.aspx that carries the level index and the period in its query.
 */
using System;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace L4NDash.PageDashboard
{
    public class UcSummaryTable : System.Web.UI.UserControl
    {
        private const string NormalRowCss = "ArrayItemNormal";
        private const string AlternatingRowCss = "ArrayItemAternating";

        /// <summary>
        /// Texts of header cells 1 to 11, which follow the blank corner cell. At pre-render every
        /// shown level column's text is replaced from the data source's levels, so only "Total"
        /// appears as written. Columns past the level count stay hidden with their placeholders.
        /// </summary>
        private static readonly string[] HeaderTexts =
        {
            "Total", "Fatal", "Error", "Warning", "Info", "Debug", "x", "x", "x", "x", "x"
        };

        // Label of the first cell and CSS class of each data row, in display order.
        private static readonly string[,] DataRows =
        {
            { "Today", NormalRowCss },
            { "Yesterday", AlternatingRowCss },
            { "Last week", NormalRowCss },
            { "Last month", AlternatingRowCss },
            { "Older", NormalRowCss },
            { "Last month", AlternatingRowCss },
            { "Older", NormalRowCss },
            { "Last month", AlternatingRowCss },
            { "Older", NormalRowCss },
            { "Last month", AlternatingRowCss },
            { "Older", NormalRowCss },
            { "Last month", AlternatingRowCss },
            { "Older", NormalRowCss },
            { "Last month", AlternatingRowCss },
            { "Older", NormalRowCss },
            { "Older", NormalRowCss },
            { "Last month", AlternatingRowCss },
            { "Older", NormalRowCss },
            { "Last month", AlternatingRowCss },
            { "Older", NormalRowCss },
            { "Older", NormalRowCss },
            { "Last month", AlternatingRowCss },
            { "Older", NormalRowCss },
            { "Last month", AlternatingRowCss },
            { "Older", NormalRowCss },
            { "Older", NormalRowCss },
            { "Last month", AlternatingRowCss },
            { "Older", NormalRowCss },
            { "Last month", AlternatingRowCss },
            { "Older", NormalRowCss }
        };

        /// <summary>
        /// Cell count of every row, label or corner cell included. It must equal the length of
        /// HeaderTexts plus one, because OnPreRender indexes header and data cells by the same
        /// column index.
        /// </summary>
        private const int CellsPerRow = 12;

        protected Table SummaryTable;

        /// <summary>
        /// Null hides every data row at pre-render.
        /// </summary>
        private L4NDash.ObjectModel.SummaryItemCollection mSumCollection;

        /// <summary>
        /// Counts per period and level, shown in the table
        /// </summary>
        public L4NDash.ObjectModel.SummaryItemCollection SumCollection
        {
            get { return mSumCollection; }
            set { mSumCollection = value; }
        }

        /// <summary>
        /// One row per period: name, total and a count per level, each count a link that lists those rows on the Dashboard
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            L4NDash.LogLevels levels = L4NDash.State.SessionData.GetSession().DataSource.Levels;

            // Column c is shown when c is at most levels.Count + 1. With 5 levels, cells 1 (Total)
            // to 6 show and cells 7 to 11 hide in every row, the header included. Header cell c
            // gets the name of level c - 2.
            for (int cellIndex = 1; cellIndex < CellsPerRow; cellIndex++)
            {
                bool visible = cellIndex <= levels.Count + 1;
                for (int rowIndex = 0; rowIndex < SummaryTable.Rows.Count; rowIndex++)
                    SummaryTable.Rows[rowIndex].Cells[cellIndex].Visible = visible;
                if (cellIndex > 1 && visible)
                    SetText(SummaryTable.Rows[0].Cells[cellIndex], levels.Idx2Str(cellIndex - 2));
            }

            // Row 0 is the header, so data row r shows item r - 1. Rows past the collection's
            // count are hidden, and items beyond the last built row are not shown.
            for (int rowIndex = 1; rowIndex < SummaryTable.Rows.Count; rowIndex++)
            {
                TableRow row = SummaryTable.Rows[rowIndex];
                row.Visible = mSumCollection != null && rowIndex <= mSumCollection.Count;
                if (!row.Visible)
                    continue;

                L4NDash.ObjectModel.SummaryItem item = mSumCollection[rowIndex - 1];
                // The label set at build time is overwritten by the item's period name.
                SetText(row.Cells[0], item.PeriodName);
                row.Cells[0].ToolTip = item.PeriodComment;
                int total = 0;
                // The loop is bounded by both the data source's level count and the item's own
                // counts. Level cells the item has no count for stay empty, and the total sums
                // only the counts shown. For example, counts 3, 0 and 7 give a total of 10 in cell
                // 1.
                for (int level = 0; level < levels.Count && level < item.LevelCount.Count; level++)
                {
                    total += item.LevelCount[level];
                    SetText(row.Cells[level + 2], CountLink(item.LevelCount[level], "Level=" + level + "&Time=" + item.Period));
                }
                SetText(row.Cells[1], CountLink(total, "Time=" + item.Period));
            }
        }

        /// <summary>
        /// Builds a link with the query appended unchanged. For example, count 7 with query
        /// Level=2&amp;Time=P yields an anchor to Dashboard.aspx?Level=2&amp;Time=P whose text is
        /// 7.
        /// </summary>
        private static string CountLink(int count, string query)
        {
            return "<a href=\"Dashboard.aspx?" + query + "\">" + count + "</a>";
        }

        /// <summary>
        /// Removes the literal child added while building before setting Text, so the cell shows
        /// only the new text.
        /// </summary>
        private static void SetText(TableCell cell, string text)
        {
            cell.Controls.Clear();
            cell.Text = text;
        }

        /// <summary>
        /// Builds the table during framework initialization, so SummaryTable exists before
        /// OnPreRender runs.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            BuildControlTree();
        }

        private void BuildControlTree()
        {
            IParserAccessor parser = this;
            // Markup around the table: a heading bar reading Summary, and a container div that the
            // next literal closes.
            parser.AddParsedSubObject(new LiteralControl("\r\n<div class=\"HeadingBar\">\r\n\tSummary\r\n</div>\r\n<div class=\"ArrayContainer\">\r\n\t"));
            parser.AddParsedSubObject(BuildSummaryTable());
            parser.AddParsedSubObject(new LiteralControl("\r\n</div>\r\n"));
        }

        private Table BuildSummaryTable()
        {
            Table table = new Table();
            // Stored so that OnPreRender can reach rows and cells by index.
            SummaryTable = table;
            table.ApplyStyleSheetSkin(this.Page);
            table.Width = new Unit(100d, UnitType.Percentage);
            table.ID = "SummaryTable";
            table.GridLines = GridLines.Vertical;
            table.CellPadding = 2;
            table.CellSpacing = 0;
            table.CssClass = "Array";

            // Adding the header first keeps data rows at index 1 onward, the offset OnPreRender
            // relies on.
            table.Rows.Add(BuildHeaderRow());
            for (int rowIndex = 0; rowIndex < DataRows.GetLength(0); rowIndex++)
            {
                table.Rows.Add(BuildDataRow(DataRows[rowIndex, 0], DataRows[rowIndex, 1]));
            }
            return table;
        }

        private TableRow BuildHeaderRow()
        {
            TableRow row = new TableRow();
            row.ApplyStyleSheetSkin(this.Page);

            TableCell cornerCell = new TableCell();
            cornerCell.ApplyStyleSheetSkin(this.Page);
            cornerCell.CssClass = "ArrayHeaderItem";
            row.Cells.Add(cornerCell);

            foreach (string headerText in HeaderTexts)
            {
                TableCell cell = new TableCell();
                cell.ApplyStyleSheetSkin(this.Page);
                cell.CssClass = "ArrayHeaderItem";
                // Each of the 11 header cells, but not the corner cell, gets 12 percent width.
                cell.Width = new Unit(12d, UnitType.Percentage);
                AddText(cell, headerText);
                row.Cells.Add(cell);
            }
            return row;
        }

        private TableRow BuildDataRow(string label, string cssClass)
        {
            TableRow row = new TableRow();
            row.ApplyStyleSheetSkin(this.Page);
            // The row style comes from the DataRows entry, not from the row's position.
            row.CssClass = cssClass;

            TableCell labelCell = new TableCell();
            labelCell.ApplyStyleSheetSkin(this.Page);
            // Placeholder label, replaced by the period name for rows that are shown.
            AddText(labelCell, label);
            row.Cells.Add(labelCell);

            for (int cellIndex = 1; cellIndex < CellsPerRow; cellIndex++)
            {
                TableCell cell = new TableCell();
                cell.ApplyStyleSheetSkin(this.Page);
                row.Cells.Add(cell);
            }
            return row;
        }

        private static void AddText(TableCell cell, string text)
        {
            // Adds the text as a parsed child control, the way literal content in markup is added.
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl(text));
        }
    }
}
