using Erp.Proxy.BO;
using Ice.Lib;
using Ice.Lib.Framework;
using Ice.Lib.Searches;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Ice.Lib.ExtendedProps;
using Erp.UI.App.TransactionLogEntry;
using System.Data.SqlTypes;

#pragma warning disable 1591

namespace Erp.UI.App.CostAdjustmentEntry
{
    public partial class CostAdjustmentForm : Ice.Lib.Framework.EpiBaseForm
    {
        private System.Windows.Forms.ImageList largeImages = Ice.Lib.EpiUIImages.LargeEnabledImages;
        private System.Windows.Forms.ImageList smallImages = Ice.Lib.EpiUIImages.SmallEnabledImages;
        CostAdjustmentTransaction trans;


        /// <summary>
        /// This constructor never sets trans, so members that read it would meet a null reference
        /// on this path.
        /// </summary>
        public CostAdjustmentForm(Ice.Lib.Framework.Win2WebArgs args)
        {
            InitializeComponent();
        }

        public CostAdjustmentForm(Ice.Lib.Framework.IEpiTransaction iTrans)
            : base(iTrans)
        {
            InitializeComponent();

            //  Keep the TransactionManager instance
            this.trans = (CostAdjustmentTransaction)iTrans;

            //  Set the EpiSearch Name
            if (this.trans.PrimaryAdapter != null)
                this.SearchName = this.trans.PrimaryAdapter.PrimarySearchForm;

            // The transaction writes status text straight into the status bar's sbpStatus panel.
            this.trans.StatusPanel = baseStatusBar.Panels["sbpStatus"];

            // The transaction gets the tool collection so it can enable and disable toolbar tools
            // itself.
            this.trans.TC = this.baseToolbarsManager.Tools;

            this.SetupToolbarImages(this.baseToolbarsManager);

            // Initialize the treeview
                       
            this.epiTreeViewPanel1.TreeImages = Ice.Lib.EpiUIImages.SmallEnabledImages;
            // Binding the tree to a placeholder column is what makes it read the EpiTreeBindings
            // set below; without it the array is not used.
            this.epiTreeViewPanel1.EpiTreeView.EpiBinding = "Cost.DummyKeyField"; // to force the tree to take EpiBindings

            EpiTreeBinding[] TreeBindArr = new EpiTreeBinding[2];
            // Two levels: index 0 builds a parent node per Cost.PartNum row and index 1 a child
            // node per Done.Desc row. Order in the array sets the nesting, so swapping the entries
            // swaps the levels.
            EpiTreeBinding TreeBind = new EpiTreeBinding("Cost.PartNum", EpiUIImages.IndexOf("TodoList"), false, true); // parent node
            TreeBind.TakesAttachments = true;
            TreeBind.ColumnCaption = false;
            TreeBind.ExpandNodes = true;
            TreeBindArr[0] = TreeBind;
            EpiTreeBinding TreeBind2 = new EpiTreeBinding("Done.Desc", EpiUIImages.IndexOf("TodoDone"), false, true); // child node
            TreeBind2.TakesAttachments = true;
            TreeBind2.ColumnCaption = false;
            TreeBind2.ExpandNodes = true;
            TreeBindArr[1] = TreeBind2;
            this.epiTreeViewPanel1.EpiTreeView.EpiTreeBindings = TreeBindArr; // set the binding array for the tree
            epiTreeViewPanel1.AllowDrop = true;
            epiTreeViewPanel1.HasSingleAttachNode = false;

            //This activates the Tree View Docked Panel so that the Find Panel opens on Tree View Part List.
            this.baseDockManager.DockAreas[0].Activate();

            //This activates the Main Fill Panel for Main View Panels no matter how big the Tree View Part List is viewed.
            this.baseDockManager.PaneFromControl(this.mainDock1).Activate();

            //This activates the appropriate Panels for Main View Panels no matter how big the Tree View Part List is viewed.
            this.mainDock1.baseDockManager.PaneFromControl(this.mainDock1.detailPanel1).Activate();

            this.mainDock1.listPanel1.ugdList.KeyDown += new KeyEventHandler(ugdList_KeyDown);
            // Grid inserts are cancelled in the handler and replaced by the transaction's own
            // GetNew, so new rows always come from the transaction.
            this.mainDock1.listPanel1.ugdList.BeforeRowInsert += new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(ugdList_BeforeRowInsert);
            this.mainDock1.listPanel1.ugdList.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(ugdList_BeforeRowsDeleted);

            //  set up SearchOptions Column Filter to only use PartNum field
            this.navControl.EpiCombo.SetColumnFilter(new string[] { "PartNum" });

            mainDock1.detailPanel1.btnPart.Click += new EventHandler(btnPart_Click);
            mainDock1.detailPanel1.txtPart.Validating += new CancelEventHandler(txtPart_Validating);
            mainDock1.detailPanel1.btnLot.Click += new EventHandler(btnLot_Click);
            this.trans.TranDocTypeFiltering += new CostAdjustmentTransaction.TranDocTypeFilteringHandler(trans_TranDocTypeFiltering);
            mainDock1.detailPanel1.cmbTranDocType.DataRetrieved += new EpiCombo.DataRetrievedDelegate(cmbTranDocType_DataRetrieved);
            this.trans.SetActionsState += new CostAdjustmentTransaction.BoundSetActionsStateHandler(trans_SetActionsState);
        }

