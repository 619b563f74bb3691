// Stand-in for the ERP server's business objects (Erp.Proxy.BO): an in-memory store loaded from a DataSet XML file.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using Erp.BO;

namespace Erp.Proxy.BO
{
    /// <summary>A refusal by the server; the client shows its message.</summary>
    public class BLException : Exception
    {
        public BLException(string message) : base(message) { }
    }

    /// <summary>
    /// The server's tables, created here and filled once from the DataSet XML file that ERP_DATA
    /// names, else from ErpData.xml beside this assembly.
    /// </summary>
    public static class ErpServer
    {
        /// <summary>The company all the store's data belongs to.</summary>
        public const string Company = "MAIN";

        static DataSet store;

        public static DataSet Store
        {
            get
            {
                if (store == null)
                {
                    string path = Environment.GetEnvironmentVariable("ERP_DATA");
                    if (string.IsNullOrEmpty(path))
                        path = Path.Combine(Path.GetDirectoryName(typeof(ErpServer).Assembly.Location), "ErpData.xml");
                    DataSet ds = CreateStore();
                    ds.ReadXml(path, XmlReadMode.IgnoreSchema);
                    ds.AcceptChanges();
                    store = ds;
                }
                return store;
            }
        }

        static DataSet CreateStore()
        {
            DataSet ds = new DataSet("ErpData");
            DataTable part = Table(ds, "Part", typeof(string), "Company", "PartNum", "PartDescription", "CostMethod", "CostID");
            CostAdjustmentDataSet.AddColumns(part, typeof(bool), "TrackLots", "EnableFIFOLayers");
            foreach (string g in new[] { "Avg", "Last", "Std" })
                foreach (string p in new[] { "Mtl", "Lbr", "Bur", "Sub", "MatBur" })
                    CostAdjustmentDataSet.AddColumns(part, typeof(decimal), g + p + "UnitCost");
            part.PrimaryKey = new[] { part.Columns["PartNum"] };
            DataTable lot = Table(ds, "PartLot", typeof(string), "Company", "PartNum", "LotNum");
            lot.Columns.Add("ExpirationDate", typeof(DateTime));
            CostAdjustmentDataSet.AddColumns(lot, typeof(decimal), "MtlUnitCost", "LbrUnitCost", "BurUnitCost", "SubUnitCost", "MtlBurUnitCost");
            DataTable fifo = Table(ds, "PartFIFOCost", typeof(string), "Company", "PartNum", "LotNum", "CostID");
            fifo.Columns.Add("FIFODate", typeof(DateTime));
            CostAdjustmentDataSet.AddColumns(fifo, typeof(int), "FIFOSeq", "FIFOSubSeq");
            CostAdjustmentDataSet.AddColumns(fifo, typeof(bool), "InActive");
            CostAdjustmentDataSet.AddColumns(fifo, typeof(decimal), "MaterialCost", "LaborCost", "BurdenCost", "SubContCost", "MtlBurCost");
            Table(ds, "Reason", typeof(string), "Company", "ReasonCode", "Description", "ReasonType");
            DataTable docType = Table(ds, "TranDocType", typeof(string), "Company", "TranDocTypeID", "Description", "SystemTranID", "LegalNumbering", "Prefix");
            CostAdjustmentDataSet.AddColumns(docType, typeof(bool), "Active");
            CostAdjustmentDataSet.AddColumns(docType, typeof(int), "NextNumber");
            DataTable tran = Table(ds, "PartTran", typeof(int), "TranNum");
            CostAdjustmentDataSet.AddColumns(tran, typeof(string), "Company", "PartNum", "LotNum", "TranType", "ReasonCode", "Reference", "TranDocTypeID", "LegalNumber");
            tran.Columns.Add("TranDate", typeof(DateTime));
            CostAdjustmentDataSet.AddColumns(tran, typeof(decimal), "MtlUnitCost", "LbrUnitCost", "BurUnitCost", "SubUnitCost", "MtlBurUnitCost");
            return ds;
        }

        static DataTable Table(DataSet ds, string name, Type type, params string[] columns)
        {
            DataTable table = ds.Tables.Add(name);
            CostAdjustmentDataSet.AddColumns(table, type, columns);
            return table;
        }

