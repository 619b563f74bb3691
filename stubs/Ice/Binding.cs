// Stand-in for the client framework's control binding (Ice.Lib.Framework): reads the current row into a control and writes edits back.
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Ice.Lib.Framework
{
    /// <summary>
    /// The link of one control to a column of a view. A write goes into the current row, so the
    /// transaction's column handlers run; when one throws, the value is rejected and the control
    /// shows the row's value again.
    /// </summary>
    internal class EpiBinder
    {
        readonly Control control;
        internal EpiTransaction Trans;
        internal EpiDataView View;
        internal string Column;

        /// <summary>How a value from the right-click menu is written; a combo also writes its description.</summary>
        internal Func<object, bool> Writer;

        public EpiBinder(Control control)
        {
            this.control = control;
        }

        public bool Refreshing { get; private set; }

        public void Bind(IEpiBoundControl owner, EpiTransaction trans, EpiDataView view, string column)
        {
            Trans = trans;
            View = view;
            Column = column;
            view.BoundControls.Add(owner);
            control.Enter += delegate { trans.LastView = view; };
            ContextHandler[] handlers = trans.ContextHandlers.Where(h => string.Equals(h.Binding, owner.EpiBinding, StringComparison.OrdinalIgnoreCase)).ToArray();
            if (handlers.Length == 0)
                return;
            ContextMenuStrip menu = new ContextMenuStrip();
            foreach (ContextHandler handler in handlers)
            {
                ContextHandler h = handler;
                menu.Items.Add(h.Caption, null, delegate
                {
                    object current = Value;
                    object result = h.Handler(control, current);
                    if (!Equals(Normalize(result), Normalize(current)))
                        (Writer ?? Write)(result);
                });
            }
            control.ContextMenuStrip = menu;
        }

        public DataRow Row
        {
            get
            {
                DataRow row = View == null ? null : View.CurrentDataRow;
                return row != null && Column != null && row.Table.Columns.Contains(Column) ? row : null;
            }
        }

        public object Value
        {
            get
            {
                DataRow row = Row;
                return row == null || row[Column] is DBNull ? null : row[Column];
            }
        }

        public bool ReadOnly
        {
            get { return View != null && View.IsReadOnly(((IEpiBoundControl)control).EpiBinding, Column); }
        }

        /// <summary>Runs a refresh of the control, during which its change events do not write.</summary>
        public void Refresh(Action show)
        {
            Refreshing = true;
            try
            {
                show();
            }
            finally
            {
                Refreshing = false;
            }
        }

        /// <summary>Shows the current row's value in an editor, read-only where the binding is.</summary>
        public void ShowIn(Infragistics.Win.UltraWinEditors.UltraTextEditor editor)
        {
            Refresh(delegate
            {
                editor.Value = Value;
                editor.ReadOnly = ReadOnly;
            });
        }

        /// <summary>Writes what the editor holds; text that stands for no value shows the row's value again.</summary>
        public void WriteFrom(Infragistics.Win.UltraWinEditors.UltraTextEditor editor)
        {
            if (editor.ReadOnly)
                return;
            if (editor.Value != null || editor.Text.Trim() == "")
                Write(editor.Value);
            else
                ShowIn(editor);
        }

        /// <summary>Writes value into the current row; false when it was rejected.</summary>
        public bool Write(object value)
        {
            DataRow row = Row;
            if (row == null || Refreshing)
                return false;
            bool accepted = false;
            DataRowState before = row.RowState;
            try
            {
                object converted = Convert(value, row.Table.Columns[Column].DataType);
                if (Equals(Normalize(converted), Normalize(row[Column])))
                    return true;
                EpiDataView.MarkEdited(row);
                row[Column] = converted;
                accepted = true;
            }
            catch (Exception ex)
            {
                if (!(ex is UIException))
                    Console.Error.WriteLine(ex.Message);
                if (before == DataRowState.Unchanged && row.RowState == DataRowState.Modified)
                    row.RejectChanges();
            }
            finally
            {
                if (View.CurrentDataRow != null)
                    View.RefreshControls();
            }
            return accepted;
        }

        static object Convert(object value, Type type)
        {
            if (value == null || value is DBNull || (value is string && (string)value == ""))
                return type == typeof(string) ? (object)"" : DBNull.Value;
            if (type == typeof(Guid))
                return new Guid(value.ToString());
            return System.Convert.ChangeType(value, type, CultureInfo.CurrentCulture);
        }

        static object Normalize(object value)
        {
            return value is DBNull || (value is string && (string)value == "") ? null : value;
        }
    }
}
