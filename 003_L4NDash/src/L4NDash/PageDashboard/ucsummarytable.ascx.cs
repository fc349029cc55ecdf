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

        private const int CellsPerRow = 12;

        protected Table SummaryTable;

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            BuildControlTree();
        }

        private void BuildControlTree()
        {
            IParserAccessor parser = this;
            parser.AddParsedSubObject(new LiteralControl("\r\n<div class=\"HeadingBar\">\r\n\tSummary\r\n</div>\r\n<div class=\"ArrayContainer\">\r\n\t"));
            parser.AddParsedSubObject(BuildSummaryTable());
            parser.AddParsedSubObject(new LiteralControl("\r\n</div>\r\n"));
        }

        private Table BuildSummaryTable()
        {
            Table table = new Table();
            SummaryTable = table;
            table.ApplyStyleSheetSkin(this.Page);
            table.Width = new Unit(100d, UnitType.Percentage);
            table.ID = "SummaryTable";
            table.GridLines = GridLines.Vertical;
            table.CellPadding = 2;
            table.CellSpacing = 0;
            table.CssClass = "Array";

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
            row.CssClass = cssClass;

            TableCell labelCell = new TableCell();
            labelCell.ApplyStyleSheetSkin(this.Page);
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
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl(text));
        }
    }
}
