// Stand-in for the Infragistics grid and combo (UltraWinGrid), built on DataGridView and ComboBox.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public enum Activation { AllowEdit, NoEdit }

    public enum HeaderClickAction { Default, SortMulti }

    public enum ViewStyle { SingleBand, MultiBand }

    public enum ViewStyleBand { Vertical, OutlookGroupBy }

    public enum UltraGridAction { EnterEditMode }

    public class ColumnHeader
    {
        public string Caption { get; set; }
        public int VisiblePosition { get; set; }
    }

    public class UltraGridColumn : Infragistics.Shared.SubObjectBase
    {
        public UltraGridColumn(string key)
        {
            Key = key;
            Header = new ColumnHeader();
        }

        public string Key { get; private set; }
        public ColumnHeader Header { get; private set; }
        public bool Hidden { get; set; }
        public Activation CellActivation { get; set; }
        /// <summary>
        /// Only stored: a cell gets no autocomplete from this setting in this stub.
        /// </summary>
        public AutoCompleteMode AutoCompleteMode { get; set; }
        /// <summary>
        /// Only stored: cells stay plain text boxes with no drop-down of values, unlike the
        /// library, which shows the list in the cell.
        /// </summary>
        public object ValueList { get; set; }
    }

    public class ColumnsCollection : Infragistics.Shared.SubObjectsCollection<UltraGridColumn>
    {
        public UltraGridColumn this[string key]
        {
            get { return Items.FirstOrDefault(c => c.Key == key); }
        }

        public void AddRange(object[] items)
        {
            base.AddRange(items.Cast<UltraGridColumn>().ToArray());
        }
    }

    public class UltraGridOverride
    {
        /// <summary>
        /// Never read: sorting is whatever DataGridView does on a header click. The library's
        /// SortMulti lets the user sort by several columns.
        /// </summary>
        public HeaderClickAction HeaderClickAction { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
    }

    public class UltraGridBand
    {
        /// <summary>
        /// parentIndex is ignored, and the grid only lays out Bands[0]. Child bands never show
        /// here, while the library shows them nested under their parent rows.
        /// </summary>
        public UltraGridBand(string key, int parentIndex)
        {
            Key = key;
            Columns = new ColumnsCollection();
            Override = new UltraGridOverride();
        }

        public string Key { get; private set; }
        public ColumnsCollection Columns { get; private set; }
        public bool ColHeadersVisible { get; set; }
        public UltraGridOverride Override { get; private set; }
    }

    public class BandsCollection : Infragistics.Shared.SubObjectsCollection<UltraGridBand>
    {
    }

    public class UltraGridLayout
    {
        public UltraGridLayout()
        {
            Bands = new BandsCollection();
            Override = new UltraGridOverride();
        }

        public BandsCollection Bands { get; private set; }
        public BandsCollection BandsSerializer { get { return Bands; } }
        public int MaxBandDepth { get; set; }
        public UltraGridOverride Override { get; private set; }
        /// <summary>
        /// ViewStyle, ViewStyleBand, MaxBandDepth and BorderStyle are only stored, so none of them
        /// changes what this grid draws.
        /// </summary>
        public ViewStyle ViewStyle { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
    }

    public class UltraGridCell
    {
        readonly DataGridViewCell cell;

        internal UltraGridCell(DataGridViewCell cell)
        {
            this.cell = cell;
        }

        public void Activate()
        {
            cell.DataGridView.CurrentCell = cell;
        }
    }

    public class CellsCollection
    {
        readonly DataGridViewRow row;

        internal CellsCollection(DataGridViewRow row)
        {
            this.row = row;
        }

        public UltraGridCell this[string key]
        {
            get
            {
                DataGridViewColumn column = row.DataGridView.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == key);
                return new UltraGridCell(row.Cells[column.Index]);
            }
        }
    }

    public class UltraGridRow
    {
        internal UltraGridRow(DataGridViewRow row)
        {
            Cells = new CellsCollection(row);
        }

        public CellsCollection Cells { get; private set; }
    }

    public class BeforeRowInsertEventArgs : CancelEventArgs
    {
    }

    public delegate void BeforeRowInsertEventHandler(object sender, BeforeRowInsertEventArgs e);

    public class BeforeRowsDeletedEventArgs : CancelEventArgs
    {
    }

    public delegate void BeforeRowsDeletedEventHandler(object sender, BeforeRowsDeletedEventArgs e);

    /// <summary>
    /// A text cell that writes an edit to its row only when the value differs from the row's. A write
    /// asked for while another is under way (when that write moves the row in a sorted list, the grid
    /// ends its edit again) is dropped.
    /// </summary>
    class ChangedValueCell : DataGridViewTextBoxCell
    {
        protected override bool SetValue(int rowIndex, object value)
        {
            UltraGrid grid = (UltraGrid)DataGridView;
            if (grid.Writing || Equals(value, GetValue(rowIndex)))
                return true;
            grid.Writing = true;
            try
            {
                return base.SetValue(rowIndex, value);
            }
            finally
            {
                grid.Writing = false;
            }
        }
    }

    /// <summary>
    /// A DataGridView showing the first band's columns by their header caption and position.
    /// Insert adds a row and Delete removes the selected rows, each after a cancellable event.
    /// </summary>
    public class UltraGrid : DataGridView, ISupportInitialize
    {
        public UltraGrid()
        {
            DisplayLayout = new UltraGridLayout();
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
            DataBindingComplete += delegate { ApplyLayout(); };
        }

        public UltraGridLayout DisplayLayout { get; private set; }

        internal bool Writing { get; set; }

        public UltraGridRow ActiveRow
        {
            get { return CurrentRow == null ? null : new UltraGridRow(CurrentRow); }
        }

        public event BeforeRowInsertEventHandler BeforeRowInsert;
        public event BeforeRowsDeletedEventHandler BeforeRowsDeleted;

        /// <summary>
        /// shift and control are ignored, and EnterEditMode is the only action, so every call
        /// either opens the current cell for editing or does nothing.
        /// </summary>
        public void PerformAction(UltraGridAction action, bool shift, bool control)
        {
            if (action == UltraGridAction.EnterEditMode)
                BeginEdit(true);
        }

        /// <summary>
        /// BeginInit and EndInit are empty in this stub, so designer setup gets no batched layout
        /// from them.
        /// </summary>
        public void BeginInit() { }

        public void EndInit() { }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Insert)
            {
                e.Handled = true;
                BeforeRowInsertEventArgs args = new BeforeRowInsertEventArgs();
                if (BeforeRowInsert != null)
                    BeforeRowInsert(this, args);
                if (!args.Cancel && DataSource is IBindingList)
                    ((IBindingList)DataSource).AddNew();
            }
            else if (e.KeyCode == Keys.Delete && !IsCurrentCellInEditMode && SelectedRows.Count > 0)
            {
                e.Handled = true;
                BeforeRowsDeletedEventArgs args = new BeforeRowsDeletedEventArgs();
                if (BeforeRowsDeleted != null)
                    BeforeRowsDeleted(this, args);
                if (!args.Cancel)
                    foreach (DataGridViewRow row in SelectedRows)
                        Rows.Remove(row);
            }
            base.OnKeyDown(e);
        }

        // Escape in an open cell cancels the edit, then reaches KeyDown as any other key; the grid keeps the keyboard.
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData != Keys.Escape || !IsCurrentCellInEditMode)
                return base.ProcessDialogKey(keyData);
            CancelEdit();
            Focus();
            OnKeyDown(new KeyEventArgs(keyData));
            return true;
        }

        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            if (e.Column is DataGridViewTextBoxColumn)
                e.Column.CellTemplate = new ChangedValueCell();
            base.OnColumnAdded(e);
        }

        void ApplyLayout()
        {
            if (DisplayLayout.Bands.Count == 0)
                return;
            UltraGridBand band = DisplayLayout.Bands[0];
            ColumnHeadersVisible = band.Columns.Any() || band.ColHeadersVisible;
            foreach (DataGridViewColumn column in Columns)
            {
                UltraGridColumn layout = band.Columns[column.DataPropertyName];
                column.Visible = layout != null && !layout.Hidden;
                if (layout == null)
                    continue;
                column.HeaderText = layout.Header.Caption ?? layout.Key;
                column.ReadOnly = layout.CellActivation == Activation.NoEdit;
            }
            int index = 0;
            foreach (UltraGridColumn layout in band.Columns.OrderBy(c => c.Header.VisiblePosition))
            {
                DataGridViewColumn column = Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.DataPropertyName == layout.Key);
                if (column != null)
                    column.DisplayIndex = Math.Min(index++, Columns.Count - 1);
            }
        }
    }

    public class CheckedListSettings
    {
        /// <summary>
        /// Never read: the drop-down shows no check boxes in this stub, unlike the library's
        /// checked list.
        /// </summary>
        public string CheckStateMember { get; set; }
    }

    /// <summary>A drop-down list; DataSource, DisplayMember and ValueMember come from the ComboBox it draws with.</summary>
    public class UltraCombo : ComboBox, ISupportInitialize
    {
        public UltraCombo()
        {
            DisplayLayout = new UltraGridLayout();
            CheckedListSettings = new CheckedListSettings();
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        /// <summary>
        /// This hides ComboBox.AutoCompleteMode and is only stored. Setting it turns on no
        /// autocomplete here, unlike both ComboBox and the library's combo.
        /// </summary>
        public new AutoCompleteMode AutoCompleteMode { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public UltraGridLayout DisplayLayout { get; private set; }
        public CheckedListSettings CheckedListSettings { get; private set; }
        /// <summary>
        /// Only stored: the list drops down at ComboBox's own size.
        /// </summary>
        public Size PreferredDropDownSize { get; set; }

        public void BeginInit() { }

        public void EndInit() { }
    }
}
