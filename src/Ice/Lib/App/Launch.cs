/*
 * Builds a cost adjustment transaction and a form bound to it, storing both in the inherited
 * lTrans and lForm fields.
 */
#pragma warning disable 1591
namespace Ice.Lib.App {
    
    
    public class Launch : Ice.Lib.Framework.EpiBaseLaunch {
        
        /// <summary>
        /// Performs initialization required by EpiBaseLaunch
        /// </summary>
        protected override void InitializeLaunch() {
            this.lTrans = new Erp.UI.App.CostAdjustmentEntry.CostAdjustmentTransaction(this);
            // The transaction must exist first, because the form takes it as its constructor
            // argument.
            this.lForm = new Erp.UI.App.CostAdjustmentEntry.CostAdjustmentForm(((Ice.Lib.Framework.IEpiTransaction)(this.lTrans)));
        }
    }
}
#pragma warning restore 1591
