using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using Ice.Lib;
using Ice.Lib.Framework;
using Ice.Lib.ExtendedProps;
using Erp.Adapters;
using Erp.UI.Controls.Combos;
using Erp.UI.App.LegalNumberPromptEntry;
using Ice.Lib.Searches;
using Infragistics.Win.UltraWinToolbars;

namespace Erp.UI.App.CostAdjustmentEntry
{
    /// <summary>
    /// This is the UI Transaction for the CostAdjustmentEntry Object
    /// </summary>
    public class CostAdjustmentTransaction:EpiTransaction
    {
    
        #region Private/Protected data
    
        Ice.Lib.Framework.EpiDataView costView = new Ice.Lib.Framework.EpiDataView();
        Ice.Lib.Framework.EpiDataView partView = new Ice.Lib.Framework.EpiDataView();
        Ice.Lib.Framework.EpiDataView costListView = new Ice.Lib.Framework.EpiDataView(true, "");
        Ice.Lib.Framework.EpiDataView doneView = new Ice.Lib.Framework.EpiDataView();
        DataTable doneTable = new DataTable("DoneTable");

		
        public Erp.Adapters.CostAdjustmentAdapter thisCOST
        {
            get { return costAdapter;}
        }
        
		public EpiDataView CostView
		{
			get { return costView; }
		}		
		


		
        public Erp.Adapters.PartAdapter thisPART
        {
            get { return partAdapter;}
        }
        
		public EpiDataView PartView
		{
			get { return partView; }
		}		
			
        Erp.Adapters.CostAdjustmentAdapter costAdapter;
        Erp.Adapters.PartAdapter partAdapter;
		Erp.Adapters.LotSelectUpdateAdapter lotAdapter;
        RowRule costRule;
        bool codeChangeData = false; //true if a data change is caused by code (not by the user)
        public bool errFlag = false;
        
        // flag to determine if the save button has been clicked, therefore doing an update
        public bool upDateFlag = false; 
        
        public String TranDocTypeList; //List of Available Transaction Document Types...
        // Variable used to determine which row the part number entered already exits in database
        public int alreadyEnteredRow = -1;

        public int identCnt = 1;
        
        // This is used to hold the tooltips of the custom buttons added
        // We keep a copy of the defined toolbars so that when users have
        // Purged the toolbars, we can restore them if the users click
        // Edit Toolbars again.
        RootToolsCollection tc;

        public RootToolsCollection TC {
          get { return tc; }
          set { tc = value; }
        }

        // tests whether the cost view has a current row
        private bool costViewHasRow()
        {
            // The view has to contain rows and also have a current index before the indexer is
            // used.
            return costView.dataView.Count > 0 && costView.Row > -1;
        }

		public string Part
		{
			get
			{
                if(costView.dataView.Table.Rows.Count != 0)
                    return CostView.dataView[costView.Row]["PartNum"].ToString();
                else
                    return "";
			}
		}
	    
        private StatusDisposer PushRetrieving()
        { 
          return PushDisposableStatusText(EpiString.GetString("retrievingData"), true); //This is a zero percent for thermo meter when second value is true
        }

        
        private void BeginEdit()
        {
            // Marks the following writes as made by code, so the ColumnChanging checks skip them
            // until EndEdit clears the flag.
            codeChangeData = true;
        }
        
        private void EndEdit(DataRow dr)
        {
            dr.EndEdit();
            codeChangeData = false;
        }
        private void EndEdit(DataRowView dr)
        {
            dr.EndEdit();
            codeChangeData = false;
        }
        
		public bool KeyHasData(object o)
		{
			// Only a non-empty string counts as a key. Null and other types are false.
			return o != null && o is string && o.ToString() != "";
		}
		
		/// <summary>
		/// Used to get the KeyField for the main view
		/// </summary>
		/// <value>PartNum Field</value>
		public string KeyField
		{
			get
			{
				if(costView.dataView.Table.Rows.Count != 0) 
                    return CostView.dataView[costView.Row]["PartNum"].ToString();
                else
                    return "";
			}
		}
		
		/// <summary>
		/// Used to get the part number of the current row
		/// </summary>
		public string PartNum
		{
			get
			{
				if(this.CostView.HasRow)
					return CostView.dataView[costView.Row]["PartNum"].ToString();
				return "";
			}
		}
		
		/// <summary>
		/// Used to get the lot number of the current row
		/// </summary>
		public string LotNum
		{
			get
			{
				if(this.CostView.HasRow)
					return costView.dataView[costView.Row]["LotNum"].ToString();
				return "";
			}
		}
		
		/// <summary>
		/// Used to get the lot number of the current row
		/// </summary>
		/// 
		public string fifoLotNum
		{
			get
			{
				if(this.CostView.HasRow)
				{
					// A lot takes part in the FIFO search only for cost method O.
					if(costView.dataView[costView.Row]["CostMethod"].ToString() == "O")
					{
						return costView.dataView[costView.Row]["LotNum"].ToString();
					}
					else
					{
						return "";
					}
				}
				return "";
			}
		}

		/// <summary>
		/// Used to get the transaction posted status of the row
		/// </summary>
		public Boolean TransactionPosted
		{
			get
			{
				// bool.Parse throws unless the column text is True or False.
				return this.CostView.HasRow && bool.Parse(costView.dataView[costView.Row]["TransactionPosted"].ToString());
			}
		}
		
		/// <summary>
		/// Used to get the cost id of the current row
		/// </summary>
		public string CostID
		{
			get
			{
				if(this.CostView.HasRow)
					return costView.dataView[costView.Row]["CostID"].ToString();
				return "";
			}
		}


        // for button enable/disable
        public delegate void BoundSetActionsStateHandler(bool enable);
        public event BoundSetActionsStateHandler SetActionsState;

        // Declare a new delegate for firing the TranDocType event
        public delegate void TranDocTypeFilteringHandler(bool status);
        public event TranDocTypeFilteringHandler TranDocTypeFiltering;

        #endregion
    
        #region Contructors
    
        [Obsolete("The default c-tor has been obsoleted, please use c-tor overload that includes (object Sender)")]
        public CostAdjustmentTransaction() : base()
        {
        
        }
    
        public CostAdjustmentTransaction(object Sender) : base(Sender)
        {
        
        }

        #endregion


        #region Methods