        void trans_SetActionsState(bool enable)
        {
            // PrintVoucher is toggled only from the transaction's SetActionsState event.
            this.baseToolbarsManager.Tools["PrintVoucher"].SharedProps.Enabled = enable;
        }

        /// <summary>
        /// TranDocType Data Retrieved event
        /// </summary>
        /// <param name="ds"></param>
        void cmbTranDocType_DataRetrieved(DataSet ds)
        {
            // The list is fetched again every time the combo retrieves data, so the filter always
            // reflects the current state rather than the list seen at load.
            this.trans.TranDocTypeList = this.trans.GetAvailTranDocTypes();

            // The extra TranDocType filter applies only when the transaction returned a non-empty
            // list and the transaction is not posted. Otherwise the combo falls back to the
            // STValAdj filter alone, so an empty list never becomes a blank filter clause.
            if (this.trans.TranDocTypeList != "" && this.trans.TransactionPosted == false)
            {
                trans_TranDocTypeFiltering(true);
            }
            else
            {
                trans_TranDocTypeFiltering(false);
            }
        }

        /// <summary>
        /// Eventhandler for TranDocTypeFilterEvent
        /// </summary>
        /// <param name="status"></param>
        void trans_TranDocTypeFiltering(bool status)
        {
            if (status)
            {
                // The list is appended as a second filter next to the STValAdj restriction, so
                // both apply together; the combo never shows types outside STValAdj.
                this.mainDock1.detailPanel1.cmbTranDocType.EpiFiltersAppend = new string[] { "SystemTranID = 'STValAdj'", this.trans.TranDocTypeList };
            }
            else
            {
                this.mainDock1.detailPanel1.cmbTranDocType.EpiFiltersAppend = new string[] { "SystemTranID = 'STValAdj'" };
            }
        }

