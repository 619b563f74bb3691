namespace Erp.UI.App.CostAdjustmentEntry
{
    public class DetailPanel : Ice.Lib.Framework.EpiBasePanel
    {
        public DetailPanel()
        {
            InitializeComponent();
        }

        #region Component Designer generated code 

        /// <summary> 
        /// Required designer variable.
        /// </summary> 
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary> 
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary> 
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetailPanel));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            this.lblDescription = new Ice.Lib.Framework.EpiLabel();
            this.lblCostMethod = new Ice.Lib.Framework.EpiLabel();
            this.lblDate = new Ice.Lib.Framework.EpiLabel();
            this.lblAvg = new Ice.Lib.Framework.EpiLabel();
            this.lblLast = new Ice.Lib.Framework.EpiLabel();
            this.lblStandard = new Ice.Lib.Framework.EpiLabel();
            this.lblMtl = new Ice.Lib.Framework.EpiLabel();
            this.lblLbr = new Ice.Lib.Framework.EpiLabel();
            this.lblBur = new Ice.Lib.Framework.EpiLabel();
            this.lblSub = new Ice.Lib.Framework.EpiLabel();
            this.lblMtlBur = new Ice.Lib.Framework.EpiLabel();
            this.lblTtl = new Ice.Lib.Framework.EpiLabel();
            this.lblReason = new Ice.Lib.Framework.EpiLabel();
            this.lblRef = new Ice.Lib.Framework.EpiLabel();
            this.btnLot = new Ice.Lib.Framework.EpiButton();
            this.txtPart = new Ice.Lib.Framework.EpiTextBox();
            this.txtDescription = new Ice.Lib.Framework.EpiTextBox();
            this.txtCostMethod = new Ice.Lib.Framework.EpiTextBox();
            this.txtLot = new Ice.Lib.Framework.EpiTextBox();
            this.dtDate = new Ice.Lib.Framework.EpiDateTimeEditor();
            this.txtRef = new Ice.Lib.Framework.EpiTextBox();
            this.nbrMtlAvg = new Ice.Lib.Framework.EpiCurrencyEditor();
            this.nbrMtlLast = new Ice.Lib.Framework.EpiCurrencyEditor();
            this.nbrMtlStd = new Ice.Lib.Framework.EpiCurrencyEditor();
            this.nbrLbrAvg = new Ice.Lib.Framework.EpiCurrencyEditor();
            this.nbrLbrLast = new Ice.Lib.Framework.EpiCurrencyEditor();
            this.nbrLbrStd = new Ice.Lib.Framework.EpiCurrencyEditor();
            this.nbrBurAvg = new Ice.Lib.Framework.EpiCurrencyEditor();
            this.nbrBurLast = new Ice.Lib.Framework.EpiCurrencyEditor();
            this.nbrBurStd = new Ice.Lib.Framework.EpiCurrencyEditor();
            this.nbrSubAvg = new Ice.Lib.Framework.EpiCurrencyEditor();
            this.nbrSubLast = new Ice.Lib.Framework.EpiCurrencyEditor();
            this.nbrSubStd = new Ice.Lib.Framework.EpiCurrencyEditor();
            this.nbrMatBurAvg = new Ice.Lib.Framework.EpiCurrencyEditor();
            this.nbrMatBurLast = new Ice.Lib.Framework.EpiCurrencyEditor();
            this.nbrMatBurStd = new Ice.Lib.Framework.EpiCurrencyEditor();
            this.nbtTtlAvg = new Ice.Lib.Framework.EpiCurrencyEditor();
            this.nbtTtlLast = new Ice.Lib.Framework.EpiCurrencyEditor();
            this.nbrTtlStd = new Ice.Lib.Framework.EpiCurrencyEditor();
            this.cmbReason = new Erp.UI.Controls.Combos.ReasonCombo();
            this.grp1 = new Ice.Lib.Framework.EpiGroupBox();
            this.lblPosted = new Ice.Lib.Framework.EpiLabel();
            this.btnPart = new Ice.Lib.Framework.EpiButton();
            this.chkPosted = new Ice.Lib.Framework.EpiCheckBox();
            this.grp2 = new Ice.Lib.Framework.EpiGroupBox();
            this.btnFIFO = new Ice.Lib.Framework.EpiButton();
            this.txtFIFOSeq = new Ice.Lib.Framework.EpiTextBox();
            this.dtFIFODate = new Ice.Lib.Framework.EpiDateTimeEditor();
            this.grp3 = new Ice.Lib.Framework.EpiGroupBox();
            this.lblFIFOAvg = new Ice.Lib.Framework.EpiLabel();
            this.nbrTotFIFOAvg = new Ice.Lib.Framework.EpiCurrencyEditor();
            this.nbrMtlBurFIFOAvg = new Ice.Lib.Framework.EpiCurrencyEditor();
            this.nbrSubFIFOAvg = new Ice.Lib.Framework.EpiCurrencyEditor();
            this.nbrBurFIFOAvg = new Ice.Lib.Framework.EpiCurrencyEditor();
            this.nbrLbrFIFOAvg = new Ice.Lib.Framework.EpiCurrencyEditor();
            this.nbrMtlFIFOAvg = new Ice.Lib.Framework.EpiCurrencyEditor();
            this.lblFIFO = new Ice.Lib.Framework.EpiLabel();
            this.nbrTtlFIFO = new Ice.Lib.Framework.EpiCurrencyEditor();
            this.nbrMatBurFIFO = new Ice.Lib.Framework.EpiCurrencyEditor();
            this.nbrSubFIFO = new Ice.Lib.Framework.EpiCurrencyEditor();
            this.nbrBurFIFO = new Ice.Lib.Framework.EpiCurrencyEditor();
            this.nbrLbrFIFO = new Ice.Lib.Framework.EpiCurrencyEditor();
            this.nbrMtlFIFO = new Ice.Lib.Framework.EpiCurrencyEditor();
            this.grpReason = new Ice.Lib.Framework.EpiGroupBox();
            this.lblTranDocType = new Ice.Lib.Framework.EpiLabel();
            this.cmbTranDocType = new Erp.UI.Controls.Combos.TranDocTypeCombo();
            this.grpFifo = new Ice.Lib.Framework.EpiGroupBox();
            this.txtFIFOSubSeq = new Ice.Lib.Framework.EpiTextBox();
            this.costAdjustmentDataSet1 = new Erp.BO.CostAdjustmentDataSet();
            this.lblLegalNum = new Ice.Lib.Framework.EpiLabel();
            this.txtLegalNum = new Ice.Lib.Framework.EpiTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtPart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCostMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRef)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbrMtlAvg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbrMtlLast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbrMtlStd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbrLbrAvg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbrLbrLast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbrLbrStd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbrBurAvg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbrBurLast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbrBurStd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbrSubAvg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbrSubLast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbrSubStd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbrMatBurAvg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbrMatBurLast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbrMatBurStd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbtTtlAvg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbtTtlLast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbrTtlStd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grp1)).BeginInit();
            this.grp1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPosted)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grp2)).BeginInit();
            this.grp2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFIFOSeq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFIFODate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grp3)).BeginInit();
            this.grp3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbrTotFIFOAvg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbrMtlBurFIFOAvg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbrSubFIFOAvg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbrBurFIFOAvg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbrLbrFIFOAvg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbrMtlFIFOAvg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbrTtlFIFO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbrMatBurFIFO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbrSubFIFO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbrBurFIFO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbrLbrFIFO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbrMtlFIFO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpReason)).BeginInit();
            this.grpReason.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTranDocType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFifo)).BeginInit();
            this.grpFifo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFIFOSubSeq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.costAdjustmentDataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLegalNum)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDescription
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.lblDescription.Appearance = appearance1;
            this.lblDescription.EpiGuid = "45f01c0e-05fd-4daf-a18b-453b5803b587";
            this.lblDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblDescription.Location = new System.Drawing.Point(340, 14);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(138, 20);
            this.lblDescription.TabIndex = 113;
            resources.ApplyResources(this.lblDescription, "lblDescription");
            // 
            // lblCostMethod
            // 
            resources.ApplyResources(appearance2, "appearance2");
            this.lblCostMethod.Appearance = appearance2;
            this.lblCostMethod.EpiGuid = "64a81a3f-63db-4303-a780-adfc0466f90b";
            this.lblCostMethod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblCostMethod.Location = new System.Drawing.Point(64, 39);
            this.lblCostMethod.Name = "lblCostMethod";
            this.lblCostMethod.Size = new System.Drawing.Size(108, 20);
            this.lblCostMethod.TabIndex = 115;
            resources.ApplyResources(this.lblCostMethod, "lblCostMethod");
            // 
            // lblDate
            // 
            resources.ApplyResources(appearance3, "appearance3");
            this.lblDate.Appearance = appearance3;
            this.lblDate.EpiGuid = "5f13a608-7cef-437e-89b8-e648b804d51a";
            this.lblDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblDate.Location = new System.Drawing.Point(68, 16);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(104, 20);
            this.lblDate.TabIndex = 118;
            resources.ApplyResources(this.lblDate, "lblDate");
            // 
            // lblAvg
            // 
            resources.ApplyResources(appearance4, "appearance4");
            this.lblAvg.Appearance = appearance4;
            this.lblAvg.EpiGuid = "d631ab51-a5e7-44b1-b448-ba1436c379ac";
            this.lblAvg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblAvg.Location = new System.Drawing.Point(178, 12);
            this.lblAvg.Name = "lblAvg";
            this.lblAvg.Size = new System.Drawing.Size(104, 20);
            this.lblAvg.TabIndex = 123;
            resources.ApplyResources(this.lblAvg, "lblAvg");
            // 
            // lblLast
            // 
            resources.ApplyResources(appearance5, "appearance5");
            this.lblLast.Appearance = appearance5;
            this.lblLast.EpiGuid = "100a0864-9056-46db-a47a-1c600afb8537";
            this.lblLast.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblLast.Location = new System.Drawing.Point(290, 12);
            this.lblLast.Name = "lblLast";
            this.lblLast.Size = new System.Drawing.Size(106, 20);
            this.lblLast.TabIndex = 124;
            resources.ApplyResources(this.lblLast, "lblLast");
            // 
            // lblStandard
            // 
            resources.ApplyResources(appearance6, "appearance6");
            this.lblStandard.Appearance = appearance6;
            this.lblStandard.EpiGuid = "44b30e81-bbb4-458b-91da-3a994bb8f6d5";
            this.lblStandard.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblStandard.Location = new System.Drawing.Point(402, 12);
            this.lblStandard.Name = "lblStandard";
            this.lblStandard.Size = new System.Drawing.Size(106, 20);
            this.lblStandard.TabIndex = 125;
            resources.ApplyResources(this.lblStandard, "lblStandard");
            // 
            // lblMtl
            // 
            resources.ApplyResources(appearance7, "appearance7");
            this.lblMtl.Appearance = appearance7;
            this.lblMtl.EpiGuid = "3321c8b0-04ee-4e9e-b39e-dc9830157a11";
            this.lblMtl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblMtl.Location = new System.Drawing.Point(18, 36);
            this.lblMtl.Name = "lblMtl";
            this.lblMtl.Size = new System.Drawing.Size(156, 20);
            this.lblMtl.TabIndex = 126;
            resources.ApplyResources(this.lblMtl, "lblMtl");
            // 
            // lblLbr
            // 
            resources.ApplyResources(appearance8, "appearance8");
            this.lblLbr.Appearance = appearance8;
            this.lblLbr.EpiGuid = "31f7715f-eb93-4e8a-aabe-6ed243439d7a";
            this.lblLbr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblLbr.Location = new System.Drawing.Point(18, 60);
            this.lblLbr.Name = "lblLbr";
            this.lblLbr.Size = new System.Drawing.Size(156, 20);
            this.lblLbr.TabIndex = 128;
            resources.ApplyResources(this.lblLbr, "lblLbr");
            // 
            // lblBur
            // 
            resources.ApplyResources(appearance9, "appearance9");
            this.lblBur.Appearance = appearance9;
            this.lblBur.EpiGuid = "6bc0bd7f-a71b-451c-9138-521658a7003e";
            this.lblBur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblBur.Location = new System.Drawing.Point(18, 84);
            this.lblBur.Name = "lblBur";
            this.lblBur.Size = new System.Drawing.Size(156, 20);
            this.lblBur.TabIndex = 130;
            resources.ApplyResources(this.lblBur, "lblBur");
            // 
            // lblSub
            // 
            resources.ApplyResources(appearance10, "appearance10");
            this.lblSub.Appearance = appearance10;
            this.lblSub.EpiGuid = "c903c756-b77f-4a72-825c-be174f5837a5";
            this.lblSub.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblSub.Location = new System.Drawing.Point(18, 108);
            this.lblSub.Name = "lblSub";
            this.lblSub.Size = new System.Drawing.Size(156, 20);
            this.lblSub.TabIndex = 132;
            resources.ApplyResources(this.lblSub, "lblSub");
            // 
            // lblMtlBur
            // 
            resources.ApplyResources(appearance11, "appearance11");
            this.lblMtlBur.Appearance = appearance11;
            this.lblMtlBur.EpiGuid = "993a45f5-1a9e-4202-ae63-d0c9fbd4fce7";
            this.lblMtlBur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblMtlBur.Location = new System.Drawing.Point(6, 132);
            this.lblMtlBur.Name = "lblMtlBur";
            this.lblMtlBur.Size = new System.Drawing.Size(168, 20);
            this.lblMtlBur.TabIndex = 134;
            resources.ApplyResources(this.lblMtlBur, "lblMtlBur");
            // 
            // lblTtl
            // 
            resources.ApplyResources(appearance12, "appearance12");
            this.lblTtl.Appearance = appearance12;
            this.lblTtl.EpiGuid = "6fe39c63-b270-450b-b1db-37327742c637";
            this.lblTtl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblTtl.Location = new System.Drawing.Point(18, 156);
            this.lblTtl.Name = "lblTtl";
            this.lblTtl.Size = new System.Drawing.Size(156, 20);
            this.lblTtl.TabIndex = 136;
            resources.ApplyResources(this.lblTtl, "lblTtl");
            // 
            // lblReason
            // 
            resources.ApplyResources(appearance13, "appearance13");
            this.lblReason.Appearance = appearance13;
            this.lblReason.EpiGuid = "9185c906-1677-4c98-8266-38b7ac19a7ec";
            this.lblReason.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblReason.Location = new System.Drawing.Point(18, 11);
            this.lblReason.Name = "lblReason";
            this.lblReason.Size = new System.Drawing.Size(266, 20);
            this.lblReason.TabIndex = 151;
            resources.ApplyResources(this.lblReason, "lblReason");
            // 
            // lblRef
            // 
            resources.ApplyResources(appearance14, "appearance14");
            this.lblRef.Appearance = appearance14;
            this.lblRef.EpiGuid = "2f898d86-1261-49d3-af44-f07041d088d8";
            this.lblRef.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblRef.Location = new System.Drawing.Point(18, 33);
            this.lblRef.Name = "lblRef";
            this.lblRef.Size = new System.Drawing.Size(266, 20);
            this.lblRef.TabIndex = 153;
            resources.ApplyResources(this.lblRef, "lblRef");
            // 
            // btnLot
            // 
            this.btnLot.DBColumn = "LotBtn";
            this.btnLot.EpiBinding = "Cost.LotBtn";
            this.btnLot.EpiGuid = "225cbef6-4176-410a-991a-6fa70a44e941";
            this.btnLot.Location = new System.Drawing.Point(359, 16);
            this.btnLot.Name = "btnLot";
            this.btnLot.Size = new System.Drawing.Size(119, 22);
            this.btnLot.TabIndex = 120;
            resources.ApplyResources(this.btnLot, "btnLot");
            this.btnLot.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            // 
            // txtPart
            // 
            resources.ApplyResources(appearance15, "appearance15");
            this.txtPart.Appearance = appearance15;
            this.txtPart.AutoSize = false;
            this.txtPart.DBColumn = "PartNum";
            this.txtPart.EpiBinding = "Cost.PartNum";
            this.txtPart.EpiGuid = "a0678147-4d84-45cd-87a2-7c84074cb710";
            this.txtPart.EpiKeyField = true;
            this.txtPart.EpiLabel = "btnPart";
            this.txtPart.Location = new System.Drawing.Point(178, 14);
            this.txtPart.Name = "txtPart";
            this.txtPart.Size = new System.Drawing.Size(144, 20);
            this.txtPart.TabIndex = 1;
            // 
            // txtDescription
            // 
            resources.ApplyResources(appearance16, "appearance16");
            this.txtDescription.Appearance = appearance16;
            this.txtDescription.AutoSize = false;
            this.txtDescription.DBColumn = "PartDescription";
            this.txtDescription.EpiBinding = "Cost.PartDescription";
            this.txtDescription.EpiGuid = "a351bb47-e882-41c4-9f75-372db05d7509";
            this.txtDescription.EpiLabel = "lblDescription";
            this.txtDescription.Location = new System.Drawing.Point(484, 14);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(192, 20);
            this.txtDescription.TabIndex = 2;
            // 
            // txtCostMethod
            // 
            resources.ApplyResources(appearance17, "appearance17");
            this.txtCostMethod.Appearance = appearance17;
            this.txtCostMethod.AutoSize = false;
            this.txtCostMethod.DBColumn = "CostMethodDisplay";
            this.txtCostMethod.EpiBinding = "Cost.CostMethodDisplay";
            this.txtCostMethod.EpiGuid = "0c1af98e-741e-47a5-a9c6-da28c5a6b4e6";
            this.txtCostMethod.EpiLabel = "lblCostMethod";
            this.txtCostMethod.Location = new System.Drawing.Point(178, 39);
            this.txtCostMethod.Name = "txtCostMethod";
            this.txtCostMethod.Size = new System.Drawing.Size(144, 20);
            this.txtCostMethod.TabIndex = 116;
            // 
            // txtLot
            // 
            resources.ApplyResources(appearance18, "appearance18");
            this.txtLot.Appearance = appearance18;
            this.txtLot.AutoSize = false;
            this.txtLot.DBColumn = "LotNum";
            this.txtLot.EpiBinding = "Cost.LotNum";
            this.txtLot.EpiGuid = "75ce30d5-6414-47ea-a994-46d628495cd1";
            this.txtLot.EpiLabel = "btnLot";
            this.txtLot.Location = new System.Drawing.Point(484, 16);
            this.txtLot.Name = "txtLot";
            this.txtLot.Size = new System.Drawing.Size(192, 20);
            this.txtLot.TabIndex = 121;
            // 
            // dtDate
            // 
            appearance19.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.dtDate.Appearance = appearance19;
            this.dtDate.AutoFillDate = Infragistics.Win.UltraWinMaskedEdit.AutoFillDate.None;
            this.dtDate.DateTime = new System.DateTime(2007, 11, 14, 0, 0, 0, 0);
            this.dtDate.DBColumn = "TransDate";
            this.dtDate.EpiBinding = "Cost.TransDate";
            this.dtDate.EpiGuid = "18fd0b64-8a0f-418e-bbd4-e27a7e23cdfb";
            this.dtDate.EpiLabel = "lblDate";
            this.dtDate.Location = new System.Drawing.Point(178, 17);
            this.dtDate.Name = "dtDate";
            this.dtDate.Size = new System.Drawing.Size(96, 21);
            this.dtDate.TabIndex = 119;
            this.dtDate.Value = new System.DateTime(2007, 11, 14, 0, 0, 0, 0);
            // 
            // txtRef
            // 
            resources.ApplyResources(appearance20, "appearance20");
            this.txtRef.Appearance = appearance20;
            this.txtRef.AutoSize = false;
            this.txtRef.DBColumn = "Reference";
            this.txtRef.EpiBinding = "Cost.Reference";
            this.txtRef.EpiGuid = "577436d2-2bab-4b56-b5e0-5bf99614fddd";
            this.txtRef.EpiLabel = "lblRef";
            this.txtRef.Location = new System.Drawing.Point(290, 33);
            this.txtRef.Name = "txtRef";
            this.txtRef.Size = new System.Drawing.Size(218, 20);
            this.txtRef.TabIndex = 2;
            // 
            // nbrMtlAvg
            // 
            this.nbrMtlAvg.AlwaysInEditMode = true;
            appearance21.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.nbrMtlAvg.Appearance = appearance21;
            this.nbrMtlAvg.DBColumn = "AvgMtlUnitCost";
            this.nbrMtlAvg.EpiBinding = "Cost.AvgMtlUnitCost";
            this.nbrMtlAvg.EpiGuid = "a0c91296-e2df-4d6f-b2b8-8c21b9362970";
            this.nbrMtlAvg.EpiLabel = "lblMtl";
            this.nbrMtlAvg.Location = new System.Drawing.Point(178, 36);
            this.nbrMtlAvg.MaskInput = "";
            this.nbrMtlAvg.MinValue = decimal.Zero;
            this.nbrMtlAvg.Name = "nbrMtlAvg";
            this.nbrMtlAvg.PromptChar = ' ';
            this.nbrMtlAvg.Size = new System.Drawing.Size(106, 21);
            this.nbrMtlAvg.TabIndex = 127;
            // 
            // nbrMtlLast
            // 
            this.nbrMtlLast.AlwaysInEditMode = true;
            appearance22.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.nbrMtlLast.Appearance = appearance22;
            this.nbrMtlLast.DBColumn = "LastMtlUnitCost";
            this.nbrMtlLast.EpiBinding = "Cost.LastMtlUnitCost";
            this.nbrMtlLast.EpiGuid = "d9a87f6d-6e7c-47d0-a895-c5867aaa52ce";
            this.nbrMtlLast.Location = new System.Drawing.Point(290, 36);
            this.nbrMtlLast.MaskInput = "";
            this.nbrMtlLast.MinValue = decimal.Zero;
            this.nbrMtlLast.Name = "nbrMtlLast";
            this.nbrMtlLast.PromptChar = ' ';
            this.nbrMtlLast.Size = new System.Drawing.Size(106, 21);
            this.nbrMtlLast.TabIndex = 138;
            // 
            // nbrMtlStd
            // 
            this.nbrMtlStd.AlwaysInEditMode = true;
            appearance23.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.nbrMtlStd.Appearance = appearance23;
            this.nbrMtlStd.DBColumn = "StdMtlUnitCost";
            this.nbrMtlStd.EpiBinding = "Cost.StdMtlUnitCost";
            this.nbrMtlStd.EpiGuid = "c7d638e3-500b-48b0-936a-fef67f95c69d";
            this.nbrMtlStd.Location = new System.Drawing.Point(402, 36);
            this.nbrMtlStd.MaskInput = "";
            this.nbrMtlStd.MinValue = decimal.Zero;
            this.nbrMtlStd.Name = "nbrMtlStd";
            this.nbrMtlStd.PromptChar = ' ';
            this.nbrMtlStd.Size = new System.Drawing.Size(106, 21);
            this.nbrMtlStd.TabIndex = 144;
            // 
            // nbrLbrAvg
            // 
            this.nbrLbrAvg.AlwaysInEditMode = true;
            appearance24.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.nbrLbrAvg.Appearance = appearance24;
            this.nbrLbrAvg.DBColumn = "AvgLbrUnitCost";
            this.nbrLbrAvg.EpiBinding = "Cost.AvgLbrUnitCost";
            this.nbrLbrAvg.EpiGuid = "3e4a85a6-dd6d-466c-9c69-238570e580a7";
            this.nbrLbrAvg.EpiLabel = "lblLbr";
            this.nbrLbrAvg.Location = new System.Drawing.Point(178, 60);
            this.nbrLbrAvg.MaskInput = "";
            this.nbrLbrAvg.MinValue = decimal.Zero;
            this.nbrLbrAvg.Name = "nbrLbrAvg";
            this.nbrLbrAvg.PromptChar = ' ';
            this.nbrLbrAvg.Size = new System.Drawing.Size(106, 21);
            this.nbrLbrAvg.TabIndex = 129;
            // 
            // nbrLbrLast
            // 
            this.nbrLbrLast.AlwaysInEditMode = true;
            appearance25.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.nbrLbrLast.Appearance = appearance25;
            this.nbrLbrLast.DBColumn = "LastLbrUnitCost";
            this.nbrLbrLast.EpiBinding = "Cost.LastLbrUnitCost";
            this.nbrLbrLast.EpiGuid = "0549e7c6-9127-4790-8093-efaf00def031";
            this.nbrLbrLast.Location = new System.Drawing.Point(290, 60);
            this.nbrLbrLast.MaskInput = "";
            this.nbrLbrLast.MinValue = decimal.Zero;
            this.nbrLbrLast.Name = "nbrLbrLast";
            this.nbrLbrLast.PromptChar = ' ';
            this.nbrLbrLast.Size = new System.Drawing.Size(106, 21);
            this.nbrLbrLast.TabIndex = 139;
            // 
            // nbrLbrStd
            // 
            this.nbrLbrStd.AlwaysInEditMode = true;
            appearance26.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.nbrLbrStd.Appearance = appearance26;
            this.nbrLbrStd.DBColumn = "StdLbrUnitCost";
            this.nbrLbrStd.EpiBinding = "Cost.StdLbrUnitCost";
            this.nbrLbrStd.EpiGuid = "e68d6369-c7af-4f64-a510-1cb73f065d5a";
            this.nbrLbrStd.Location = new System.Drawing.Point(402, 60);
            this.nbrLbrStd.MaskInput = "";
            this.nbrLbrStd.MinValue = decimal.Zero;
            this.nbrLbrStd.Name = "nbrLbrStd";
            this.nbrLbrStd.PromptChar = ' ';
            this.nbrLbrStd.Size = new System.Drawing.Size(106, 21);
            this.nbrLbrStd.TabIndex = 145;
            // 
            // nbrBurAvg
            // 
            this.nbrBurAvg.AlwaysInEditMode = true;
            appearance27.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.nbrBurAvg.Appearance = appearance27;
            this.nbrBurAvg.DBColumn = "AvgBurUnitCost";
            this.nbrBurAvg.EpiBinding = "Cost.AvgBurUnitCost";
            this.nbrBurAvg.EpiGuid = "444943c6-d128-4d7c-96f6-53d929f08746";
            this.nbrBurAvg.EpiLabel = "lblBur";
            this.nbrBurAvg.Location = new System.Drawing.Point(178, 84);
            this.nbrBurAvg.MaskInput = "";
            this.nbrBurAvg.MinValue = decimal.Zero;
            this.nbrBurAvg.Name = "nbrBurAvg";
            this.nbrBurAvg.PromptChar = ' ';
            this.nbrBurAvg.Size = new System.Drawing.Size(106, 21);
            this.nbrBurAvg.TabIndex = 131;
            // 
            // nbrBurLast
            // 
            this.nbrBurLast.AlwaysInEditMode = true;
            appearance28.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.nbrBurLast.Appearance = appearance28;
            this.nbrBurLast.DBColumn = "LastBurUnitCost";
            this.nbrBurLast.EpiBinding = "Cost.LastBurUnitCost";
            this.nbrBurLast.EpiGuid = "2ae2d71c-6e05-47e2-b2a1-0fcd5f32d78d";
            this.nbrBurLast.Location = new System.Drawing.Point(290, 84);
            this.nbrBurLast.MaskInput = "";
            this.nbrBurLast.MinValue = decimal.Zero;
            this.nbrBurLast.Name = "nbrBurLast";
            this.nbrBurLast.PromptChar = ' ';
            this.nbrBurLast.Size = new System.Drawing.Size(106, 21);
            this.nbrBurLast.TabIndex = 140;
            // 
            // nbrBurStd
            // 
            this.nbrBurStd.AlwaysInEditMode = true;
            appearance29.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.nbrBurStd.Appearance = appearance29;
            this.nbrBurStd.DBColumn = "StdBurUnitCost";
            this.nbrBurStd.EpiBinding = "Cost.StdBurUnitCost";
            this.nbrBurStd.EpiGuid = "3d40b62f-fd82-4c71-8123-4c60f06a5939";
            this.nbrBurStd.Location = new System.Drawing.Point(402, 84);
            this.nbrBurStd.MaskInput = "";
            this.nbrBurStd.MinValue = decimal.Zero;
            this.nbrBurStd.Name = "nbrBurStd";
            this.nbrBurStd.PromptChar = ' ';
            this.nbrBurStd.Size = new System.Drawing.Size(106, 21);
            this.nbrBurStd.TabIndex = 146;
            // 
            // nbrSubAvg
            // 
            this.nbrSubAvg.AlwaysInEditMode = true;
            appearance30.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.nbrSubAvg.Appearance = appearance30;
            this.nbrSubAvg.DBColumn = "AvgSubUnitCost";
            this.nbrSubAvg.EpiBinding = "Cost.AvgSubUnitCost";
            this.nbrSubAvg.EpiGuid = "f3c37fd4-451d-4668-975b-db29811c91f3";
            this.nbrSubAvg.EpiLabel = "lblSub";
            this.nbrSubAvg.Location = new System.Drawing.Point(178, 108);
            this.nbrSubAvg.MaskInput = "";
            this.nbrSubAvg.MinValue = decimal.Zero;
            this.nbrSubAvg.Name = "nbrSubAvg";
            this.nbrSubAvg.PromptChar = ' ';
            this.nbrSubAvg.Size = new System.Drawing.Size(106, 21);
            this.nbrSubAvg.TabIndex = 133;
            // 
            // nbrSubLast
            // 
            this.nbrSubLast.AlwaysInEditMode = true;
            appearance31.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.nbrSubLast.Appearance = appearance31;
            this.nbrSubLast.DBColumn = "LastSubUnitCost";
            this.nbrSubLast.EpiBinding = "Cost.LastSubUnitCost";
            this.nbrSubLast.EpiGuid = "35b12e54-271b-4ce8-96e9-5ecc517090e3";
            this.nbrSubLast.Location = new System.Drawing.Point(290, 108);
            this.nbrSubLast.MaskInput = "";
            this.nbrSubLast.MinValue = decimal.Zero;
            this.nbrSubLast.Name = "nbrSubLast";
            this.nbrSubLast.PromptChar = ' ';
            this.nbrSubLast.Size = new System.Drawing.Size(106, 21);
            this.nbrSubLast.TabIndex = 141;
            // 
            // nbrSubStd
            // 
            this.nbrSubStd.AlwaysInEditMode = true;
            appearance32.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.nbrSubStd.Appearance = appearance32;
            this.nbrSubStd.DBColumn = "StdSubUnitCost";
            this.nbrSubStd.EpiBinding = "Cost.StdSubUnitCost";
            this.nbrSubStd.EpiGuid = "9191d6a8-b894-4633-9e32-f6e3e422094f";
            this.nbrSubStd.Location = new System.Drawing.Point(402, 108);
            this.nbrSubStd.MaskInput = "";
            this.nbrSubStd.MinValue = decimal.Zero;
            this.nbrSubStd.Name = "nbrSubStd";
            this.nbrSubStd.PromptChar = ' ';
            this.nbrSubStd.Size = new System.Drawing.Size(106, 21);
            this.nbrSubStd.TabIndex = 147;
            // 
            // nbrMatBurAvg
            // 
            this.nbrMatBurAvg.AlwaysInEditMode = true;
            appearance33.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.nbrMatBurAvg.Appearance = appearance33;
            this.nbrMatBurAvg.DBColumn = "AvgMatBurUnitCost";
            this.nbrMatBurAvg.EpiBinding = "Cost.AvgMatBurUnitCost";
            this.nbrMatBurAvg.EpiGuid = "83876bfe-6c20-4b9b-aea2-da46887eb68a";
            this.nbrMatBurAvg.EpiLabel = "lblMtlBur";
            this.nbrMatBurAvg.Location = new System.Drawing.Point(178, 132);
            this.nbrMatBurAvg.MaskInput = "";
            this.nbrMatBurAvg.MinValue = decimal.Zero;
            this.nbrMatBurAvg.Name = "nbrMatBurAvg";
            this.nbrMatBurAvg.PromptChar = ' ';
            this.nbrMatBurAvg.Size = new System.Drawing.Size(106, 21);
            this.nbrMatBurAvg.TabIndex = 135;
            // 
            // nbrMatBurLast
            // 
            this.nbrMatBurLast.AlwaysInEditMode = true;
            appearance34.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.nbrMatBurLast.Appearance = appearance34;
            this.nbrMatBurLast.DBColumn = "LastMatBurUnitCost";
            this.nbrMatBurLast.EpiBinding = "Cost.LastMatBurUnitCost";
            this.nbrMatBurLast.EpiGuid = "7912daaa-3f7c-4fd2-aad3-87e51e4b806a";
            this.nbrMatBurLast.Location = new System.Drawing.Point(290, 132);
            this.nbrMatBurLast.MaskInput = "";
            this.nbrMatBurLast.MinValue = decimal.Zero;
            this.nbrMatBurLast.Name = "nbrMatBurLast";
            this.nbrMatBurLast.PromptChar = ' ';
            this.nbrMatBurLast.Size = new System.Drawing.Size(106, 21);
            this.nbrMatBurLast.TabIndex = 142;
            // 
            // nbrMatBurStd
            // 
            this.nbrMatBurStd.AlwaysInEditMode = true;
            appearance35.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.nbrMatBurStd.Appearance = appearance35;
            this.nbrMatBurStd.DBColumn = "StdMatBurUnitCost";
            this.nbrMatBurStd.EpiBinding = "Cost.StdMatBurUnitCost";
            this.nbrMatBurStd.EpiGuid = "d881eba3-65af-4bd8-b993-56d8e101438b";
            this.nbrMatBurStd.Location = new System.Drawing.Point(402, 132);
            this.nbrMatBurStd.MaskInput = "";
            this.nbrMatBurStd.MinValue = decimal.Zero;
            this.nbrMatBurStd.Name = "nbrMatBurStd";
            this.nbrMatBurStd.PromptChar = ' ';
            this.nbrMatBurStd.Size = new System.Drawing.Size(106, 21);
            this.nbrMatBurStd.TabIndex = 148;
            // 
            // nbtTtlAvg
            // 
            this.nbtTtlAvg.AlwaysInEditMode = true;
            appearance36.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.nbtTtlAvg.Appearance = appearance36;
            this.nbtTtlAvg.DBColumn = "AvgTotUnitCost";
            this.nbtTtlAvg.EpiBinding = "Cost.AvgTotUnitCost";
            this.nbtTtlAvg.EpiGuid = "a880d700-faae-447e-8e3c-5d0afde157fe";
            this.nbtTtlAvg.EpiLabel = "lblTtl";
            this.nbtTtlAvg.Location = new System.Drawing.Point(178, 156);
            this.nbtTtlAvg.MaskInput = "";
            this.nbtTtlAvg.Name = "nbtTtlAvg";
            this.nbtTtlAvg.PromptChar = ' ';
            this.nbtTtlAvg.Size = new System.Drawing.Size(106, 21);
            this.nbtTtlAvg.TabIndex = 137;
            this.nbtTtlAvg.TabStop = false;
            // 
            // nbtTtlLast
            // 
            this.nbtTtlLast.AlwaysInEditMode = true;
            appearance37.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.nbtTtlLast.Appearance = appearance37;
            this.nbtTtlLast.DBColumn = "LastTotUnitCost";
            this.nbtTtlLast.EpiBinding = "Cost.LastTotUnitCost";
            this.nbtTtlLast.EpiGuid = "bfd4e0dc-139b-4766-b4df-ee1f3a1737c0";
            this.nbtTtlLast.Location = new System.Drawing.Point(290, 156);
            this.nbtTtlLast.MaskInput = "";
            this.nbtTtlLast.Name = "nbtTtlLast";
            this.nbtTtlLast.PromptChar = ' ';
            this.nbtTtlLast.Size = new System.Drawing.Size(106, 21);
            this.nbtTtlLast.TabIndex = 143;
            this.nbtTtlLast.TabStop = false;
            // 
            // nbrTtlStd
            // 
            this.nbrTtlStd.AlwaysInEditMode = true;
            appearance38.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.nbrTtlStd.Appearance = appearance38;
            this.nbrTtlStd.DBColumn = "StdTotUnitCost";
            this.nbrTtlStd.EpiBinding = "Cost.StdTotUnitCost";
            this.nbrTtlStd.EpiGuid = "24e98459-1f3d-4871-8ce6-bf9640534b65";
            this.nbrTtlStd.Location = new System.Drawing.Point(402, 156);
            this.nbrTtlStd.MaskInput = "";
            this.nbrTtlStd.Name = "nbrTtlStd";
            this.nbrTtlStd.PromptChar = ' ';
            this.nbrTtlStd.Size = new System.Drawing.Size(106, 21);
            this.nbrTtlStd.TabIndex = 149;
            this.nbrTtlStd.TabStop = false;
            // 
            // cmbReason
            // 
            this.cmbReason.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.cmbReason.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cmbReason.DBColumn = "ReasonCode";
            this.cmbReason.DescColumnName = "ReasonCodeDesc";
            this.cmbReason.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cmbReason.EpiAltSearchMethod = null;
            this.cmbReason.EpiBinding = "Cost.ReasonCode";
            this.cmbReason.EpiGuid = "dc73c6c4-3d8e-4672-abc9-b70d691a8f02";
            this.cmbReason.EpiHiddenColumnsAppend = new string[] {
        "ReasonType"};
            this.cmbReason.EpiLabel = "lblReason";
            this.cmbReason.Location = new System.Drawing.Point(290, 6);
            this.cmbReason.Name = "cmbReason";
            this.cmbReason.Size = new System.Drawing.Size(218, 22);
            this.cmbReason.TabIndex = 1;
            // 
            // grp1
            // 
            this.grp1.Controls.Add(this.txtDescription);
            this.grp1.Controls.Add(this.lblPosted);
            this.grp1.Controls.Add(this.btnPart);
            this.grp1.Controls.Add(this.lblDescription);
            this.grp1.Controls.Add(this.lblCostMethod);
            this.grp1.Controls.Add(this.chkPosted);
            this.grp1.Controls.Add(this.txtCostMethod);
            this.grp1.Controls.Add(this.txtPart);
            this.grp1.EpiGuid = "24a62a58-9a15-487b-898f-343142e3b576";
            this.grp1.Location = new System.Drawing.Point(6, 6);
            this.grp1.Name = "grp1";
            this.grp1.Size = new System.Drawing.Size(741, 72);
            this.grp1.TabIndex = 0;
            // 
            // lblPosted
            // 
            resources.ApplyResources(appearance39, "appearance39");
            this.lblPosted.Appearance = appearance39;
            this.lblPosted.EpiGuid = "66d31ebe-4e0a-4769-91f1-1a66c15aa40d";
            this.lblPosted.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblPosted.Location = new System.Drawing.Point(340, 38);
            this.lblPosted.Name = "lblPosted";
            this.lblPosted.Size = new System.Drawing.Size(138, 20);
            this.lblPosted.TabIndex = 7;
            resources.ApplyResources(this.lblPosted, "lblPosted");
            // 
            // btnPart
            // 
            this.btnPart.EpiGuid = "2e793eb9-a106-4921-9d84-dc5af880f724";
            this.btnPart.Location = new System.Drawing.Point(84, 13);
            this.btnPart.Name = "btnPart";
            this.btnPart.Size = new System.Drawing.Size(88, 22);
            this.btnPart.TabIndex = 0;
            this.btnPart.TabStop = false;
            resources.ApplyResources(this.btnPart, "btnPart");
            this.btnPart.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            // 
            // chkPosted
            // 
            this.chkPosted.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkPosted.DBColumn = "TransactionPosted";
            this.chkPosted.EpiBinding = "Cost.TransactionPosted";
            this.chkPosted.EpiGuid = "f736ac92-51ba-41b3-90c7-c91a65f7b600";
            this.chkPosted.EpiLabel = "lblPosted";
            this.chkPosted.Location = new System.Drawing.Point(484, 38);
            this.chkPosted.Name = "chkPosted";
            this.chkPosted.Size = new System.Drawing.Size(20, 20);
            this.chkPosted.TabIndex = 155;
            this.chkPosted.TabStop = false;
            // 
            // grp2
            // 
            this.grp2.Controls.Add(this.dtDate);
            this.grp2.Controls.Add(this.txtLot);
            this.grp2.Controls.Add(this.btnLot);
            this.grp2.Controls.Add(this.lblDate);
            this.grp2.EpiGuid = "8122ed46-e0cb-4225-8758-63d38f385b89";
            this.grp2.Location = new System.Drawing.Point(6, 78);
            this.grp2.Name = "grp2";
            this.grp2.Size = new System.Drawing.Size(741, 56);
            this.grp2.TabIndex = 1;
            // 
            // btnFIFO
            // 
            this.btnFIFO.DBColumn = "btnFIFO";
            this.btnFIFO.EpiBinding = "Cost.btnFIFO";
            this.btnFIFO.EpiGuid = "2fe2e421-82ad-4c3a-a454-0759568f55bc";
            this.btnFIFO.Location = new System.Drawing.Point(18, 19);
            this.btnFIFO.Name = "btnFIFO";
            this.btnFIFO.Size = new System.Drawing.Size(154, 22);
            this.btnFIFO.TabIndex = 0;
            resources.ApplyResources(this.btnFIFO, "btnFIFO");
            // 
            // txtFIFOSeq
            // 
            resources.ApplyResources(appearance40, "appearance40");
            this.txtFIFOSeq.Appearance = appearance40;
            this.txtFIFOSeq.AutoSize = false;
            this.txtFIFOSeq.DBColumn = "FIFOSeq";
            this.txtFIFOSeq.EpiBinding = "Cost.FIFOSeq";
            this.txtFIFOSeq.EpiGuid = "7213cc69-143e-43a6-afe1-c88c48fdff51";
            this.txtFIFOSeq.Location = new System.Drawing.Point(280, 19);
            this.txtFIFOSeq.Name = "txtFIFOSeq";
            this.txtFIFOSeq.Size = new System.Drawing.Size(101, 21);
            this.txtFIFOSeq.TabIndex = 2;
            // 
            // dtFIFODate
            // 
            appearance41.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.dtFIFODate.Appearance = appearance41;
            this.dtFIFODate.AutoFillDate = Infragistics.Win.UltraWinMaskedEdit.AutoFillDate.None;
            this.dtFIFODate.DateTime = new System.DateTime(2007, 11, 14, 0, 0, 0, 0);
            this.dtFIFODate.DBColumn = "FIFODate";
            this.dtFIFODate.EpiBinding = "Cost.FIFODate";
            this.dtFIFODate.EpiGuid = "22c9f530-93ba-4a27-a6c6-1ec3b49b785b";
            this.dtFIFODate.EpiLabel = "btnFIFO";
            this.dtFIFODate.Location = new System.Drawing.Point(178, 19);
            this.dtFIFODate.Name = "dtFIFODate";
            this.dtFIFODate.Size = new System.Drawing.Size(96, 21);
            this.dtFIFODate.TabIndex = 1;
            this.dtFIFODate.Value = new System.DateTime(2007, 11, 14, 0, 0, 0, 0);
            // 
            // grp3
            // 
            this.grp3.Controls.Add(this.lblFIFOAvg);
            this.grp3.Controls.Add(this.nbrTotFIFOAvg);
            this.grp3.Controls.Add(this.nbrMtlBurFIFOAvg);
            this.grp3.Controls.Add(this.nbrSubFIFOAvg);
            this.grp3.Controls.Add(this.nbrBurFIFOAvg);
            this.grp3.Controls.Add(this.nbrLbrFIFOAvg);
            this.grp3.Controls.Add(this.nbrMtlFIFOAvg);
            this.grp3.Controls.Add(this.lblFIFO);
            this.grp3.Controls.Add(this.nbrTtlFIFO);
            this.grp3.Controls.Add(this.nbrMatBurFIFO);
            this.grp3.Controls.Add(this.nbrSubFIFO);
            this.grp3.Controls.Add(this.nbrBurFIFO);
            this.grp3.Controls.Add(this.nbrLbrFIFO);
            this.grp3.Controls.Add(this.nbrMtlFIFO);
            this.grp3.Controls.Add(this.lblAvg);
            this.grp3.Controls.Add(this.lblLast);
            this.grp3.Controls.Add(this.lblStandard);
            this.grp3.Controls.Add(this.lblMtl);
            this.grp3.Controls.Add(this.nbrTtlStd);
            this.grp3.Controls.Add(this.lblLbr);
            this.grp3.Controls.Add(this.nbtTtlLast);
            this.grp3.Controls.Add(this.lblBur);
            this.grp3.Controls.Add(this.nbtTtlAvg);
            this.grp3.Controls.Add(this.lblSub);
            this.grp3.Controls.Add(this.nbrMatBurStd);
            this.grp3.Controls.Add(this.lblMtlBur);
            this.grp3.Controls.Add(this.nbrMatBurLast);
            this.grp3.Controls.Add(this.lblTtl);
            this.grp3.Controls.Add(this.nbrMatBurAvg);
            this.grp3.Controls.Add(this.nbrMtlAvg);
            this.grp3.Controls.Add(this.nbrSubStd);
            this.grp3.Controls.Add(this.nbrMtlLast);
            this.grp3.Controls.Add(this.nbrSubLast);
            this.grp3.Controls.Add(this.nbrMtlStd);
            this.grp3.Controls.Add(this.nbrSubAvg);
            this.grp3.Controls.Add(this.nbrLbrAvg);
            this.grp3.Controls.Add(this.nbrBurStd);
            this.grp3.Controls.Add(this.nbrLbrLast);
            this.grp3.Controls.Add(this.nbrBurLast);
            this.grp3.Controls.Add(this.nbrLbrStd);
            this.grp3.Controls.Add(this.nbrBurAvg);
            this.grp3.EpiGuid = "4c410dcc-7400-4b42-8c3f-3fd7dbc5faa7";
            this.grp3.Location = new System.Drawing.Point(6, 194);
            this.grp3.Name = "grp3";
            this.grp3.Size = new System.Drawing.Size(741, 186);
            this.grp3.TabIndex = 122;
            // 
            // lblFIFOAvg
            // 
            resources.ApplyResources(appearance42, "appearance42");
            this.lblFIFOAvg.Appearance = appearance42;
            this.lblFIFOAvg.EpiGuid = "613c038c-c96b-45ae-b349-a04980e62dd5";
            this.lblFIFOAvg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblFIFOAvg.Location = new System.Drawing.Point(626, 12);
            this.lblFIFOAvg.Name = "lblFIFOAvg";
            this.lblFIFOAvg.Size = new System.Drawing.Size(106, 20);
            this.lblFIFOAvg.TabIndex = 163;
            resources.ApplyResources(this.lblFIFOAvg, "lblFIFOAvg");
            // 
            // nbrTotFIFOAvg
            // 
            this.nbrTotFIFOAvg.AlwaysInEditMode = true;
            appearance43.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.nbrTotFIFOAvg.Appearance = appearance43;
            this.nbrTotFIFOAvg.DBColumn = "FIFOAvgTotUnitCost";
            this.nbrTotFIFOAvg.EpiBinding = "Cost.FIFOAvgTotUnitCost";
            this.nbrTotFIFOAvg.EpiGuid = "6398aee2-d9d9-41be-b4b7-f891344f9b6f";
            this.nbrTotFIFOAvg.Location = new System.Drawing.Point(626, 156);
            this.nbrTotFIFOAvg.MaskInput = "";
            this.nbrTotFIFOAvg.Name = "nbrTotFIFOAvg";
            this.nbrTotFIFOAvg.PromptChar = ' ';
            this.nbrTotFIFOAvg.Size = new System.Drawing.Size(106, 21);
            this.nbrTotFIFOAvg.TabIndex = 162;
            // 
            // nbrMtlBurFIFOAvg
            // 
            this.nbrMtlBurFIFOAvg.AlwaysInEditMode = true;
            appearance44.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.nbrMtlBurFIFOAvg.Appearance = appearance44;
            this.nbrMtlBurFIFOAvg.DBColumn = "FIFOAvgMatBurUnitCost";
            this.nbrMtlBurFIFOAvg.EpiBinding = "Cost.FIFOAvgMatBurUnitCost";
            this.nbrMtlBurFIFOAvg.EpiGuid = "65f0e58a-2aa2-47d3-b5ae-f5f1079c9d63";
            this.nbrMtlBurFIFOAvg.Location = new System.Drawing.Point(626, 132);
            this.nbrMtlBurFIFOAvg.MaskInput = "";
            this.nbrMtlBurFIFOAvg.Name = "nbrMtlBurFIFOAvg";
            this.nbrMtlBurFIFOAvg.PromptChar = ' ';
            this.nbrMtlBurFIFOAvg.Size = new System.Drawing.Size(106, 21);
            this.nbrMtlBurFIFOAvg.TabIndex = 161;
            // 
            // nbrSubFIFOAvg
            // 
            this.nbrSubFIFOAvg.AlwaysInEditMode = true;
            appearance45.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.nbrSubFIFOAvg.Appearance = appearance45;
            this.nbrSubFIFOAvg.DBColumn = "FIFOAvgSubUnitCost";
            this.nbrSubFIFOAvg.EpiBinding = "Cost.FIFOAvgSubUnitCost";
            this.nbrSubFIFOAvg.EpiGuid = "1de13bb7-3dd3-4e0b-83f0-ab749911ab84";
            this.nbrSubFIFOAvg.Location = new System.Drawing.Point(626, 108);
            this.nbrSubFIFOAvg.MaskInput = "";
            this.nbrSubFIFOAvg.Name = "nbrSubFIFOAvg";
            this.nbrSubFIFOAvg.PromptChar = ' ';
            this.nbrSubFIFOAvg.Size = new System.Drawing.Size(106, 21);
            this.nbrSubFIFOAvg.TabIndex = 160;
            // 
            // nbrBurFIFOAvg
            // 
            this.nbrBurFIFOAvg.AlwaysInEditMode = true;
            appearance46.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.nbrBurFIFOAvg.Appearance = appearance46;
            this.nbrBurFIFOAvg.DBColumn = "FIFOAvgBurUnitCost";
            this.nbrBurFIFOAvg.EpiBinding = "Cost.FIFOAvgBurUnitCost";
            this.nbrBurFIFOAvg.EpiGuid = "9854b56f-1672-4a49-ac68-3b9e53c19b3c";
            this.nbrBurFIFOAvg.Location = new System.Drawing.Point(626, 84);
            this.nbrBurFIFOAvg.MaskInput = "";
            this.nbrBurFIFOAvg.Name = "nbrBurFIFOAvg";
            this.nbrBurFIFOAvg.PromptChar = ' ';
            this.nbrBurFIFOAvg.Size = new System.Drawing.Size(106, 21);
            this.nbrBurFIFOAvg.TabIndex = 159;
            // 
            // nbrLbrFIFOAvg
            // 
            this.nbrLbrFIFOAvg.AlwaysInEditMode = true;
            appearance47.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.nbrLbrFIFOAvg.Appearance = appearance47;
            this.nbrLbrFIFOAvg.DBColumn = "FIFOAvgLbrUnitCost";
            this.nbrLbrFIFOAvg.EpiBinding = "Cost.FIFOAvgLbrUnitCost";
            this.nbrLbrFIFOAvg.EpiGuid = "c8d4cb23-8762-49b9-9dbb-1e45455b93cf";
            this.nbrLbrFIFOAvg.Location = new System.Drawing.Point(626, 60);
            this.nbrLbrFIFOAvg.MaskInput = "";
            this.nbrLbrFIFOAvg.Name = "nbrLbrFIFOAvg";
            this.nbrLbrFIFOAvg.PromptChar = ' ';
            this.nbrLbrFIFOAvg.Size = new System.Drawing.Size(106, 21);
            this.nbrLbrFIFOAvg.TabIndex = 158;
            // 
            // nbrMtlFIFOAvg
            // 
            this.nbrMtlFIFOAvg.AlwaysInEditMode = true;
            appearance48.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.nbrMtlFIFOAvg.Appearance = appearance48;
            this.nbrMtlFIFOAvg.DBColumn = "FIFOAvgMtlUnitCost";
            this.nbrMtlFIFOAvg.EpiBinding = "Cost.FIFOAvgMtlUnitCost";
            this.nbrMtlFIFOAvg.EpiGuid = "8c6c2e6a-3304-4a57-baa4-30fbd4659702";
            this.nbrMtlFIFOAvg.Location = new System.Drawing.Point(626, 36);
            this.nbrMtlFIFOAvg.MaskInput = "";
            this.nbrMtlFIFOAvg.Name = "nbrMtlFIFOAvg";
            this.nbrMtlFIFOAvg.PromptChar = ' ';
            this.nbrMtlFIFOAvg.Size = new System.Drawing.Size(106, 21);
            this.nbrMtlFIFOAvg.TabIndex = 157;
            // 
            // lblFIFO
            // 
            resources.ApplyResources(appearance49, "appearance49");
            this.lblFIFO.Appearance = appearance49;
            this.lblFIFO.EpiGuid = "3f709fd6-04af-4aba-a27c-3d1f97c21d6d";
            this.lblFIFO.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblFIFO.Location = new System.Drawing.Point(512, 12);
            this.lblFIFO.Name = "lblFIFO";
            this.lblFIFO.Size = new System.Drawing.Size(106, 20);
            this.lblFIFO.TabIndex = 156;
            resources.ApplyResources(this.lblFIFO, "lblFIFO");
            // 
            // nbrTtlFIFO
            // 
            this.nbrTtlFIFO.AlwaysInEditMode = true;
            appearance50.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.nbrTtlFIFO.Appearance = appearance50;
            this.nbrTtlFIFO.DBColumn = "FIFOTotalCost";
            this.nbrTtlFIFO.EpiBinding = "Cost.FIFOTotalCost";
            this.nbrTtlFIFO.EpiGuid = "0278577f-883c-4f85-91cc-37b31fc0c7c7";
            this.nbrTtlFIFO.Location = new System.Drawing.Point(514, 156);
            this.nbrTtlFIFO.MaskInput = "";
            this.nbrTtlFIFO.Name = "nbrTtlFIFO";
            this.nbrTtlFIFO.PromptChar = ' ';
            this.nbrTtlFIFO.Size = new System.Drawing.Size(106, 21);
            this.nbrTtlFIFO.TabIndex = 155;
            // 
            // nbrMatBurFIFO
            // 
            this.nbrMatBurFIFO.AlwaysInEditMode = true;
            appearance51.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.nbrMatBurFIFO.Appearance = appearance51;
            this.nbrMatBurFIFO.DBColumn = "FIFOMtlBurCost";
            this.nbrMatBurFIFO.EpiBinding = "Cost.FIFOMtlBurCost";
            this.nbrMatBurFIFO.EpiGuid = "49cd6f7a-7f9d-47b7-a2cd-5bfb6c60ad29";
            this.nbrMatBurFIFO.Location = new System.Drawing.Point(514, 132);
            this.nbrMatBurFIFO.MaskInput = "";
            this.nbrMatBurFIFO.Name = "nbrMatBurFIFO";
            this.nbrMatBurFIFO.PromptChar = ' ';
            this.nbrMatBurFIFO.Size = new System.Drawing.Size(106, 21);
            this.nbrMatBurFIFO.TabIndex = 154;
            // 
            // nbrSubFIFO
            // 
            this.nbrSubFIFO.AlwaysInEditMode = true;
            appearance52.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.nbrSubFIFO.Appearance = appearance52;
            this.nbrSubFIFO.DBColumn = "FIFOSubContCost";
            this.nbrSubFIFO.EpiBinding = "Cost.FIFOSubContCost";
            this.nbrSubFIFO.EpiGuid = "ea32bca1-1d82-47a9-b42b-f30700d6b034";
            this.nbrSubFIFO.Location = new System.Drawing.Point(514, 108);
            this.nbrSubFIFO.MaskInput = "";
            this.nbrSubFIFO.Name = "nbrSubFIFO";
            this.nbrSubFIFO.PromptChar = ' ';
            this.nbrSubFIFO.Size = new System.Drawing.Size(106, 21);
            this.nbrSubFIFO.TabIndex = 153;
            // 
            // nbrBurFIFO
            // 
            this.nbrBurFIFO.AlwaysInEditMode = true;
            appearance53.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.nbrBurFIFO.Appearance = appearance53;
            this.nbrBurFIFO.DBColumn = "FIFOBurdenCost";
            this.nbrBurFIFO.EpiBinding = "Cost.FIFOBurdenCost";
            this.nbrBurFIFO.EpiGuid = "7480a85d-7b91-46ff-ac2c-90ec81340448";
            this.nbrBurFIFO.Location = new System.Drawing.Point(514, 84);
            this.nbrBurFIFO.MaskInput = "";
            this.nbrBurFIFO.Name = "nbrBurFIFO";
            this.nbrBurFIFO.PromptChar = ' ';
            this.nbrBurFIFO.Size = new System.Drawing.Size(106, 21);
            this.nbrBurFIFO.TabIndex = 152;
            // 
            // nbrLbrFIFO
            // 
            this.nbrLbrFIFO.AlwaysInEditMode = true;
            appearance54.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.nbrLbrFIFO.Appearance = appearance54;
            this.nbrLbrFIFO.DBColumn = "FIFOLaborCost";
            this.nbrLbrFIFO.EpiBinding = "Cost.FIFOLaborCost";
            this.nbrLbrFIFO.EpiGuid = "baf45e21-8f9a-4f8b-8fdf-9467d0519fc4";
            this.nbrLbrFIFO.Location = new System.Drawing.Point(514, 60);
            this.nbrLbrFIFO.MaskInput = "";
            this.nbrLbrFIFO.Name = "nbrLbrFIFO";
            this.nbrLbrFIFO.PromptChar = ' ';
            this.nbrLbrFIFO.Size = new System.Drawing.Size(106, 21);
            this.nbrLbrFIFO.TabIndex = 151;
            // 
            // nbrMtlFIFO
            // 
            this.nbrMtlFIFO.AlwaysInEditMode = true;
            appearance55.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.nbrMtlFIFO.Appearance = appearance55;
            this.nbrMtlFIFO.DBColumn = "FIFOMaterialCost";
            this.nbrMtlFIFO.EpiBinding = "Cost.FIFOMaterialCost";
            this.nbrMtlFIFO.EpiGuid = "8e9ce606-c6c6-4938-93c6-1cc46c40420c";
            this.nbrMtlFIFO.Location = new System.Drawing.Point(514, 36);
            this.nbrMtlFIFO.MaskInput = "";
            this.nbrMtlFIFO.Name = "nbrMtlFIFO";
            this.nbrMtlFIFO.PromptChar = ' ';
            this.nbrMtlFIFO.Size = new System.Drawing.Size(106, 21);
            this.nbrMtlFIFO.TabIndex = 150;
            // 
            // grpReason
            // 
            this.grpReason.Controls.Add(this.lblLegalNum);
            this.grpReason.Controls.Add(this.txtLegalNum);
            this.grpReason.Controls.Add(this.lblTranDocType);
            this.grpReason.Controls.Add(this.lblReason);
            this.grpReason.Controls.Add(this.cmbReason);
            this.grpReason.Controls.Add(this.lblRef);
            this.grpReason.Controls.Add(this.txtRef);
            this.grpReason.Controls.Add(this.cmbTranDocType);
            this.grpReason.EpiGuid = "acc8b7a7-5074-48ff-93b5-18390dc791fc";
            this.grpReason.Location = new System.Drawing.Point(6, 380);
            this.grpReason.Name = "grpReason";
            this.grpReason.Size = new System.Drawing.Size(741, 118);
            this.grpReason.TabIndex = 150;
            // 
            // lblTranDocType
            // 
            resources.ApplyResources(appearance58, "appearance58");
            this.lblTranDocType.Appearance = appearance58;
            this.lblTranDocType.EpiGuid = "c98625a2-dd75-41aa-81a6-63f4448ea707";
            this.lblTranDocType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblTranDocType.Location = new System.Drawing.Point(17, 57);
            this.lblTranDocType.Name = "lblTranDocType";
            this.lblTranDocType.Size = new System.Drawing.Size(266, 20);
            this.lblTranDocType.TabIndex = 155;
            resources.ApplyResources(this.lblTranDocType, "lblTranDocType");
            // 
            // cmbTranDocType
            // 
            this.cmbTranDocType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)); ;
            this.cmbTranDocType.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cmbTranDocType.DBColumn = "TranDocTypeID";
            this.cmbTranDocType.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cmbTranDocType.EpiAltSearchMethod = null;
            this.cmbTranDocType.EpiBinding = "Cost.TranDocTypeID";
            this.cmbTranDocType.EpiFiltersAppend = new string[] {
        "SystemTranID = \'STValAdj\'"};
            this.cmbTranDocType.EpiFiltersParams = new string[] {
        "TranDocID="};
            this.cmbTranDocType.EpiGuid = "ff197258-c2be-4594-99ca-4e66dca8d61b";
            this.cmbTranDocType.EpiLabel = "lblTranDocType";
            this.cmbTranDocType.Location = new System.Drawing.Point(290, 57);
            this.cmbTranDocType.Name = "cmbTranDocType";
            this.cmbTranDocType.Size = new System.Drawing.Size(218, 22);
            this.cmbTranDocType.TabIndex = 3;
            // 
            // grpFifo
            // 
            this.grpFifo.Controls.Add(this.txtFIFOSubSeq);
            this.grpFifo.Controls.Add(this.txtFIFOSeq);
            this.grpFifo.Controls.Add(this.btnFIFO);
            this.grpFifo.Controls.Add(this.dtFIFODate);
            this.grpFifo.EpiGuid = "e296caea-0272-4f99-8a82-90a528448a7f";
            this.grpFifo.Location = new System.Drawing.Point(6, 134);
            this.grpFifo.Name = "grpFifo";
            this.grpFifo.Size = new System.Drawing.Size(741, 60);
            this.grpFifo.TabIndex = 2;
            // 
            // txtFIFOSubSeq
            // 
            resources.ApplyResources(appearance59, "appearance59");
            this.txtFIFOSubSeq.Appearance = appearance59;
            this.txtFIFOSubSeq.AutoSize = false;
            this.txtFIFOSubSeq.DBColumn = "FIFOSubSeq";
            this.txtFIFOSubSeq.EpiBinding = "Cost.FIFOSubSeq";
            this.txtFIFOSubSeq.EpiGuid = "0b5f2d02-b96e-4208-a154-9a733eb18aa9";
            this.txtFIFOSubSeq.Location = new System.Drawing.Point(387, 19);
            this.txtFIFOSubSeq.Name = "txtFIFOSubSeq";
            this.txtFIFOSubSeq.Size = new System.Drawing.Size(101, 21);
            this.txtFIFOSubSeq.TabIndex = 3;
            // 
            // costAdjustmentDataSet1
            // 
            this.costAdjustmentDataSet1.DataSetName = "CostAdjustmentDataSet";
            this.costAdjustmentDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // lblLegalNum
            // 
            resources.ApplyResources(appearance56, "appearance56");
            this.lblLegalNum.Appearance = appearance56;
            this.lblLegalNum.EpiGuid = "c15af544-1505-4f46-919d-c0afa399t7af";
            this.lblLegalNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblLegalNum.Location = new System.Drawing.Point(18, 85);
            this.lblLegalNum.Name = "lblLegalNum";
            this.lblLegalNum.Size = new System.Drawing.Size(266, 20);
            this.lblLegalNum.TabIndex = 157;
            resources.ApplyResources(this.lblLegalNum, "lblLegalNum");
            // 
            // txtLegalNum
            // 
            resources.ApplyResources(appearance57, "appearance57");
            this.txtLegalNum.Appearance = appearance57;
            this.txtLegalNum.AutoSize = false;
            this.txtLegalNum.DBColumn = "LegalNumber";
            this.txtLegalNum.EpiBinding = "Cost.LegalNumber";
            this.txtLegalNum.EpiGuid = "8e594113-74b7-4599-849f-cab6974d953d";
            this.txtLegalNum.EpiLabel = "lblLegalNum";
            this.txtLegalNum.Location = new System.Drawing.Point(290, 85);
            this.txtLegalNum.Name = "txtLegalNum";
            this.txtLegalNum.Size = new System.Drawing.Size(218, 20);
            this.txtLegalNum.TabIndex = 156;
            // 
            // DetailPanel
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.grpFifo);
            this.Controls.Add(this.grp1);
            this.Controls.Add(this.grp2);
            this.Controls.Add(this.grp3);
            this.Controls.Add(this.grpReason);
            this.Name = "DetailPanel";
            this.Size = new System.Drawing.Size(754, 501);
            this.Controls.SetChildIndex(this.grpReason, 0);
            this.Controls.SetChildIndex(this.grp3, 0);
            this.Controls.SetChildIndex(this.grp2, 0);
            this.Controls.SetChildIndex(this.grp1, 0);
            this.Controls.SetChildIndex(this.grpFifo, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txtPart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCostMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRef)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbrMtlAvg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbrMtlLast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbrMtlStd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbrLbrAvg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbrLbrLast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbrLbrStd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbrBurAvg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbrBurLast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbrBurStd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbrSubAvg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbrSubLast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbrSubStd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbrMatBurAvg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbrMatBurLast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbrMatBurStd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbtTtlAvg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbtTtlLast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbrTtlStd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grp1)).EndInit();
            this.grp1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkPosted)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grp2)).EndInit();
            this.grp2.ResumeLayout(false);
            this.grp2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFIFOSeq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFIFODate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grp3)).EndInit();
            this.grp3.ResumeLayout(false);
            this.grp3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbrTotFIFOAvg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbrMtlBurFIFOAvg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbrSubFIFOAvg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbrBurFIFOAvg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbrLbrFIFOAvg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbrMtlFIFOAvg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbrTtlFIFO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbrMatBurFIFO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbrSubFIFO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbrBurFIFO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbrLbrFIFO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbrMtlFIFO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpReason)).EndInit();
            this.grpReason.ResumeLayout(false);
            this.grpReason.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTranDocType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFifo)).EndInit();
            this.grpFifo.ResumeLayout(false);
            this.grpFifo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFIFOSubSeq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.costAdjustmentDataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLegalNum)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public Ice.Lib.Framework.EpiTextBox txtPart;
        private Ice.Lib.Framework.EpiTextBox txtDescription;
        private Ice.Lib.Framework.EpiTextBox txtCostMethod;
        private Ice.Lib.Framework.EpiTextBox txtLot;
        private Ice.Lib.Framework.EpiDateTimeEditor dtDate;
        private Ice.Lib.Framework.EpiCurrencyEditor nbrMtlAvg;
        private Ice.Lib.Framework.EpiCurrencyEditor nbrMtlLast;
        private Ice.Lib.Framework.EpiCurrencyEditor nbrMtlStd;
        private Ice.Lib.Framework.EpiCurrencyEditor nbrLbrAvg;
        private Ice.Lib.Framework.EpiCurrencyEditor nbrLbrLast;
        private Ice.Lib.Framework.EpiCurrencyEditor nbrLbrStd;
        private Ice.Lib.Framework.EpiCurrencyEditor nbrBurAvg;
        private Ice.Lib.Framework.EpiCurrencyEditor nbrBurLast;
        private Ice.Lib.Framework.EpiCurrencyEditor nbrBurStd;
        private Ice.Lib.Framework.EpiCurrencyEditor nbrSubAvg;
        private Ice.Lib.Framework.EpiCurrencyEditor nbrSubLast;
        private Ice.Lib.Framework.EpiCurrencyEditor nbrSubStd;
        private Ice.Lib.Framework.EpiCurrencyEditor nbrMatBurAvg;
        private Ice.Lib.Framework.EpiCurrencyEditor nbrMatBurLast;
        private Ice.Lib.Framework.EpiCurrencyEditor nbrMatBurStd;
        private Ice.Lib.Framework.EpiCurrencyEditor nbtTtlAvg;
        private Ice.Lib.Framework.EpiCurrencyEditor nbtTtlLast;
        private Ice.Lib.Framework.EpiCurrencyEditor nbrTtlStd;
        private Ice.Lib.Framework.EpiLabel lblDescription;
        private Ice.Lib.Framework.EpiLabel lblCostMethod;
        private Ice.Lib.Framework.EpiLabel lblDate;
        private Ice.Lib.Framework.EpiLabel lblAvg;
        private Ice.Lib.Framework.EpiLabel lblLast;
        private Ice.Lib.Framework.EpiLabel lblStandard;
        private Ice.Lib.Framework.EpiLabel lblMtl;
        private Ice.Lib.Framework.EpiLabel lblLbr;
        private Ice.Lib.Framework.EpiLabel lblBur;
        private Ice.Lib.Framework.EpiLabel lblSub;
        private Ice.Lib.Framework.EpiLabel lblMtlBur;
        private Ice.Lib.Framework.EpiLabel lblTtl;
        private Ice.Lib.Framework.EpiLabel lblReason;
        private Ice.Lib.Framework.EpiLabel lblRef;
        public Ice.Lib.Framework.EpiTextBox txtRef;
        internal Erp.UI.Controls.Combos.TranDocTypeCombo cmbTranDocType;
        public Erp.UI.Controls.Combos.ReasonCombo cmbReason;
        private Ice.Lib.Framework.EpiGroupBox grp1;
        private Ice.Lib.Framework.EpiGroupBox grp2;
        private Ice.Lib.Framework.EpiGroupBox grp3;
        private Ice.Lib.Framework.EpiGroupBox grpReason;
        public Ice.Lib.Framework.EpiButton btnPart;
        public Ice.Lib.Framework.EpiButton btnLot;
        private Ice.Lib.Framework.EpiCheckBox chkPosted;
        private Ice.Lib.Framework.EpiLabel lblPosted;
        private Ice.Lib.Framework.EpiDateTimeEditor dtFIFODate;
        private Erp.BO.CostAdjustmentDataSet costAdjustmentDataSet1;
        private Ice.Lib.Framework.EpiCurrencyEditor nbrTtlFIFO;
        private Ice.Lib.Framework.EpiCurrencyEditor nbrMatBurFIFO;
        private Ice.Lib.Framework.EpiCurrencyEditor nbrSubFIFO;
        private Ice.Lib.Framework.EpiCurrencyEditor nbrBurFIFO;
        private Ice.Lib.Framework.EpiCurrencyEditor nbrLbrFIFO;
        private Ice.Lib.Framework.EpiCurrencyEditor nbrMtlFIFO;
        private Ice.Lib.Framework.EpiLabel lblFIFO;
        private Ice.Lib.Framework.EpiTextBox txtFIFOSeq;
        private Ice.Lib.Framework.EpiButton btnFIFO;
        private Ice.Lib.Framework.EpiGroupBox grpFifo;
        private Ice.Lib.Framework.EpiTextBox txtFIFOSubSeq;
        private Ice.Lib.Framework.EpiLabel lblFIFOAvg;
        private Ice.Lib.Framework.EpiCurrencyEditor nbrTotFIFOAvg;
        private Ice.Lib.Framework.EpiCurrencyEditor nbrMtlBurFIFOAvg;
        private Ice.Lib.Framework.EpiCurrencyEditor nbrSubFIFOAvg;
        private Ice.Lib.Framework.EpiCurrencyEditor nbrBurFIFOAvg;
        private Ice.Lib.Framework.EpiCurrencyEditor nbrLbrFIFOAvg;
        private Ice.Lib.Framework.EpiCurrencyEditor nbrMtlFIFOAvg;
        private Ice.Lib.Framework.EpiLabel lblTranDocType;
        private Ice.Lib.Framework.EpiLabel lblLegalNum;
        public Ice.Lib.Framework.EpiTextBox txtLegalNum;
    }
}
