// Stand-in for the ERP business objects' data sets (Erp.BO): the tables the adapters hand the screen.
using System;
using System.Data;

namespace Erp.BO
{
    public class CostAdjustmentDataSet : DataSet
    {
        static readonly string[] costGroups = { "Avg", "Last", "Std" };
        static readonly string[] costParts = { "Mtl", "Lbr", "Bur", "Sub", "MatBur" };
        static readonly string[] fifoParts = { "Material", "Labor", "Burden", "SubCont", "MtlBur" };

        public CostAdjustmentDataSet()
        {
            DataSetName = "CostAdjustmentDataSet";
            DataTable t = Tables.Add("CostAdjustment");
            AddColumns(t, typeof(string), "Company", "PartNum", "PartDescription", "CostMethod", "CostMethodDisplay", "CostID", "LotNum",
                "ReasonCode", "ReasonCodeDesc", "Reference", "TranDocTypeID", "LegalNumber", "LegalNumberMessage", "DummyKeyField",
                "RowIdent", "RowMod", "DBRowIdent");
            AddColumns(t, typeof(bool), "TransactionPosted", "TrackLots", "EnableFIFOCosts", "EnableLotCosts", "EnableFIFOLayers");
            AddColumns(t, typeof(int), "FIFOSeq", "FIFOSubSeq");
            t.Columns.Add("TransDate", typeof(DateTime));
            t.Columns.Add("FIFODate", typeof(DateTime));
            foreach (string g in costGroups)
                foreach (string p in costParts)
                    AddColumns(t, typeof(decimal), g + p + "UnitCost", "Orig" + g + p + "UnitCost");
            foreach (string g in costGroups)
                AddColumns(t, typeof(decimal), g + "TotUnitCost");
            foreach (string p in fifoParts)
                AddColumns(t, typeof(decimal), "FIFO" + p + "Cost", "OrigFIFO" + p + "Cost");
            foreach (string p in costParts)
                AddColumns(t, typeof(decimal), "FIFOAvg" + p + "UnitCost", "OrigFIFOAvg" + p + "UnitCost");
            AddColumns(t, typeof(decimal), "FIFOTotalCost", "FIFOAvgTotUnitCost");
            t.Columns.Add("SysRowID", typeof(Guid));
            t.PrimaryKey = new[] { t.Columns["SysRowID"] };

            DataTable opts = Tables.Add("LegalNumGenOpts");
            AddColumns(opts, typeof(string), "LegalNumberID", "TranDocTypeID", "Description", "Prefix", "LegalNumber");
        }

        public DataTable CostAdjustment { get { return Tables["CostAdjustment"]; } }
        public DataTable LegalNumGenOpts { get { return Tables["LegalNumGenOpts"]; } }

        /// <summary>Adds columns of one type, defaulting to the type's empty value so no cell is null.</summary>
        internal static void AddColumns(DataTable table, Type type, params string[] names)
        {
            foreach (string name in names)
            {
                DataColumn c = table.Columns.Add(name, type);
                if (type != typeof(DateTime))
                    c.DefaultValue = type == typeof(string) ? (object)"" : Activator.CreateInstance(type);
            }
        }
    }

    public class CostAdjustmentListDataSet : DataSet
    {
        public CostAdjustmentListDataSet()
        {
            CostAdjustmentDataSet.AddColumns(Tables.Add("CostAdjustmentList"), typeof(string), "Company", "PartNum");
        }

        public DataTable CostAdjustmentList { get { return Tables["CostAdjustmentList"]; } }
    }

    public class PartListDataSet : DataSet
    {
        public PartListDataSet()
        {
            CostAdjustmentDataSet.AddColumns(Tables.Add("PartList"), typeof(string), "Company", "PartNum", "PartDescription");
        }

        public DataTable PartList { get { return Tables["PartList"]; } }
    }

    public class LotSelectUpdateListDataSet : DataSet
    {
        public LotSelectUpdateListDataSet()
        {
            DataTable t = Tables.Add("PartLotList");
            CostAdjustmentDataSet.AddColumns(t, typeof(string), "PartNum", "LotNum");
            t.Columns.Add("ExpirationDate", typeof(DateTime));
        }

        public DataTable PartLotList { get { return Tables["PartLotList"]; } }
    }
}
