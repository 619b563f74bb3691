// Stand-in for the client framework's program launcher (Ice.Lib.Framework.ProcessCaller): searches by adapter name and plain windows for other programs.
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Ice.Lib.Searches;

namespace Ice.Lib.Framework
{
    public class LaunchFormOptions
    {
        public object ValueIn { get; set; }
        public bool IsModal { get; set; }
    }

    public static class ProcessCaller
    {
        /// <summary>Searches over the adapter of that name; a DataSet of the picked row, or null on Cancel.</summary>
        public static object LaunchSearch(object sender, string adapterName, SearchOptions opts)
        {
            Type type = typeof(ProcessCaller).Assembly.GetTypes().FirstOrDefault(t => t.Name == adapterName && typeof(EpiBaseAdapter).IsAssignableFrom(t));
            if (type == null)
                throw new ArgumentException("No adapter named " + adapterName);
            EpiBaseAdapter adapter = (EpiBaseAdapter)Activator.CreateInstance(type, sender);
            adapter.BOConnect();
            DataTable rows = adapter.GetSearchRows();
            DataRow[] picked = new EpiSearchBase { Text = adapterName.Replace("Adapter", "") + " Search" }.Search(rows, opts);
            if (picked == null)
                return null;
            DataSet ds = new DataSet();
            ds.Tables.Add(rows.Clone());
            foreach (DataRow row in picked)
                ds.Tables[0].ImportRow(row);
            return ds;
        }

        /// <summary>Opens a stand-in window for the program, showing what it was handed.</summary>
        public static void LaunchForm(object sender, string program, LaunchFormOptions options)
        {
            StringBuilder text = new StringBuilder("Program: " + program + Environment.NewLine);
            IDictionary values = options.ValueIn as IDictionary;
            if (values != null)
                foreach (DictionaryEntry value in values)
                    text.AppendLine(value.Key + ": " + value.Value);
            else
                text.AppendLine("ValueIn: " + options.ValueIn);
            foreach (PropertyInfo p in options.GetType().GetProperties().Where(p => p.DeclaringType != typeof(LaunchFormOptions)))
                text.AppendLine(p.Name + ": " + p.GetValue(options, null));
            Form window = new Form { Text = program, Size = new Size(420, 220), StartPosition = FormStartPosition.CenterScreen };
            TextBox shown = new TextBox { Multiline = true, ReadOnly = true, Dock = DockStyle.Fill, Text = text.ToString() };
            window.Controls.Add(shown);
            window.Shown += delegate { shown.Select(0, 0); };
            if (options.IsModal)
                window.ShowDialog();
            else
                window.Show();
        }
    }
}
