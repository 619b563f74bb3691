namespace Erp.UI.App.CostAdjustmentEntry {
    
    
    public class ListPanel : Ice.Lib.Framework.EpiBasePanel {
        
        private System.ComponentModel.Container components;
        
        public ListPanel() {
            InitializeComponent();
        }
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Controls
        public Ice.Lib.Framework.EpiUltraGrid ugdList;
        #endregion

        #region Auto Generated Code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            Infragistics.Win.UltraWinGrid.UltraGridBand UltraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("CostAdjustment", -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListPanel));
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Company");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PartNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PartDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CostMethod");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TransDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LotNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReasonCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReasonCodeDesc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Reference");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AvgMtlUnitCost");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AvgLbrUnitCost");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AvgBurUnitCost");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AvgSubUnitCost");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AvgMatBurUnitCost");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AvgTotUnitCost");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LastMtlUnitCost");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LastLbrUnitCost");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LastBurUnitCost");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LastSubUnitCost");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LastMatBurUnitCost");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LastTotUnitCost");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StdMtlUnitCost");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StdLbrUnitCost");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StdBurUnitCost");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StdSubUnitCost");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StdMatBurUnitCost");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StdTotUnitCost");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrigAvgMtlUnitCost");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrigAvgLbrUnitCost");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrigAvgSubUnitCost");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrigAvgMatBurUnitCost");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrigLastMtlUnitCost");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrigLastLbrUnitCost");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrigLastBurUnitCost");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrigLastSubUnitCost");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrigLastMatBurUnitCost");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrigAvgBurUnitCost");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrigStdMtlUnitCost");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrigStdLbrUnitCost");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrigStdBurUnitCost");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrigStdSubUnitCost");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrigStdMatBurUnitCost");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CostMethodDisplay");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TransactionPosted");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DummyKeyField");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LegalNumberMessage");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TrackLots");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FIFOBurdenCost");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FIFODate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FIFOLaborCost");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FIFOMaterialCost");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FIFOMtlBurCost");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FIFOSeq");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FIFOSubContCost");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FIFOTotalCost");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CostID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrigFIFOBurdenCost");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrigFIFOLaborCost");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrigFIFOMaterialCost");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrigFIFOMtlBurCost");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrigFIFOSubContCost");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EnableFIFOCosts");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EnableLotCosts");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FIFOSubSeq");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EnableFIFOLayers");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FIFOAvgBurUnitCost");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FIFOAvgLbrUnitCost");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FIFOAvgMtlUnitCost");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FIFOAvgSubUnitCost");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FIFOAvgMatBurUnitCost");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FIFOAvgTotUnitCost");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrigFIFOAvgBurUnitCost");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrigFIFOAvgLbrUnitCost");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrigFIFOAvgMtlUnitCost");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrigFIFOAvgSubUnitCost");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrigFIFOAvgMatBurUnitCost");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TranDocTypeID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowIdent");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowMod");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DBRowIdent");
            Infragistics.Win.UltraWinGrid.UltraGridBand UltraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            this.ugdList = new Ice.Lib.Framework.EpiUltraGrid();
            this.costData = new Erp.BO.CostAdjustmentDataSet();
            this.cmbReasonList = new Erp.UI.Controls.Combos.ReasonCombo();
            ((System.ComponentModel.ISupportInitialize)(this.ugdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.costData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReasonList)).BeginInit();
            this.SuspendLayout();
            // 
            // ugdList
            // 
            this.ugdList.BaseCurrencyCols = new string[0];
            this.ugdList.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.ugdList.DataSource = this.costData.CostAdjustment;
            this.ugdList.DisabledColumns = new string[0];
            UltraGridColumn26.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            UltraGridColumn26.Header.VisiblePosition = 0;
            UltraGridColumn26.Hidden = true;
            UltraGridColumn2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            UltraGridColumn2.Header.VisiblePosition = 1;
            UltraGridColumn6.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            UltraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            UltraGridColumn6.Header.VisiblePosition = 2;
            UltraGridColumn8.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            UltraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(UltraGridColumn8.Header, "ultraGridColumn83.Header");
            UltraGridColumn8.Header.VisiblePosition = 3;
            ((Infragistics.Shared.SubObjectBase)(UltraGridColumn8)).ForceApplyResources = "Header";
            UltraGridColumn9.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            UltraGridColumn9.Header.VisiblePosition = 4;
            UltraGridColumn10.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            resources.ApplyResources(UltraGridColumn10.Header, "ultraGridColumn85.Header");
            UltraGridColumn10.Header.VisiblePosition = 5;
            ((Infragistics.Shared.SubObjectBase)(UltraGridColumn10)).ForceApplyResources = "Header";
            UltraGridColumn11.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            resources.ApplyResources(UltraGridColumn11.Header, "ultraGridColumn86.Header");
            UltraGridColumn11.Header.VisiblePosition = 28;
            ((Infragistics.Shared.SubObjectBase)(UltraGridColumn11)).ForceApplyResources = "Header";
            UltraGridColumn12.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            UltraGridColumn12.Header.VisiblePosition = 31;
            UltraGridColumn12.Hidden = true;
            UltraGridColumn13.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            UltraGridColumn13.Header.VisiblePosition = 29;
            UltraGridColumn14.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            resources.ApplyResources(UltraGridColumn14.Header, "ultraGridColumn89.Header");
            UltraGridColumn14.Header.VisiblePosition = 10;
            ((Infragistics.Shared.SubObjectBase)(UltraGridColumn14)).ForceApplyResources = "Header";
            UltraGridColumn15.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            resources.ApplyResources(UltraGridColumn15.Header, "ultraGridColumn90.Header");
            UltraGridColumn15.Header.VisiblePosition = 11;
            ((Infragistics.Shared.SubObjectBase)(UltraGridColumn15)).ForceApplyResources = "Header";
            UltraGridColumn16.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            resources.ApplyResources(UltraGridColumn16.Header, "ultraGridColumn91.Header");
            UltraGridColumn16.Header.VisiblePosition = 12;
            ((Infragistics.Shared.SubObjectBase)(UltraGridColumn16)).ForceApplyResources = "Header";
            UltraGridColumn17.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            resources.ApplyResources(UltraGridColumn17.Header, "ultraGridColumn92.Header");
            UltraGridColumn17.Header.VisiblePosition = 13;
            ((Infragistics.Shared.SubObjectBase)(UltraGridColumn17)).ForceApplyResources = "Header";
            UltraGridColumn18.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            resources.ApplyResources(UltraGridColumn18.Header, "ultraGridColumn93.Header");
            UltraGridColumn18.Header.VisiblePosition = 14;
            ((Infragistics.Shared.SubObjectBase)(UltraGridColumn18)).ForceApplyResources = "Header";
            UltraGridColumn19.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            UltraGridColumn19.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(UltraGridColumn19.Header, "ultraGridColumn94.Header");
            UltraGridColumn19.Header.VisiblePosition = 15;
            ((Infragistics.Shared.SubObjectBase)(UltraGridColumn19)).ForceApplyResources = "Header";
            UltraGridColumn20.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            resources.ApplyResources(UltraGridColumn20.Header, "ultraGridColumn95.Header");
            UltraGridColumn20.Header.VisiblePosition = 16;
            ((Infragistics.Shared.SubObjectBase)(UltraGridColumn20)).ForceApplyResources = "Header";
            UltraGridColumn21.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            resources.ApplyResources(UltraGridColumn21.Header, "ultraGridColumn96.Header");
            UltraGridColumn21.Header.VisiblePosition = 17;
            ((Infragistics.Shared.SubObjectBase)(UltraGridColumn21)).ForceApplyResources = "Header";
            UltraGridColumn22.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            resources.ApplyResources(UltraGridColumn22.Header, "ultraGridColumn97.Header");
            UltraGridColumn22.Header.VisiblePosition = 18;
            ((Infragistics.Shared.SubObjectBase)(UltraGridColumn22)).ForceApplyResources = "Header";
            UltraGridColumn23.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            resources.ApplyResources(UltraGridColumn23.Header, "ultraGridColumn98.Header");
            UltraGridColumn23.Header.VisiblePosition = 19;
            ((Infragistics.Shared.SubObjectBase)(UltraGridColumn23)).ForceApplyResources = "Header";
            UltraGridColumn24.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            resources.ApplyResources(UltraGridColumn24.Header, "ultraGridColumn99.Header");
            UltraGridColumn24.Header.VisiblePosition = 20;
            ((Infragistics.Shared.SubObjectBase)(UltraGridColumn24)).ForceApplyResources = "Header";
            UltraGridColumn25.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            UltraGridColumn25.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(UltraGridColumn25.Header, "ultraGridColumn100.Header");
            UltraGridColumn25.Header.VisiblePosition = 21;
            ((Infragistics.Shared.SubObjectBase)(UltraGridColumn25)).ForceApplyResources = "Header";
            UltraGridColumn30.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            resources.ApplyResources(UltraGridColumn30.Header, "ultraGridColumn101.Header");
            UltraGridColumn30.Header.VisiblePosition = 22;
            ((Infragistics.Shared.SubObjectBase)(UltraGridColumn30)).ForceApplyResources = "Header";
            UltraGridColumn31.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            resources.ApplyResources(UltraGridColumn31.Header, "ultraGridColumn102.Header");
            UltraGridColumn31.Header.VisiblePosition = 23;
            ((Infragistics.Shared.SubObjectBase)(UltraGridColumn31)).ForceApplyResources = "Header";
            UltraGridColumn32.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            resources.ApplyResources(UltraGridColumn32.Header, "ultraGridColumn103.Header");
            UltraGridColumn32.Header.VisiblePosition = 24;
            ((Infragistics.Shared.SubObjectBase)(UltraGridColumn32)).ForceApplyResources = "Header";
            UltraGridColumn33.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            resources.ApplyResources(UltraGridColumn33.Header, "ultraGridColumn104.Header");
            UltraGridColumn33.Header.VisiblePosition = 25;
            ((Infragistics.Shared.SubObjectBase)(UltraGridColumn33)).ForceApplyResources = "Header";
            UltraGridColumn34.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            resources.ApplyResources(UltraGridColumn34.Header, "ultraGridColumn105.Header");
            UltraGridColumn34.Header.VisiblePosition = 26;
            ((Infragistics.Shared.SubObjectBase)(UltraGridColumn34)).ForceApplyResources = "Header";
            UltraGridColumn35.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            UltraGridColumn35.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(UltraGridColumn35.Header, "ultraGridColumn106.Header");
            UltraGridColumn35.Header.VisiblePosition = 27;
            ((Infragistics.Shared.SubObjectBase)(UltraGridColumn35)).ForceApplyResources = "Header";
            UltraGridColumn36.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            resources.ApplyResources(UltraGridColumn36.Header, "ultraGridColumn107.Header");
            UltraGridColumn36.Header.VisiblePosition = 30;
            UltraGridColumn36.Hidden = true;
            ((Infragistics.Shared.SubObjectBase)(UltraGridColumn36)).ForceApplyResources = "Header";
            UltraGridColumn37.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            UltraGridColumn37.Header.VisiblePosition = 32;
            UltraGridColumn37.Hidden = true;
            UltraGridColumn38.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            UltraGridColumn38.Header.VisiblePosition = 33;
            UltraGridColumn38.Hidden = true;
            UltraGridColumn39.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            UltraGridColumn39.Header.VisiblePosition = 34;
            UltraGridColumn39.Hidden = true;
            UltraGridColumn40.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            UltraGridColumn40.Header.VisiblePosition = 35;
            UltraGridColumn40.Hidden = true;
            UltraGridColumn41.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            UltraGridColumn41.Header.VisiblePosition = 36;
            UltraGridColumn41.Hidden = true;
            UltraGridColumn42.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            UltraGridColumn42.Header.VisiblePosition = 37;
            UltraGridColumn42.Hidden = true;
            UltraGridColumn43.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            UltraGridColumn43.Header.VisiblePosition = 38;
            UltraGridColumn43.Hidden = true;
            UltraGridColumn44.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            UltraGridColumn44.Header.VisiblePosition = 39;
            UltraGridColumn44.Hidden = true;
            UltraGridColumn45.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            UltraGridColumn45.Header.VisiblePosition = 40;
            UltraGridColumn45.Hidden = true;
            UltraGridColumn46.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            UltraGridColumn46.Header.VisiblePosition = 41;
            UltraGridColumn46.Hidden = true;
            UltraGridColumn47.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            UltraGridColumn47.Header.VisiblePosition = 42;
            UltraGridColumn47.Hidden = true;
            UltraGridColumn48.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            UltraGridColumn48.Header.VisiblePosition = 43;
            UltraGridColumn48.Hidden = true;
            UltraGridColumn49.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            UltraGridColumn49.Header.VisiblePosition = 44;
            UltraGridColumn49.Hidden = true;
            UltraGridColumn50.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            UltraGridColumn50.Header.VisiblePosition = 45;
            UltraGridColumn50.Hidden = true;
            UltraGridColumn52.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            UltraGridColumn52.Header.VisiblePosition = 46;
            UltraGridColumn52.Hidden = true;
            UltraGridColumn54.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            UltraGridColumn54.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            UltraGridColumn54.Header.VisiblePosition = 47;
            UltraGridColumn54.Hidden = true;
            UltraGridColumn55.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            UltraGridColumn55.Header.VisiblePosition = 48;
            UltraGridColumn55.Hidden = true;
            UltraGridColumn56.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            UltraGridColumn56.Header.VisiblePosition = 49;
            UltraGridColumn56.Hidden = true;
            UltraGridColumn58.Header.VisiblePosition = 50;
            UltraGridColumn58.Hidden = true;
            UltraGridColumn59.Header.VisiblePosition = 52;
            UltraGridColumn60.Header.VisiblePosition = 7;
            UltraGridColumn61.Header.VisiblePosition = 55;
            UltraGridColumn62.Header.VisiblePosition = 56;
            UltraGridColumn63.Header.VisiblePosition = 57;
            UltraGridColumn64.Header.VisiblePosition = 8;
            UltraGridColumn65.Header.VisiblePosition = 58;
            UltraGridColumn66.Header.VisiblePosition = 59;
            UltraGridColumn67.Header.VisiblePosition = 6;
            UltraGridColumn82.Header.VisiblePosition = 60;
            UltraGridColumn82.Hidden = true;
            UltraGridColumn83.Header.VisiblePosition = 61;
            UltraGridColumn83.Hidden = true;
            UltraGridColumn84.Header.VisiblePosition = 62;
            UltraGridColumn84.Hidden = true;
            UltraGridColumn85.Header.VisiblePosition = 63;
            UltraGridColumn85.Hidden = true;
            UltraGridColumn86.Header.VisiblePosition = 64;
            UltraGridColumn86.Hidden = true;
            UltraGridColumn68.Header.VisiblePosition = 65;
            UltraGridColumn68.Hidden = true;
            UltraGridColumn69.Header.VisiblePosition = 66;
            UltraGridColumn69.Hidden = true;
            UltraGridColumn57.Header.VisiblePosition = 9;
            UltraGridColumn70.Header.VisiblePosition = 67;
            UltraGridColumn70.Hidden = true;
            UltraGridColumn71.Header.VisiblePosition = 68;
            UltraGridColumn71.Hidden = true;
            UltraGridColumn72.Header.VisiblePosition = 69;
            UltraGridColumn72.Hidden = true;
            UltraGridColumn73.Header.VisiblePosition = 70;
            UltraGridColumn73.Hidden = true;
            UltraGridColumn74.Header.VisiblePosition = 71;
            UltraGridColumn74.Hidden = true;
            UltraGridColumn75.Header.VisiblePosition = 72;
            UltraGridColumn75.Hidden = true;
            UltraGridColumn76.Header.VisiblePosition = 73;
            UltraGridColumn76.Hidden = true;
            UltraGridColumn77.Header.VisiblePosition = 74;
            UltraGridColumn77.Hidden = true;
            UltraGridColumn78.Header.VisiblePosition = 75;
            UltraGridColumn78.Hidden = true;
            UltraGridColumn79.Header.VisiblePosition = 76;
            UltraGridColumn79.Hidden = true;
            UltraGridColumn80.Header.VisiblePosition = 78;
            UltraGridColumn80.Hidden = true;
            UltraGridColumn81.Header.VisiblePosition = 79;
            UltraGridColumn81.Hidden = true;
            UltraGridColumn87.Header.VisiblePosition = 77;
            UltraGridColumn88.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            UltraGridColumn88.Header.VisiblePosition = 51;
            UltraGridColumn88.Hidden = true;
            UltraGridColumn89.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            UltraGridColumn89.Header.VisiblePosition = 53;
            UltraGridColumn89.Hidden = true;
            UltraGridColumn90.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            UltraGridColumn90.Header.VisiblePosition = 54;
            UltraGridColumn90.Hidden = true;
            UltraGridBand1.Columns.AddRange(new object[] {
                        UltraGridColumn26,
                        UltraGridColumn2,
                        UltraGridColumn6,
                        UltraGridColumn8,
                        UltraGridColumn9,
                        UltraGridColumn10,
                        UltraGridColumn11,
                        UltraGridColumn12,
                        UltraGridColumn13,
                        UltraGridColumn14,
                        UltraGridColumn15,
                        UltraGridColumn16,
                        UltraGridColumn17,
                        UltraGridColumn18,
                        UltraGridColumn19,
                        UltraGridColumn20,
                        UltraGridColumn21,
                        UltraGridColumn22,
                        UltraGridColumn23,
                        UltraGridColumn24,
                        UltraGridColumn25,
                        UltraGridColumn30,
                        UltraGridColumn31,
                        UltraGridColumn32,
                        UltraGridColumn33,
                        UltraGridColumn34,
                        UltraGridColumn35,
                        UltraGridColumn36,
                        UltraGridColumn37,
                        UltraGridColumn38,
                        UltraGridColumn39,
                        UltraGridColumn40,
                        UltraGridColumn41,
                        UltraGridColumn42,
                        UltraGridColumn43,
                        UltraGridColumn44,
                        UltraGridColumn45,
                        UltraGridColumn46,
                        UltraGridColumn47,
                        UltraGridColumn48,
                        UltraGridColumn49,
                        UltraGridColumn50,
                        UltraGridColumn52,
                        UltraGridColumn54,
                        UltraGridColumn55,
                        UltraGridColumn56,
                        UltraGridColumn58,
                        UltraGridColumn59,
                        UltraGridColumn60,
                        UltraGridColumn61,
                        UltraGridColumn62,
                        UltraGridColumn63,
                        UltraGridColumn64,
                        UltraGridColumn65,
                        UltraGridColumn66,
                        UltraGridColumn67,
                        UltraGridColumn82,
                        UltraGridColumn83,
                        UltraGridColumn84,
                        UltraGridColumn85,
                        UltraGridColumn86,
                        UltraGridColumn68,
                        UltraGridColumn69,
                        UltraGridColumn57,
                        UltraGridColumn70,
                        UltraGridColumn71,
                        UltraGridColumn72,
                        UltraGridColumn73,
                        UltraGridColumn74,
                        UltraGridColumn75,
                        UltraGridColumn76,
                        UltraGridColumn77,
                        UltraGridColumn78,
                        UltraGridColumn79,
                        UltraGridColumn80,
                        UltraGridColumn81,
                        UltraGridColumn87,
                        UltraGridColumn88,
                        UltraGridColumn89,
                        UltraGridColumn90});
            this.ugdList.DisplayLayout.BandsSerializer.Add(UltraGridBand1);
            this.ugdList.DisplayLayout.MaxBandDepth = 1;
            this.ugdList.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugdList.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ugdList.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugdList.DocCurrencyCols = new string[0];
            this.ugdList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugdList.EpiBinding = "Cost";
            this.ugdList.EpiGuid = "d890b088-3664-4155-bbbc-944b292cefef";
            this.ugdList.Location = new System.Drawing.Point(0, 0);
            this.ugdList.Name = "ugdList";
            this.ugdList.PreserveColSettings = new string[0];
            this.ugdList.Size = new System.Drawing.Size(616, 456);
            this.ugdList.TabIndex = 50;
            resources.ApplyResources(this.ugdList, "ugdList");
            // 
            // costData
            // 
            this.costData.DataSetName = "CostAdjustmentDataSet";
            this.costData.Locale = new System.Globalization.CultureInfo("en-US");
            this.costData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cmbReasonList
            // 
            this.cmbReasonList.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cmbReasonList.CheckedListSettings.CheckStateMember = "";
            this.cmbReasonList.DBColumn = "ReasonCode";
            this.cmbReasonList.DescColumnName = "ReasonCodeDesc";
            UltraGridBand2.ColHeadersVisible = false;
            UltraGridBand2.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            UltraGridBand2.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbReasonList.DisplayLayout.BandsSerializer.Add(UltraGridBand2);
            this.cmbReasonList.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cmbReasonList.EpiBinding = "Cost.ReasonCode";
            this.cmbReasonList.EpiGuid = "b8b034dd-a9a2-43f2-b7b3-d3a0c878e8bc";
            this.cmbReasonList.EpiHiddenColumnsAppend = new string[] {
        "ReasonType"};
            this.cmbReasonList.Location = new System.Drawing.Point(240, 208);
            this.cmbReasonList.Name = "cmbReasonList";
            this.cmbReasonList.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbReasonList.Size = new System.Drawing.Size(100, 22);
            this.cmbReasonList.TabIndex = 51;
            // 
            // ListPanel
            // 
            this.Controls.Add(this.cmbReasonList);
            this.Controls.Add(this.ugdList);
            this.Name = "ListPanel";
            this.Size = new System.Drawing.Size(616, 456);
            this.Controls.SetChildIndex(this.ugdList, 0);
            this.Controls.SetChildIndex(this.cmbReasonList, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ugdList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.costData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReasonList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private Erp.BO.CostAdjustmentDataSet costData;
        public Erp.UI.Controls.Combos.ReasonCombo cmbReasonList;
    }
}
