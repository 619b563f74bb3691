// Test helper: drives the screen as a user would, launched through Ice.Lib.App.Launch as the start does.
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Erp.Proxy.BO;
using Erp.UI.App.CostAdjustmentEntry;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public sealed class Screen : IDisposable
    {
        readonly StringWriter errors = new StringWriter();
        readonly TextWriter oldError = Console.Error;

        public Screen()
        {
            // Each test starts from the shipped sample data.
            typeof(ErpServer).GetField("store", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            Console.SetError(errors);
            Form = new Ice.Lib.App.Launch().Initialize();
            // Showing loads the form; hidden again, its messages go to standard error instead of a modal box.
            Form.Show();
            Form.Hide();
            Trans = (CostAdjustmentTransaction)Form.GetType().GetField("trans", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public Form Form { get; private set; }
        public CostAdjustmentTransaction Trans { get; private set; }

        /// <summary>What the screen told the user (its messages).</summary>
        public string Messages { get { return errors.ToString(); } }

        public T Find<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true).First();
        }

        /// <summary>Types text into the named field and leaves it.</summary>
        public void Type(string name, string text)
        {
            Control field = Find<Control>(name);
            field.Text = text;
            Leave(field);
        }

        public static void Leave(Control field)
        {
            typeof(Control).GetMethod("OnValidating", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(field, new object[] { new CancelEventArgs() });
        }

        /// <summary>Clicks the toolbar button or menu item of the tool key.</summary>
        public void Click(string toolKey)
        {
            Tools().First(i => i.Name == toolKey && i.Available).PerformClick();
        }

        public ToolStripItem Tool(string toolKey)
        {
            return Tools().First(i => i.Name == toolKey);
        }

        /// <summary>Every menu item and toolbar button of the window.</summary>
        ToolStripItem[] Tools()
        {
            return Form.Controls.Find("_SonomaForm_Toolbars_Dock_Area_Top", false)[0].Controls.Cast<Control>()
                .SelectMany(c => c is ToolStrip ? new[] { (ToolStrip)c } : c.Controls.OfType<ToolStrip>().ToArray())
                .SelectMany(s => Items(s.Items)).ToArray();
        }

        static ToolStripItem[] Items(ToolStripItemCollection items)
        {
            return items.Cast<ToolStripItem>().SelectMany(i => new[] { i }.Concat(i is ToolStripDropDownItem ? Items(((ToolStripDropDownItem)i).DropDownItems) : new ToolStripItem[0])).ToArray();
        }

        /// <summary>Answers the next window that opens (a search, a prompt) with answer.</summary>
        public static void Answer(Action<Form> answer)
        {
            Timer timer = new Timer { Interval = 50 };
            Form[] before = Application.OpenForms.Cast<Form>().ToArray();
            timer.Tick += delegate
            {
                Form opened = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !before.Contains(f) && f.Visible);
                if (opened == null)
                    return;
                timer.Dispose();
                answer(opened);
            };
            timer.Start();
        }

        public void Dispose()
        {
            Console.SetError(oldError);
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != Form).ToArray())
                f.Dispose();
            Form.Dispose();
        }

        /// <summary>The current Cost row's value of column.</summary>
        public object Cell(string column)
        {
            return Trans.CostView.dataView[Trans.CostView.Row][column];
        }

        /// <summary>Picks the row of the named combo whose value is value, as a user's pick does.</summary>
        public void Pick(string comboName, string value)
        {
            Ice.Lib.Framework.EpiCombo combo = Find<Ice.Lib.Framework.EpiCombo>(comboName);
            Pick(combo, combo.Items.Cast<System.Data.DataRowView>().ToList().FindIndex(r => Equals(r[combo.DBColumn], value)));
        }

        /// <summary>Picks the item at index of a combo, as a user's pick does.</summary>
        public static void Pick(ComboBox combo, int index)
        {
            combo.SelectedIndex = index;
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(combo, new object[] { EventArgs.Empty });
        }

        /// <summary>In a search dialog: picks the row whose column holds value and clicks OK.</summary>
        public static void PickRow(Form dialog, string column, string value)
        {
            DataGridView grid = dialog.Controls.OfType<DataGridView>().Single();
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => Equals(((System.Data.DataRowView)r.DataBoundItem)[column], value));
            grid.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            ((Button)dialog.AcceptButton).PerformClick();
        }

        /// <summary>Clicks a button of the screen.</summary>
        public static void Click(Control button)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(button, new object[] { EventArgs.Empty });
        }

        /// <summary>Presses key in control, as the keyboard does: the command and dialog keys are processed first.</summary>
        public static void Press(Control control, Keys key)
        {
            Message message = Message.Create(control.Handle, 0x100, (IntPtr)key, IntPtr.Zero);
            if (!control.PreProcessMessage(ref message))
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { new KeyEventArgs(key) });
        }
    }
}
