/*
 * Builds a control that shows a detail panel and a list panel as two tabs of one tab group docked
 * at the bottom, with tabs shown at the bottom and pane captions hidden, all owned by the
 * inherited base dock manager. The constructor runs the designer layout once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDock;
using Ice.Lib.Framework;

namespace Erp.UI.App.CostAdjustmentEntry
{
    public class MainDock : EpiDockManagerPanel
    {
        /// <summary>
        /// Hosted in the pane keyed "detail".
        /// </summary>
        public DetailPanel detailPanel1;
        /// <summary>
        /// Hosted in the pane keyed "list".
        /// </summary>
        public ListPanel listPanel1;
        private WindowDockingArea windowDockingArea1;
        private DockableWindow dockableWindow1;
        private DockableWindow dockableWindow2;
        private Container components;
        public MainDock()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Generated code

/// <summary>
/// Dock manager setup runs between BeginInit and EndInit, and layout is suspended, so panes apply
/// together.
/// </summary>
private void InitializeComponent()
        {
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedBottom,new System.Guid("5eb06b78-9196-4bac-a242-2d7473061eb4"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("daef3294-5eb8-4e71-81c9-d9611c61d62d"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("5eb06b78-9196-4bac-a242-2d7473061eb4"), -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainDock));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("959a3f6e-101d-48ee-b237-3b82ece51f18"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("5eb06b78-9196-4bac-a242-2d7473061eb4"), -1);
            this.detailPanel1 = new Erp.UI.App.CostAdjustmentEntry.DetailPanel();
            this.listPanel1 = new Erp.UI.App.CostAdjustmentEntry.ListPanel();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow2.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            this.SuspendLayout();
            this.baseDockManager.DefaultGroupSettings.TabLocation = Infragistics.Win.UltraWinDock.Location.Bottom;
            this.baseDockManager.DefaultGroupSettings.TabStyle = Infragistics.Win.UltraWinTabs.TabStyle.Flat;
            this.baseDockManager.DefaultPaneSettings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
            dockAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            dockableControlPane1.Control = this.detailPanel1;
            dockableControlPane1.Key = "detail";
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(0, 0, 592, 408);
            dockableControlPane1.Size = new System.Drawing.Size(624, 440);
            resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
            dockableControlPane2.Control = this.listPanel1;
            dockableControlPane2.Key = "list";
            dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(0, 0, 616, 456);
            dockableControlPane2.Size = new System.Drawing.Size(624, 440);
            resources.ApplyResources(dockableControlPane2, "dockableControlPane2");
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1,
            dockableControlPane2});
            dockAreaPane1.Size = new System.Drawing.Size(649, 505);
            dockAreaPane1.UnfilledSize = new System.Drawing.Size(100, 100);
            this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
            this.detailPanel1.AutoScroll = true;
            this.detailPanel1.EpiGuid = "2743bedb-72ef-478c-8e5b-daa5e2c5a855";
            this.detailPanel1.Location = new System.Drawing.Point(0, 2);
            this.detailPanel1.Name = "detailPanel1";
            this.detailPanel1.Size = new System.Drawing.Size(649, 479);
            this.detailPanel1.TabDockManager = this.baseDockManager;
            this.detailPanel1.TabIndex = 10000;
            this.listPanel1.EpiGuid = "3545e521-8745-4f6e-abce-146cb857f886";
            this.listPanel1.Location = new System.Drawing.Point(0, 2);
            this.listPanel1.Name = "listPanel1";
            this.listPanel1.Size = new System.Drawing.Size(624, 438);
            this.listPanel1.TabDockManager = this.baseDockManager;
            this.listPanel1.TabIndex = 0;
            this.windowDockingArea1.Controls.Add(this.dockableWindow2);
            this.windowDockingArea1.Controls.Add(this.dockableWindow1);
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea1.Location = new System.Drawing.Point(0, 0);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.baseDockManager;
            this.windowDockingArea1.Size = new System.Drawing.Size(649, 505);
            this.windowDockingArea1.TabIndex = 10052;
            this.dockableWindow2.Controls.Add(this.detailPanel1);
            this.dockableWindow2.Location = new System.Drawing.Point(0, 24);
            this.dockableWindow2.Name = "dockableWindow2";
            this.dockableWindow2.Owner = this.baseDockManager;
            this.dockableWindow2.Size = new System.Drawing.Size(649, 481);
            this.dockableWindow2.TabIndex = 10053;
            this.dockableWindow1.Controls.Add(this.listPanel1);
            this.dockableWindow1.Location = new System.Drawing.Point(-10000, 24);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.baseDockManager;
            this.dockableWindow1.Size = new System.Drawing.Size(624, 440);
            this.dockableWindow1.TabIndex = 10054;
            this.Controls.Add(this.windowDockingArea1);
            this.Name = "MainDock";
            this.Size = new System.Drawing.Size(649, 505);
            this.Controls.SetChildIndex(this.windowDockingArea1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow2.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