        /// <summary>The stored part; an unknown part is refused.</summary>
        internal static DataRow Part(string partNum)
        {
            DataRow part = Store.Tables["Part"].Rows.Find(partNum ?? "");
            if (part == null)
                throw new BLException("Part " + partNum + " was not found.");
            return part;
        }

        /// <summary>The first stored row of table matching filter, its {n} values quote-escaped (strings) or formatted invariantly.</summary>
        internal static DataRow Find(string table, string filter, params object[] values)
        {
            object[] escaped = values.Select(v => v is string ? ((string)v).Replace("'", "''") : v).ToArray();
            return Store.Tables[table].Select(string.Format(CultureInfo.InvariantCulture, filter, escaped)).FirstOrDefault();
        }

        /// <summary>A copy of a stored table, as the server sends it.</summary>
        internal static DataTable List(string table)
        {
            return Store.Tables[table].Copy();
        }
    }

    /// <summary>The cost adjustment business object: fills, checks and posts the rows the client sends.</summary>
    public class CostAdjustmentImpl
    {
        static readonly string[] groups = { "Avg", "Last", "Std" };
        static readonly string[] parts = { "Mtl", "Lbr", "Bur", "Sub", "MatBur" };
        static readonly string[] lotCosts = { "MtlUnitCost", "LbrUnitCost", "BurUnitCost", "SubUnitCost", "MtlBurUnitCost" };
        static readonly string[] fifoParts = { "Material", "Labor", "Burden", "SubCont", "MtlBur" };
        static readonly Dictionary<string, string> methodNames = new Dictionary<string, string>
        {
            { "A", "Average" }, { "S", "Standard" }, { "L", "Last" }, { "F", "FIFO" }, { "T", "Lot" }, { "O", "Lot FIFO" },
        };

        /// <summary>Adds an empty row for the user to fill; it stays Added with RowMod "A".</summary>
        public void GetNewCostAdjustment(CostAdjustmentDataSet ds)
        {
            NewRow(ds, "A");
        }

        /// <summary>Adds an accepted row holding the part's costs; an unknown part is refused.</summary>
        public void GetCostAdjustment(string partNum, CostAdjustmentDataSet ds)
        {
            DataRow part = ErpServer.Part(partNum);
            DataRow row = NewRow(ds, "");
            FillPart(row, part);
            row.AcceptChanges();
        }

        /// <summary>GetCostAdjustment for each part of the list.</summary>
        public void GetCostAdjustmentMultiple(CostAdjustmentListDataSet list, CostAdjustmentDataSet ds)
        {
            foreach (DataRow item in list.CostAdjustmentList.Rows)
                GetCostAdjustment(item["PartNum"].ToString(), ds);
        }

        /// <summary>Fills the edited row with the part; an unknown part is refused.</summary>
        public void OnChangePartNum(string partNum, CostAdjustmentDataSet ds)
        {
            FillPart(EditedRow(ds), ErpServer.Part(partNum));
        }

        /// <summary>Sets the material cost of group (Avg, Last, Std) and its total; a negative cost is refused.</summary>
        public void OnChangeMtlUnitCost(string group, decimal cost, CostAdjustmentDataSet ds)
        {
            if (cost < 0)
                throw new BLException("The material unit cost cannot be negative.");
            DataRow row = EditedRow(ds);
            row[group + "MtlUnitCost"] = cost;
            row[group + "TotUnitCost"] = Sum(row, parts.Select(p => group + p + "UnitCost"));
        }

        /// <summary>Sets the FIFO material cost and the FIFO total; a negative cost is refused.</summary>
        public void OnChangeFIFOMaterialCost(decimal cost, CostAdjustmentDataSet ds)
        {
            if (cost < 0)
                throw new BLException("The FIFO material cost cannot be negative.");
            DataRow row = EditedRow(ds);
            row["FIFOMaterialCost"] = cost;
            row["FIFOTotalCost"] = Sum(row, fifoParts.Select(p => "FIFO" + p + "Cost"));
        }

        /// <summary>Puts the costs of the edited row's lot into its average costs, for a lot-costed part.</summary>
        public void GetLotCosts(CostAdjustmentDataSet ds)
        {
            DataRow row = EditedRow(ds);
            DataRow lot = FindLot(row);
            if (lot == null)
                return;
            for (int i = 0; i < parts.Length; i++)
                Put(row, "Avg" + parts[i] + "UnitCost", lot[lotCosts[i]]);
            row["AvgTotUnitCost"] = Sum(row, parts.Select(p => "Avg" + p + "UnitCost"));
        }