        public override void TransactionLoad()
        {
            costAdapter = new CostAdjustmentAdapter(this);
            partAdapter = new Erp.Adapters.PartAdapter(this);
			lotAdapter = new Erp.Adapters.LotSelectUpdateAdapter(this);

            try
            {
                costAdapter.BOConnect();
                partAdapter.BOConnect();
                lotAdapter.BOConnect();
            }
            catch(Exception exc)
            {
                ExceptionBox.Show(exc);
                return;
            }

            costView.dataView = new DataView(costAdapter.CostAdjustmentData.CostAdjustment);
            Add("Cost", costView);
            costAdapter.CostAdjustmentData.CostAdjustment.ColumnChanged += new DataColumnChangeEventHandler(CostAdjustment_ColumnChanged);
            costAdapter.CostAdjustmentData.CostAdjustment.ColumnChanging += new DataColumnChangeEventHandler(CostAdjustment_ColumnChanging);
		    costView.EpiRowChanging += new EpiRowChanging(costView_EpiRowChanging);
		    costView.EpiRowChanged += new EpiRowChanged(costView_EpiRowChanged);

			partView.dataView = new DataView(partAdapter.PartList.PartList);
			base.Add("Part", partView);

            costListView.dataView = new DataView(costAdapter.CostAdjustmentList.CostAdjustmentList);
            base.Add("CostList", costListView);

            RegisterContextHandler("Cost.ReasonCode", EpiString.GetString("ReasonEntry"), new ContextClicked(ReasonEntryCall), "BaseForm");
            RegisterContextHandler("Cost.ReasonCode", EpiString.GetString("ReasonSearch"), new ContextClicked(ReasonCodeSearchCall), "BaseSearch");

            // define done Table & view for success message bar

            doneTable.Columns.Add("PartNum", typeof(System.String));
            doneTable.Columns.Add("Desc", typeof(System.String));
            doneTable.Columns.Add("PartTranPKs", typeof(System.String));
            doneTable.Columns.Add("SysRowID", typeof(Guid));
            doneTable.Columns.Add("ParentRowIdent", typeof(System.String));

            doneView.dataView = new DataView(doneTable);
            base.Add("Done", doneView);
            // Done rows are shown only for the current cost row, matched by its SysRowID against
            // ParentRowIdent.
            doneView.SetParentView(costView, "SysRowID", "ParentRowIdent");
            doneView.EpiViewNotification += doneView_EpiViewNotification;

            // Build a string to be used for filtering TranDocType drop down in the form

            TranDocTypeList = this.GetAvailTranDocTypes();

            RowRule rule;
            RuleAction action;

            // The part number can no longer be changed once it is filled in. Another part needs a
            // new row.
            rule = new RowRule("PartNum", RuleCondition.NotEqual, "");
            action = RuleAction.AddControlSettings(this, "Cost.PartNum", SettingStyle.Protected);
            rule.AddAction(action);
            costView.AddRowRule(rule);
            RowRule rule1;
            // The protection on FIFO controls comes from isNotFIFO, not from a single column. It
            // is re-evaluated for each row.
            rule1 = new RowRule(null, new RowRuleConditionDelegate2(isNotFIFO), null);
            rule1.AddAction(RuleAction.AddControlSettings(this, "Cost.FIFODate", SettingStyle.Protected));
            rule1.AddAction(RuleAction.AddControlSettings(this, "Cost.FIFOSeq", SettingStyle.Protected));
            rule1.AddAction(RuleAction.AddControlSettings(this, "Cost.FIFOSubSeq", SettingStyle.Protected));
            rule1.AddAction(RuleAction.AddControlSettings(this, "Cost.btnFIFO", SettingStyle.Protected));
            rule1.AddAction(RuleAction.AddControlSettings(this, "Cost.FIFOMaterialCost", SettingStyle.Protected));
            rule1.AddAction(RuleAction.AddControlSettings(this, "Cost.FIFOLaborCost", SettingStyle.Protected));
            rule1.AddAction(RuleAction.AddControlSettings(this, "Cost.FIFOBurdenCost", SettingStyle.Protected));
            rule1.AddAction(RuleAction.AddControlSettings(this, "Cost.FIFOSubContCost", SettingStyle.Protected));
            rule1.AddAction(RuleAction.AddControlSettings(this, "Cost.FIFOMtlBurCost", SettingStyle.Protected));
            rule1.AddAction(RuleAction.AddControlSettings(this, "Cost.FIFOAvgMtlUnitCost", SettingStyle.Protected));
            rule1.AddAction(RuleAction.AddControlSettings(this, "Cost.FIFOAvgLbrUnitCost", SettingStyle.Protected));
            rule1.AddAction(RuleAction.AddControlSettings(this, "Cost.FIFOAvgBurUnitCost", SettingStyle.Protected));
            rule1.AddAction(RuleAction.AddControlSettings(this, "Cost.FIFOAvgSubUnitCost", SettingStyle.Protected));
            rule1.AddAction(RuleAction.AddControlSettings(this, "Cost.FIFOAvgMatBurUnitCost", SettingStyle.Protected));
            costView.AddRowRule(rule1);

            RuleAction action1;
		    RuleAction action2;
		    RuleAction action3;
		    RuleAction action4;
		    RuleAction action5;
		    RuleAction[] actions2;

		    action1 = RuleAction.AddControlSettings(this, "Cost.FIFOMaterialCost", SettingStyle.ReadOnly);
		    action2 = RuleAction.AddControlSettings(this, "Cost.FIFOLaborCost", SettingStyle.ReadOnly);
		    action3 = RuleAction.AddControlSettings(this, "Cost.FIFOBurdenCost", SettingStyle.ReadOnly);
		    action4 = RuleAction.AddControlSettings(this, "Cost.FIFOSubContCost", SettingStyle.ReadOnly);
		    action5 = RuleAction.AddControlSettings(this, "Cost.FIFOMtlBurCost", SettingStyle.ReadOnly);
		    actions2 = new RuleAction[]{action1, action2, action3, action4, action5};
		    
		    // The FIFO cost fields can be read but not edited when the server has not enabled FIFO
		    // cost entry for the row.
		    costView.AddRowRule(new RowRule("EnableFIFOCosts", RuleCondition.Equals, false, actions2));

			// If current record is in a posted Transaction, then all fields should be read-only.
            action1 = RuleAction.AddControlSettings(this, "Cost.TransDate", SettingStyle.ReadOnly);
			action2 = RuleAction.AddControlSettings(this, "Cost.LotNum", SettingStyle.ReadOnly);
			action3 = RuleAction.AddControlSettings(this, "Cost.ReasonCode", SettingStyle.ReadOnly);
			action4 = RuleAction.AddControlSettings(this, "Cost.Reference", SettingStyle.ReadOnly);
			action5 = RuleAction.AddControlSettings(this, "Cost.AvgMtlUnitCost", SettingStyle.ReadOnly);
			List<RuleAction> postedActions = new List<RuleAction>{action1, action2, action3, action4, action5};
			postedActions.Add(RuleAction.AddControlSettings(this, "Cost.AvgLbrUnitCost", SettingStyle.ReadOnly));
			postedActions.Add(RuleAction.AddControlSettings(this, "Cost.AvgBurUnitCost", SettingStyle.ReadOnly));
			postedActions.Add(RuleAction.AddControlSettings(this, "Cost.AvgSubUnitCost", SettingStyle.ReadOnly));
			postedActions.Add(RuleAction.AddControlSettings(this, "Cost.AvgMatBurUnitCost", SettingStyle.ReadOnly));
			postedActions.Add(RuleAction.AddControlSettings(this, "Cost.LastMtlUnitCost", SettingStyle.ReadOnly));
			postedActions.Add(RuleAction.AddControlSettings(this, "Cost.LastLbrUnitCost", SettingStyle.ReadOnly));
			postedActions.Add(RuleAction.AddControlSettings(this, "Cost.LastBurUnitCost", SettingStyle.ReadOnly));
			postedActions.Add(RuleAction.AddControlSettings(this, "Cost.LastSubUnitCost", SettingStyle.ReadOnly));
			postedActions.Add(RuleAction.AddControlSettings(this, "Cost.LastMatBurUnitCost", SettingStyle.ReadOnly));
			postedActions.Add(RuleAction.AddControlSettings(this, "Cost.StdMtlUnitCost", SettingStyle.ReadOnly));
			postedActions.Add(RuleAction.AddControlSettings(this, "Cost.StdLbrUnitCost", SettingStyle.ReadOnly));
			postedActions.Add(RuleAction.AddControlSettings(this, "Cost.StdBurUnitCost", SettingStyle.ReadOnly));
			postedActions.Add(RuleAction.AddControlSettings(this, "Cost.StdSubUnitCost", SettingStyle.ReadOnly));
			postedActions.Add(RuleAction.AddControlSettings(this, "Cost.StdMatBurUnitCost", SettingStyle.ReadOnly));
			postedActions.Add(RuleAction.AddControlSettings(this, "Cost.FIFOMaterialCost", SettingStyle.ReadOnly));
			postedActions.Add(RuleAction.AddControlSettings(this, "Cost.FIFOLaborCost", SettingStyle.ReadOnly));
			postedActions.Add(RuleAction.AddControlSettings(this, "Cost.FIFOBurdenCost", SettingStyle.ReadOnly));
			postedActions.Add(RuleAction.AddControlSettings(this, "Cost.FIFOSubContCost", SettingStyle.ReadOnly));
			postedActions.Add(RuleAction.AddControlSettings(this, "Cost.FIFOMtlBurCost", SettingStyle.ReadOnly));
			postedActions.Add(RuleAction.AddControlSettings(this, "Cost.FIFODate", SettingStyle.ReadOnly));
			postedActions.Add(RuleAction.AddControlSettings(this, "Cost.FIFOSeq", SettingStyle.ReadOnly));
			postedActions.Add(RuleAction.AddControlSettings(this, "Cost.LotBtn", SettingStyle.ReadOnly));
			postedActions.Add(RuleAction.AddControlSettings(this, "Cost.btnFIFO", SettingStyle.ReadOnly));
			postedActions.Add(RuleAction.AddControlSettings(this, "Cost.FIFOSubSeq", SettingStyle.ReadOnly));
			postedActions.Add(RuleAction.AddControlSettings(this, "Cost.FIFOAvgMtlUnitCost", SettingStyle.ReadOnly));
			postedActions.Add(RuleAction.AddControlSettings(this, "Cost.FIFOAvgLbrUnitCost", SettingStyle.ReadOnly));
			postedActions.Add(RuleAction.AddControlSettings(this, "Cost.FIFOAvgBurUnitCost", SettingStyle.ReadOnly));
			postedActions.Add(RuleAction.AddControlSettings(this, "Cost.FIFOAvgSubUnitCost", SettingStyle.ReadOnly));
			postedActions.Add(RuleAction.AddControlSettings(this, "Cost.FIFOAvgMatBurUnitCost", SettingStyle.ReadOnly));
			postedActions.Add(RuleAction.AddControlSettings(this, "Cost.TranDocTypeID", SettingStyle.ReadOnly));
		    RuleAction[] actions = postedActions.ToArray();

            // A posted adjustment cannot be changed, so every entry field and both lookup buttons
            // become read-only.
            costRule = new RowRule("TransactionPosted", RuleCondition.Equals, true, actions);
            costView.AddRowRule(costRule);


		    RowRule rule2;
		    // These two rules send false to the TranDocType filtering event for posted rows and
		    // true for unposted rows. The form filters the document type list only while the row
		    // is editable.
		    rule2 = new RowRule("TransactionPosted", RuleCondition.Equals, true, new RowRuleActionDelegate(FilteringDel), false);
		    costView.AddRowRule(rule2);
		    RowRule rule3;
		    rule3 = new RowRule("TransactionPosted", RuleCondition.Equals, false, new RowRuleActionDelegate(FilteringDel), true);
		    costView.AddRowRule(rule3);

	    	partAdapter.PartList.PartList.Columns["PartNum"].ExtendedProperties["ReadOnly"]= false;
    		partAdapter.PartList.PartList.Columns["PartDescription"].ExtendedProperties["ReadOnly"]= true;

    		costAdapter.CostAdjustmentData.CostAdjustment.Columns["CostMethodDisplay"].ExtendedProperties["ReadOnly"]= true;
    		costAdapter.CostAdjustmentData.CostAdjustment.Columns["AvgTotUnitCost"].ExtendedProperties["ReadOnly"]= true;
    		costAdapter.CostAdjustmentData.CostAdjustment.Columns["StdTotUnitCost"].ExtendedProperties["ReadOnly"]= true;
    		costAdapter.CostAdjustmentData.CostAdjustment.Columns["LastTotUnitCost"].ExtendedProperties["ReadOnly"]= true;
    		costAdapter.CostAdjustmentData.CostAdjustment.Columns["TransactionPosted"].ExtendedProperties["Enabled"]= false;
    		costAdapter.CostAdjustmentData.CostAdjustment.Columns["FIFOTotalCost"].ExtendedProperties["ReadOnly"]= true;
    		costAdapter.CostAdjustmentData.CostAdjustment.Columns["FIFOAvgMtlUnitCost"].ExtendedProperties["ReadOnly"]= true;
    		costAdapter.CostAdjustmentData.CostAdjustment.Columns["FIFOAvgLbrUnitCost"].ExtendedProperties["ReadOnly"]= true;
    		costAdapter.CostAdjustmentData.CostAdjustment.Columns["FIFOAvgBurUnitCost"].ExtendedProperties["ReadOnly"]= true;
    		costAdapter.CostAdjustmentData.CostAdjustment.Columns["FIFOAvgSubUnitCost"].ExtendedProperties["ReadOnly"]= true;
    		costAdapter.CostAdjustmentData.CostAdjustment.Columns["FIFOAvgMatBurUnitCost"].ExtendedProperties["ReadOnly"]= true;
    		costAdapter.CostAdjustmentData.CostAdjustment.Columns["FIFOAvgTotUnitCost"].ExtendedProperties["ReadOnly"]= true;
            ExtendedProperties.SetPartDescProps(costAdapter.CostAdjustmentData.CostAdjustment.Columns["PartNum"], costAdapter.CostAdjustmentData.CostAdjustment.Columns["PartDescription"]);

            // Only a change of row in a view is treated as a row change, not a switch between
            // views.
            ViewChangeAsRowChange = false;
        }


