// Stand-in for the client framework's form and panels (Ice.Lib.Framework.EpiBaseForm, EpiBasePanel, EpiDockManagerPanel): load order, binding, toolbar dispatch.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinToolbars;
using Ice.Lib.Searches;

namespace Ice.Lib.Framework
{
    public class EpiBasePanel : UserControl
    {
        public string EpiGuid { get; set; }
        public UltraDockManager TabDockManager { get; set; }
    }

    /// <summary>A panel whose dock manager shows its sheets; EpiSelectedSheet is the key of the sheet in front.</summary>
    public class EpiDockManagerPanel : EpiBasePanel
    {
        public UltraDockManager baseDockManager;
        string selectedSheet;

        public EpiDockManagerPanel()
        {
            baseDockManager = new UltraDockManager();
            baseDockManager.HostControl = this;
        }

        public string EpiSelectedSheet
        {
            get
            {
                TabControl tabs = Controls.OfType<WindowDockingArea>().SelectMany(a => a.Controls.OfType<TabControl>()).FirstOrDefault();
                return tabs != null && tabs.SelectedTab != null ? tabs.SelectedTab.Name : selectedSheet;
            }
            set
            {
                selectedSheet = value;
                DockableControlPane pane = baseDockManager.DockAreas.SelectMany(a => a.Panes).OfType<DockableControlPane>().FirstOrDefault(p => p.Key == value);
                if (pane != null)
                    pane.Activate();
            }
        }
    }

    public class EpiNavigationHandle
    {
        public string EpiShortCutFields { get; set; }
    }

    /// <summary>
    /// The host's side of a screen. On load: the transaction's TransactionLoad, SetDisplay, binding of
    /// every control that has an EpiBinding, OnFormLoaded. Toolbar clicks go to the OnClick methods
    /// by tool key.
    /// </summary>
    public class EpiBaseForm : Form
    {
        readonly EpiTransaction oTrans;

        public EpiBaseForm()
        {
            NavHandle = new EpiNavigationHandle();
        }

        public EpiBaseForm(IEpiTransaction iTrans) : this()
        {
            oTrans = (EpiTransaction)iTrans;
        }

        public string EpiGuid { get; set; }
        public EpiSearchBase SearchName { get; set; }
        public EpiNavigationHandle NavHandle { get; private set; }

        protected virtual void SetDisplay() { }
        protected virtual void OnFormLoaded() { }
        protected virtual void OnClickNew() { }
        protected virtual void OnClickSave() { }
        protected virtual void OnClickDelete() { }
        protected virtual void OnClickUndo() { }
        protected virtual void OnClickRefresh() { }
        protected virtual void OnClickClear() { }
        protected virtual void OnClickSearch(SearchOptions opts) { }
        protected virtual void OnClickMiscTool(string toolKey) { }

        public void SetupToolbarImages(UltraToolbarsManager manager)
        {
            manager.ImageListSmall = EpiUIImages.SmallEnabledImages;
            manager.ImageListLarge = EpiUIImages.LargeEnabledImages;
        }

        protected override void OnLoad(EventArgs e)
        {
            SetupToolbars();
            if (oTrans != null)
            {
                oTrans.TransactionLoad();
                SetDisplay();
                foreach (IEpiBoundControl control in AllControls(this).OfType<IEpiBoundControl>().Where(c => !string.IsNullOrEmpty(c.EpiBinding)))
                {
                    string[] parts = control.EpiBinding.Split('.');
                    EpiDataView view = oTrans.FindView(parts[0]);
                    if (view != null)
                        control.Bind(oTrans, view, parts.Length > 1 ? parts[1] : null);
                }
                oTrans.NotifyAll();
                OnFormLoaded();
            }
            base.OnLoad(e);
        }

        static IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control child in AllControls(c))
                    yield return child;
            }
        }

        /// <summary>Adds the host's Refresh and Clear tools, shows hidden menus that hold tools, and routes the clicks.</summary>
        void SetupToolbars()
        {
            UltraToolbarsManager toolbars = Controls.OfType<UltraToolbarsDockArea>().Select(a => a.ToolbarsManager).FirstOrDefault(m => m != null);
            if (toolbars == null)
                return;
            PopupMenuTool editMenu = toolbars.Tools["EditMenu"] as PopupMenuTool;
            UltraToolbar standard = toolbars.Toolbars["Standard Tools"];
            foreach (string key in new[] { "RefreshTool", "ClearTool" })
            {
                ButtonTool tool = new ButtonTool(key);
                tool.SharedProps.Caption = EpiString.GetString(key);
                toolbars.Tools.Add(tool);
                if (editMenu != null)
                    editMenu.Tools.Add(new ButtonTool(key));
                if (standard != null)
                    standard.NonInheritedTools.Add(new ButtonTool(key));
            }
            foreach (PopupMenuTool menu in toolbars.Tools.OfType<PopupMenuTool>().Where(m => m.Tools.Count > 0))
                menu.SharedProps.Visible = true;
            toolbars.Rebuild();
            toolbars.ToolClick += (sender, e) => ToolClicked(e.Tool.Key);
        }

        void ToolClicked(string key)
        {
            // The field being edited is written to its row first, as when it loses the focus.
            Control focused = ActiveControl;
            while (focused is ContainerControl && ((ContainerControl)focused).ActiveControl != null)
                focused = ((ContainerControl)focused).ActiveControl;
            if (focused is IEpiEditor)
                ((IEpiEditor)focused).CommitEdit();
            switch (key)
            {
                case "NewTool": OnClickNew(); break;
                case "SaveTool": OnClickSave(); break;
                case "DeleteTool": OnClickDelete(); break;
                case "UndoTool": OnClickUndo(); break;
                case "RefreshTool": OnClickRefresh(); break;
                case "ClearTool": OnClickClear(); break;
                case "PrimarySearchTool": OnClickSearch(new SearchOptions(SearchMode.ShowDialog)); break;
                case "ExitTool": Close(); break;
                default: OnClickMiscTool(key); break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && oTrans != null)
                oTrans.Dispose();
            base.Dispose(disposing);
        }
    }
}
