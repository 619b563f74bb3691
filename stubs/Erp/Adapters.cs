// Stand-in for the ERP client adapters (Erp.Adapters): each sends the server a copy of its data and merges what comes back.
using System;
using System.Data;
using System.Windows.Forms;
using Erp.BO;
using Erp.Proxy.BO;
using Ice.Lib.Framework;
using Ice.Lib.Searches;

namespace Erp.Adapters
{
    public class CostAdjustmentAdapter : EpiBaseAdapter
    {
        CostAdjustmentImpl bo;

        public CostAdjustmentAdapter(object trans) : base(trans)
        {
            CostAdjustmentData = new CostAdjustmentDataSet();
            CostAdjustmentList = new CostAdjustmentListDataSet();
        }

        public CostAdjustmentDataSet CostAdjustmentData { get; private set; }
        public CostAdjustmentListDataSet CostAdjustmentList { get; private set; }

        /// <summary>
        /// In this stub BOConnect only creates a local business object and always returns true,
        /// while the library's BOConnect connects the adapter to the application server.
        /// </summary>
        public override bool BOConnect()
        {
            bo = new CostAdjustmentImpl();
            return true;
        }

        public void ClearData()
        {
            CostAdjustmentData.Clear();
        }

        public void GetNewCostAdjustment()
        {
            Call(ds => bo.GetNewCostAdjustment(ds));
        }

        public void GetCostAdjustment(string partNum)
        {
            Call(ds => bo.GetCostAdjustment(partNum, ds));
        }

        public void GetCostAdjustmentMultiple()
        {
            Call(ds => bo.GetCostAdjustmentMultiple((CostAdjustmentListDataSet)CostAdjustmentList.Copy(), ds));
        }

        public bool OnChangePartNum(string partNum)
        {
            return Try(ds => bo.OnChangePartNum(partNum, ds));
        }

        public bool OnChangeAvgMtlUnitCost(decimal cost)
        {
            return Try(ds => bo.OnChangeMtlUnitCost("Avg", cost, ds));
        }

        public bool OnChangeLastMtlUnitCost(decimal cost)
        {
            return Try(ds => bo.OnChangeMtlUnitCost("Last", cost, ds));
        }

        public bool OnChangeStdMtlUnitCost(decimal cost)
        {
            return Try(ds => bo.OnChangeMtlUnitCost("Std", cost, ds));
        }

        public bool OnChangeFIFOMaterialCost(decimal cost)
        {
            return Try(ds => bo.OnChangeFIFOMaterialCost(cost, ds));
        }

        public void GetLotCosts()
        {
            Call(ds => bo.GetLotCosts(ds));
        }

        public void GetFIFOCosts()
        {
            Call(ds => bo.GetFIFOCosts(ds));
        }

        public void GetAvailTranDocTypes(ref string tranDocTypeList)
        {
            tranDocTypeList = bo.GetAvailTranDocTypes();
        }

        public bool PreSetCostAdjustment(ref bool requiresUserInput)
        {
            bool isUD = false;
            CostAdjustmentData.LegalNumGenOpts.Clear();
            bool ok = Try(ds => isUD = bo.PreSetCostAdjustment(ds));
            requiresUserInput = isUD;
            return ok;
        }

        public void SetCostAdjustment(ref string partTranPKs)
        {
            string pks = null;
            Call(ds => pks = bo.SetCostAdjustment(ds));
            partTranPKs = pks;
        }

        void Call(Action<CostAdjustmentDataSet> serverCall)
        {
            CostAdjustmentDataSet copy = (CostAdjustmentDataSet)CostAdjustmentData.Copy();
            serverCall(copy);
            CostAdjustmentData.Merge(copy);
        }

        /// <summary>A server call the server may refuse: its message is shown and false returned.</summary>
        bool Try(Action<CostAdjustmentDataSet> serverCall)
        {
            try
            {
                Call(serverCall);
                return true;
            }
            catch (BLException ex)
            {
                EpiMessageBox.Show(ex.Message);
                return false;
            }
        }
    }

    public class PartAdapter : EpiBaseAdapter
    {
        PartImpl bo;

        public PartAdapter(object trans) : base(trans)
        {
            PartData = new DataSet("PartDataSet");
            PartList = new PartListDataSet();
        }

        public DataSet PartData { get; private set; }
        public PartListDataSet PartList { get; private set; }

        public override bool BOConnect()
        {
            bo = new PartImpl();
            return true;
        }

        /// <summary>Reads the part into PartData; an unknown part throws.</summary>
        public void GetByID(string partNum)
        {
            DataSet part = bo.GetByID(partNum);
            PartData.Clear();
            PartData.Merge(part);
        }

        /// <summary>The part search: the picked part goes into PartList.</summary>
        public DialogResult InvokeSearch(SearchOptions opts)
        {
            DataRow[] picked = new EpiSearchBase { Text = "Part Search" }.Search(bo.GetList(), opts);
            if (picked == null)
                return DialogResult.Cancel;
            PartList.PartList.Clear();
            foreach (DataRow row in picked)
                PartList.PartList.Rows.Add(row["Company"], row["PartNum"], row["PartDescription"]);
            return DialogResult.OK;
        }
    }

    public class LotSelectUpdateAdapter : EpiBaseAdapter
    {
        LotSelectUpdateImpl bo;

        public LotSelectUpdateAdapter(object trans) : base(trans)
        {
            LotSelectUpdateList = new LotSelectUpdateListDataSet();
        }

        public LotSelectUpdateListDataSet LotSelectUpdateList { get; private set; }
        public EpiSearchBase SearchForm { get; set; }

        public override bool BOConnect()
        {
            bo = new LotSelectUpdateImpl();
            return true;
        }

        public void ClearList()
        {
            LotSelectUpdateList.PartLotList.Clear();
        }

        /// <summary>The lot search; PartLotList holds the lots found (silent search) or the one picked.</summary>
        public DialogResult InvokeSearch(SearchOptions opts)
        {
            DataRow[] found = (SearchForm ?? new EpiSearchBase { Text = "Lot Search" }).Search(bo.GetList(), opts);
            ClearList();
            if (found == null)
                return DialogResult.Cancel;
            foreach (DataRow row in found)
                LotSelectUpdateList.PartLotList.Rows.Add(row["PartNum"], row["LotNum"], row["ExpirationDate"]);
            return DialogResult.OK;
        }
    }

    /// <summary>The FIFO cost layers, searched by name through ProcessCaller.LaunchSearch.</summary>
    public class PartFIFOCostAdapter : EpiBaseAdapter
    {
        public PartFIFOCostAdapter(object trans) : base(trans) { }

        protected internal override DataTable GetSearchRows()
        {
            return new PartFIFOCostImpl().GetList();
        }
    }

    /// <summary>The reasons, searched by name through ProcessCaller.LaunchSearch.</summary>
    public class ReasonAdapter : EpiBaseAdapter
    {
        public ReasonAdapter(object trans) : base(trans) { }

        protected internal override DataTable GetSearchRows()
        {
            return new ReasonImpl().GetList();
        }
    }
}