	// call this function from the subscriber... needed to handle form reads logic properly (fixes 930355)
    private void doneView_EpiViewNotification(EpiDataView view, EpiNotifyArgs args)
    {
        // Save and print actions are enabled only while the done view has a current row.
        OnSetActionsState(view.HasRow);
    }


    protected void OnSetActionsState(bool enable)
    {
        if ( SetActionsState != null )
        {
            SetActionsState(enable);
        }
    }

        /// <summary>
        /// Method to trigger the filtering of data for the TranDocType field on the 
        /// CostAdjustmentEntry form.
        /// </summary>
        /// <param name="objStatus"></param>
        private void FilteringDel(object objStatus)
        {
            if (TranDocTypeFiltering != null)
                TranDocTypeFiltering((bool)objStatus);
        }


        /// <summary>
        /// Method for Cost Adjustment Entry to create a new record.  If the current row is already a new row, nothing more is done and 'true'
		/// is returned.  Otherwise any changes that have been made to the data are first written to the database through the "Update()" call;
		/// if that write does not take place, this function returns 'false'.  Once the data has been saved, the 'GetNewCostAdjustment()'
		/// method will be called from the adapter.
		/// </summary>
        /// <returns>true - when it is safe for a new record to be entered on the interface, false - when it is not safe for a new record to be entered.</returns>
		public bool GetNew()
		{
 			
            // A row that is already new needs no save and no server call.
            if (isNewRow())
                return true;

            if (!this.Update())
                return false;

            PushStatusText(EpiString.GetString("getNew"), true);
            try
            {
                costAdapter.GetNewCostAdjustment();
            }
            catch (Exception exc)
            {
                ExceptionBox.Show(exc);
            }
            // The new record is assumed to be the last row of the view.
            CostView.Notify(new EpiNotifyArgs(this, costView.dataView.Count - 1, EpiTransaction.NotifyType.AddRow));
            PopStatus();
            return true;
		}

