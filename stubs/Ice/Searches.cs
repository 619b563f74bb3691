// Stand-in for the client framework's searches (Ice.Lib.Searches): one plain search dialog, a grid of rows with OK and Cancel.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Ice.Lib.Searches
{
    public enum SearchMode { ShowDialog, RuntimeDataSelectionMode }

    public enum DataSetMode { RowsDataSet, ListDataSet }

    public enum SelectMode { SingleSelect, MultiSelect }

    public class NamedSearch
    {
        public NamedSearch()
        {
            WhereClauses = new Hashtable();
        }

        public Hashtable WhereClauses { get; private set; }
    }

    public class SearchOptions
    {
        internal bool Silent;

        public SearchOptions(SearchMode mode)
        {
            SearchMode = mode;
            NamedSearch = new NamedSearch();
        }

        public SearchMode SearchMode { get; private set; }
        public DataSetMode DataSetMode { get; set; }
        public SelectMode SelectMode { get; set; }
        public NamedSearch NamedSearch { get; private set; }
        public string PreLoadSearchFilter { get; set; }

        /// <summary>A search that shows no dialog: it only fills the adapter's list with the rows its where clauses find.</summary>
        public static SearchOptions CreateRuntimeSearch(Hashtable whereClauses, DataSetMode mode)
        {
            SearchOptions opts = new SearchOptions(SearchMode.RuntimeDataSelectionMode) { DataSetMode = mode, Silent = true };
            foreach (DictionaryEntry clause in whereClauses)
                opts.NamedSearch.WhereClauses[clause.Key] = clause.Value;
            return opts;
        }

        /// <summary>The preload filter and the "BaseList" where clause, AND-ed.</summary>
        internal string Filter
        {
            get
            {
                string[] clauses = { PreLoadSearchFilter, NamedSearch.WhereClauses["BaseList"] as string };
                return string.Join(" AND ", clauses.Where(c => !string.IsNullOrWhiteSpace(c)).Select(c => "(" + c + ")"));
            }
        }
    }

    public class EpiSearchColumn
    {
        public EpiSearchColumn(string columnName, string caption, int width, int position)
        {
            ColumnName = columnName;
            Caption = caption;
        }

        public string ColumnName { get; private set; }
        public string Caption { get; private set; }
    }

    /// <summary>
    /// Lists the rows that match the search's filter (compared as a DataView RowFilter compares
    /// strings: trailing blanks and case ignored) and returns the one picked, or null on Cancel.
    /// </summary>
    public class EpiSearchBase : Form
    {
        readonly List<EpiSearchColumn> columns = new List<EpiSearchColumn>();
        readonly DataGridView grid;

        public EpiSearchBase()
        {
            Size = new Size(520, 360);
            StartPosition = FormStartPosition.CenterParent;
            grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
            };
            grid.DataBindingComplete += delegate { ShowColumns(); };
            grid.CellDoubleClick += delegate { DialogResult = DialogResult.OK; };
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Right };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
            Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 34, Padding = new Padding(6) };
            buttons.Controls.Add(ok);
            buttons.Controls.Add(cancel);
            Controls.Add(grid);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        protected void AddColumn(EpiSearchColumn column)
        {
            columns.Add(column);
        }

        /// <summary>The rows of table that the search finds; silent searches pick them all.</summary>
        public DataRow[] Search(DataTable table, SearchOptions opts)
        {
            DataView found = new DataView(table) { RowFilter = opts.Filter };
            if (opts.Silent)
                return found.Cast<DataRowView>().Select(r => r.Row).ToArray();
            grid.DataSource = found;
            Form owner = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f != this);
            if (ShowDialog(owner) != DialogResult.OK || grid.CurrentRow == null)
                return null;
            return new[] { found[grid.CurrentRow.Index].Row };
        }

        void ShowColumns()
        {
            foreach (DataGridViewColumn column in grid.Columns)
            {
                EpiSearchColumn shown = columns.FirstOrDefault(c => c.ColumnName == column.DataPropertyName);
                column.Visible = columns.Count == 0 || shown != null;
                if (shown != null)
                    column.HeaderText = shown.Caption;
            }
        }
    }

    public class BasicSearchForm : EpiSearchBase
    {
        public bool DisplayAddButton { get; set; }

        public void SetEpiSearchColumn(EpiSearchColumn column)
        {
            AddColumn(column);
        }

        public void SetEpiSearchColumn(EpiSearchColumn column, bool last)
        {
            AddColumn(column);
        }
    }
}
