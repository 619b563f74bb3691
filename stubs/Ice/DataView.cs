// Stand-in for the client framework's data views and row rules (Ice.Lib.Framework.EpiDataView, RowRule).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Ice.Lib.Framework
{
    public delegate void EpiViewNotification(EpiDataView view, EpiNotifyArgs args);
    public delegate void EpiRowChanging(EpiRowChangingArgs args);
    public delegate void EpiRowChanged(EpiRowChangedArgs args);

    public class EpiRowChangingArgs
    {
    }

    public class EpiRowChangedArgs
    {
    }

    public class EpiNotifyArgs : EventArgs
    {
        public EpiNotifyArgs(object sender, int row, EpiTransaction.NotifyType notifyType)
        {
            Sender = sender;
            Row = row;
            NotifyType = notifyType;
        }

        public EpiNotifyArgs(object sender, int row, string column) : this(sender, row, EpiTransaction.NotifyType.Initialize)
        {
            Column = column;
        }

        public EpiNotifyArgs(object sender, int row, bool forceNotify, string column) : this(sender, row, column)
        {
        }

        public object Sender { get; private set; }
        public int Row { get; private set; }
        public string Column { get; private set; }
        public EpiTransaction.NotifyType NotifyType { get; private set; }
    }

    public enum SettingStyle { ReadOnly, Protected }

    public enum RuleCondition { Equals, NotEqual }

    public class RowRuleDelegateArgs
    {
    }

    public delegate bool RowRuleConditionDelegate2(RowRuleDelegateArgs args);
    public delegate void RowRuleActionDelegate(object arg);

    public class RuleAction
    {
        internal string Binding;
        internal SettingStyle Style;
        internal RowRuleActionDelegate Delegate;
        internal object Arg;

        /// <summary>While the rule holds, the controls bound to binding get style (read-only).</summary>
        public static RuleAction AddControlSettings(EpiTransaction trans, string binding, SettingStyle style)
        {
            return new RuleAction { Binding = binding, Style = style };
        }
    }

    public class RowRule
    {
        readonly string column;
        readonly RuleCondition condition;
        readonly RowRuleConditionDelegate2 conditionDelegate;
        readonly object value;
        readonly List<RuleAction> actions = new List<RuleAction>();

        public RowRule(string column, RuleCondition condition, object value)
        {
            this.column = column;
            this.condition = condition;
            this.value = value;
        }

        public RowRule(string column, RuleCondition condition, object value, RuleAction[] actions) : this(column, condition, value)
        {
            this.actions.AddRange(actions);
        }

        public RowRule(string column, RowRuleConditionDelegate2 condition, object value)
        {
            this.column = column;
            conditionDelegate = condition;
            this.value = value;
        }

        public RowRule(string column, RuleCondition condition, object value, RowRuleActionDelegate action, object arg) : this(column, condition, value)
        {
            actions.Add(new RuleAction { Delegate = action, Arg = arg });
        }

        public void AddAction(RuleAction action)
        {
            actions.Add(action);
        }

        internal IEnumerable<RuleAction> Actions { get { return actions; } }

        internal bool Holds(EpiDataView view)
        {
            if (conditionDelegate != null)
                return conditionDelegate(new RowRuleDelegateArgs());
            DataRow row = view.CurrentDataRow;
            if (row == null || !row.Table.Columns.Contains(column))
                return false;
            bool equal = string.Equals(Convert.ToString(row[column]), Convert.ToString(value), StringComparison.OrdinalIgnoreCase);
            return condition == RuleCondition.Equals ? equal : !equal;
        }
    }

    internal interface IEpiBoundControl
    {
        string EpiBinding { get; }
        void Bind(EpiTransaction trans, EpiDataView view, string column);
        void RefreshBinding();
    }

    /// <summary>An editor whose typed text is written when it loses the focus.</summary>
    internal interface IEpiEditor
    {
        void CommitEdit();
    }

    /// <summary>
    /// A DataView with a current row. Notify moves the current row, re-applies the row rules and
    /// refreshes the bound controls; a move made by the user first raises EpiRowChanging, which a
    /// handler can veto with a UIException.
    /// </summary>
    public class EpiDataView
    {
        public DataView dataView;
        int row = -1;
        EpiDataView parent;
        string parentColumn;
        string childColumn;
        readonly List<EpiDataView> children = new List<EpiDataView>();
        readonly List<RowRule> rules = new List<RowRule>();
        readonly Dictionary<string, SettingStyle> ruleSettings = new Dictionary<string, SettingStyle>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<DataRow, Dictionary<string, SettingStyle>> manualSettings = new Dictionary<DataRow, Dictionary<string, SettingStyle>>();
        internal readonly List<IEpiBoundControl> BoundControls = new List<IEpiBoundControl>();
        internal EpiTransaction Trans;

        public EpiDataView()
        {
        }

        public EpiDataView(bool isListView, string tableName)
        {
        }

        public event EpiViewNotification EpiViewNotification;
        public event EpiRowChanging EpiRowChanging;
        public event EpiRowChanged EpiRowChanged;

        public int Row
        {
            get { return row; }
            set { row = value; }
        }

        public string Column { get; set; }

        public bool HasRow
        {
            get { return dataView != null && row >= 0 && row < dataView.Count; }
        }

        internal DataRow CurrentDataRow
        {
            get { return HasRow ? dataView[row].Row : null; }
        }

        /// <summary>The current row, or the first row when the current one is not in the view.</summary>
        internal int RowOrFirst
        {
            get { return HasRow ? row : (dataView.Count > 0 ? 0 : -1); }
        }

        /// <summary>The index of row in the view, or -1.</summary>
        internal int IndexOf(DataRow row)
        {
            for (int i = 0; i < dataView.Count; i++)
                if (dataView[i].Row == row)
                    return i;
            return -1;
        }

        internal EpiDataView ParentView { get { return parent; } }
        internal string ParentColumn { get { return parentColumn; } }
        internal string ChildColumn { get { return childColumn; } }

        public void Notify(EpiNotifyArgs args)
        {
            row = Math.Max(-1, Math.Min(args.Row, dataView.Count - 1));
            if (args.Column != null)
                Column = args.Column;
            if (EpiViewNotification != null)
                EpiViewNotification(this, args);
            RefreshControls();
            foreach (EpiDataView child in children)
            {
                child.FilterByParent();
                child.Notify(new EpiNotifyArgs(args.Sender, child.RowOrFirst, args.NotifyType));
            }
        }

        /// <summary>Makes row current for the user: false when a handler vetoed the move.</summary>
        internal bool MoveTo(int newRow)
        {
            if (newRow == row)
                return true;
            try
            {
                if (EpiRowChanging != null)
                    EpiRowChanging(new EpiRowChangingArgs());
            }
            catch (Exception ex)
            {
                if (!(ex is UIException))
                    Console.Error.WriteLine(ex);
                RefreshControls();
                return false;
            }
            Notify(new EpiNotifyArgs(this, newRow, EpiTransaction.NotifyType.Initialize));
            if (EpiRowChanged != null)
                EpiRowChanged(new EpiRowChangedArgs());
            return true;
        }

        /// <summary>Shows only the rows whose childColumn equals parentColumn of the parent's current row.</summary>
        public void SetParentView(EpiDataView parentView, string parentColumn, string childColumn)
        {
            parent = parentView;
            this.parentColumn = parentColumn;
            this.childColumn = childColumn;
            parentView.children.Add(this);
            FilterByParent();
        }

        void FilterByParent()
        {
            DataRow parentRow = parent.CurrentDataRow;
            dataView.RowFilter = parentRow == null ? "false"
                : childColumn + " = '" + Convert.ToString(parentRow[parentColumn]).Replace("'", "''") + "'";
        }

        public void AddRowRule(RowRule rule)
        {
            rules.Add(rule);
        }

        /// <summary>Tells the host the user changed the current row; this host reads the rows' state itself, so there is nothing to do.</summary>
        public void EpiDataChanged()
        {
        }

        public void SetCurrentRowPropertyManually(string column, SettingStyle style)
        {
            DataRow current = CurrentDataRow;
            if (current == null)
                return;
            if (!manualSettings.ContainsKey(current))
                manualSettings[current] = new Dictionary<string, SettingStyle>(StringComparer.OrdinalIgnoreCase);
            manualSettings[current][column] = style;
        }

        public void ClearManualRowProps()
        {
            manualSettings.Clear();
        }

        /// <summary>True when a control bound to binding (column of this view) must not take input.</summary>
        internal bool IsReadOnly(string binding, string column)
        {
            if (ruleSettings.ContainsKey(binding))
                return true;
            DataRow current = CurrentDataRow;
            Dictionary<string, SettingStyle> manual;
            if (current != null && manualSettings.TryGetValue(current, out manual) && manual.ContainsKey(column))
                return true;
            if (column == null || dataView == null || !dataView.Table.Columns.Contains(column))
                return false;
            DataColumn c = dataView.Table.Columns[column];
            return Equals(c.ExtendedProperties["ReadOnly"], true) || Equals(c.ExtendedProperties["Enabled"], false);
        }

        /// <summary>Re-applies the row rules to the current row and shows it in the bound controls.</summary>
        internal void RefreshControls()
        {
            ruleSettings.Clear();
            foreach (RowRule rule in rules.ToList())
            {
                if (!rule.Holds(this))
                    continue;
                foreach (RuleAction action in rule.Actions)
                {
                    if (action.Delegate != null)
                        action.Delegate(action.Arg);
                    else
                        ruleSettings[action.Binding] = action.Style;
                }
            }
            foreach (IEpiBoundControl control in BoundControls.ToList())
                control.RefreshBinding();
        }

        /// <summary>Marks a row the user starts to edit, so the server knows which row to work on.</summary>
        internal static void MarkEdited(DataRow row)
        {
            if (row.Table.Columns.Contains("RowMod") && Convert.ToString(row["RowMod"]) == "")
                row["RowMod"] = "U";
        }
    }
}
