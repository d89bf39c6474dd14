/*
 * Shows a DataTable one page at a time in a read-only grid. Filter collects the matching rows into
 * g_Rows, and ShowPage copies one slice of them into the grid. Each edit of the search box reruns
 * Filter, and each page button calls ShowPage with a target page that it clamps.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PrinoVex.Gadgets
{
    /// <summary>
    /// A grid that shows a table one page at a time, with page buttons and an optional search box
    /// that keeps only the rows holding the search text.
    /// </summary>
    public class PagingControl : UserControl
    {
        public DataGridView DataGrid;
        private Panel pnl_Search;
        private TextBox txt_Search;
        private Panel pnl_Pages;
        private Label lbl_Page;
        private DataTable g_Table;
        /// <summary>
        /// Holds the rows that match the current search, taken when Filter runs; rows added to the
        /// table later show only after Filter runs again.
        /// </summary>
        private DataRow[] g_Rows;
        private int g_RowsPerPage;
        private int g_Page;

        public PagingControl(DataTable table, int rowsPerPage)
        {
            g_Table = table;
            // Zero or a negative value becomes 1, so ShowPage never divides by zero.
            g_RowsPerPage = rowsPerPage > 0 ? rowsPerPage : 1;
            // Must run before the column loop and Filter, which use DataGrid and txt_Search.
            InitializeComponent();
            foreach (DataColumn column in table.Columns)
            {
                DataGridViewColumn gridColumn;
                // Image or any subclass of it gets image cells; every other type is shown as text.
                if (typeof(Image).IsAssignableFrom(column.DataType))
                    gridColumn = new DataGridViewImageColumn();
                else
                    gridColumn = new DataGridViewTextBoxColumn();
                gridColumn.Name = column.ColumnName;
                gridColumn.HeaderText = column.ColumnName;
                DataGrid.Columns.Add(gridColumn);
            }
            Filter();
        }

        /// <summary>
        /// Shows or hides the search box.
        /// </summary>
        public bool SearchPanel
        {
            get { return pnl_Search.Visible; }
            set { pnl_Search.Visible = value; }
        }

        private void InitializeComponent()
        {
            this.DataGrid = new DataGridView();
            this.pnl_Search = new Panel();
            this.txt_Search = new TextBox();
            this.pnl_Pages = new Panel();
            this.lbl_Page = new Label();
            this.SuspendLayout();
            // 
            // DataGrid
            // 
            this.DataGrid.AllowUserToAddRows = false;
            this.DataGrid.AllowUserToDeleteRows = false;
            this.DataGrid.ReadOnly = true;
            this.DataGrid.RowHeadersVisible = false;
            this.DataGrid.Dock = DockStyle.Fill;
            this.DataGrid.Name = "DataGrid";
            // 
            // pnl_Search
            // 
            Label lbl_Search = new Label();
            lbl_Search.AutoSize = true;
            lbl_Search.Location = new Point(3, 6);
            lbl_Search.Text = "Search";
            this.txt_Search.Location = new Point(60, 3);
            this.txt_Search.Size = new Size(200, 20);
            this.txt_Search.Name = "txt_Search";
            this.txt_Search.TextChanged += new EventHandler(this.txt_Search_TextChanged);
            this.pnl_Search.Controls.Add(lbl_Search);
            this.pnl_Search.Controls.Add(this.txt_Search);
            this.pnl_Search.Dock = DockStyle.Top;
            this.pnl_Search.Height = 27;
            this.pnl_Search.Name = "pnl_Search";
            // 
            // pnl_Pages
            // 
            string[] captions = { "|<", "<", ">", ">|" };
            int[] moves = { int.MinValue, -1, 1, int.MaxValue };
            for (int i = 0; i < captions.Length; i++)
            {
                Button button = new Button();
                int move = moves[i];
                button.Text = captions[i];
                button.Size = new Size(32, 23);
                button.Location = new Point(3 + i * 35 + (i > 1 ? 110 : 0), 2);
                button.Click += delegate { ShowPage(move == int.MinValue ? 0 : move == int.MaxValue ? int.MaxValue : g_Page + move); };
                this.pnl_Pages.Controls.Add(button);
            }
            this.lbl_Page.Location = new Point(75, 7);
            this.lbl_Page.Size = new Size(106, 16);
            this.lbl_Page.TextAlign = ContentAlignment.MiddleCenter;
            this.lbl_Page.Name = "lbl_Page";
            this.pnl_Pages.Controls.Add(this.lbl_Page);
            this.pnl_Pages.Dock = DockStyle.Bottom;
            this.pnl_Pages.Height = 28;
            this.pnl_Pages.Name = "pnl_Pages";
            // 
            // PagingControl
            // 
            this.Controls.Add(this.DataGrid);
            this.Controls.Add(this.pnl_Pages);
            this.Controls.Add(this.pnl_Search);
            this.Name = "PagingControl";
            this.Size = new Size(400, 300);
            this.ResumeLayout(false);
        }

        private void txt_Search_TextChanged(object sender, EventArgs e)
        {
            Filter();
        }

        /// <summary>
        /// Keeps the rows whose text holds the search text (any case) and shows the first page.
        /// </summary>
        private void Filter()
        {
            // Blank or whitespace-only text keeps every row.
            string text = txt_Search.Text.Trim();
            if (text.Length == 0)
            {
                g_Rows = g_Table.Select();
            }
            else
            {
                g_Rows = Array.FindAll(g_Table.Select(), delegate (DataRow row)
                {
                    foreach (object value in row.ItemArray)
                    {
                        if (!(value is Image) && value != null && value.ToString().IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0)
                            return true;
                    }
                    return false;
                });
            }
            ShowPage(0);
        }

        private void ShowPage(int page)
        {
            // Ceiling division: 25 rows at 10 per page gives (25+9)/10 = 3 pages, and no rows
            // still gives 1 page.
            int pageCount = Math.Max(1, (g_Rows.Length + g_RowsPerPage - 1) / g_RowsPerPage);
            // Clamps to 0..pageCount-1: the last-page button's int.MaxValue becomes the last page,
            // and a move below 0 becomes 0.
            g_Page = Math.Max(0, Math.Min(page, pageCount - 1));
            DataGrid.Rows.Clear();
            for (int i = g_Page * g_RowsPerPage; i < g_Rows.Length && i < (g_Page + 1) * g_RowsPerPage; i++)
            {
                // ItemArray order matches the grid columns because the constructor added them in
                // the table's column order.
                DataGrid.Rows.Add(g_Rows[i].ItemArray);
            }
            lbl_Page.Text = "Page " + (g_Page + 1) + " of " + pageCount;
        }
    }
}
