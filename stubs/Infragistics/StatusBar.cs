// Stand-in for the Infragistics status bar (UltraWinStatusBar), drawn as a StatusStrip with one label per panel.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinStatusBar
{
    public enum PanelSizingMode { Default, Automatic, Spring }

    public enum PanelStyle { Text, Date, Time }

    public class UltraStatusPanel
    {
        internal readonly ToolStripStatusLabel Label = new ToolStripStatusLabel();

        public string Key { get; set; }

        public string Text
        {
            get { return Label.Text; }
            set { Label.Text = value; }
        }

        public PanelSizingMode SizingMode
        {
            get { return Label.Spring ? PanelSizingMode.Spring : PanelSizingMode.Automatic; }
            set { Label.Spring = value == PanelSizingMode.Spring; }
        }

        public PanelStyle Style { get; set; }
    }

    public class StatusPanelsCollection
    {
        readonly UltraStatusBar owner;
        readonly List<UltraStatusPanel> panels = new List<UltraStatusPanel>();

        internal StatusPanelsCollection(UltraStatusBar owner)
        {
            this.owner = owner;
        }

        public UltraStatusPanel this[string key]
        {
            get { return panels.Find(p => p.Key == key); }
        }

        public void AddRange(UltraStatusPanel[] items)
        {
            foreach (UltraStatusPanel p in items)
            {
                panels.Add(p);
                p.Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                p.Label.BorderSides = ToolStripStatusLabelBorderSides.All;
                // Date and Time panels get their text only once here, when they are added.
                // Infragistics panels of those styles keep showing the current date or time.
                if (p.Style == PanelStyle.Date)
                    p.Text = DateTime.Now.ToShortDateString();
                else if (p.Style == PanelStyle.Time)
                    p.Text = DateTime.Now.ToShortTimeString();
                owner.Items.Add(p.Label);
            }
        }
    }

    public class UltraStatusBar : StatusStrip, ISupportInitialize
    {
        public UltraStatusBar()
        {
            Panels = new StatusPanelsCollection(this);
        }

        public StatusPanelsCollection Panels { get; private set; }

        public void BeginInit() { }

        public void EndInit() { }
    }
}
