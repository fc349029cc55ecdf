/*
 * Builds the Details panel for one log row. Each entry of RowLabels becomes one row of the
 * TableDetail table, and each label in it gets a label cell followed by an empty value cell.
 * Heading and closing literals wrap the table. Within a row, labels sit at even cell indexes and
 * each value at the odd index that follows.
 */
namespace ASP
{
    using System.Web.UI.WebControls;
    using L4NDash;

    public class usercontrol_uclogrowdetailview_ascx : UcLogRowDetailView
    {
        // The labels of each row; the cell after each label holds the value that ShowItem fills
        private static readonly string[][] RowLabels =
        {
            new string[] { "Id", "Date", "Level" },
            new string[] { "Thread", "Logger" },
            new string[] { "Message" },
            new string[] { "Exception" }
        };

        public usercontrol_uclogrowdetailview_ascx()
        {
            this.AppRelativeVirtualPath = "~/UserControl/UcLogRowDetailView.ascx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            ViewParts.Literal(this, "\r\n<div class=\"HeadingBar\">\r\n\tDetails\r\n</div>\r\n<div class=\"PanelContainer\">\r\n\t");
            TableDetail = new Table();
            TableDetail.ID = "TableDetail";
            TableDetail.CssClass = "PanelContainerTable";
            foreach (string[] labels in RowLabels)
            {
                TableRow row = new TableRow();
                foreach (string label in labels)
                {
                    TableCell labelCell = new TableCell();
                    labelCell.CssClass = "PanelItemLabel";
                    labelCell.Text = label;
                    TableCell valueCell = new TableCell();
                    valueCell.CssClass = "PanelItemData";
                    // 7 - 2 × length gives the span of the value cells. A row with three labels
                    // gets span 1, two labels give span 3, and a single label gives span 5, so the
                    // lone Message and Exception values stretch further.
                    valueCell.ColumnSpan = 7 - 2 * labels.Length;
                    row.Cells.Add(labelCell);
                    row.Cells.Add(valueCell);
                }
                TableDetail.Rows.Add(row);
            }
            ViewParts.Add(this, TableDetail);
            ViewParts.Literal(this, "\r\n</div>\r\n");
        }
    }
}