        /// <summary>
        /// This Gets called right after add new record
        /// </summary>
		public bool GetCostAdjustment(string part)
		{
            errFlag = false;
 			
            if (isNewRow())
                return true;

            if (!this.Update())
                return false;

            // The user may decline to start a new record. In that case nothing is fetched.
            if (!this.ConfirmAddNew(false))
                return false;

            PushStatusText(EpiString.GetString("getNew"), true);
            try
            {
                this.costAdapter.GetCostAdjustment(part);
				this.CostView.Notify(new EpiNotifyArgs(this, costView.dataView.Count - 1, EpiTransaction.NotifyType.AddRow));
            }
            catch (Exception exc)
            {
                ExceptionBox.Show(exc);
                // errFlag tells the caller that the fetch failed even though true is returned.
                errFlag = true;
            }
            PopStatus();
            return true;
		}

		public bool GetMultipleCosts()
		{
            try
            {
                this.costAdapter.GetCostAdjustmentMultiple();
                NotifyAll(EpiTransaction.NotifyType.Initialize, this.CostView);
                // The list only carries the part keys for the multiple fetch, so it is emptied
                // once the costs are loaded.
                costAdapter.CostAdjustmentList.Clear();
            }
            catch (Exception exc)
            {
                ExceptionBox.Show(exc);
            }
            return true;
        }


        /// <summary>
        /// Call to validate the key field value in the passed in EpiTextBox control.  If the value is the same as the current key field value,
		/// or the current row is a new row, 'true' is returned.  Otherwise the 'Update()' method handles any changes that need to be saved to the
		/// database before going to the next value, and the part is looked up through 'GetByID()'.  If the passed in value is not found, the
		/// function will return a 'false' to the caller and put the key field content back to the value held by the view.  Otherwise the cost
		/// adjustment for the part is retrieved and the row properties are set.
        /// </summary>
        /// <param name="tb">EpiTextBox control that stores the key field value to validate against.</param>
        /// <returns>true - when the passed key field value is valid, false - when the passed key field value is not valid.</returns>
		public bool ValidateKeyField(EpiTextBox tb)
		{
            bool ret=true;
			
            if (KeyField == tb.Text)
				return true;

            if (isNewRow())
                return true;
            
            string tempVal = tb.Text;

			// Update can refresh the bound controls and overwrite what the user typed. The typed
			// value is saved here and put back after a successful save. After a failed save, the
			// box shows the view's key again.
			if (!Update())
			{
                tb.Text = KeyField;
                return false;
			}
			tb.Text = tempVal;
							
            if (!isNewRow())
            {
                // GetByID shows an existing row, or loads the part through the part adapter when
                // it is not on screen yet.
                if (!GetByID(tempVal))
                {
                    EpiMessageBox.ShowLocale("partMsg");
                    ret = false;
                    tb.Text = KeyField;
					// Rolls back whatever the failed lookup left in the data set, and also keeps
					// the old key in the box.
					undoChanges(); 
                }
                else
                {
					GetCostAdjustment(tempVal); 
					this.SetRowPropertyAfterPart();
                }
			}
			
			return ret;
		}

        // tries to find row with given ID, and posts it if successful
        // returns false if row could not be found and posted
        public bool GetByID(string ID)
        {
            bool retVal = true;

            // if the row is already here, just use that
            // if the view was empty, the new row would
            // usually be row 0, but it won't be in the view
            // until it's saved. Therefore we need to account
            // for that by getting the new row (which is always
            // row 0 if the view is empty)

            PushStatusText(EpiString.GetString("retrievingData"), true);
            try
            {
                int id = FindID(ID);
                if (id < 0)
                {
                    //getting a new part
                    this.partAdapter.GetByID(ID);
                    // A part not yet on screen is expected as the last table row after the part
                    // adapter loads it.
                    CostView.Notify(new EpiNotifyArgs(this, costView.dataView.Table.Rows.Count - 1, NotifyType.Initialize));
                }
                else
                {
                    CostView.Notify(new EpiNotifyArgs(this, id, NotifyType.Initialize));
                }
            }
            catch
            {
                retVal = false;
            }
            PopStatus();

            return retVal;
        }

        // undo the rows that are selected
        private void undoChanges()
        {
            this.costAdapter.CostAdjustmentData.RejectChanges();
            alreadyEnteredRow = -1;
			// RejectChanges removes added rows, so the current index can point one past the end.
			// It is pulled back to stay inside the view.
			if (LastView.Row > LastView.dataView.Count - 1)
				LastView.Row--;

            LastView.Notify(new EpiNotifyArgs(this, LastView.Row, LastView.Column));
        }

       /// <summary>
       /// Method to handle the undo of any current data changes to the database by redisplaying the row with the index of the current row number.
       /// </summary>
       /// <returns>True - if the undo is handled properly, False - if the undo is not handled properly.</returns>
        public bool Undo()
        {
			// A new row is treated as an undo event even if nothing else changed, so the framework
			// resets its state.
			if (isNewRow())
				SetCurrentEvent(TransactionEvent.Undo);

            if (!costAdapter.CostAdjustmentData.HasChanges())
                return true;

            if (!ConfirmUndo(false))
                return false;

			undoChanges();
            NotifyAll();
            return true;
        }


        /// <summary>
        /// Method to test whether the row being tested is any type of FIFO type cost method.  The result will set whether or not some of the fields
        /// are available as read only.
        /// </summary>
        /// <param name="args">row in the data</param>
        /// <returns>true - if not FIFO based, false - otherwise</returns>
        private bool isNotFIFO(RowRuleDelegateArgs args)
        {
            if (costView.HasRow) {
                DataRowView view = costView.dataView[costView.Row];

                // A row counts as FIFO when the cost method is F or O, or when FIFO layers are
                // enabled for it. Only non-FIFO rows return true, and that protects the FIFO
                // controls.
                return view["CostMethod"].ToString() != "F" && view["CostMethod"].ToString() != "O" && view["EnableFIFOLayers"].ToString() != "True";
              
            }
            // Without a current row the FIFO controls are not protected.
            return false;
        }

		// tests whether or not the data in the data view is a new row
		private bool isNewRow()
		{
			// A table with rows can still have an empty view. The empty view is checked first so
			// the indexer is never used on zero rows.
			if (costView.dataView.Table.Rows.Count > 0)
				if (costView.dataView.Count > 0)
					return costView.dataView[costView.Row].Row.RowState == DataRowState.Added;
            return false;
		}

		public int FindID(string ID)
		{
			int ret = -1;
			int idx = 0;
			foreach (DataRow r in CostView.dataView.Table.Rows)
			{
				if (r["PartNum"].ToString().ToUpper() == ID.ToUpper())
				{
					ret = idx;
					break;
				}
				idx++;
			}
			return ret;
		}
		/// <summary>
        /// Method to load the parts based on the new or changed items to the part view where there is
		/// changed content.
		/// </summary>
		private void loadParts()
		{
			// Search results in the part view are copied into the cost list as Company and PartNum
			// pairs. The cost data is then fetched for all of them in one call.
			if (PartView.dataView.Count > 0)
            {
                costListView.dataView.Table.Clear();
                costAdapter.ClearData();

				for (int i = 0; i < partView.dataView.Count; i++)
				{
					DataRow partRow = costListView.dataView.Table.NewRow();
					partRow["Company"] = PartView.dataView[i]["Company"].ToString();
					partRow["PartNum"] = PartView.dataView[i]["PartNum"].ToString();
					
                    costListView.dataView.Table.Rows.Add(partRow);
                    NotifyAll(EpiTransaction.NotifyType.Initialize, this.CostView);
                }
                GetMultipleCosts();

				// The part view is emptied so the same search results are not loaded a second
				// time.
				PartView.dataView.Table.Clear();

				this.SetRowPropertyAfterPart();
            }
        }


		public void GetFIFOCosts()
		{
			try
			{
                costAdapter.GetFIFOCosts();
                costView.Notify(new EpiNotifyArgs(this, costView.Row, EpiTransaction.NotifyType.Initialize));
			}
			catch(Exception ex)
			{
				ExceptionBox.Show(ex);
				// The error is shown and then thrown again, so a change that started this call is
				// cancelled as well.
				throw;
			}
		}