        /// <summary>Puts the costs of the FIFO layer the edited row names into its FIFO costs; zeros while none matches.</summary>
        public void GetFIFOCosts(CostAdjustmentDataSet ds)
        {
            DataRow row = EditedRow(ds);
            DataRow layer = FindLayer(row);
            foreach (string p in fifoParts)
                Put(row, "FIFO" + p + "Cost", layer == null ? 0m : layer[p + "Cost"]);
            row["FIFOTotalCost"] = Sum(row, fifoParts.Select(p => "FIFO" + p + "Cost"));
        }

        /// <summary>A filter clause naming the active document types of cost adjustments; empty when there are none.</summary>
        public string GetAvailTranDocTypes()
        {
            DataRow[] types = ErpServer.Store.Tables["TranDocType"].Select("SystemTranID = 'STValAdj' AND Active = true");
            if (types.Length == 0)
                return "";
            return "TranDocTypeID IN (" + string.Join(", ", types.Select(t => "'" + t["TranDocTypeID"].ToString().Replace("'", "''") + "'")) + ")";
        }

        /// <summary>
        /// Checks the changed rows before a save: each needs a part and a reason of type M. True, with a
        /// LegalNumGenOpts row per document type, when a legal number is to be entered by the user.
        /// </summary>
        public bool PreSetCostAdjustment(CostAdjustmentDataSet ds)
        {
            bool prompt = false;
            foreach (DataRow row in ChangedRows(ds))
            {
                if (row["PartNum"].ToString() == "")
                    throw new BLException("Enter a part number.");
                if (Reason(row) == null)
                    throw new BLException("Enter a cost adjustment reason.");
                DataRow type = DocType(row);
                if (type == null || type["LegalNumbering"].ToString() != "M")
                    continue;
                prompt = true;
                if (LegalNumberOption(ds, type) == null)
                    ds.LegalNumGenOpts.Rows.Add(type["TranDocTypeID"], type["TranDocTypeID"], type["Description"], type["Prefix"], "");
            }
            return prompt;
        }

        /// <summary>Posts each changed row; returns the keys of the part transactions written, joined with "~".</summary>
        public string SetCostAdjustment(CostAdjustmentDataSet ds)
        {
            return string.Join("~", ChangedRows(ds).Select(row => Post(row, ds)));
        }

        /// <summary>
        /// Posts one row: the store takes its costs (the average ones to its lot for a lot-costed row, its
        /// FIFO costs to the layer it names), a PartTran is written and the row is marked posted, its totals
        /// summed from its costs.
        /// </summary>
        static int Post(DataRow row, CostAdjustmentDataSet ds)
        {
            DataRow part = ErpServer.Part(row["PartNum"].ToString());
            DataRow reason = Reason(row);
            if (reason == null)
                throw new BLException("Enter a cost adjustment reason.");
            string legalNumber = LegalNumber(row, ds);
            foreach (string g in new[] { "Last", "Std" })
                foreach (string p in parts)
                    part[g + p + "UnitCost"] = row[g + p + "UnitCost"];
            DataRow lot = row["LotNum"].ToString() == "" ? null : FindLot(row);
            for (int i = 0; i < parts.Length; i++)
            {
                if (lot != null)
                    lot[lotCosts[i]] = row["Avg" + parts[i] + "UnitCost"];
                else
                    part["Avg" + parts[i] + "UnitCost"] = row["Avg" + parts[i] + "UnitCost"];
            }
            DataRow layer = (bool)row["EnableFIFOCosts"] ? FindLayer(row) : null;
            if (layer != null)
                foreach (string p in fifoParts)
                    layer[p + "Cost"] = row["FIFO" + p + "Cost"];

            DataTable trans = ErpServer.Store.Tables["PartTran"];
            int tranNum = trans.Rows.Cast<DataRow>().Select(t => (int)t["TranNum"]).DefaultIfEmpty(0).Max() + 1;
            DataRow tran = trans.Rows.Add(tranNum, ErpServer.Company, row["PartNum"], row["LotNum"], "ADJ-CST", row["ReasonCode"],
                row["Reference"], row["TranDocTypeID"], legalNumber, row["TransDate"] is DBNull ? DateTime.Today : row["TransDate"]);
            for (int i = 0; i < parts.Length; i++)
                tran[lotCosts[i]] = row["Avg" + parts[i] + "UnitCost"];

            row["LegalNumber"] = legalNumber;
            row["LegalNumberMessage"] = legalNumber == "" ? "" : "Legal number " + legalNumber + " has been assigned.";
            row["ReasonCodeDesc"] = reason["Description"];
            row["TransactionPosted"] = true;
            row["RowMod"] = "";
            foreach (string g in groups)
                row[g + "TotUnitCost"] = Sum(row, parts.Select(p => g + p + "UnitCost"));
            row["FIFOTotalCost"] = Sum(row, fifoParts.Select(p => "FIFO" + p + "Cost"));
            foreach (DataColumn c in row.Table.Columns)
                if (c.ColumnName.StartsWith("Orig"))
                    row[c] = row[c.ColumnName.Substring(4)];
            return tranNum;
        }

