// Stand-in for the client framework's combos (Ice.Lib.Framework.EpiCombo, EpiUltraComboPlus) on the Infragistics combo stand-in.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace Ice.Lib.Framework
{
    /// <summary>
    /// A list of rows from the server, filtered by RowFilter and the EpiFiltersAppend clauses (AND-ed,
    /// blank ones ignored). Picking a row writes its DBColumn value to the bound column and, where
    /// DescColumnName is set, its description to that column.
    /// </summary>
    public class EpiCombo : UltraCombo, IEpiBoundControl
    {
        public delegate void DataRetrievedDelegate(DataSet ds);

        internal readonly EpiBinder Binder;
        DataTable list;
        DataView filtered;
        EpiCombo associated;
        string rowFilter;
        string[] filtersAppend;

        public EpiCombo()
        {
            Binder = new EpiBinder(this);
            Binder.Writer = WriteValue;
        }

        public string EpiBinding { get; set; }
        public string DBColumn { get; set; }
        public string DescColumnName { get; set; }
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }
        public string[] EpiHiddenColumnsAppend { get; set; }
        public string[] EpiFiltersParams { get; set; }
        public object EpiAltSearchMethod { get; set; }

        public event DataRetrievedDelegate DataRetrieved;

        public string RowFilter
        {
            get { return rowFilter; }
            set { rowFilter = value; ApplyFilter(); }
        }

        public string[] EpiFiltersAppend
        {
            get { return filtersAppend; }
            set { filtersAppend = value; ApplyFilter(); }
        }

        /// <summary>The column shown in the list; the server combos show a description.</summary>
        protected virtual string DisplayColumn
        {
            get { return ShownColumn ?? DBColumn; }
        }

        /// <summary>Fetches the list's rows; the server combos ask the server.</summary>
        protected virtual DataSet RetrieveData()
        {
            return null;
        }

        /// <summary>Shares the other combo's list rather than fetching one.</summary>
        public void AssociateCombo(EpiCombo other)
        {
            associated = other;
        }

        /// <summary>Shows only these columns of the list: the first is the one displayed.</summary>
        public void SetColumnFilter(string[] columns)
        {
            ShownColumn = columns.FirstOrDefault();
        }

        internal string ShownColumn { get; private set; }

        /// <summary>Loads the list, as on binding and on each drop-down.</summary>
        public void RetrieveList()
        {
            DataTable source;
            if (associated != null)
            {
                if (associated.list == null)
                    associated.RetrieveList();
                source = associated.list;
            }
            else
            {
                DataSet ds = RetrieveData();
                if (ds == null || ds.Tables.Count == 0)
                    return;
                if (DataRetrieved != null)
                    DataRetrieved(ds);
                source = ds.Tables[0];
            }
            if (list == null || associated != null)
            {
                list = associated != null ? source : source.Copy();
                filtered = new DataView(list);
                ApplyFilter();
                DisplayMember = DisplayColumn;
                ValueMember = DBColumn;
                DataSource = filtered;
            }
            else
            {
                list.Clear();
                list.Merge(source);
            }
            ShowValue();
        }

        void ApplyFilter()
        {
            if (filtered == null)
                return;
            IEnumerable<string> clauses = new[] { rowFilter }.Concat(filtersAppend ?? new string[0]).Where(c => !string.IsNullOrWhiteSpace(c));
            filtered.RowFilter = string.Join(" AND ", clauses.Select(c => "(" + c + ")"));
            ShowValue();
        }

        void ShowValue()
        {
            if (filtered == null || Binder.View == null)
                return;
            Binder.Refresh(delegate
            {
                object value = Binder.Value;
                int index = -1;
                for (int i = 0; i < filtered.Count; i++)
                    if (value != null && string.Equals(Convert.ToString(filtered[i][DBColumn]), value.ToString(), StringComparison.OrdinalIgnoreCase))
                        index = i;
                SelectedIndex = index;
                Enabled = !Binder.ReadOnly;
            });
        }

        void IEpiBoundControl.Bind(EpiTransaction trans, EpiDataView view, string column)
        {
            Binder.Bind(this, trans, view, column);
            RetrieveList();
        }

        void IEpiBoundControl.RefreshBinding()
        {
            ShowValue();
        }

        protected override void OnDropDown(EventArgs e)
        {
            RetrieveList();
            base.OnDropDown(e);
        }

        protected override void OnSelectionChangeCommitted(EventArgs e)
        {
            base.OnSelectionChangeCommitted(e);
            if (SelectedIndex >= 0 && filtered != null && !Binder.Refreshing)
                WriteValue(filtered[SelectedIndex][DBColumn]);
        }

        /// <summary>Writes value to the bound column and the description of its list row to DescColumnName.</summary>
        bool WriteValue(object value)
        {
            DataRow picked = list == null ? null : list.Rows.Cast<DataRow>().FirstOrDefault(r => string.Equals(Convert.ToString(r[DBColumn]), Convert.ToString(value), StringComparison.OrdinalIgnoreCase));
            if (!Binder.Write(value))
                return false;
            if (picked != null && DescColumnName != null && Binder.Row != null && Binder.Row.Table.Columns.Contains(DescColumnName))
                Binder.Row[DescColumnName] = picked[DisplayColumn];
            return true;
        }
    }

    /// <summary>
    /// The navigation combo: lists the rows of its view by the bound column; with ChangesRows,
    /// picking one makes that row current.
    /// </summary>
    public class EpiUltraComboPlus : UserControl, IEpiBoundControl
    {
        readonly EpiBinder binder;

        public EpiUltraComboPlus()
        {
            EpiCombo = new EpiCombo { Dock = DockStyle.Fill };
            Controls.Add(EpiCombo);
            binder = new EpiBinder(EpiCombo);
            EpiCombo.SelectionChangeCommitted += delegate
            {
                if (ChangesRows && binder.View != null && !binder.Refreshing && EpiCombo.SelectedIndex >= 0)
                {
                    binder.Trans.LastView = binder.View;
                    if (!binder.View.MoveTo(EpiCombo.SelectedIndex))
                        ((IEpiBoundControl)this).RefreshBinding();
                }
            };
        }

        public EpiCombo EpiCombo { get; private set; }
        public bool ChangesRows { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public EpiStyleSettings EpiStyleSettings { get; set; }

        void IEpiBoundControl.Bind(EpiTransaction trans, EpiDataView view, string column)
        {
            binder.Bind(this, trans, view, column);
        }

        void IEpiBoundControl.RefreshBinding()
        {
            binder.Refresh(delegate
            {
                DataView rows = binder.View.dataView;
                string column = EpiCombo.ShownColumn ?? binder.Column;
                EpiCombo.Items.Clear();
                for (int i = 0; i < rows.Count; i++)
                    EpiCombo.Items.Add(Convert.ToString(rows[i][column]));
                EpiCombo.SelectedIndex = binder.View.HasRow ? binder.View.Row : -1;
            });
        }
    }
}