		public void GetLotCosts()
		{
			try
			{
                costAdapter.GetLotCosts();
                costView.Notify(new EpiNotifyArgs(this, costView.Row, EpiTransaction.NotifyType.Initialize));
			}
			catch(Exception ex)
			{
				ExceptionBox.Show(ex);
				throw;
			}
		}

        /// <summary>
        /// Method to invoke the part search from the UI.  Pending changes are saved first, and the selected parts are loaded
        /// into the cost adjustment list.
        /// </summary>
        /// <param name="opts">Search option input parameter to set on product data to display & navigate.</param>
		public void InvokeSearch(SearchOptions opts)
		{
			// Pending edits on an existing row are saved before the search. If the save fails or
			// throws, the search is not opened. A new row, RowMod "A", is not saved here.
			if (costViewHasRow())
				if (costView.dataView[costView.Row]["RowMod"].ToString() != "A")
					try
					{
						if (!Update())
							return;
					}
					catch { return; }

			using (PushDisposableStatusText(EpiString.GetString("retrievingData"), true))
			{
				if (opts.NamedSearch.WhereClauses.Contains("Part"))
					opts.NamedSearch.WhereClauses.Add("BaseList", opts.NamedSearch.WhereClauses["Part"].ToString());
				if (this.partAdapter.InvokeSearch(opts) == DialogResult.OK)
				{
					NotifyAll(EpiTransaction.NotifyType.Initialize, this.PartView);
					loadParts();
				}
			}
		}



        public void InvokeLotSearch(String partNum) {
            // Perform basic lot search for the selected part num.
            BasicSearchForm lookup = new BasicSearchForm();
            lookup.DisplayAddButton = false;
            lookup.Text = EpiString.GetString("LotNumberSearch");
            EpiSearchColumn searchCol = new EpiSearchColumn("LotNum", EpiString.GetString("LotNumber"), -1, 0);
            EpiSearchColumn searchCol2 = new EpiSearchColumn("ExpirationDate", EpiString.GetString("ExpirationDate"), -1, 1);
            lookup.SetEpiSearchColumn(searchCol);
            lookup.SetEpiSearchColumn(searchCol2, true);

            // Store the lot adapter's current search, and replace it with the above.
            EpiSearchBase currentLotSearch = lotAdapter.SearchForm;
            // The lot adapter's own search form is swapped for this lot and expiration date lookup
            // only for this call, then restored.
            lotAdapter.SearchForm = lookup;

            SearchOptions searchOption = new SearchOptions(SearchMode.RuntimeDataSelectionMode);
            searchOption.SelectMode = SelectMode.SingleSelect;
            // Example: a part number O'Ring becomes PartNum = 'O''Ring'.
            searchOption.PreLoadSearchFilter = "PartNum = '" + EscapeFilterValue(partNum) + "'";
            lotAdapter.InvokeSearch(searchOption);
            lotAdapter.SearchForm = currentLotSearch;

            OnAfterLotSearch();
        }

        // doubles single quotes so a value can be placed inside a quoted filter literal
        private static string EscapeFilterValue(string value)
        {
            // Null becomes an empty string, so the filter stays well formed.
            return value == null ? "" : value.Replace("'", "''");
        }

        protected override void OnButtonClick(string epiBinding)
        {
            if (epiBinding == "Cost.btnFIFO" )
            {
                fifoLookup();
                CostView.Notify(new EpiNotifyArgs(this, costView.Row, costView.Column));
            }

        }

        private bool OnAfterLotSearch() {
            bool lotSet = false;
            // Only the first returned lot row is used. Its lot number is written from code, so the
            // LotNum change check is not run again.
            if (lotAdapter.LotSelectUpdateList.PartLotList.Rows.Count > 0) {
                lotSet = true;
                DataRow sourceRow = this.lotAdapter.LotSelectUpdateList.PartLotList.Rows[0];
                DataRowView costRow = this.costView.dataView[this.costView.Row];
                BeginEdit();
                costRow["LotNum"] = sourceRow["LotNum"].ToString();
                EndEdit(costRow);
            
            }
            return lotSet;
        }

       /// <summary>
       /// Method to save the cost adjustment through the adapter.  When the adjustment needs a legal number, the
       /// Erp.UI.App.LegalNumberPromptEntry form is raised to prompt for it.  If the user canceles out of this
       /// popup form, the update fails.  After a successful save, a row for the saved adjustment is added to the done view.
       /// </summary>
       /// <returns>true - when the update passes, false - if the update fails.</returns>
        public bool Update()
		{
            // Receives the keys of the part transactions the save created. They are stored on the
            // done row so the report can be printed for them.
            string partTranPKs = null;
            bool isUD = false;
            bool validUpdate;

            // With nothing changed, saving counts as success. This lets row moves and searches
            // continue without a round trip.
            if (!this.costAdapter.CostAdjustmentData.HasChanges())
                return true;
            
            if (!this.ConfirmUpdate(false))
                return false;

            // The user chose to discard the changes in the confirm dialog. The changes are rolled
            // back and true is returned so the calling action still goes ahead.
            if (DialogReject)
            {
                undoChanges();
                return true;
            }

             validUpdate = true;
            // The adapter sets isUD when this adjustment needs a legal number. A false result
            // stops the save before anything is written.
            if (!this.costAdapter.PreSetCostAdjustment(ref isUD))
            {
                return false;
            }
            
            if (isUD)
            {
                // When the user cancels the legal number prompt, the save is abandoned and the
                // pending changes are kept.
                DialogResult ret = (DialogResult)Erp.UI.App.LegalNumberPromptEntry.LegalNumberPromptArgs.Start(this, costAdapter.CostAdjustmentData.LegalNumGenOpts, true);
                if (ret != DialogResult.OK )
                    validUpdate = false;
            }
            if (!validUpdate)
                return false;
            
            PushStatusText(EpiString.GetString("savingData"), true);
			try
			{

                this.costAdapter.SetCostAdjustment(ref partTranPKs);
				
				// this sets message for interface for legalnumber
                costAdapter.CostAdjustmentData.AcceptChanges();
                string msg = costView.dataView[costView.Row]["LegalNumberMessage"].ToString();
                if (msg != string.Empty)
                    EpiMessageBox.Show(msg);

                this.CostView.Notify(new EpiNotifyArgs(this, costView.Row, costView.Column));

                // One done row is added per successful save. Through ParentRowIdent it is tied to
                // the cost row's SysRowID, which is how the child view and mergeRow find it.
                DataRow newDoneRow = doneView.dataView.Table.NewRow();
                newDoneRow["PartNum"] = costView.dataView[costView.Row]["PartNum"].ToString();
                newDoneRow["PartTranPKs"] = partTranPKs;
                newDoneRow["Desc"] = costView.dataView[costView.Row]["ReasonCodeDesc"].ToString();
                newDoneRow["SysRowID"] = Guid.NewGuid();
                newDoneRow["ParentRowIdent"] = costView.dataView[costView.Row]["SysRowID"].ToString();
                doneView.dataView.Table.Rows.Add(newDoneRow);

                doneView.Notify(new EpiNotifyArgs(this, doneView.Row, EpiTransaction.NotifyType.Initialize));
                NotifyAll();
                //fix for row merging
                if (alreadyEnteredRow >= 0)
                mergeRow();


            }
            catch (Exception exc)
            {
                // Any failure after the legal number prompt reports the error and returns false,
                // so row changes and new records are blocked.
                ExceptionBox.Show(exc);
                return false;
            }
            finally
            {
                PopStatus();
            }
			return true;
		}