        /// <summary>
        /// The row's legal number by its document type: none, the next automatic one (the type's
        /// next number goes up), or the one the user entered (missing: refused).
        /// </summary>
        static string LegalNumber(DataRow row, CostAdjustmentDataSet ds)
        {
            DataRow type = DocType(row);
            string numbering = type == null ? "" : type["LegalNumbering"].ToString();
            if (numbering == "A")
            {
                int next = (int)type["NextNumber"];
                type["NextNumber"] = next + 1;
                return type["Prefix"].ToString() + next;
            }
            if (numbering != "M")
                return "";
            DataRow option = LegalNumberOption(ds, type);
            if (option == null || option["LegalNumber"].ToString() == "")
                throw new BLException("Enter the legal number for " + type["Description"] + ".");
            return option["LegalNumber"].ToString();
        }

        static DataRow LegalNumberOption(CostAdjustmentDataSet ds, DataRow type)
        {
            return ds.LegalNumGenOpts.Rows.Cast<DataRow>().FirstOrDefault(o => string.Equals(o["TranDocTypeID"].ToString(), type["TranDocTypeID"].ToString(), StringComparison.OrdinalIgnoreCase));
        }

        static DataRow NewRow(CostAdjustmentDataSet ds, string rowMod)
        {
            DataRow row = ds.CostAdjustment.NewRow();
            row["SysRowID"] = Guid.NewGuid();
            row["Company"] = ErpServer.Company;
            row["RowMod"] = rowMod;
            row["TransDate"] = DateTime.Today;
            row["TransactionPosted"] = false;
            ds.CostAdjustment.Rows.Add(row);
            return row;
        }

        /// <summary>
        /// Fills row with the part: its description, cost method, flags and current costs; clears the lot and FIFO
        /// fields but the FIFO averages, each the mean of that cost over the part's active layers.
        /// </summary>
        static void FillPart(DataRow row, DataRow part)
        {
            string method = part["CostMethod"].ToString();
            string name;
            foreach (string c in new[] { "PartNum", "PartDescription", "CostMethod", "CostID", "TrackLots", "EnableFIFOLayers" })
                row[c] = part[c];
            row["CostMethodDisplay"] = methodNames.TryGetValue(method, out name) ? name : method;
            row["EnableFIFOCosts"] = method == "F" || method == "O";
            row["EnableLotCosts"] = method == "T" || method == "O";
            row["LotNum"] = "";
            foreach (DataColumn c in row.Table.Columns)
                if (c.ColumnName.StartsWith("FIFO") || c.ColumnName.StartsWith("OrigFIFO"))
                    row[c] = c.DataType == typeof(DateTime) ? DBNull.Value : c.DefaultValue;
            DataRow[] layers = ErpServer.Store.Tables["PartFIFOCost"].Rows.Cast<DataRow>()
                .Where(l => l["PartNum"].Equals(part["PartNum"]) && !(bool)l["InActive"]).ToArray();
            for (int i = 0; i < parts.Length; i++)
                Put(row, "FIFOAvg" + parts[i] + "UnitCost", layers.Select(l => (decimal)l[fifoParts[i] + "Cost"]).DefaultIfEmpty(0m).Average());
            row["FIFOAvgTotUnitCost"] = Sum(row, parts.Select(p => "FIFOAvg" + p + "UnitCost"));
            foreach (string g in groups)
            {
                foreach (string p in parts)
                    Put(row, g + p + "UnitCost", part[g + p + "UnitCost"]);
                row[g + "TotUnitCost"] = Sum(row, parts.Select(p => g + p + "UnitCost"));
            }
        }

