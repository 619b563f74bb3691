// Stand-in for the ERP server's business objects (Erp.Proxy.BO): an in-memory store loaded from a DataSet XML file.
using System;
using System.Data;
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

        /// <summary>A copy of a stored table, as the server sends it.</summary>
        internal static DataTable List(string table)
        {
            return Store.Tables[table].Copy();
        }
    }

    public class CostAdjustmentImpl
    {
        public void GetNewCostAdjustment(CostAdjustmentDataSet ds) { throw new NotImplementedException(); }
        public void GetCostAdjustment(string partNum, CostAdjustmentDataSet ds) { throw new NotImplementedException(); }
        public void GetCostAdjustmentMultiple(CostAdjustmentListDataSet list, CostAdjustmentDataSet ds) { throw new NotImplementedException(); }
        public void OnChangePartNum(string partNum, CostAdjustmentDataSet ds) { throw new NotImplementedException(); }
        public void OnChangeMtlUnitCost(string group, decimal cost, CostAdjustmentDataSet ds) { throw new NotImplementedException(); }
        public void OnChangeFIFOMaterialCost(decimal cost, CostAdjustmentDataSet ds) { throw new NotImplementedException(); }
        public void GetLotCosts(CostAdjustmentDataSet ds) { throw new NotImplementedException(); }
        public void GetFIFOCosts(CostAdjustmentDataSet ds) { throw new NotImplementedException(); }
        /// <summary>A filter clause naming the active document types of cost adjustments; empty when there are none.</summary>
        public string GetAvailTranDocTypes()
        {
            DataRow[] types = ErpServer.Store.Tables["TranDocType"].Select("SystemTranID = 'STValAdj' AND Active = true");
            if (types.Length == 0)
                return "";
            return "TranDocTypeID IN (" + string.Join(", ", types.Select(t => "'" + t["TranDocTypeID"].ToString().Replace("'", "''") + "'")) + ")";
        }
        public bool PreSetCostAdjustment(CostAdjustmentDataSet ds) { throw new NotImplementedException(); }
        public string SetCostAdjustment(CostAdjustmentDataSet ds) { throw new NotImplementedException(); }
    }

    public class PartImpl
    {
        public DataSet GetByID(string partNum) { throw new NotImplementedException(); }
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