        #region Dispose

        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // Removing a freshly created delegate works because delegates compare equal by
                    // target and method. The list must match the subscriptions in the constructor,
                    // or a handler stays attached.
                    this.trans.TranDocTypeFiltering -= new CostAdjustmentTransaction.TranDocTypeFilteringHandler(trans_TranDocTypeFiltering);
                    this.mainDock1.listPanel1.ugdList.BeforeRowsDeleted -= new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(ugdList_BeforeRowsDeleted);
                    this.mainDock1.detailPanel1.btnLot.Click -= new EventHandler(btnLot_Click);
                    this.mainDock1.detailPanel1.txtPart.Validating -= new CancelEventHandler(txtPart_Validating);
                    this.mainDock1.detailPanel1.btnPart.Click -= new EventHandler(btnPart_Click);
                    this.mainDock1.listPanel1.ugdList.BeforeRowInsert -= new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(ugdList_BeforeRowInsert);
                    this.mainDock1.listPanel1.ugdList.KeyDown -= new KeyEventHandler(ugdList_KeyDown);
                    this.mainDock1.detailPanel1.cmbTranDocType.DataRetrieved -= new EpiCombo.DataRetrievedDelegate(cmbTranDocType_DataRetrieved);
                    this.trans.SetActionsState -= new CostAdjustmentTransaction.BoundSetActionsStateHandler(trans_SetActionsState);
                }
                catch
                {
                    // A failure while unhooking only shows a message. Components are still
                    // disposed and base.Dispose still runs.
                    EpiMessageBox.Show(EpiString.GetString("EventDeregError") + this.Name);
                }

                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Main

        [STAThread]
        static void Main()
        {
        }

        #endregion

        #region ExtraPanel Setup methods

        /// <summary>
        /// Opportunity to setup your extra panels, which are not a part of EpiUIs framework.
        /// This method runs BEFORE EpiUI has been bound to the screen.
        /// </summary>
        protected override void SetDisplay()
        {
            //  Always call this method in order to give the base class
            //  a chance to handle several functions at the base level
            base.SetDisplay();

            SetupCombos();
            // Shortcut navigation in the nav handle matches on PartNum only.
            this.NavHandle.EpiShortCutFields = "PartNum";
        }

        /// <summary>
        /// On form closing, ask the transaction manger
        /// If the form can close/Transaction is over
        /// Else call user to continue or cancel closing
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClosing(CancelEventArgs e)
        {
            // The Closing event is set before Update so the transaction can tell a close from an
            // ordinary save. A false result from Update cancels the close and skips the base
            // handler.
            this.trans.SetCurrentEvent(TransactionEvent.Closing);
            //try to update, if fail cancel closing
            if (!this.trans.Update())
            {
                e.Cancel = true;
                return;
            }
            else
            {
                base.OnClosing(e);
            }
        }

        /// <summary>
        /// Override OnClickSearch to setup search modes
        /// </summary>
        /// <param name="opts"></param>
        protected override void OnClickSearch(SearchOptions opts)
        {
            // Searches return a plain rows dataset and allow only one pick, the same as the part
            // button.
            opts.DataSetMode = DataSetMode.RowsDataSet;
            opts.SelectMode = SelectMode.SingleSelect;
            this.trans.InvokeSearch(opts);
        }

        #endregion

        #region Button Click Events

        /// <summary>
        /// Helper function to sync the cmbReasonList and
        /// the cmbReason, limited to cost adjustment reasons.
        /// </summary>
        private void SetupCombos()
        {
            // Reason records for Cost Adj have 
            // ReasonType = M. Use this to limit the cmbReason 
            // data shown in the dropdown.
            string reasonType = "M";

            // detail panel
            mainDock1.detailPanel1.cmbReason.RowFilter = "ReasonType = '" + reasonType + "'";

            // list panel
            mainDock1.listPanel1.cmbReasonList.AssociateCombo(this.mainDock1.detailPanel1.cmbReason);
            // The list combo is tied to the detail combo and carries the same ReasonType filter,
            // so the grid and the detail panel offer the same reason codes.
            mainDock1.listPanel1.cmbReasonList.RowFilter = "ReasonType = '" + reasonType + "'";
            // Hidden because it only serves as the ValueList for the ReasonCode column below.
            mainDock1.listPanel1.cmbReasonList.Visible = false;
            mainDock1.listPanel1.ugdList.DisplayLayout.Bands[0].Columns["ReasonCode"].ValueList = mainDock1.listPanel1.cmbReasonList;
        }


