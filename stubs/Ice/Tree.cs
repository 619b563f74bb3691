// Stand-in for the client framework's tree panel (Ice.Lib.Framework.EpiTreeViewPanel): a node per row of the first binding, children per row of the second.
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Ice.Lib.Framework
{
    public class EpiTreeBinding
    {
        public EpiTreeBinding(string binding, int imageIndex, bool showCount, bool takesClicks)
        {
            Binding = binding;
            ImageIndex = imageIndex;
        }

        public string Binding { get; private set; }
        public int ImageIndex { get; private set; }
        public bool TakesAttachments { get; set; }
        public bool ColumnCaption { get; set; }
        public bool ExpandNodes { get; set; }
    }

    public class EpiTreeNode : TreeNode
    {
        internal EpiTreeNode(string text, EpiDataView view, DataRow row) : base(text)
        {
            View = view;
            DataRow = row;
        }

        internal EpiDataView View { get; private set; }
        internal DataRow DataRow { get; private set; }

        public bool Expanded
        {
            get { return IsExpanded; }
            set
            {
                if (value)
                    Expand();
                else
                    Collapse();
            }
        }
    }

    /// <summary>
    /// From its EpiTreeBindings ("View.Column"): a node per row of the first view, under it a node
    /// per row of the second view whose link column points at that row. Clicking a node makes its
    /// row current.
    /// </summary>
    public class EpiTreeView : TreeView, IEpiBoundControl
    {
        EpiTransaction trans;
        bool refreshing;

        public string EpiBinding { get; set; }
        public EpiTreeBinding[] EpiTreeBindings { get; set; }

        public EpiTreeNode ActiveNode
        {
            get { return SelectedNode as EpiTreeNode; }
        }

        void IEpiBoundControl.Bind(EpiTransaction trans, EpiDataView view, string column)
        {
            this.trans = trans;
            view.BoundControls.Add(this);
            foreach (EpiTreeBinding b in EpiTreeBindings ?? new EpiTreeBinding[0])
            {
                EpiDataView v = trans.FindView(b.Binding.Split('.')[0]);
                if (v != null && v != view)
                    v.BoundControls.Add(this);
            }
        }

        void IEpiBoundControl.RefreshBinding()
        {
            if (trans.TreeSuppressed || EpiTreeBindings == null || EpiTreeBindings.Length == 0)
                return;
            EpiDataView top = trans.FindView(EpiTreeBindings[0].Binding.Split('.')[0]);
            EpiDataView sub = EpiTreeBindings.Length > 1 ? trans.FindView(EpiTreeBindings[1].Binding.Split('.')[0]) : null;
            refreshing = true;
            BeginUpdate();
            try
            {
                EpiTreeNode selected = null;
                Nodes.Clear();
                for (int i = 0; i < top.dataView.Count; i++)
                {
                    DataRow row = top.dataView[i].Row;
                    EpiTreeNode node = NewNode(EpiTreeBindings[0], top, row);
                    Nodes.Add(node);
                    if (sub != null && sub.ParentView == top)
                    {
                        string key = Convert.ToString(row[sub.ParentColumn]);
                        foreach (DataRow child in sub.dataView.Table.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted && r.RowState != DataRowState.Detached && Convert.ToString(r[sub.ChildColumn]) == key))
                        {
                            EpiTreeNode childNode = NewNode(EpiTreeBindings[1], sub, child);
                            node.Nodes.Add(childNode);
                            if (trans.LastView == sub && child == sub.CurrentDataRow)
                                selected = childNode;
                        }
                    }
                    if (EpiTreeBindings[0].ExpandNodes)
                        node.Expand();
                    if (i == top.Row && selected == null)
                        selected = node;
                }
                SelectedNode = selected;
            }
            finally
            {
                EndUpdate();
                refreshing = false;
            }
        }

        EpiTreeNode NewNode(EpiTreeBinding binding, EpiDataView view, DataRow row)
        {
            EpiTreeNode node = new EpiTreeNode(Convert.ToString(row[binding.Binding.Split('.')[1]]), view, row);
            node.ImageIndex = node.SelectedImageIndex = binding.ImageIndex;
            return node;
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            EpiTreeNode node = e.Node as EpiTreeNode;
            if (refreshing || node == null)
                return;
            EpiTreeNode topNode = node.Parent as EpiTreeNode ?? node;
            int index = topNode.View.IndexOf(topNode.DataRow);
            if (index >= 0 && !topNode.View.MoveTo(index))
            {
                ((IEpiBoundControl)this).RefreshBinding();
                return;
            }
            trans.LastView = node.View;
            if (node != topNode)
                node.View.Notify(new EpiNotifyArgs(this, node.View.IndexOf(node.DataRow), EpiTransaction.NotifyType.Initialize));
        }
    }

    public class EpiTreeViewPanel : EpiBasePanel
    {
        public EpiTreeViewPanel()
        {
            EpiTreeView = new EpiTreeView { Dock = DockStyle.Fill, HideSelection = false };
            Controls.Add(EpiTreeView);
        }

        public EpiTreeView EpiTreeView { get; private set; }
        public EpiTreeBinding[] EpiTreeBindings { get; set; }
        public bool HasSingleAttachNode { get; set; }

        public ImageList TreeImages
        {
            get { return EpiTreeView.ImageList; }
            set { EpiTreeView.ImageList = value; }
        }
    }
}
