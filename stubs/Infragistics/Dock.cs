// Stand-in for the Infragistics dock manager (UltraWinDock): lays out the designer's docking areas and shows tab groups as tabs.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
    public enum DockedLocation { DockedLeft, DockedRight, DockedTop, DockedBottom }

    public enum ChildPaneStyle { Default, TabGroup }

    public enum Location { Top, Bottom }

    public class GroupSettings
    {
        public Location TabLocation { get; set; }
        /// <summary>
        /// Never read in this stub: tab groups always use plain TabControl tabs, whatever style is
        /// set.
        /// </summary>
        public Infragistics.Win.UltraWinTabs.TabStyle TabStyle { get; set; }
    }

    public class PaneSettings
    {
        public DefaultableBoolean ShowCaption { get; set; }
    }

    public abstract class DockablePaneBase
    {
        public string Key { get; set; }
        public Size Size { get; set; }
        public string Text { get; set; }

        public abstract void Activate();
    }

    public class DockableControlPane : DockablePaneBase
    {
        internal TabPage Tab;

        /// <summary>
        /// All five arguments are ignored in this stub, so a pane has no id or docked and floating
        /// parents. In the library these place the pane.
        /// </summary>
        public DockableControlPane(Guid id, Guid floatingParentId, int floatingIndex, Guid dockedParentId, int dockedIndex) { }

        public Control Control { get; set; }
        public Rectangle OriginalControlBounds { get; set; }

        public override void Activate()
        {
            if (Tab != null)
                ((TabControl)Tab.Parent).SelectedTab = Tab;
            if (Control != null && Control.CanFocus)
                Control.Focus();
        }
    }

    public class DockablePanesCollection : Infragistics.Shared.SubObjectsCollection<DockablePaneBase>
    {
    }

    public class DockAreaPane : DockablePaneBase
    {
        public DockAreaPane(DockedLocation location, Guid id)
        {
            DockedLocation = location;
            Panes = new DockablePanesCollection();
        }

        public DockedLocation DockedLocation { get; private set; }
        public DockablePanesCollection Panes { get; private set; }
        public ChildPaneStyle ChildPaneStyle { get; set; }
        public Guid DockedBefore { get; set; }
        public Size UnfilledSize { get; set; }

        public override void Activate()
        {
            if (Panes.Count > 0)
                Panes.First().Activate();
        }
    }

    public class DockAreasCollection : Infragistics.Shared.SubObjectsCollection<DockAreaPane>
    {
    }

    /// <summary>
    /// Places each dock area's docking window on its side of the host; the last area fills what is left.
    /// A tab group with more than one pane becomes a TabControl with one page per pane.
    /// </summary>
    public class UltraDockManager : Component, ISupportInitialize
    {
        public UltraDockManager()
        {
            DockAreas = new DockAreasCollection();
            DefaultGroupSettings = new GroupSettings();
            DefaultPaneSettings = new PaneSettings();
        }

        public UltraDockManager(IContainer container) : this()
        {
            container.Add(this);
        }

        public DockAreasCollection DockAreas { get; private set; }
        public GroupSettings DefaultGroupSettings { get; private set; }
        public PaneSettings DefaultPaneSettings { get; private set; }
        public Control HostControl { get; set; }
        /// <summary>
        /// Only stored here. No pane gets a close button, and panes can't be closed, floated or
        /// unpinned, as they can in the library.
        /// </summary>
        public bool ShowCloseButton { get; set; }

        public DockableControlPane PaneFromControl(Control control)
        {
            return DockAreas.SelectMany(a => a.Panes).OfType<DockableControlPane>().FirstOrDefault(p => p.Control == control);
        }

        public void BeginInit() { }

        public void EndInit()
        {
            DockAreaPane last = DockAreas.LastOrDefault();
            foreach (DockAreaPane area in DockAreas)
            {
                List<DockableControlPane> panes = area.Panes.OfType<DockableControlPane>().Where(p => p.Control != null && p.Control.Parent != null).ToList();
                if (panes.Count == 0)
                    continue;
                foreach (DockableControlPane pane in panes)
                    pane.Control.Dock = DockStyle.Fill;
                Control window = panes[0].Control.Parent;
                Control dockingArea = window.Parent ?? window;
                if (area == last)
                    dockingArea.Dock = DockStyle.Fill;
                else if (area.DockedLocation == DockedLocation.DockedLeft || area.DockedLocation == DockedLocation.DockedRight)
                {
                    dockingArea.Dock = area.DockedLocation == DockedLocation.DockedLeft ? DockStyle.Left : DockStyle.Right;
                    dockingArea.Width = area.Size.Width;
                }
                else
                {
                    dockingArea.Dock = area.DockedLocation == DockedLocation.DockedTop ? DockStyle.Top : DockStyle.Bottom;
                    dockingArea.Height = area.Size.Height;
                }
                if (area.ChildPaneStyle == ChildPaneStyle.TabGroup && panes.Count > 1)
                {
                    TabControl tabs = new TabControl();
                    tabs.Dock = DockStyle.Fill;
                    tabs.Alignment = DefaultGroupSettings.TabLocation == Location.Bottom ? TabAlignment.Bottom : TabAlignment.Top;
                    foreach (DockableControlPane pane in panes)
                    {
                        pane.Tab = new TabPage(pane.Text ?? pane.Key);
                        pane.Tab.Name = pane.Key;
                        Control paneWindow = pane.Control.Parent;
                        paneWindow.Parent.Controls.Remove(paneWindow);
                        paneWindow.Dock = DockStyle.Fill;
                        pane.Tab.Controls.Add(paneWindow);
                        tabs.TabPages.Add(pane.Tab);
                    }
                    dockingArea.Controls.Add(tabs);
                }
                else
                {
                    window.Dock = DockStyle.Fill;
                    if (DefaultPaneSettings.ShowCaption != DefaultableBoolean.False)
                    {
                        Label caption = new Label { Text = panes[0].Text, Dock = DockStyle.Top, Height = 20, BackColor = SystemColors.ActiveCaption, ForeColor = SystemColors.ActiveCaptionText, TextAlign = ContentAlignment.MiddleLeft };
                        dockingArea.Controls.Add(caption);
                    }
                }
            }
        }
    }

    public class WindowDockingArea : Panel
    {
        public UltraDockManager Owner { get; set; }
    }

    public class DockableWindow : Panel
    {
        public UltraDockManager Owner { get; set; }
    }

    public class UnpinnedTabArea : Panel
    {
        public UltraDockManager Owner { get; set; }
    }

    /// <summary>Holds panes the user unpinned; this host keeps every pane pinned, so it stays hidden.</summary>
    public class AutoHideControl : Panel
    {
        public AutoHideControl()
        {
            Visible = false;
        }

        public UltraDockManager Owner { get; set; }
    }
}