        /// <summary>
        /// Click EventHandler for SearchButton
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnPart_Click(object sender, EventArgs e)
        {
            SearchOptions opts = new SearchOptions(SearchMode.ShowDialog);
            //  set up ws call format to only send back RowsDataSet
            opts.DataSetMode = DataSetMode.RowsDataSet;
            //  set up popup behaviour to be single select
            opts.SelectMode = SelectMode.SingleSelect;

            this.trans.InvokeSearch(opts);
        }

        /// <summary>
        /// Refresh the transaction.
        /// </summary>
        protected override void OnClickRefresh() //Refresh
        {
            this.trans.Refresh();
        }

        protected override void OnClickClear() //Clear
        {


            // Clear does something only when the view or its underlying table has rows. Either
            // count is enough, so a filtered-out view over a non-empty table still clears.
            if (this.trans.CostView.dataView.Count > 0
                || this.trans.CostView.dataView.Table.Rows.Count > 0)
            {
                // Pending changes are undone first; if Undo returns false nothing is cleared and
                // the form stays as it was.
                if (trans.Undo())
                {
                    this.trans.thisCOST.CostAdjustmentData.Clear();
                    this.trans.thisCOST.CostAdjustmentList.Clear();
                    this.trans.thisPART.PartData.Clear();
                    this.trans.thisPART.PartList.Clear();
                    trans.clearDoneTable();

                    mainDock1.detailPanel1.txtPart.Text = "";

                    // Listeners are notified after all tables and the part box are emptied, so
                    // bound controls refresh from empty data rather than from a half-cleared
                    // state.
                    this.trans.NotifyAll();

                    mainDock1.detailPanel1.txtPart.Focus();

                    // The Clear event is recorded last, after the data is gone and focus is on the
                    // part field.
                    this.trans.SetCurrentEvent(TransactionEvent.Clear);
                }
            }
        }

        /// <summary>
        /// Call delete on Transaction Manager
        /// </summary>
        protected override void OnClickDelete() //Delete
        {
            this.trans.Delete();
            this.trans.notifyCurrentRow();
        }

        /// <summary>
        /// New and set Focus.
        /// </summary>
        protected override void OnClickNew()  //New
        {
            try
            {
                trans.GetNew();

                if (this.mainDock1.EpiSelectedSheet == "detail")
                // the detail panel has an EpiSheet
                // force it to focus on the first widget
                {
                    this.mainDock1.detailPanel1.txtPart.Focus();
                }

                if (this.mainDock1.EpiSelectedSheet == "list")
                {
                    this.mainDock1.listPanel1.ugdList.Focus();
                    // Without an active row (GetNew failed and showed why) there is no cell to edit.
                    if (this.mainDock1.listPanel1.ugdList.ActiveRow != null)
                    {
                        this.mainDock1.listPanel1.ugdList.ActiveRow.Cells["PartNum"].Activate();
                        this.mainDock1.listPanel1.ugdList.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode, false, false);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
            }
        }

        /// <summary>
        /// Update the transaction manager.
        /// </summary>
        protected override void OnClickSave() //Save
        {
            try
            {
                this.trans.Update();
                // if the 'Update' is successful, the node gets collapsed as a result of a loslUpdt adapter securing process
                // when the Transaction Log is opened.  For this reason the node is set to expanded to prevent the collapsing
                // until the user collapses the node on their own.
                if (this.epiTreeViewPanel1.EpiTreeView.ActiveNode != null)
                    this.epiTreeViewPanel1.EpiTreeView.ActiveNode.Expanded = true;
            }

            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
            }
        }

        /// <summary>
        /// Undo changes made by the user.
        /// </summary>
        protected override void OnClickUndo() //Undo
        {
            this.trans.Undo();
        }


        #endregion

