/*
 * Builds the Rows panel, where the user sets how many log rows to fetch and how many to show on
 * each page. A heading literal opens the panel. Row then gives Table1 one label-and-textbox row
 * per setting, the Use button is appended to the last row, and the table and a closing literal end
 * the tree.
 */
namespace ASP
{
    using System.Web.UI.WebControls;
    using L4NDash;

    public class pagenewevents_ucrowcount_ascx : UcRowCount
    {
        public pagenewevents_ucrowcount_ascx()
        {
            this.AppRelativeVirtualPath = "~/PageNewEvents/UcRowCount.ascx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            ViewParts.Literal(this, "\r\n<div class=\"HeadingBar\">\r\n\tRows\r\n</div>\r\n<div class=\"PanelContainer\">\r\n\t");
            // Table1 has to exist before Row is called, because Row appends its rows to it.
            Table1 = new Table();
            Table1.ID = "Table1";
            TBRetrieveCount = Row("Number of rows to retrieve from log table:", "TBRetrieveCount");
            TBPageSize = Row("Number of rows to show on each page:", "TBPageSize");
            BTUse = new Button();
            BTUse.ID = "BTUse";
            BTUse.CssClass = "submit";
            BTUse.Text = "Use";
            BTUse.Click += new System.EventHandler(this.BTUse_Click);
            TableCell cell = new TableCell();
            cell.Controls.Add(BTUse);
            // Rows.Count - 1 picks the row added last, the page size row, so the button becomes
            // its third cell; this relies on Row having run at least once.
            Table1.Rows[Table1.Rows.Count - 1].Cells.Add(cell);
            ViewParts.Add(this, Table1);
            ViewParts.Literal(this, "\r\n</div>\r\n");
        }

        /// <summary>
        /// Appends one row with a PanelItemLabel cell holding the label text and a cell holding a
        /// five-column textbox with the given ID. It returns the textbox so the caller can keep it
        /// in a field.
        /// </summary>
        private TextBox Row(string label, string id)
        {
            TableCell labelCell = new TableCell();
            labelCell.CssClass = "PanelItemLabel";
            labelCell.Text = label;
            TextBox tb = new TextBox();
            tb.ID = id;
            tb.CssClass = "PanelItemData";
            tb.Columns = 5;
            TableCell dataCell = new TableCell();
            dataCell.Controls.Add(tb);
            TableRow row = new TableRow();
            row.Cells.Add(labelCell);
            row.Cells.Add(dataCell);
            Table1.Rows.Add(row);
            return tb;
        }
    }
}
