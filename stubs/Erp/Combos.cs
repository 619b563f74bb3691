// Stand-in for the ERP combos (Erp.UI.Controls.Combos): lists of reasons and transaction document types from the server.
using System.Data;
using Erp.Proxy.BO;
using Ice.Lib.Framework;

namespace Erp.UI.Controls.Combos
{
    public class ReasonCombo : EpiCombo
    {
        protected override string DisplayColumn
        {
            get { return "Description"; }
        }

        protected override DataSet RetrieveData()
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(new ReasonImpl().GetList());
            return ds;
        }
    }

    public class TranDocTypeCombo : EpiCombo
    {
        protected override string DisplayColumn
        {
            get { return "Description"; }
        }

        protected override DataSet RetrieveData()
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(new TranDocTypeImpl().GetList());
            return ds;
        }
    }

    /// <summary>What the reason maintenance program is opened with.</summary>
    public class ReasonEntryArgs : LaunchFormOptions
    {
        public ReasonEntryArgs(string reasonType, bool isModal)
        {
            ReasonType = reasonType;
            IsModal = isModal;
        }

        public string ReasonType { get; private set; }
    }
}