        /// <summary>Sets a cost and its Orig copy.</summary>
        static void Put(DataRow row, string column, object value)
        {
            row[column] = value;
            row["Orig" + column] = value;
        }

        static decimal Sum(DataRow row, IEnumerable<string> columns)
        {
            return columns.Sum(c => row[c] is DBNull ? 0m : (decimal)row[c]);
        }

        /// <summary>The row the user works on: the first marked "A" or "U", else the first added or modified.</summary>
        static DataRow EditedRow(CostAdjustmentDataSet ds)
        {
            DataRow[] rows = ds.CostAdjustment.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).ToArray();
            DataRow row = rows.FirstOrDefault(r => r["RowMod"].ToString() == "A" || r["RowMod"].ToString() == "U")
                ?? rows.FirstOrDefault(r => r.RowState == DataRowState.Added || r.RowState == DataRowState.Modified);
            if (row == null)
                throw new BLException("There is no cost adjustment being edited.");
            return row;
        }

        static DataRow[] ChangedRows(CostAdjustmentDataSet ds)
        {
            return ds.CostAdjustment.Rows.Cast<DataRow>().Where(r => r.RowState == DataRowState.Added || r.RowState == DataRowState.Modified).ToArray();
        }

        static DataRow Reason(DataRow row)
        {
            return ErpServer.Find("Reason", "ReasonCode = '{0}' AND ReasonType = 'M'", row["ReasonCode"]);
        }

        static DataRow DocType(DataRow row)
        {
            return ErpServer.Find("TranDocType", "TranDocTypeID = '{0}'", row["TranDocTypeID"]);
        }

        /// <summary>The stored lot the row names, for a lot-costed part (cost method T or O).</summary>
        static DataRow FindLot(DataRow row)
        {
            if (!(bool)row["EnableLotCosts"])
                return null;
            return ErpServer.Find("PartLot", "PartNum = '{0}' AND LotNum = '{1}'", row["PartNum"], row["LotNum"]);
        }

        /// <summary>The stored FIFO layer (active or not) the row names by part, lot (cost method O only), cost ID, date and sequences.</summary>
        static DataRow FindLayer(DataRow row)
        {
            if (row["FIFODate"] is DBNull)
                return null;
            DateTime date = ((DateTime)row["FIFODate"]).Date;
            return ErpServer.Find("PartFIFOCost", "PartNum = '{0}' AND LotNum = '{1}' AND CostID = '{2}' AND FIFOSeq = {3} AND FIFOSubSeq = {4} AND FIFODate >= #{5:MM/dd/yyyy}# AND FIFODate < #{6:MM/dd/yyyy}#",
                row["PartNum"], row["CostMethod"].ToString() == "O" ? row["LotNum"] : "", row["CostID"], row["FIFOSeq"], row["FIFOSubSeq"], date, date.AddDays(1));
        }
    }

    public class PartImpl
    {
        /// <summary>A data set holding a table "Part" with a copy of the part; an unknown part is refused.</summary>
        public DataSet GetByID(string partNum)
        {
            DataRow part = ErpServer.Part(partNum);
            DataTable table = part.Table.Clone();
            table.ImportRow(part);
            DataSet ds = new DataSet("PartDataSet");
            ds.Tables.Add(table);
            return ds;
        }

        public DataTable GetList()
        {
            return ErpServer.List("Part");
        }
    }

    public class LotSelectUpdateImpl
    {
        public DataTable GetList()
        {
            return ErpServer.List("PartLot");
        }
    }

    public class PartFIFOCostImpl
    {
        public DataTable GetList()
        {
            return ErpServer.List("PartFIFOCost");
        }
    }

    public class ReasonImpl
    {
        public DataTable GetList()
        {
            return ErpServer.List("Reason");
        }
    }

    public class TranDocTypeImpl
    {
        public DataTable GetList()
        {
            return ErpServer.List("TranDocType");
        }
    }

    public class PartTranImpl
    {
        public DataTable GetList()
        {
            return ErpServer.List("PartTran");
        }
    }
}
