// Stand-in for the other ERP programs this screen opens: the legal number prompt and the transaction log.
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Erp.Proxy.BO;

namespace Erp.UI.App.LegalNumberPromptEntry
{
    public static class LegalNumberPromptArgs
    {
        /// <summary>Asks for the number of each row of options (its LegalNumber column); OK or Cancel.</summary>
        public static DialogResult Start(object sender, DataTable legalNumGenOpts, bool isModal)
        {
            Form prompt = new Form { Text = "Legal Number", Size = new Size(380, 140 + 28 * legalNumGenOpts.Rows.Count), StartPosition = FormStartPosition.CenterScreen, FormBorderStyle = FormBorderStyle.FixedDialog };
            TextBox[] boxes = new TextBox[legalNumGenOpts.Rows.Count];
            for (int i = 0; i < boxes.Length; i++)
            {
                DataRow row = legalNumGenOpts.Rows[i];
                prompt.Controls.Add(new Label { Text = row["Description"] + " (" + row["Prefix"] + ")", Location = new Point(10, 14 + 28 * i), Width = 230 });
                boxes[i] = new TextBox { Name = "LegalNumber" + i, Location = new Point(245, 10 + 28 * i), Width = 110, Text = Convert.ToString(row["LegalNumber"]) };
                prompt.Controls.Add(boxes[i]);
            }
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(185, 20 + 28 * boxes.Length) };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(270, 20 + 28 * boxes.Length) };
            prompt.Controls.Add(ok);
            prompt.Controls.Add(cancel);
            prompt.AcceptButton = ok;
            prompt.CancelButton = cancel;
            DialogResult result = prompt.ShowDialog();
            if (result == DialogResult.OK)
                for (int i = 0; i < boxes.Length; i++)
                    legalNumGenOpts.Rows[i]["LegalNumber"] = boxes[i].Text;
            return result;
        }
    }
}

namespace Erp.UI.App.TransactionLogEntry
{
    public enum Mode { Match }

    public static class TransactionLogArgs
    {
        /// <summary>Opens the transaction log: the part transactions the server holds.</summary>
        public static void Start(Form owner, Mode mode, bool isModal, string filter)
        {
            Form log = new Form { Text = "Transaction Log", Size = new Size(700, 360), StartPosition = FormStartPosition.CenterScreen };
            DataView rows = new DataView(new PartTranImpl().GetList()) { RowFilter = filter };
            log.Controls.Add(new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, DataSource = rows });
            if (isModal)
                log.ShowDialog(owner);
            else
                log.Show(owner);
        }
    }
}