	    /// <summary>
	    /// Method to handle the delete of the current row on the cost adjustment entry main form.  If the data that is being deleted from the form
		/// is not at this time being recorded into the database, meaning the user is using the 'Enter/New' combination method to put data onto the
		/// form for later saving, then the data is undone and not saved at all into the database tables.  However, when a delete occurs on data
		/// that has been read from or has been issued a commit to the database, the method will issue a full on delete for that row of data from
		/// the database content tables residing in the server.
	    /// </summary>
		public void Delete()
		{
            if (base.LastView == null)
                return;
            if (base.LastView.dataView.Count <= 0)
                return;
            // A row that was never saved is only rolled back. No server delete is made.
            if (CostView.dataView[costView.Row].Row.RowState == DataRowState.Added)
            {
                SetCurrentEvent(TransactionEvent.Cancel);
                if (ConfirmDelete(false))
				{
					undoChanges();
					return;
				}
            }
            else
            {
                this.SetCurrentEvent(TransactionEvent.Delete);
                if (!ConfirmDelete(false))
                    return;

                PushStatusText(EpiString.GetString("deleting"), true);

                try
                {
                    // The selected done row is removed along with the cost row it belongs to.
                    if (doneView.Row >= 0)
                    {
                        DataRow isDeletedDone = doneView.dataView.Table.Rows[doneView.Row];
                        isDeletedDone.Delete();
                    }

                    // Set the flag if we have deleted the row that we had in done view
                    if (CostView.Row == this.alreadyEnteredRow)
                        this.alreadyEnteredRow = -1;

                    DataRow isDeletedMain = CostView.dataView.Table.Rows[costView.Row];
                    isDeletedMain.Delete();
                    // The delete is accepted locally and the row leaves the table.
                    costAdapter.CostAdjustmentData.AcceptChanges();
                    // After removing the last row, the current index moves back onto the view.
                    if (base.LastView.dataView.Count - 1 < base.LastView.Row)
                        base.LastView.Row--;

                    upDateFlag = false;
                }
                catch (Exception exc)
                {
                    ExceptionBox.Show(exc);
                    base.LastView.Notify(new EpiNotifyArgs(this, base.LastView.Row, EpiTransaction.NotifyType.Initialize));
                }
                finally
                {
                    PopStatus();
                }
            }
            SetCurrentEvent(TransactionEvent.AfterTransaction);
		}


        /// <summary>
        /// Cost Adjustment has ChangeColumn Event Controlling the Changes and the Retrieval of Information for on Change calls...
        /// </summary>
        private void CostAdjustment_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // Commits the pending edit so the later writes to the same row are not mixed into the
            // user's open edit.
            e.Row.EndEdit();

            switch (e.Column.ColumnName)
            {
                // A new lot makes the chosen FIFO layer meaningless, so sequence and subsequence
                // go back to 0 before the lot costs are reloaded.
                case "LotNum":
                    BeginEdit();
                    this.costView.dataView[costView.Row]["FIFOSeq"] = 0;
                    this.costView.dataView[costView.Row]["FIFOSubSeq"] = 0;
                    EndEdit(e.Row);
                    GetLotCosts();
                    SetRowPropertyAfterPart();
                    break;
                // A new FIFO date likewise invalidates the layer sequence. The transaction date
                // follows the FIFO date.
                case "FIFODate":
                    BeginEdit();
                    this.costView.dataView[costView.Row]["FIFOSeq"] = 0;
                    this.costView.dataView[costView.Row]["FIFOSubSeq"] = 0;
                    
                    // When the FIFO date is cleared, the transaction date falls back to today.
                    if (this.costView.dataView[costView.Row]["FIFODate"].ToString()== string.Empty)
                        this.costView.dataView[costView.Row]["TransDate"] = DateTime.Today;
                    else
                        this.costView.dataView[costView.Row]["TransDate"] = this.costView.dataView[costView.Row]["FIFODate"];
                    EndEdit(e.Row);
                    SetRowPropertyAfterPart();
                    break;
                // Only the subsequence is reset here. The sequence the user picked is kept, and
                // the layer costs are fetched for it.
                case "FIFOSeq":
                    this.costView.dataView[costView.Row]["FIFOSubSeq"] = 0;
                    GetFIFOCosts();
                    this.SetRowPropertyAfterPart();
                    break;
                case "FIFOSubSeq":
                    GetFIFOCosts();
                    this.SetRowPropertyAfterPart();
                    break;
                default:
                    // No new values needed.
                    break;
            }
        }

        private void CostAdjustment_ColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
            // Throwing UIException from this handler rejects the proposed value, so the column
            // keeps its old content. Every case below uses this to veto input the adapter or the
            // lot lookup does not accept.
            e.Row.EndEdit();