        /// <summary>
        /// validating handler for txtPart
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void txtPart_Validating(object sender, CancelEventArgs e)
        {
            // Only EpiTextBox senders are validated. When ValidateKeyField fails, focus stays in
            // the field through e.Cancel.
            if (sender is EpiTextBox)
            {
                EpiTextBox txt = (EpiTextBox)sender;
                //if validateKeyField failed then cancel field's loses focus
                e.Cancel = !this.trans.ValidateKeyField(txt);
            }
        }

        void btnLot_Click(object sender, EventArgs e)
        {
            try
            {
                //get part number of the current row
                string partNum = this.trans.CostView.dataView[this.trans.CostView.Row]["PartNum"].ToString();
                // The lot search is scoped to the part of the current Cost row. An empty view or a
                // bad row index throws, and the error is shown instead of opening the search.
                trans.InvokeLotSearch(partNum);
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
            }
        }

        void ugdList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Escape in the list grid undoes the transaction's pending changes, not just the
                // cell edit.
                this.trans.Undo();
            }
        }

        // This prevents the UltraGrid from inserting a row when the New button is pressed.
        // All we are doing is releasing focus back to the Part Number field in the detail panel.
        // The user has to manually insert a row when they are in the list panel from here.
        void ugdList_BeforeRowInsert(object sender, Infragistics.Win.UltraWinGrid.BeforeRowInsertEventArgs e)
        {
            // Cancelling the insert.
            e.Cancel = true;

            // Change the current event
            trans.SetCurrentEvent(TransactionEvent.NewListMode);       

            // Call GetNew whenever a new row has been committed; then bring focus back to the PartNum field.
            this.trans.GetNew();
        }

        /// <summary>
        /// Button Click events for the extra buttons defined on the toolbar.
        /// </summary>
        protected override void OnClickMiscTool(string ToolKey)
        {
            // Be sure to use the Button.Key property not the name or caption,
            // as this can be translated
            switch (ToolKey)
            {
                case "Log":
                    // Opens the transaction log in Match mode with an empty filter string.
                    TransactionLogArgs.Start(this, Mode.Match, true, "");
                    break;
                case "PrintVoucher":
                    // The voucher report is produced by the transaction; this handler only passes
                    // the click on.
                    trans.PrintReport();
                    break;
            }

            // Call the base. The base will determine if the action should be
            // routed to the system handler or dispatched to the application
            base.OnClickMiscTool(ToolKey);
        }

        protected override void OnFormLoaded()
        {
            // One Appearance object is shared by the Log and PrintVoucher tools in both sizes, so
            // a change to it shows on all four.
            Image LogIMG = EpiUIImages.GetImage("ExternalProcess");
            Infragistics.Win.Appearance app = new Infragistics.Win.Appearance();
            app.Image = LogIMG;

            baseToolbarsManager.Tools["Log"].SharedProps.AppearancesLarge.Appearance = app;
            baseToolbarsManager.Tools["Log"].SharedProps.AppearancesSmall.Appearance = app;

            baseToolbarsManager.Tools["PrintVoucher"].SharedProps.AppearancesLarge.Appearance = app;
            baseToolbarsManager.Tools["PrintVoucher"].SharedProps.AppearancesSmall.Appearance = app;
            baseToolbarsManager.Tools["DeleteTool"].SharedProps.Visible = false;  // Hide Delete button. The FromDocRef TranDocType fails on Delete.
       
	        // Filtering starts enabled on load, before any data retrieval has refreshed the list,
	        // so whatever TranDocTypeList holds at this point is applied.
	        this.trans_TranDocTypeFiltering(true);  // filter for TranDocTypes

            base.OnFormLoaded();
        }


        private void ugdList_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            // Every grid delete is cancelled, so rows can never be removed from the list panel by
            // the grid itself.
            e.Cancel = true;
        }
    }//CostAdjustmentForm
}
#pragma warning restore 1591
