// Stand-in for the Infragistics toolbars manager (UltraWinToolbars): draws its menu bar and toolbars as a MenuStrip and ToolStrips.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum DockedPosition { Top, Bottom, Left, Right }

    public enum DropDownArrowStyle { Standard, Segmented }

    public enum StateButtonMenuDisplayStyle { DisplayText, DisplayToolImage }

    public enum ToolDisplayStyle { Default, ImageAndText }

    public class AppearanceHolder
    {
        public Appearance Appearance { get; set; }
    }

    public class SharedProps
    {
        string caption;
        bool enabled = true;
        bool visible = true;

        internal event EventHandler Changed;

        public string Caption
        {
            get { return caption; }
            set { caption = value; OnChanged(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; OnChanged(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; OnChanged(); }
        }

        public AppearanceHolder AppearancesLarge { get; } = new AppearanceHolder();
        public AppearanceHolder AppearancesSmall { get; } = new AppearanceHolder();
        /// <summary>
        /// In this stub the shortcut is stored but never bound to a key. In Infragistics, pressing
        /// a tool's shortcut runs the tool.
        /// </summary>
        public Shortcut Shortcut { get; set; }
        public ToolDisplayStyle DisplayStyle { get; set; }

        void OnChanged()
        {
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }
    }

    public class InstanceProps
    {
        public bool IsFirstInGroup { get; set; }
    }

    public abstract class ToolBase : Infragistics.Shared.SubObjectBase
    {
        protected ToolBase(string key)
        {
            Key = key;
            SharedPropsInternal = new SharedProps();
            InstanceProps = new InstanceProps();
        }

        public string Key { get; private set; }
        public SharedProps SharedPropsInternal { get; private set; }
        public SharedProps SharedProps { get { return SharedPropsInternal; } }
        public InstanceProps InstanceProps { get; private set; }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }
    }

    public class StateButtonTool : ButtonTool
    {
        /// <summary>
        /// This stub ignores optionSetKey, so its state buttons are never grouped. In Infragistics,
        /// state buttons that share an option set act as one group, and checking one unchecks the
        /// others.
        /// </summary>
        public StateButtonTool(string key, string optionSetKey) : base(key) { }

        public StateButtonMenuDisplayStyle MenuDisplayStyle { get; set; }
    }

    public class ControlContainerTool : ToolBase
    {
        public ControlContainerTool(string key) : base(key) { }

        public string ControlName { get; set; }

        internal Control Control;
        internal Size ControlSize;
    }

    public class PopupMenuTool : ToolBase
    {
        public PopupMenuTool(string key) : base(key)
        {
            Tools = new ToolsCollection();
        }

        public DropDownArrowStyle DropDownArrowStyle { get; set; }
        public ToolsCollection Tools { get; private set; }
    }

    public class ToolsCollection : Infragistics.Shared.SubObjectsCollection<ToolBase>
    {
        public ToolBase this[string key]
        {
            get { return Items.FirstOrDefault(t => t.Key == key); }
        }
    }

    public class RootToolsCollection : ToolsCollection
    {
    }

    public class UltraToolbar
    {
        public UltraToolbar(string key)
        {
            Key = key;
            NonInheritedTools = new ToolsCollection();
        }

        public string Key { get; private set; }
        public string Text { get; set; }
        public int DockedColumn { get; set; }
        public int DockedRow { get; set; }
        public Size FloatingSize { get; set; }
        public ToolsCollection NonInheritedTools { get; private set; }
    }

    public class ToolbarsCollection : Infragistics.Shared.SubObjectsCollection<UltraToolbar>
    {
        public UltraToolbar this[string key]
        {
            get { return Items.FirstOrDefault(t => t.Key == key); }
        }
    }

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool)
        {
            Tool = tool;
        }

        public ToolBase Tool { get; private set; }
    }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    /// <summary>
    /// Holds the root tools (one per key, with the shared caption and state) and the toolbars, whose
    /// tools are instances looked up in the root collection by key. Drawn into its top dock area.
    /// </summary>
    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        readonly List<UltraToolbarsDockArea> areas = new List<UltraToolbarsDockArea>();
        readonly Dictionary<string, List<ToolStripItem>> items = new Dictionary<string, List<ToolStripItem>>();
        readonly HashSet<SharedProps> watched = new HashSet<SharedProps>();

        public UltraToolbarsManager()
        {
            Toolbars = new ToolbarsCollection();
            Tools = new RootToolsCollection();
        }

        public UltraToolbarsManager(IContainer container) : this()
        {
            container.Add(this);
        }

        public int DesignerFlags { get; set; }
        public ContainerControl DockWithinContainer { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        public int ShowFullMenusDelay { get; set; }
        public ToolbarsCollection Toolbars { get; private set; }
        public RootToolsCollection Tools { get; private set; }
        public ImageList ImageListSmall { get; set; }
        public ImageList ImageListLarge { get; set; }

        public event ToolClickEventHandler ToolClick;

        internal void AddDockArea(UltraToolbarsDockArea area)
        {
            areas.Add(area);
        }

        public void BeginInit() { }

        public void EndInit()
        {
            Rebuild();
        }

        /// <summary>Draws the toolbars again, after tools were added to them.</summary>
        public void Rebuild()
        {
            // This stub draws only the Top dock area. Infragistics also docks toolbars into the
            // Bottom, Left and Right areas.
            UltraToolbarsDockArea top = areas.FirstOrDefault(a => a.DockedPosition == DockedPosition.Top);
            if (top == null)
                return;
            top.SuspendLayout();
            top.Controls.Clear();
            items.Clear();
            foreach (var row in Toolbars.GroupBy(t => t.DockedRow).OrderByDescending(g => g.Key))
            {
                Control rowControl;
                if (row.Count() == 1 && row.First().NonInheritedTools.All(t => t is PopupMenuTool))
                {
                    MenuStrip menu = new MenuStrip();
                    menu.Text = row.First().Text;
                    AddItems(menu.Items, row.First().NonInheritedTools, true);
                    rowControl = menu;
                }
                else
                {
                    FlowLayoutPanel panel = new FlowLayoutPanel();
                    panel.WrapContents = false;
                    panel.Margin = Padding.Empty;
                    foreach (UltraToolbar toolbar in row.OrderBy(t => t.DockedColumn))
                    {
                        ToolStrip strip = new ToolStrip();
                        strip.Text = toolbar.Text;
                        strip.Dock = DockStyle.None;
                        strip.Margin = Padding.Empty;
                        AddItems(strip.Items, toolbar.NonInheritedTools, false);
                        panel.Controls.Add(strip);
                    }
                    panel.Height = panel.Controls.Cast<Control>().Max(c => c.PreferredSize.Height);
                    rowControl = panel;
                }
                rowControl.Dock = DockStyle.Top;
                top.Controls.Add(rowControl);
            }
            top.ResumeLayout(true);
            top.Height = top.Controls.Cast<Control>().Sum(c => c.Height);
        }

        void AddItems(ToolStripItemCollection target, ToolsCollection tools, bool inMenu)
        {
            foreach (ToolBase tool in tools)
            {
                ToolStripItem item = CreateItem(tool, inMenu);
                if (item == null)
                    continue;
                if (tool.InstanceProps.IsFirstInGroup && target.Count > 0)
                    target.Add(inMenu ? (ToolStripItem)new ToolStripSeparator() : new ToolStripSeparator());
                target.Add(item);
            }
        }

        ToolStripItem CreateItem(ToolBase instance, bool inMenu)
        {
            ToolBase root = Tools[instance.Key] ?? instance;
            ToolStripItem item;
            if (root is PopupMenuTool)
            {
                PopupMenuTool popup = (PopupMenuTool)root;
                if (popup.Tools.Count == 0)
                    return null;
                ToolStripDropDownItem dropDown = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
                AddItems(dropDown.DropDownItems, popup.Tools, true);
                item = dropDown;
            }
            else if (root is ControlContainerTool)
            {
                ControlContainerTool container = (ControlContainerTool)root;
                if (container.Control == null && DockWithinContainer != null)
                {
                    container.Control = DockWithinContainer.Controls.Find(((ControlContainerTool)instance).ControlName ?? container.ControlName, true).FirstOrDefault();
                    if (container.Control == null)
                        return null;
                    container.ControlSize = container.Control.Size;
                }
                container.Control.Visible = true;
                container.Control.MinimumSize = container.ControlSize;
                item = new ToolStripControlHost(container.Control) { Overflow = ToolStripItemOverflow.Never };
            }
            else
            {
                if (inMenu)
                    item = new ToolStripMenuItem { CheckOnClick = root is StateButtonTool };
                else
                    item = new ToolStripButton { DisplayStyle = ToolStripItemDisplayStyle.Text };
                item.Click += delegate { OnToolClick(root); };
            }
            item.Name = root.Key;
            List<ToolStripItem> list;
            if (!items.TryGetValue(root.Key, out list))
                items[root.Key] = list = new List<ToolStripItem>();
            list.Add(item);
            if (watched.Add(root.SharedProps))
                root.SharedProps.Changed += delegate { UpdateItems(root); };
            ApplySharedProps(item, root);
            return item;
        }

        void UpdateItems(ToolBase root)
        {
            List<ToolStripItem> list;
            if (items.TryGetValue(root.Key, out list))
                foreach (ToolStripItem item in list)
                    ApplySharedProps(item, root);
        }

        static void ApplySharedProps(ToolStripItem item, ToolBase root)
        {
            if (!(item is ToolStripControlHost))
                item.Text = root.SharedProps.Caption ?? root.Key;
            item.Enabled = root.SharedProps.Enabled;
            item.Available = root.SharedProps.Visible;
        }

        void OnToolClick(ToolBase tool)
        {
            if (ToolClick != null)
                ToolClick(this, new ToolClickEventArgs(tool));
        }
    }

    public class UltraToolbarsDockArea : Panel
    {
        DockedPosition position;
        UltraToolbarsManager manager;

        public DockedPosition DockedPosition
        {
            get { return position; }
            set
            {
                position = value;
                Dock = value == DockedPosition.Top ? DockStyle.Top : value == DockedPosition.Bottom ? DockStyle.Bottom
                    : value == DockedPosition.Left ? DockStyle.Left : DockStyle.Right;
            }
        }

        public UltraToolbarsManager ToolbarsManager
        {
            get { return manager; }
            set
            {
                manager = value;
                manager.AddDockArea(this);
            }
        }
    }
}