            switch (e.Column.ColumnName)
            {
                case "LotNum":
                    // Edits made by this class itself run between BeginEdit and EndEdit, so
                    // codeChangeData is true and the lot lookup is skipped. Only a value typed by
                    // the user is checked against the server.
                    if (codeChangeData)
                        break;

                    string part = costView.dataView[costView.Row]["PartNum"].ToString();
                    string lot = e.ProposedValue.ToString();

					// An empty lot number is accepted without a lookup, so the user can clear the
					// lot.
					if (lot != "")
					{
						// The list is cleared first so that OnAfterLotSearch sees only rows from
						// this search, not an earlier one.
						this.lotAdapter.ClearList();
						System.Collections.Hashtable searchcols = new System.Collections.Hashtable();
						searchcols.Add("BaseList","PartNum = '" + EscapeFilterValue(part) + "' AND LotNum = '" + EscapeFilterValue(lot) + " '");
						SearchOptions searchOptions = SearchOptions.CreateRuntimeSearch(searchcols, Ice.Lib.Searches.DataSetMode.RowsDataSet);
						searchOptions.DataSetMode = Ice.Lib.Searches.DataSetMode.RowsDataSet;
						this.lotAdapter.InvokeSearch(searchOptions); // Silent Lookup, performs the search and populates the westbound table only.
                        // No matching lot row means the typed lot does not exist for this part, so
                        // the change is refused.
                        if (!OnAfterLotSearch())
                            throw new Ice.Lib.Framework.UIException();
					}

                    // Signals the form that the row is dirty even though the change came through
                    // the column event.
                    costView.EpiDataChanged();
                    break;
                case "PartNum":
                    if (codeChangeData)
                        break;
                    using (PushRetrieving())
                    {
                        string partNum = e.ProposedValue.ToString();
                        // An empty part number is let through without a server call or a
                        // rejection.
                        if (partNum == "")
                            return;

                        // hold onto rowIndex if cost adjustment already 
                        // exists for this entry of the part
                        int rowIndex = FindID(partNum);
                        if (rowIndex >= 0)
                        {
                            // A part that already has an unposted adjustment on screen may not be
                            // entered a second time. The user must finish or remove that row
                            // first.
                            if (!bool.Parse(CostView.dataView[rowIndex]["TransactionPosted"].ToString()))
                            {
                                EpiMessageBox.ShowLocale("existingMsg");
                                throw new Ice.Lib.Framework.UIException();
                            }
                            // A posted row for the same part is allowed. Its index is kept so that
                            // Update can fold it into the new row through mergeRow after the save
                            // succeeds.
                            alreadyEnteredRow = rowIndex;
                        }

                        // The server has to accept the part before the value is written. Otherwise
                        // the row would hold a part with no cost data loaded.
                        if (changePart(partNum))
                        {
                            // The part number is written from code, so the guard on codeChangeData
                            // keeps this handler from running itself again.
                            BeginEdit();
                            CostView.dataView[costView.Row]["PartNum"] = e.ProposedValue;
                            EndEdit(e.Row);

                            GetCostAdjustment(partNum);
                            this.SetRowPropertyAfterPart();
                            this.NotifyAllExceptTree();
                        }
                        else
                        {
                            throw new Ice.Lib.Framework.UIException();
                        }
                    }
                    costView.EpiDataChanged();
                    break;
                case "AvgMtlUnitCost":
                    if (codeChangeData)
                        break;
                    // An empty entry is treated as zero so the server check always gets a number.
                    if (e.ProposedValue.ToString() == "")
                        e.ProposedValue = 0;
                    using (PushRetrieving())
                    {
                        decimal num;
                        // When the text does not parse as a decimal, the server check is skipped
                        // and the value is passed on to the column unchanged.
                        if (decimal.TryParse(e.ProposedValue.ToString(), out num))
                        {
                            // The adapter recalculates the dependent cost fields. A false result
                            // vetoes the entry.
                            if (!costAdapter.OnChangeAvgMtlUnitCost(num))
                                throw new Ice.Lib.Framework.UIException();
                        }
                    }
                    costView.EpiDataChanged();
                    break;
                case "FIFOMaterialCost":
                    if (codeChangeData)
                        break;
                    if (e.ProposedValue.ToString() == "")
                        e.ProposedValue = 0;
                    using (PushRetrieving())
                    {
                        decimal num;
                        if (decimal.TryParse(e.ProposedValue.ToString(), out num))
                        {
                            if (!costAdapter.OnChangeFIFOMaterialCost(num))
                                throw new Ice.Lib.Framework.UIException();
                        }
                    }
                    costView.EpiDataChanged();
                    break;
                case "LastMtlUnitCost":
                    if (codeChangeData)
                        break;
                    if (e.ProposedValue.ToString() == "")
                        e.ProposedValue = 0;
                    using (PushRetrieving())
                    {
                        decimal num;
                        if (decimal.TryParse(e.ProposedValue.ToString(), out num))
                        {
                            if (!costAdapter.OnChangeLastMtlUnitCost(num))
                                throw new Ice.Lib.Framework.UIException();
                        }
                    }
                    costView.EpiDataChanged();
                    break;
                case "StdMtlUnitCost":
                    if (codeChangeData)
                        break;
                    if (e.ProposedValue.ToString() == "")
                        e.ProposedValue = 0;
                    using (PushRetrieving())
                    {
                        decimal num;
                        if (decimal.TryParse(e.ProposedValue.ToString(), out num))
                        {
                            if (!costAdapter.OnChangeStdMtlUnitCost(num))
                                throw new Ice.Lib.Framework.UIException();
                        }
                    }
                    costView.EpiDataChanged();
                    break;
                default:
                    
                    break;
            }
        }

        void costView_EpiRowChanging(Ice.Lib.Framework.EpiRowChangingArgs args)
        {
		    // Any pending change is saved before another row becomes current. A failed save vetoes
		    // the move.
		    SetCurrentEvent(TransactionEvent.NotSpecified); //make sure state is unchanged
            if (!Update())
                throw new Ice.Lib.Framework.UIException();
        }
        
		public void notifyPart(int row)
		{
			costView.Notify(new EpiNotifyArgs(this, row, EpiTransaction.NotifyType.Initialize));
		}
		
		public void notifyCurrentRow()
		{
			costView.Notify(new EpiNotifyArgs(this, costView.Row, EpiTransaction.NotifyType.Initialize));
		}
  	
        // this function used to be more complex. Now tho, it can
        // just use the OnChangePartNum function

        bool changePart(string part)
        {
            // Whether the part is accepted is decided entirely by the adapter's OnChangePartNum.
            return costAdapter.OnChangePartNum(part);
        }

        public void clearDoneTable()
        {
            doneTable.Clear();
        }

        // merge rows with same part number. This happens when (a) you post a cost adjustent
        // and (b) you enter the adjustenmet you just made from ReRun page, and (c) post it again.
        void mergeRow()
        {
            // remember the Didx
            int didx = alreadyEnteredRow;

            alreadyEnteredRow = -1;

            // Done rows are linked to cost rows by ParentRowIdent equal to the cost row's
            // SysRowID. This key picks out the done rows of the older row.
            string ppk = CostView.dataView[didx]["SysRowID"].ToString();

            //get collection of desc
            ArrayList descs = new ArrayList();
            foreach (DataRow drow in doneView.dataView.Table.Rows)
            {
                if (ppk == drow["ParentRowIdent"].ToString())
                {
                    descs.Add(drow["Desc"].ToString());
                }
            }

            // Each description of the older row is added under the current row.
            for (int i = 0; i < descs.Count; i++)
            {
                DataRow newDoneRow = doneView.dataView.Table.NewRow();
                newDoneRow["PartNum"] = costView.dataView[costView.Row]["PartNum"].ToString();
                newDoneRow["Desc"] = descs[i];
                newDoneRow["ParentRowIdent"] = costView.dataView[costView.Row]["SysRowID"].ToString();
                newDoneRow["SysRowID"] = Guid.NewGuid();
                doneView.dataView.Table.Rows.Add(newDoneRow);
            }
            // Delete the done rows of the previously entered row
            foreach (DataRow doneRow in new ArrayList(doneView.dataView.Table.Rows))
                if (ppk == doneRow["ParentRowIdent"].ToString())
                    doneRow.Delete();
            DataRow isDeleted = CostView.dataView[didx].Row;
            isDeleted.Delete();
            // AcceptChanges makes the deletions final, so the rows leave the table instead of
            // waiting to be sent as deletes on the next save.
            costAdapter.CostAdjustmentData.AcceptChanges();
            // Moves the current row back by one when it now points past the end of the shortened
            // view.
            if (base.LastView.dataView.Count - 1 < base.LastView.Row)
            base.LastView.Row--;
            
            CostView.Notify(new EpiNotifyArgs(this, base.LastView.Row, true, costView.Column));
        }
		
		#region - IDisposable implimentation -
		
		public override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					// The handlers are removed so the shared data tables no longer call into this
					// disposed transaction.
					costView.EpiRowChanged -= new EpiRowChanged(costView_EpiRowChanged);
					costView.EpiRowChanging -= new EpiRowChanging(costView_EpiRowChanging);
					costAdapter.CostAdjustmentData.CostAdjustment.ColumnChanging -= new DataColumnChangeEventHandler(CostAdjustment_ColumnChanging);
					costAdapter.CostAdjustmentData.CostAdjustment.ColumnChanged -= new DataColumnChangeEventHandler(CostAdjustment_ColumnChanged);
                    doneView.EpiViewNotification -= doneView_EpiViewNotification;
				}
				catch
				{
					EpiMessageBox.Show(EpiString.GetString("EventDeregError") + this.Name);
				}
			}
			base.Dispose(disposing);
		}
		
		#endregion
		
		private void SetRowPropertyAfterPart()
		{
			// Without a current row, no properties are set.
			if (costViewHasRow() == false) return;
			// Earlier manual properties are cleared so settings from the previous row do not carry
			// over.
			CostView.ClearManualRowProps();
			// For cost methods T and O, the average cost fields are locked unless lot costs are
			// enabled. For every other method, lot entry is locked instead.
			if (this.CostView.dataView[this.costView.Row]["CostMethod"].ToString() == "T" || this.CostView.dataView[this.costView.Row]["CostMethod"].ToString() == "O")
			{
				if (this.CostView.dataView[this.costView.Row]["EnableLotCosts"].ToString()== "False")
				{					
					this.costView.SetCurrentRowPropertyManually("AvgMtlUnitCost", SettingStyle.ReadOnly);
					this.costView.SetCurrentRowPropertyManually("AvgLbrUnitCost", SettingStyle.ReadOnly);
					this.costView.SetCurrentRowPropertyManually("AvgBurUnitCost", SettingStyle.ReadOnly);
					this.costView.SetCurrentRowPropertyManually("AvgSubUnitCost", SettingStyle.ReadOnly);
					this.costView.SetCurrentRowPropertyManually("AvgMatBurUnitCost", SettingStyle.ReadOnly);
				}
			}
			else
			{
	            this.costView.SetCurrentRowPropertyManually("LotNum", SettingStyle.ReadOnly);
	            this.costView.SetCurrentRowPropertyManually("LotBtn", SettingStyle.ReadOnly);
			}

            this.CostView.Notify(new EpiNotifyArgs(this, this.costView.Row, this.costView.Column));
		}

		void costView_EpiRowChanged(EpiRowChangedArgs args)
		{
		    SetRowPropertyAfterPart();
		}

        /// <summary>
        /// This method is used to trigger the FiFO Lookup through use of the Launch Search API.  
        /// </summary>
        private void fifoLookup()
        {
            object selectedObject;
            System.Data.DataSet dsSelectedValue;
            SearchOptions opts = new SearchOptions(SearchMode.RuntimeDataSelectionMode);

            opts.DataSetMode = DataSetMode.ListDataSet;
            opts.SelectMode = SelectMode.SingleSelect;
            // Narrows the FIFO layer search to active layers of this part and cost ID. The lot is
            // included only for cost method O, otherwise it is empty.
            opts.PreLoadSearchFilter = "PartNum = '" + EscapeFilterValue(this.Part) + "' AND " + "LotNum = '" + EscapeFilterValue(this.fifoLotNum) + "' AND " + "CostID = '" + EscapeFilterValue(this.CostID) + "' AND " + "InActive = False";

            try
            {
                using (PushDisposableStatusText(EpiString.GetString("retrievingData"), true)) {
                    // Create the Search Adapter
                    selectedObject = ProcessCaller.LaunchSearch(this, "PartFIFOCostAdapter", opts);

                    if (selectedObject is System.Data.DataSet)
                    {
                        dsSelectedValue = (System.Data.DataSet)selectedObject;

                        // Picking a layer copies its date, sequence and subsequence, and uses the
                        // layer date as the transaction date.
                        if (dsSelectedValue.Tables[0].Rows.Count > 0)
                        {
                            // These writes raise ColumnChanged, which resets the sequence fields
                            // and reloads the costs in the order set out in that handler.
                            this.costView.dataView[costView.Row]["FIFODate"] = dsSelectedValue.Tables[0].Rows[0]["FIFODate"];
                            this.costView.dataView[costView.Row]["FIFOSeq" ] = dsSelectedValue.Tables[0].Rows[0]["FIFOSeq"];
                            this.costView.dataView[costView.Row]["FIFOSubSeq"] = dsSelectedValue.Tables[0].Rows[0]["FIFOSubSeq"];
                            this.costView.dataView[costView.Row]["TransDate"] = dsSelectedValue.Tables[0].Rows[0]["FIFODate"];
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Ice.Lib.ExceptionBox.Show(ex);
            }
        }

        public void PrintReport()
        {
            string partTranPKs = string.Empty;
            // When the done list has focus, only its selected adjustment is printed. Otherwise all
            // done rows are printed.
            if (this.LastView == this.doneView) {
                // latest cost adjust
                partTranPKs = this.doneView.dataView[this.doneView.Row]["PartTranPKs"].ToString();
            
            } else if (this.doneView.dataView.Count > 0) {
                
                for (int i = 0; i < this.doneView.dataView.Count; i++) {
                    // Keys are joined with a caret. Example: the keys A and B give "A^B".
                    partTranPKs = partTranPKs + (partTranPKs.Length > 0 ? "^" : "") + this.doneView.dataView[i]["PartTranPKs"].ToString();
                    
                }
            }

            // With no saved adjustments there is nothing to print, so the report is not opened.
            if (partTranPKs.Length > 0) {
            var launchOptions = new LaunchFormOptions();
            var hash = new Hashtable();
            hash["PartTranPKs"] = partTranPKs;

            launchOptions.ValueIn = hash;
            launchOptions.IsModal = true;
            ProcessCaller.LaunchForm(this, "Erp.UIRpt.InventoryMovement", launchOptions);
            }

        }

        public void Refresh()
        {
            // A row that has not been saved (RowMod "A") is not refreshed, because there is
            // nothing on the server to reload.
            if (this.CostView.HasRow 
                && this.CostView.dataView[this.CostView.Row]["RowMod"].ToString() != "A")
            {
                using (PushDisposableStatusText(EpiString.GetString("retrievingData"), true))
                {
                    SetCurrentEvent(TransactionEvent.Refresh);
                    try
                    {
                        // Refresh only goes ahead after pending changes are undone, or when there
                        // were none.
                        if (Undo())
                        {
                            partAdapter.GetByID(Part);
                            NotifyAll();
                        }
                    }
                    catch (Exception ex)
                    {
                        Ice.Lib.ExceptionBox.Show(ex);
                    }

                    // The event is reset even when the reload failed.
                    SetCurrentEvent(TransactionEvent.AfterTransaction);
                }
            }
        }

        /// <summary>
        /// Method to create a list of allowed "Transaction Type" IDs for the dropdown list
        /// on the CostAdjustmentEntry.adj.  Because we don't want all TranTypes available to users, we 
        /// filter for certain types of TranTypes.
        /// </summary>
        public string GetAvailTranDocTypes()
        {
            string retDocTypeList = String.Empty;
            try
            {
                costAdapter.GetAvailTranDocTypes(ref retDocTypeList);
            }
            catch
            {
                retDocTypeList = String.Empty;
            }
            return retDocTypeList;
        }

        private object ReasonEntryCall(object Sender, object CurrentValue)
        {
            try
            {
                if (costView.HasRow == false)
                    return CurrentValue;

                String reasonTypeM = "M";

                ReasonEntryArgs args = new ReasonEntryArgs(reasonTypeM, false);
                // Opens reason maintenance positioned on the row's current reason code.
                args.ValueIn = costView.Row >= 0 ? costView.dataView[costView.Row]["ReasonCode"].ToString() : "";

                ProcessCaller.LaunchForm(this, "Erp.UI.ReasonEntry", args);
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
            }

            // Reason entry never changes the field. The value is returned as it was.
            return CurrentValue;
        }

        private object ReasonCodeSearchCall(object Sender, object CurrentValue)
        {
            var retVal = CurrentValue;
            try
            {
                if (costView.HasRow == false)
                    return CurrentValue;

                // Both reason lookups are limited to reasons of type M.
                string myFilter = "(ReasonType = 'M')";

                System.Data.DataSet selectedObject;
                Ice.Lib.Searches.SearchOptions opts = new Ice.Lib.Searches.SearchOptions(Ice.Lib.Searches.SearchMode.RuntimeDataSelectionMode);
                opts.DataSetMode = Ice.Lib.Searches.DataSetMode.RowsDataSet;
                opts.SelectMode = Ice.Lib.Searches.SelectMode.SingleSelect;
                opts.PreLoadSearchFilter = myFilter;
                selectedObject = (DataSet)ProcessCaller.LaunchSearch(this, "ReasonAdapter", opts);
                
                // A cancelled or empty search keeps the current reason code.
                if (selectedObject != null && selectedObject.Tables[0].Rows.Count > 0)
                {
                    retVal = selectedObject.Tables[0].Rows[0]["ReasonCode"];
                }
            }
            catch (Exception ex)
            {
              ExceptionBox.Show(ex);
            }
            return retVal;
        }

        #endregion

	}
}
