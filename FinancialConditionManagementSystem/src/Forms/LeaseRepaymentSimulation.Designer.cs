namespace FinancialConditionManagementSystem.Forms
{
    partial class LeaseRepaymentSimulation
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            FarPoint.Win.Spread.EnhancedFocusIndicatorRenderer enhancedFocusIndicatorRenderer1 = new FarPoint.Win.Spread.EnhancedFocusIndicatorRenderer();
            FarPoint.Win.Spread.EnhancedScrollBarRenderer enhancedScrollBarRenderer1 = new FarPoint.Win.Spread.EnhancedScrollBarRenderer();
            FarPoint.Win.Spread.EnhancedScrollBarRenderer enhancedScrollBarRenderer2 = new FarPoint.Win.Spread.EnhancedScrollBarRenderer();
            System.Globalization.CultureInfo cultureInfo = new System.Globalization.CultureInfo("ja-JP", false);
            FarPoint.Win.Spread.CellType.TextCellType textCellType1 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType2 = new FarPoint.Win.Spread.CellType.TextCellType();
            this.btnReturn = new System.Windows.Forms.Button();
            this.lblLeaseFeeMonthTitle = new System.Windows.Forms.Label();
            this.btnReflect = new System.Windows.Forms.Button();
            this.btnRegistration = new System.Windows.Forms.Button();
            this.grpLeaseFeeCalculation = new System.Windows.Forms.GroupBox();
            this.pnlTransferSpecifiedDateSetting = new System.Windows.Forms.Panel();
            this.radTransferSpecifiedDateSettingPreviousDay = new System.Windows.Forms.RadioButton();
            this.radTransferSpecifiedDateSettingNextDay = new System.Windows.Forms.RadioButton();
            this.pnllblLeasePaymentDate = new System.Windows.Forms.Panel();
            this.radLeasePaymentDateDesignatedDate = new System.Windows.Forms.RadioButton();
            this.radLeasePaymentDateEndOfMonth = new System.Windows.Forms.RadioButton();
            this.pnlLeasePeriod = new System.Windows.Forms.Panel();
            this.radNumberDesignation = new System.Windows.Forms.RadioButton();
            this.radEndYMDesignation = new System.Windows.Forms.RadioButton();
            this.radYearDesignation = new System.Windows.Forms.RadioButton();
            this.spdLeaseList = new FarPoint.Win.Spread.FpSpread();
            this.spdLeaseList_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.txtLeaseName = new System.Windows.Forms.TextBox();
            this.lblEndYMDesignationMonth = new System.Windows.Forms.Label();
            this.lbltxtYearDesignationMonth = new System.Windows.Forms.Label();
            this.lblEndYMDesignationYear = new System.Windows.Forms.Label();
            this.lbltxtYearDesignationYear = new System.Windows.Forms.Label();
            this.txtEndYMDesignationMonth = new System.Windows.Forms.TextBox();
            this.txtYearDesignationMonth = new System.Windows.Forms.TextBox();
            this.txtNumberDesignation = new System.Windows.Forms.TextBox();
            this.txtEndYMDesignationYear = new System.Windows.Forms.TextBox();
            this.txtYearDesignationYear = new System.Windows.Forms.TextBox();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnCalculation = new System.Windows.Forms.Button();
            this.lblLeasePeriod = new System.Windows.Forms.Label();
            this.lblLeaseStartDate = new System.Windows.Forms.Label();
            this.lblTransferSpecifiedDateSetting = new System.Windows.Forms.Label();
            this.lblLeasePaymentDate = new System.Windows.Forms.Label();
            this.lblLeasePriceYen = new System.Windows.Forms.Label();
            this.txtLeasePrice = new System.Windows.Forms.TextBox();
            this.lblLeasePrice = new System.Windows.Forms.Label();
            this.lblLeaseStartDateMonth = new System.Windows.Forms.Label();
            this.lblServiceLifeMonth = new System.Windows.Forms.Label();
            this.lblLeaseStartDateYear = new System.Windows.Forms.Label();
            this.lblServiceLifeYear = new System.Windows.Forms.Label();
            this.txtLeaseStartDateMonth = new System.Windows.Forms.TextBox();
            this.txtLeaseStartDateYear = new System.Windows.Forms.TextBox();
            this.txtServiceLifeMonth = new System.Windows.Forms.TextBox();
            this.txtServiceLifeYear = new System.Windows.Forms.TextBox();
            this.lblLeasePaymentDateDesignatedDateDay = new System.Windows.Forms.Label();
            this.lblNumberDesignation = new System.Windows.Forms.Label();
            this.txtLeasePaymentDateDesignatedDate = new System.Windows.Forms.TextBox();
            this.lblLeaseRatePercent = new System.Windows.Forms.Label();
            this.txtLeaseRate = new System.Windows.Forms.TextBox();
            this.lblServiceLife = new System.Windows.Forms.Label();
            this.lblLeaseRate = new System.Windows.Forms.Label();
            this.cmbBranchName = new System.Windows.Forms.ComboBox();
            this.cmbLeasingCompany = new System.Windows.Forms.ComboBox();
            this.txtLeaseNumber = new System.Windows.Forms.TextBox();
            this.lblLeaseNumber = new System.Windows.Forms.Label();
            this.lblBranchName = new System.Windows.Forms.Label();
            this.lblLeasingCompany = new System.Windows.Forms.Label();
            this.lblLeaseName = new System.Windows.Forms.Label();
            this.lblLeaseFeeTitle = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblLeaseFeeMonthYen = new System.Windows.Forms.Label();
            this.lblLeaseFeeYen = new System.Windows.Forms.Label();
            this.lblLeaseFeeMonth = new System.Windows.Forms.Label();
            this.lblLeaseFee = new System.Windows.Forms.Label();
            this.lblLeaseSimulationID = new System.Windows.Forms.Label();
            this.btnReflectClear = new System.Windows.Forms.Button();
            this.lblLeaseFeeMonthOld = new System.Windows.Forms.Label();
            this.lblLeaseFeeOld = new System.Windows.Forms.Label();
            this.grpLeaseFeeCalculation.SuspendLayout();
            this.pnlTransferSpecifiedDateSetting.SuspendLayout();
            this.pnllblLeasePaymentDate.SuspendLayout();
            this.pnlLeasePeriod.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spdLeaseList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spdLeaseList_Sheet1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnReturn
            // 
            this.btnReturn.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnReturn.Location = new System.Drawing.Point(827, 546);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(110, 41);
            this.btnReturn.TabIndex = 30;
            this.btnReturn.Text = "戻る";
            this.btnReturn.UseVisualStyleBackColor = true;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // lblLeaseFeeMonthTitle
            // 
            this.lblLeaseFeeMonthTitle.AutoSize = true;
            this.lblLeaseFeeMonthTitle.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblLeaseFeeMonthTitle.Location = new System.Drawing.Point(20, 568);
            this.lblLeaseFeeMonthTitle.Name = "lblLeaseFeeMonthTitle";
            this.lblLeaseFeeMonthTitle.Size = new System.Drawing.Size(217, 21);
            this.lblLeaseFeeMonthTitle.TabIndex = 0;
            this.lblLeaseFeeMonthTitle.Text = "リース料金（月額）";
            // 
            // btnReflect
            // 
            this.btnReflect.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnReflect.Location = new System.Drawing.Point(595, 546);
            this.btnReflect.Name = "btnReflect";
            this.btnReflect.Size = new System.Drawing.Size(110, 41);
            this.btnReflect.TabIndex = 28;
            this.btnReflect.Text = "反映";
            this.btnReflect.UseVisualStyleBackColor = true;
            this.btnReflect.Click += new System.EventHandler(this.btnReflect_Click);
            // 
            // btnRegistration
            // 
            this.btnRegistration.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnRegistration.Location = new System.Drawing.Point(711, 546);
            this.btnRegistration.Name = "btnRegistration";
            this.btnRegistration.Size = new System.Drawing.Size(110, 41);
            this.btnRegistration.TabIndex = 29;
            this.btnRegistration.Text = "登録";
            this.btnRegistration.UseVisualStyleBackColor = true;
            this.btnRegistration.Click += new System.EventHandler(this.btnRegistration_Click);
            // 
            // grpLeaseFeeCalculation
            // 
            this.grpLeaseFeeCalculation.Controls.Add(this.lblLeaseFeeOld);
            this.grpLeaseFeeCalculation.Controls.Add(this.lblLeaseFeeMonthOld);
            this.grpLeaseFeeCalculation.Controls.Add(this.pnlTransferSpecifiedDateSetting);
            this.grpLeaseFeeCalculation.Controls.Add(this.pnllblLeasePaymentDate);
            this.grpLeaseFeeCalculation.Controls.Add(this.pnlLeasePeriod);
            this.grpLeaseFeeCalculation.Controls.Add(this.spdLeaseList);
            this.grpLeaseFeeCalculation.Controls.Add(this.txtLeaseName);
            this.grpLeaseFeeCalculation.Controls.Add(this.lblEndYMDesignationMonth);
            this.grpLeaseFeeCalculation.Controls.Add(this.lbltxtYearDesignationMonth);
            this.grpLeaseFeeCalculation.Controls.Add(this.lblEndYMDesignationYear);
            this.grpLeaseFeeCalculation.Controls.Add(this.lbltxtYearDesignationYear);
            this.grpLeaseFeeCalculation.Controls.Add(this.txtEndYMDesignationMonth);
            this.grpLeaseFeeCalculation.Controls.Add(this.txtYearDesignationMonth);
            this.grpLeaseFeeCalculation.Controls.Add(this.txtNumberDesignation);
            this.grpLeaseFeeCalculation.Controls.Add(this.txtEndYMDesignationYear);
            this.grpLeaseFeeCalculation.Controls.Add(this.txtYearDesignationYear);
            this.grpLeaseFeeCalculation.Controls.Add(this.btnClear);
            this.grpLeaseFeeCalculation.Controls.Add(this.btnCalculation);
            this.grpLeaseFeeCalculation.Controls.Add(this.lblLeasePeriod);
            this.grpLeaseFeeCalculation.Controls.Add(this.lblLeaseStartDate);
            this.grpLeaseFeeCalculation.Controls.Add(this.lblTransferSpecifiedDateSetting);
            this.grpLeaseFeeCalculation.Controls.Add(this.lblLeasePaymentDate);
            this.grpLeaseFeeCalculation.Controls.Add(this.lblLeasePriceYen);
            this.grpLeaseFeeCalculation.Controls.Add(this.txtLeasePrice);
            this.grpLeaseFeeCalculation.Controls.Add(this.lblLeasePrice);
            this.grpLeaseFeeCalculation.Controls.Add(this.lblLeaseStartDateMonth);
            this.grpLeaseFeeCalculation.Controls.Add(this.lblServiceLifeMonth);
            this.grpLeaseFeeCalculation.Controls.Add(this.lblLeaseStartDateYear);
            this.grpLeaseFeeCalculation.Controls.Add(this.lblServiceLifeYear);
            this.grpLeaseFeeCalculation.Controls.Add(this.txtLeaseStartDateMonth);
            this.grpLeaseFeeCalculation.Controls.Add(this.txtLeaseStartDateYear);
            this.grpLeaseFeeCalculation.Controls.Add(this.txtServiceLifeMonth);
            this.grpLeaseFeeCalculation.Controls.Add(this.txtServiceLifeYear);
            this.grpLeaseFeeCalculation.Controls.Add(this.lblLeasePaymentDateDesignatedDateDay);
            this.grpLeaseFeeCalculation.Controls.Add(this.lblNumberDesignation);
            this.grpLeaseFeeCalculation.Controls.Add(this.txtLeasePaymentDateDesignatedDate);
            this.grpLeaseFeeCalculation.Controls.Add(this.lblLeaseRatePercent);
            this.grpLeaseFeeCalculation.Controls.Add(this.txtLeaseRate);
            this.grpLeaseFeeCalculation.Controls.Add(this.lblServiceLife);
            this.grpLeaseFeeCalculation.Controls.Add(this.lblLeaseRate);
            this.grpLeaseFeeCalculation.Controls.Add(this.cmbBranchName);
            this.grpLeaseFeeCalculation.Controls.Add(this.cmbLeasingCompany);
            this.grpLeaseFeeCalculation.Controls.Add(this.txtLeaseNumber);
            this.grpLeaseFeeCalculation.Controls.Add(this.lblLeaseNumber);
            this.grpLeaseFeeCalculation.Controls.Add(this.lblBranchName);
            this.grpLeaseFeeCalculation.Controls.Add(this.lblLeasingCompany);
            this.grpLeaseFeeCalculation.Controls.Add(this.lblLeaseName);
            this.grpLeaseFeeCalculation.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grpLeaseFeeCalculation.Location = new System.Drawing.Point(16, 42);
            this.grpLeaseFeeCalculation.Name = "grpLeaseFeeCalculation";
            this.grpLeaseFeeCalculation.Size = new System.Drawing.Size(921, 467);
            this.grpLeaseFeeCalculation.TabIndex = 0;
            this.grpLeaseFeeCalculation.TabStop = false;
            this.grpLeaseFeeCalculation.Text = "リース料金計算";
            // 
            // pnlTransferSpecifiedDateSetting
            // 
            this.pnlTransferSpecifiedDateSetting.Controls.Add(this.radTransferSpecifiedDateSettingPreviousDay);
            this.pnlTransferSpecifiedDateSetting.Controls.Add(this.radTransferSpecifiedDateSettingNextDay);
            this.pnlTransferSpecifiedDateSetting.Location = new System.Drawing.Point(747, 81);
            this.pnlTransferSpecifiedDateSetting.Name = "pnlTransferSpecifiedDateSetting";
            this.pnlTransferSpecifiedDateSetting.Size = new System.Drawing.Size(161, 58);
            this.pnlTransferSpecifiedDateSetting.TabIndex = 107;
            // 
            // radTransferSpecifiedDateSettingPreviousDay
            // 
            this.radTransferSpecifiedDateSettingPreviousDay.AutoSize = true;
            this.radTransferSpecifiedDateSettingPreviousDay.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radTransferSpecifiedDateSettingPreviousDay.Location = new System.Drawing.Point(3, 3);
            this.radTransferSpecifiedDateSettingPreviousDay.Name = "radTransferSpecifiedDateSettingPreviousDay";
            this.radTransferSpecifiedDateSettingPreviousDay.Size = new System.Drawing.Size(154, 20);
            this.radTransferSpecifiedDateSettingPreviousDay.TabIndex = 22;
            this.radTransferSpecifiedDateSettingPreviousDay.TabStop = true;
            this.radTransferSpecifiedDateSettingPreviousDay.Text = "繰り上げ（前日）";
            this.radTransferSpecifiedDateSettingPreviousDay.UseVisualStyleBackColor = true;
            // 
            // radTransferSpecifiedDateSettingNextDay
            // 
            this.radTransferSpecifiedDateSettingNextDay.AutoSize = true;
            this.radTransferSpecifiedDateSettingNextDay.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radTransferSpecifiedDateSettingNextDay.Location = new System.Drawing.Point(3, 33);
            this.radTransferSpecifiedDateSettingNextDay.Name = "radTransferSpecifiedDateSettingNextDay";
            this.radTransferSpecifiedDateSettingNextDay.Size = new System.Drawing.Size(154, 20);
            this.radTransferSpecifiedDateSettingNextDay.TabIndex = 23;
            this.radTransferSpecifiedDateSettingNextDay.TabStop = true;
            this.radTransferSpecifiedDateSettingNextDay.Text = "繰り下げ（後日）";
            this.radTransferSpecifiedDateSettingNextDay.UseVisualStyleBackColor = true;
            // 
            // pnllblLeasePaymentDate
            // 
            this.pnllblLeasePaymentDate.Controls.Add(this.radLeasePaymentDateDesignatedDate);
            this.pnllblLeasePaymentDate.Controls.Add(this.radLeasePaymentDateEndOfMonth);
            this.pnllblLeasePaymentDate.Location = new System.Drawing.Point(747, 18);
            this.pnllblLeasePaymentDate.Name = "pnllblLeasePaymentDate";
            this.pnllblLeasePaymentDate.Size = new System.Drawing.Size(83, 56);
            this.pnllblLeasePaymentDate.TabIndex = 106;
            // 
            // radLeasePaymentDateDesignatedDate
            // 
            this.radLeasePaymentDateDesignatedDate.AutoSize = true;
            this.radLeasePaymentDateDesignatedDate.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radLeasePaymentDateDesignatedDate.Location = new System.Drawing.Point(3, 29);
            this.radLeasePaymentDateDesignatedDate.Name = "radLeasePaymentDateDesignatedDate";
            this.radLeasePaymentDateDesignatedDate.Size = new System.Drawing.Size(74, 20);
            this.radLeasePaymentDateDesignatedDate.TabIndex = 20;
            this.radLeasePaymentDateDesignatedDate.TabStop = true;
            this.radLeasePaymentDateDesignatedDate.Text = "指定日";
            this.radLeasePaymentDateDesignatedDate.UseVisualStyleBackColor = true;
            this.radLeasePaymentDateDesignatedDate.CheckedChanged += new System.EventHandler(this.radLeasePaymentDateDesignatedDate_CheckedChanged);
            // 
            // radLeasePaymentDateEndOfMonth
            // 
            this.radLeasePaymentDateEndOfMonth.AutoSize = true;
            this.radLeasePaymentDateEndOfMonth.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radLeasePaymentDateEndOfMonth.Location = new System.Drawing.Point(3, 3);
            this.radLeasePaymentDateEndOfMonth.Name = "radLeasePaymentDateEndOfMonth";
            this.radLeasePaymentDateEndOfMonth.Size = new System.Drawing.Size(58, 20);
            this.radLeasePaymentDateEndOfMonth.TabIndex = 19;
            this.radLeasePaymentDateEndOfMonth.TabStop = true;
            this.radLeasePaymentDateEndOfMonth.Text = "月末";
            this.radLeasePaymentDateEndOfMonth.UseVisualStyleBackColor = true;
            this.radLeasePaymentDateEndOfMonth.CheckedChanged += new System.EventHandler(this.radLeasePaymentDateEndOfMonth_CheckedChanged);
            // 
            // pnlLeasePeriod
            // 
            this.pnlLeasePeriod.Controls.Add(this.radNumberDesignation);
            this.pnlLeasePeriod.Controls.Add(this.radEndYMDesignation);
            this.pnlLeasePeriod.Controls.Add(this.radYearDesignation);
            this.pnlLeasePeriod.Location = new System.Drawing.Point(144, 289);
            this.pnlLeasePeriod.Name = "pnlLeasePeriod";
            this.pnlLeasePeriod.Size = new System.Drawing.Size(140, 95);
            this.pnlLeasePeriod.TabIndex = 105;
            // 
            // radNumberDesignation
            // 
            this.radNumberDesignation.AutoSize = true;
            this.radNumberDesignation.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radNumberDesignation.Location = new System.Drawing.Point(13, 70);
            this.radNumberDesignation.Name = "radNumberDesignation";
            this.radNumberDesignation.Size = new System.Drawing.Size(90, 20);
            this.radNumberDesignation.TabIndex = 17;
            this.radNumberDesignation.TabStop = true;
            this.radNumberDesignation.Text = "回数指定";
            this.radNumberDesignation.UseVisualStyleBackColor = true;
            this.radNumberDesignation.CheckedChanged += new System.EventHandler(this.radNumberDesignation_CheckedChanged);
            // 
            // radEndYMDesignation
            // 
            this.radEndYMDesignation.AutoSize = true;
            this.radEndYMDesignation.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radEndYMDesignation.Location = new System.Drawing.Point(14, 39);
            this.radEndYMDesignation.Name = "radEndYMDesignation";
            this.radEndYMDesignation.Size = new System.Drawing.Size(122, 20);
            this.radEndYMDesignation.TabIndex = 14;
            this.radEndYMDesignation.TabStop = true;
            this.radEndYMDesignation.Text = "完了年月指定";
            this.radEndYMDesignation.UseVisualStyleBackColor = true;
            this.radEndYMDesignation.CheckedChanged += new System.EventHandler(this.radEndYMDesignation_CheckedChanged);
            // 
            // radYearDesignation
            // 
            this.radYearDesignation.AutoSize = true;
            this.radYearDesignation.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radYearDesignation.Location = new System.Drawing.Point(14, 9);
            this.radYearDesignation.Name = "radYearDesignation";
            this.radYearDesignation.Size = new System.Drawing.Size(90, 20);
            this.radYearDesignation.TabIndex = 11;
            this.radYearDesignation.TabStop = true;
            this.radYearDesignation.Text = "年間指定";
            this.radYearDesignation.UseVisualStyleBackColor = true;
            this.radYearDesignation.CheckedChanged += new System.EventHandler(this.radYearDesignation_CheckedChanged);
            // 
            // spdLeaseList
            // 
            this.spdLeaseList.AccessibleDescription = "spdLeaseList, Sheet1, Row 0, Column 0";
            this.spdLeaseList.FocusRenderer = enhancedFocusIndicatorRenderer1;
            this.spdLeaseList.HorizontalScrollBar.Buttons = new FarPoint.Win.Spread.FpScrollBarButtonCollection("BackwardLineButton,ThumbTrack,ForwardLineButton");
            this.spdLeaseList.HorizontalScrollBar.Name = "";
            this.spdLeaseList.HorizontalScrollBar.Renderer = enhancedScrollBarRenderer1;
            this.spdLeaseList.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Always;
            this.spdLeaseList.Location = new System.Drawing.Point(572, 158);
            this.spdLeaseList.Name = "spdLeaseList";
            this.spdLeaseList.SerializingWorkbookData = false;
            this.spdLeaseList.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.spdLeaseList_Sheet1});
            this.spdLeaseList.Size = new System.Drawing.Size(301, 245);
            this.spdLeaseList.Skin = FarPoint.Win.Spread.DefaultSpreadSkins.Office2007;
            this.spdLeaseList.TabIndex = 24;
            this.spdLeaseList.VerticalScrollBar.Buttons = new FarPoint.Win.Spread.FpScrollBarButtonCollection("BackwardLineButton,ThumbTrack,ForwardLineButton");
            this.spdLeaseList.VerticalScrollBar.Name = "";
            this.spdLeaseList.VerticalScrollBar.Renderer = enhancedScrollBarRenderer2;
            // 
            // spdLeaseList_Sheet1
            // 
            this.spdLeaseList_Sheet1.Reset();
            this.spdLeaseList_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.spdLeaseList_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.spdLeaseList_Sheet1.ColumnCount = 3;
            this.spdLeaseList_Sheet1.RowCount = 15;
            this.spdLeaseList_Sheet1.ActiveSkin = FarPoint.Win.Spread.DefaultSkins.Default;
            this.spdLeaseList_Sheet1.Cells.Get(0, 0).CellType = textCellType1;
            this.spdLeaseList_Sheet1.Cells.Get(0, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseList_Sheet1.Cells.Get(0, 0).Value = "999";
            this.spdLeaseList_Sheet1.Cells.Get(0, 1).CellType = textCellType2;
            this.spdLeaseList_Sheet1.Cells.Get(0, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseList_Sheet1.Cells.Get(0, 1).Value = "9999/99/99";
            this.spdLeaseList_Sheet1.Cells.Get(0, 2).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(cultureInfo.NumberFormat.Clone()));
            ((System.Globalization.NumberFormatInfo)(this.spdLeaseList_Sheet1.Cells.Get(0, 2).ParseFormatInfo)).NumberDecimalDigits = 0;
            this.spdLeaseList_Sheet1.Cells.Get(0, 2).ParseFormatString = "n";
            this.spdLeaseList_Sheet1.Cells.Get(0, 2).Value = 9999999999D;
            this.spdLeaseList_Sheet1.Cells.Get(1, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseList_Sheet1.Cells.Get(1, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseList_Sheet1.Cells.Get(2, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseList_Sheet1.Cells.Get(2, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseList_Sheet1.Cells.Get(3, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseList_Sheet1.Cells.Get(3, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseList_Sheet1.Cells.Get(4, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseList_Sheet1.Cells.Get(4, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseList_Sheet1.Cells.Get(5, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseList_Sheet1.Cells.Get(5, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseList_Sheet1.Cells.Get(6, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseList_Sheet1.Cells.Get(6, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseList_Sheet1.Cells.Get(7, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseList_Sheet1.Cells.Get(7, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseList_Sheet1.Cells.Get(8, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseList_Sheet1.Cells.Get(8, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseList_Sheet1.Cells.Get(9, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseList_Sheet1.Cells.Get(9, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseList_Sheet1.Cells.Get(10, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseList_Sheet1.Cells.Get(10, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseList_Sheet1.Cells.Get(11, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseList_Sheet1.Cells.Get(11, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseList_Sheet1.Cells.Get(12, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseList_Sheet1.Cells.Get(12, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseList_Sheet1.Cells.Get(13, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseList_Sheet1.Cells.Get(13, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseList_Sheet1.Cells.Get(14, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseList_Sheet1.Cells.Get(14, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseList_Sheet1.ColumnFooter.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.spdLeaseList_Sheet1.ColumnFooter.DefaultStyle.BackColor = System.Drawing.Color.Empty;
            this.spdLeaseList_Sheet1.ColumnFooter.DefaultStyle.ForeColor = System.Drawing.Color.Empty;
            this.spdLeaseList_Sheet1.ColumnFooter.DefaultStyle.Locked = false;
            this.spdLeaseList_Sheet1.ColumnFooter.DefaultStyle.Parent = "ColumnFooterEnhanced";
            this.spdLeaseList_Sheet1.ColumnFooter.DefaultStyle.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.spdLeaseList_Sheet1.ColumnFooter.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.spdLeaseList_Sheet1.ColumnFooterSheetCornerStyle.BackColor = System.Drawing.Color.Empty;
            this.spdLeaseList_Sheet1.ColumnFooterSheetCornerStyle.ForeColor = System.Drawing.Color.Empty;
            this.spdLeaseList_Sheet1.ColumnFooterSheetCornerStyle.Locked = false;
            this.spdLeaseList_Sheet1.ColumnFooterSheetCornerStyle.Parent = "CornerEnhanced";
            this.spdLeaseList_Sheet1.ColumnFooterSheetCornerStyle.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.spdLeaseList_Sheet1.ColumnHeader.Cells.Get(0, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.spdLeaseList_Sheet1.ColumnHeader.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spdLeaseList_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "回数";
            this.spdLeaseList_Sheet1.ColumnHeader.Cells.Get(0, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdLeaseList_Sheet1.ColumnHeader.Cells.Get(0, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.spdLeaseList_Sheet1.ColumnHeader.Cells.Get(0, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spdLeaseList_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "支払日";
            this.spdLeaseList_Sheet1.ColumnHeader.Cells.Get(0, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdLeaseList_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = "支払金額";
            this.spdLeaseList_Sheet1.ColumnHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.spdLeaseList_Sheet1.ColumnHeader.Columns.Get(0).Label = "回数";
            this.spdLeaseList_Sheet1.ColumnHeader.Columns.Get(1).Label = "支払日";
            this.spdLeaseList_Sheet1.ColumnHeader.Columns.Get(2).Label = "支払金額";
            this.spdLeaseList_Sheet1.ColumnHeader.DefaultStyle.BackColor = System.Drawing.Color.Empty;
            this.spdLeaseList_Sheet1.ColumnHeader.DefaultStyle.ForeColor = System.Drawing.Color.Empty;
            this.spdLeaseList_Sheet1.ColumnHeader.DefaultStyle.Locked = false;
            this.spdLeaseList_Sheet1.ColumnHeader.DefaultStyle.Parent = "ColumnHeaderEnhanced";
            this.spdLeaseList_Sheet1.ColumnHeader.DefaultStyle.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.spdLeaseList_Sheet1.ColumnHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.spdLeaseList_Sheet1.Columns.Get(0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseList_Sheet1.Columns.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spdLeaseList_Sheet1.Columns.Get(0).Label = "回数";
            this.spdLeaseList_Sheet1.Columns.Get(0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdLeaseList_Sheet1.Columns.Get(0).Width = 41F;
            this.spdLeaseList_Sheet1.Columns.Get(1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseList_Sheet1.Columns.Get(1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spdLeaseList_Sheet1.Columns.Get(1).Label = "支払日";
            this.spdLeaseList_Sheet1.Columns.Get(1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdLeaseList_Sheet1.Columns.Get(1).Width = 114F;
            this.spdLeaseList_Sheet1.Columns.Get(2).Label = "支払金額";
            this.spdLeaseList_Sheet1.Columns.Get(2).Width = 125F;
            this.spdLeaseList_Sheet1.DefaultStyle.BackColor = System.Drawing.Color.Empty;
            this.spdLeaseList_Sheet1.DefaultStyle.ForeColor = System.Drawing.Color.Empty;
            this.spdLeaseList_Sheet1.DefaultStyle.Locked = false;
            this.spdLeaseList_Sheet1.DefaultStyle.Parent = "DataAreaDefault";
            this.spdLeaseList_Sheet1.FilterBar.DefaultStyle.BackColor = System.Drawing.Color.Empty;
            this.spdLeaseList_Sheet1.FilterBar.DefaultStyle.ForeColor = System.Drawing.Color.Empty;
            this.spdLeaseList_Sheet1.FilterBar.DefaultStyle.Locked = false;
            this.spdLeaseList_Sheet1.FilterBar.DefaultStyle.Parent = "FilterBarEnhanced";
            this.spdLeaseList_Sheet1.FilterBar.DefaultStyle.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.spdLeaseList_Sheet1.FilterBarHeaderStyle.BackColor = System.Drawing.Color.Empty;
            this.spdLeaseList_Sheet1.FilterBarHeaderStyle.ForeColor = System.Drawing.Color.Empty;
            this.spdLeaseList_Sheet1.FilterBarHeaderStyle.Locked = false;
            this.spdLeaseList_Sheet1.FilterBarHeaderStyle.Parent = "RowHeaderEnhanced";
            this.spdLeaseList_Sheet1.FilterBarHeaderStyle.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.spdLeaseList_Sheet1.Protect = true;
            this.spdLeaseList_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.spdLeaseList_Sheet1.RowHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.spdLeaseList_Sheet1.RowHeader.DefaultStyle.BackColor = System.Drawing.Color.Empty;
            this.spdLeaseList_Sheet1.RowHeader.DefaultStyle.ForeColor = System.Drawing.Color.Empty;
            this.spdLeaseList_Sheet1.RowHeader.DefaultStyle.Locked = false;
            this.spdLeaseList_Sheet1.RowHeader.DefaultStyle.Parent = "RowHeaderEnhanced";
            this.spdLeaseList_Sheet1.RowHeader.DefaultStyle.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.spdLeaseList_Sheet1.RowHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.spdLeaseList_Sheet1.RowHeader.Visible = false;
            this.spdLeaseList_Sheet1.SheetCornerStyle.BackColor = System.Drawing.Color.Empty;
            this.spdLeaseList_Sheet1.SheetCornerStyle.ForeColor = System.Drawing.Color.Empty;
            this.spdLeaseList_Sheet1.SheetCornerStyle.Locked = false;
            this.spdLeaseList_Sheet1.SheetCornerStyle.Parent = "CornerEnhanced";
            this.spdLeaseList_Sheet1.SheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdLeaseList_Sheet1.SheetCornerStyle.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.spdLeaseList_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // txtLeaseName
            // 
            this.txtLeaseName.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtLeaseName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtLeaseName.Location = new System.Drawing.Point(158, 51);
            this.txtLeaseName.MaxLength = 20;
            this.txtLeaseName.Name = "txtLeaseName";
            this.txtLeaseName.Size = new System.Drawing.Size(361, 23);
            this.txtLeaseName.TabIndex = 2;
            this.txtLeaseName.Text = "１２３４５６７８９０１２３４５６７８９０";
            this.txtLeaseName.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtLeaseName.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // lblEndYMDesignationMonth
            // 
            this.lblEndYMDesignationMonth.AutoSize = true;
            this.lblEndYMDesignationMonth.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEndYMDesignationMonth.Location = new System.Drawing.Point(410, 330);
            this.lblEndYMDesignationMonth.Name = "lblEndYMDesignationMonth";
            this.lblEndYMDesignationMonth.Size = new System.Drawing.Size(72, 16);
            this.lblEndYMDesignationMonth.TabIndex = 0;
            this.lblEndYMDesignationMonth.Text = "月に完了";
            // 
            // lbltxtYearDesignationMonth
            // 
            this.lbltxtYearDesignationMonth.AutoSize = true;
            this.lbltxtYearDesignationMonth.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbltxtYearDesignationMonth.Location = new System.Drawing.Point(410, 300);
            this.lbltxtYearDesignationMonth.Name = "lbltxtYearDesignationMonth";
            this.lbltxtYearDesignationMonth.Size = new System.Drawing.Size(104, 16);
            this.lbltxtYearDesignationMonth.TabIndex = 0;
            this.lbltxtYearDesignationMonth.Text = "ヶ月間リース";
            // 
            // lblEndYMDesignationYear
            // 
            this.lblEndYMDesignationYear.AutoSize = true;
            this.lblEndYMDesignationYear.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEndYMDesignationYear.Location = new System.Drawing.Point(340, 330);
            this.lblEndYMDesignationYear.Name = "lblEndYMDesignationYear";
            this.lblEndYMDesignationYear.Size = new System.Drawing.Size(24, 16);
            this.lblEndYMDesignationYear.TabIndex = 0;
            this.lblEndYMDesignationYear.Text = "年";
            // 
            // lbltxtYearDesignationYear
            // 
            this.lbltxtYearDesignationYear.AutoSize = true;
            this.lbltxtYearDesignationYear.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbltxtYearDesignationYear.Location = new System.Drawing.Point(340, 300);
            this.lbltxtYearDesignationYear.Name = "lbltxtYearDesignationYear";
            this.lbltxtYearDesignationYear.Size = new System.Drawing.Size(24, 16);
            this.lbltxtYearDesignationYear.TabIndex = 0;
            this.lbltxtYearDesignationYear.Text = "年";
            // 
            // txtEndYMDesignationMonth
            // 
            this.txtEndYMDesignationMonth.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtEndYMDesignationMonth.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtEndYMDesignationMonth.Location = new System.Drawing.Point(370, 327);
            this.txtEndYMDesignationMonth.MaxLength = 2;
            this.txtEndYMDesignationMonth.Name = "txtEndYMDesignationMonth";
            this.txtEndYMDesignationMonth.Size = new System.Drawing.Size(34, 23);
            this.txtEndYMDesignationMonth.TabIndex = 16;
            this.txtEndYMDesignationMonth.Text = "99";
            this.txtEndYMDesignationMonth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEndYMDesignationMonth.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtEndYMDesignationMonth.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // txtYearDesignationMonth
            // 
            this.txtYearDesignationMonth.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtYearDesignationMonth.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtYearDesignationMonth.Location = new System.Drawing.Point(370, 297);
            this.txtYearDesignationMonth.MaxLength = 2;
            this.txtYearDesignationMonth.Name = "txtYearDesignationMonth";
            this.txtYearDesignationMonth.Size = new System.Drawing.Size(34, 23);
            this.txtYearDesignationMonth.TabIndex = 13;
            this.txtYearDesignationMonth.Text = "99";
            this.txtYearDesignationMonth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtYearDesignationMonth.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtYearDesignationMonth.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // txtNumberDesignation
            // 
            this.txtNumberDesignation.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtNumberDesignation.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtNumberDesignation.Location = new System.Drawing.Point(290, 358);
            this.txtNumberDesignation.MaxLength = 3;
            this.txtNumberDesignation.Name = "txtNumberDesignation";
            this.txtNumberDesignation.Size = new System.Drawing.Size(44, 23);
            this.txtNumberDesignation.TabIndex = 18;
            this.txtNumberDesignation.Text = "99";
            this.txtNumberDesignation.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumberDesignation.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtNumberDesignation.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // txtEndYMDesignationYear
            // 
            this.txtEndYMDesignationYear.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtEndYMDesignationYear.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtEndYMDesignationYear.Location = new System.Drawing.Point(290, 327);
            this.txtEndYMDesignationYear.MaxLength = 4;
            this.txtEndYMDesignationYear.Name = "txtEndYMDesignationYear";
            this.txtEndYMDesignationYear.Size = new System.Drawing.Size(44, 23);
            this.txtEndYMDesignationYear.TabIndex = 15;
            this.txtEndYMDesignationYear.Text = "9999";
            this.txtEndYMDesignationYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEndYMDesignationYear.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtEndYMDesignationYear.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // txtYearDesignationYear
            // 
            this.txtYearDesignationYear.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtYearDesignationYear.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtYearDesignationYear.Location = new System.Drawing.Point(290, 297);
            this.txtYearDesignationYear.MaxLength = 2;
            this.txtYearDesignationYear.Name = "txtYearDesignationYear";
            this.txtYearDesignationYear.Size = new System.Drawing.Size(44, 23);
            this.txtYearDesignationYear.TabIndex = 12;
            this.txtYearDesignationYear.Text = "99";
            this.txtYearDesignationYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtYearDesignationYear.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtYearDesignationYear.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // btnClear
            // 
            this.btnClear.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnClear.Location = new System.Drawing.Point(763, 409);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(110, 41);
            this.btnClear.TabIndex = 26;
            this.btnClear.Text = "クリア";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnCalculation
            // 
            this.btnCalculation.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnCalculation.Location = new System.Drawing.Point(647, 409);
            this.btnCalculation.Name = "btnCalculation";
            this.btnCalculation.Size = new System.Drawing.Size(110, 41);
            this.btnCalculation.TabIndex = 25;
            this.btnCalculation.Text = "計算";
            this.btnCalculation.UseVisualStyleBackColor = true;
            this.btnCalculation.Click += new System.EventHandler(this.btnCalculation_Click);
            // 
            // lblLeasePeriod
            // 
            this.lblLeasePeriod.AutoSize = true;
            this.lblLeasePeriod.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblLeasePeriod.Location = new System.Drawing.Point(32, 300);
            this.lblLeasePeriod.Name = "lblLeasePeriod";
            this.lblLeasePeriod.Size = new System.Drawing.Size(88, 16);
            this.lblLeasePeriod.TabIndex = 0;
            this.lblLeasePeriod.Text = "リース期間";
            // 
            // lblLeaseStartDate
            // 
            this.lblLeaseStartDate.AutoSize = true;
            this.lblLeaseStartDate.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblLeaseStartDate.Location = new System.Drawing.Point(32, 263);
            this.lblLeaseStartDate.Name = "lblLeaseStartDate";
            this.lblLeaseStartDate.Size = new System.Drawing.Size(120, 16);
            this.lblLeaseStartDate.TabIndex = 0;
            this.lblLeaseStartDate.Text = "リース開始年月";
            // 
            // lblTransferSpecifiedDateSetting
            // 
            this.lblTransferSpecifiedDateSetting.AutoSize = true;
            this.lblTransferSpecifiedDateSetting.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTransferSpecifiedDateSetting.Location = new System.Drawing.Point(566, 86);
            this.lblTransferSpecifiedDateSetting.Name = "lblTransferSpecifiedDateSetting";
            this.lblTransferSpecifiedDateSetting.Size = new System.Drawing.Size(184, 48);
            this.lblTransferSpecifiedDateSetting.TabIndex = 0;
            this.lblTransferSpecifiedDateSetting.Text = "振込指定日設定\r\n\r\n（土・日・祝日の場合）";
            // 
            // lblLeasePaymentDate
            // 
            this.lblLeasePaymentDate.AutoSize = true;
            this.lblLeasePaymentDate.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblLeasePaymentDate.Location = new System.Drawing.Point(566, 25);
            this.lblLeasePaymentDate.Name = "lblLeasePaymentDate";
            this.lblLeasePaymentDate.Size = new System.Drawing.Size(136, 16);
            this.lblLeasePaymentDate.TabIndex = 0;
            this.lblLeasePaymentDate.Text = "リース料金支払日";
            // 
            // lblLeasePriceYen
            // 
            this.lblLeasePriceYen.AutoSize = true;
            this.lblLeasePriceYen.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblLeasePriceYen.Location = new System.Drawing.Point(285, 202);
            this.lblLeasePriceYen.Name = "lblLeasePriceYen";
            this.lblLeasePriceYen.Size = new System.Drawing.Size(24, 16);
            this.lblLeasePriceYen.TabIndex = 103;
            this.lblLeasePriceYen.Text = "円";
            // 
            // txtLeasePrice
            // 
            this.txtLeasePrice.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtLeasePrice.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLeasePrice.Location = new System.Drawing.Point(158, 199);
            this.txtLeasePrice.MaxLength = 14;
            this.txtLeasePrice.Name = "txtLeasePrice";
            this.txtLeasePrice.Size = new System.Drawing.Size(121, 23);
            this.txtLeasePrice.TabIndex = 8;
            this.txtLeasePrice.Text = "99,999,999,999";
            this.txtLeasePrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLeasePrice.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtLeasePrice.Enter += new System.EventHandler(this.txtPriceBox_Enter);
            this.txtLeasePrice.Leave += new System.EventHandler(this.txtPriceBox_Leave);
            // 
            // lblLeasePrice
            // 
            this.lblLeasePrice.AutoSize = true;
            this.lblLeasePrice.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblLeasePrice.Location = new System.Drawing.Point(32, 202);
            this.lblLeasePrice.Name = "lblLeasePrice";
            this.lblLeasePrice.Size = new System.Drawing.Size(120, 16);
            this.lblLeasePrice.TabIndex = 0;
            this.lblLeasePrice.Text = "リース物件価格";
            // 
            // lblLeaseStartDateMonth
            // 
            this.lblLeaseStartDateMonth.AutoSize = true;
            this.lblLeaseStartDateMonth.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblLeaseStartDateMonth.Location = new System.Drawing.Point(278, 263);
            this.lblLeaseStartDateMonth.Name = "lblLeaseStartDateMonth";
            this.lblLeaseStartDateMonth.Size = new System.Drawing.Size(24, 16);
            this.lblLeaseStartDateMonth.TabIndex = 0;
            this.lblLeaseStartDateMonth.Text = "月";
            // 
            // lblServiceLifeMonth
            // 
            this.lblServiceLifeMonth.AutoSize = true;
            this.lblServiceLifeMonth.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblServiceLifeMonth.Location = new System.Drawing.Point(268, 144);
            this.lblServiceLifeMonth.Name = "lblServiceLifeMonth";
            this.lblServiceLifeMonth.Size = new System.Drawing.Size(40, 16);
            this.lblServiceLifeMonth.TabIndex = 0;
            this.lblServiceLifeMonth.Text = "ヶ月";
            // 
            // lblLeaseStartDateYear
            // 
            this.lblLeaseStartDateYear.AutoSize = true;
            this.lblLeaseStartDateYear.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblLeaseStartDateYear.Location = new System.Drawing.Point(208, 263);
            this.lblLeaseStartDateYear.Name = "lblLeaseStartDateYear";
            this.lblLeaseStartDateYear.Size = new System.Drawing.Size(24, 16);
            this.lblLeaseStartDateYear.TabIndex = 0;
            this.lblLeaseStartDateYear.Text = "年";
            // 
            // lblServiceLifeYear
            // 
            this.lblServiceLifeYear.AutoSize = true;
            this.lblServiceLifeYear.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblServiceLifeYear.Location = new System.Drawing.Point(198, 144);
            this.lblServiceLifeYear.Name = "lblServiceLifeYear";
            this.lblServiceLifeYear.Size = new System.Drawing.Size(24, 16);
            this.lblServiceLifeYear.TabIndex = 0;
            this.lblServiceLifeYear.Text = "年";
            // 
            // txtLeaseStartDateMonth
            // 
            this.txtLeaseStartDateMonth.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtLeaseStartDateMonth.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLeaseStartDateMonth.Location = new System.Drawing.Point(238, 260);
            this.txtLeaseStartDateMonth.MaxLength = 2;
            this.txtLeaseStartDateMonth.Name = "txtLeaseStartDateMonth";
            this.txtLeaseStartDateMonth.Size = new System.Drawing.Size(34, 23);
            this.txtLeaseStartDateMonth.TabIndex = 10;
            this.txtLeaseStartDateMonth.Text = "99";
            this.txtLeaseStartDateMonth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLeaseStartDateMonth.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtLeaseStartDateMonth.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // txtLeaseStartDateYear
            // 
            this.txtLeaseStartDateYear.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtLeaseStartDateYear.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLeaseStartDateYear.Location = new System.Drawing.Point(158, 260);
            this.txtLeaseStartDateYear.MaxLength = 4;
            this.txtLeaseStartDateYear.Name = "txtLeaseStartDateYear";
            this.txtLeaseStartDateYear.Size = new System.Drawing.Size(44, 23);
            this.txtLeaseStartDateYear.TabIndex = 9;
            this.txtLeaseStartDateYear.Text = "99";
            this.txtLeaseStartDateYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLeaseStartDateYear.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtLeaseStartDateYear.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // txtServiceLifeMonth
            // 
            this.txtServiceLifeMonth.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtServiceLifeMonth.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtServiceLifeMonth.Location = new System.Drawing.Point(228, 141);
            this.txtServiceLifeMonth.MaxLength = 2;
            this.txtServiceLifeMonth.Name = "txtServiceLifeMonth";
            this.txtServiceLifeMonth.Size = new System.Drawing.Size(34, 23);
            this.txtServiceLifeMonth.TabIndex = 6;
            this.txtServiceLifeMonth.Text = "99";
            this.txtServiceLifeMonth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtServiceLifeMonth.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtServiceLifeMonth.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // txtServiceLifeYear
            // 
            this.txtServiceLifeYear.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtServiceLifeYear.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtServiceLifeYear.Location = new System.Drawing.Point(158, 141);
            this.txtServiceLifeYear.MaxLength = 2;
            this.txtServiceLifeYear.Name = "txtServiceLifeYear";
            this.txtServiceLifeYear.Size = new System.Drawing.Size(34, 23);
            this.txtServiceLifeYear.TabIndex = 5;
            this.txtServiceLifeYear.Text = "99";
            this.txtServiceLifeYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtServiceLifeYear.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtServiceLifeYear.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // lblLeasePaymentDateDesignatedDateDay
            // 
            this.lblLeasePaymentDateDesignatedDateDay.AutoSize = true;
            this.lblLeasePaymentDateDesignatedDateDay.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblLeasePaymentDateDesignatedDateDay.Location = new System.Drawing.Point(876, 51);
            this.lblLeasePaymentDateDesignatedDateDay.Name = "lblLeasePaymentDateDesignatedDateDay";
            this.lblLeasePaymentDateDesignatedDateDay.Size = new System.Drawing.Size(24, 16);
            this.lblLeasePaymentDateDesignatedDateDay.TabIndex = 0;
            this.lblLeasePaymentDateDesignatedDateDay.Text = "日";
            // 
            // lblNumberDesignation
            // 
            this.lblNumberDesignation.AutoSize = true;
            this.lblNumberDesignation.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblNumberDesignation.Location = new System.Drawing.Point(340, 361);
            this.lblNumberDesignation.Name = "lblNumberDesignation";
            this.lblNumberDesignation.Size = new System.Drawing.Size(24, 16);
            this.lblNumberDesignation.TabIndex = 94;
            this.lblNumberDesignation.Text = "回";
            // 
            // txtLeasePaymentDateDesignatedDate
            // 
            this.txtLeasePaymentDateDesignatedDate.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtLeasePaymentDateDesignatedDate.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLeasePaymentDateDesignatedDate.Location = new System.Drawing.Point(836, 46);
            this.txtLeasePaymentDateDesignatedDate.MaxLength = 2;
            this.txtLeasePaymentDateDesignatedDate.Name = "txtLeasePaymentDateDesignatedDate";
            this.txtLeasePaymentDateDesignatedDate.Size = new System.Drawing.Size(34, 23);
            this.txtLeasePaymentDateDesignatedDate.TabIndex = 21;
            this.txtLeasePaymentDateDesignatedDate.Text = "99";
            this.txtLeasePaymentDateDesignatedDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLeasePaymentDateDesignatedDate.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtLeasePaymentDateDesignatedDate.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // lblLeaseRatePercent
            // 
            this.lblLeaseRatePercent.AutoSize = true;
            this.lblLeaseRatePercent.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblLeaseRatePercent.Location = new System.Drawing.Point(228, 173);
            this.lblLeaseRatePercent.Name = "lblLeaseRatePercent";
            this.lblLeaseRatePercent.Size = new System.Drawing.Size(24, 16);
            this.lblLeaseRatePercent.TabIndex = 93;
            this.lblLeaseRatePercent.Text = "％";
            // 
            // txtLeaseRate
            // 
            this.txtLeaseRate.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtLeaseRate.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLeaseRate.Location = new System.Drawing.Point(158, 170);
            this.txtLeaseRate.MaxLength = 6;
            this.txtLeaseRate.Name = "txtLeaseRate";
            this.txtLeaseRate.Size = new System.Drawing.Size(64, 23);
            this.txtLeaseRate.TabIndex = 7;
            this.txtLeaseRate.Text = "999.99";
            this.txtLeaseRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLeaseRate.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            // 
            // lblServiceLife
            // 
            this.lblServiceLife.AutoSize = true;
            this.lblServiceLife.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblServiceLife.Location = new System.Drawing.Point(32, 144);
            this.lblServiceLife.Name = "lblServiceLife";
            this.lblServiceLife.Size = new System.Drawing.Size(72, 16);
            this.lblServiceLife.TabIndex = 0;
            this.lblServiceLife.Text = "耐用年数";
            // 
            // lblLeaseRate
            // 
            this.lblLeaseRate.AutoSize = true;
            this.lblLeaseRate.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblLeaseRate.Location = new System.Drawing.Point(32, 173);
            this.lblLeaseRate.Name = "lblLeaseRate";
            this.lblLeaseRate.Size = new System.Drawing.Size(88, 16);
            this.lblLeaseRate.TabIndex = 0;
            this.lblLeaseRate.Text = "リース料率";
            // 
            // cmbBranchName
            // 
            this.cmbBranchName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBranchName.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbBranchName.FormattingEnabled = true;
            this.cmbBranchName.Location = new System.Drawing.Point(158, 111);
            this.cmbBranchName.Name = "cmbBranchName";
            this.cmbBranchName.Size = new System.Drawing.Size(361, 24);
            this.cmbBranchName.TabIndex = 4;
            // 
            // cmbLeasingCompany
            // 
            this.cmbLeasingCompany.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLeasingCompany.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbLeasingCompany.FormattingEnabled = true;
            this.cmbLeasingCompany.Location = new System.Drawing.Point(158, 81);
            this.cmbLeasingCompany.Name = "cmbLeasingCompany";
            this.cmbLeasingCompany.Size = new System.Drawing.Size(361, 24);
            this.cmbLeasingCompany.TabIndex = 3;
            this.cmbLeasingCompany.SelectedIndexChanged += new System.EventHandler(this.cmbLeasingCompany_SelectedIndexChanged);
            // 
            // txtLeaseNumber
            // 
            this.txtLeaseNumber.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtLeaseNumber.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLeaseNumber.Location = new System.Drawing.Point(158, 22);
            this.txtLeaseNumber.MaxLength = 10;
            this.txtLeaseNumber.Name = "txtLeaseNumber";
            this.txtLeaseNumber.Size = new System.Drawing.Size(99, 23);
            this.txtLeaseNumber.TabIndex = 1;
            this.txtLeaseNumber.Text = "1234567890";
            this.txtLeaseNumber.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtLeaseNumber.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // lblLeaseNumber
            // 
            this.lblLeaseNumber.AutoSize = true;
            this.lblLeaseNumber.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblLeaseNumber.Location = new System.Drawing.Point(32, 25);
            this.lblLeaseNumber.Name = "lblLeaseNumber";
            this.lblLeaseNumber.Size = new System.Drawing.Size(40, 16);
            this.lblLeaseNumber.TabIndex = 0;
            this.lblLeaseNumber.Text = "番号";
            // 
            // lblBranchName
            // 
            this.lblBranchName.AutoSize = true;
            this.lblBranchName.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblBranchName.Location = new System.Drawing.Point(32, 114);
            this.lblBranchName.Name = "lblBranchName";
            this.lblBranchName.Size = new System.Drawing.Size(72, 16);
            this.lblBranchName.TabIndex = 0;
            this.lblBranchName.Text = "本支店等";
            // 
            // lblLeasingCompany
            // 
            this.lblLeasingCompany.AutoSize = true;
            this.lblLeasingCompany.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblLeasingCompany.Location = new System.Drawing.Point(32, 86);
            this.lblLeasingCompany.Name = "lblLeasingCompany";
            this.lblLeasingCompany.Size = new System.Drawing.Size(88, 16);
            this.lblLeasingCompany.TabIndex = 0;
            this.lblLeasingCompany.Text = "リース会社";
            // 
            // lblLeaseName
            // 
            this.lblLeaseName.AutoSize = true;
            this.lblLeaseName.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblLeaseName.Location = new System.Drawing.Point(32, 54);
            this.lblLeaseName.Name = "lblLeaseName";
            this.lblLeaseName.Size = new System.Drawing.Size(120, 16);
            this.lblLeaseName.TabIndex = 0;
            this.lblLeaseName.Text = "リース物件名称";
            // 
            // lblLeaseFeeTitle
            // 
            this.lblLeaseFeeTitle.AutoSize = true;
            this.lblLeaseFeeTitle.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Bold);
            this.lblLeaseFeeTitle.Location = new System.Drawing.Point(21, 526);
            this.lblLeaseFeeTitle.Name = "lblLeaseFeeTitle";
            this.lblLeaseFeeTitle.Size = new System.Drawing.Size(217, 21);
            this.lblLeaseFeeTitle.TabIndex = 0;
            this.lblLeaseFeeTitle.Text = "リース料金（総額）";
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("ＭＳ ゴシック", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle.Location = new System.Drawing.Point(12, 10);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(345, 19);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "リース料金\u3000支払シミュレーション";
            // 
            // lblLeaseFeeMonthYen
            // 
            this.lblLeaseFeeMonthYen.AutoSize = true;
            this.lblLeaseFeeMonthYen.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblLeaseFeeMonthYen.Location = new System.Drawing.Point(425, 568);
            this.lblLeaseFeeMonthYen.Name = "lblLeaseFeeMonthYen";
            this.lblLeaseFeeMonthYen.Size = new System.Drawing.Size(33, 21);
            this.lblLeaseFeeMonthYen.TabIndex = 0;
            this.lblLeaseFeeMonthYen.Text = "円";
            // 
            // lblLeaseFeeYen
            // 
            this.lblLeaseFeeYen.AutoSize = true;
            this.lblLeaseFeeYen.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Bold);
            this.lblLeaseFeeYen.Location = new System.Drawing.Point(425, 527);
            this.lblLeaseFeeYen.Name = "lblLeaseFeeYen";
            this.lblLeaseFeeYen.Size = new System.Drawing.Size(33, 21);
            this.lblLeaseFeeYen.TabIndex = 106;
            this.lblLeaseFeeYen.Text = "円";
            // 
            // lblLeaseFeeMonth
            // 
            this.lblLeaseFeeMonth.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lblLeaseFeeMonth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLeaseFeeMonth.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblLeaseFeeMonth.Location = new System.Drawing.Point(243, 564);
            this.lblLeaseFeeMonth.Name = "lblLeaseFeeMonth";
            this.lblLeaseFeeMonth.Size = new System.Drawing.Size(176, 28);
            this.lblLeaseFeeMonth.TabIndex = 0;
            this.lblLeaseFeeMonth.Text = "9,999,999,999";
            this.lblLeaseFeeMonth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLeaseFee
            // 
            this.lblLeaseFee.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lblLeaseFee.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLeaseFee.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblLeaseFee.Location = new System.Drawing.Point(244, 523);
            this.lblLeaseFee.Name = "lblLeaseFee";
            this.lblLeaseFee.Size = new System.Drawing.Size(176, 28);
            this.lblLeaseFee.TabIndex = 0;
            this.lblLeaseFee.Text = "9,999,999,999";
            this.lblLeaseFee.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLeaseSimulationID
            // 
            this.lblLeaseSimulationID.AutoSize = true;
            this.lblLeaseSimulationID.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblLeaseSimulationID.Location = new System.Drawing.Point(422, 13);
            this.lblLeaseSimulationID.Name = "lblLeaseSimulationID";
            this.lblLeaseSimulationID.Size = new System.Drawing.Size(232, 16);
            this.lblLeaseSimulationID.TabIndex = 0;
            this.lblLeaseSimulationID.Text = "リース返済シミュレーションID";
            this.lblLeaseSimulationID.Visible = false;
            // 
            // btnReflectClear
            // 
            this.btnReflectClear.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnReflectClear.Location = new System.Drawing.Point(479, 546);
            this.btnReflectClear.Name = "btnReflectClear";
            this.btnReflectClear.Size = new System.Drawing.Size(110, 41);
            this.btnReflectClear.TabIndex = 27;
            this.btnReflectClear.Text = "反映取消";
            this.btnReflectClear.UseVisualStyleBackColor = true;
            this.btnReflectClear.Click += new System.EventHandler(this.btnReflectClear_Click);
            // 
            // lblLeaseFeeMonthOld
            // 
            this.lblLeaseFeeMonthOld.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lblLeaseFeeMonthOld.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLeaseFeeMonthOld.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblLeaseFeeMonthOld.Location = new System.Drawing.Point(265, 439);
            this.lblLeaseFeeMonthOld.Name = "lblLeaseFeeMonthOld";
            this.lblLeaseFeeMonthOld.Size = new System.Drawing.Size(176, 28);
            this.lblLeaseFeeMonthOld.TabIndex = 0;
            this.lblLeaseFeeMonthOld.Text = "9,999,999,999";
            this.lblLeaseFeeMonthOld.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblLeaseFeeMonthOld.Visible = false;
            // 
            // lblLeaseFeeOld
            // 
            this.lblLeaseFeeOld.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lblLeaseFeeOld.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLeaseFeeOld.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblLeaseFeeOld.Location = new System.Drawing.Point(266, 398);
            this.lblLeaseFeeOld.Name = "lblLeaseFeeOld";
            this.lblLeaseFeeOld.Size = new System.Drawing.Size(176, 28);
            this.lblLeaseFeeOld.TabIndex = 0;
            this.lblLeaseFeeOld.Text = "9,999,999,999";
            this.lblLeaseFeeOld.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblLeaseFeeOld.Visible = false;
            // 
            // LeaseRepaymentSimulation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(949, 605);
            this.Controls.Add(this.lblLeaseFee);
            this.Controls.Add(this.lblLeaseFeeMonth);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.lblLeaseFeeMonthTitle);
            this.Controls.Add(this.btnReflectClear);
            this.Controls.Add(this.btnReflect);
            this.Controls.Add(this.btnRegistration);
            this.Controls.Add(this.grpLeaseFeeCalculation);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblLeaseFeeMonthYen);
            this.Controls.Add(this.lblLeaseFeeTitle);
            this.Controls.Add(this.lblLeaseFeeYen);
            this.Controls.Add(this.lblLeaseSimulationID);
            this.Name = "LeaseRepaymentSimulation";
            this.Text = "リース料金\u3000支払シミュレーション";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.LeaseRepaymentSimulation_FormClosed);
            this.Load += new System.EventHandler(this.LeaseRepaymentSimulation_Load);
            this.grpLeaseFeeCalculation.ResumeLayout(false);
            this.grpLeaseFeeCalculation.PerformLayout();
            this.pnlTransferSpecifiedDateSetting.ResumeLayout(false);
            this.pnlTransferSpecifiedDateSetting.PerformLayout();
            this.pnllblLeasePaymentDate.ResumeLayout(false);
            this.pnllblLeasePaymentDate.PerformLayout();
            this.pnlLeasePeriod.ResumeLayout(false);
            this.pnlLeasePeriod.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spdLeaseList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spdLeaseList_Sheet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnReturn;
        private System.Windows.Forms.GroupBox grpLeaseFeeCalculation;
        public System.Windows.Forms.TextBox txtLeasePrice;
        public System.Windows.Forms.TextBox txtLeaseStartDateMonth;
        public System.Windows.Forms.TextBox txtLeaseStartDateYear;
        public System.Windows.Forms.TextBox txtServiceLifeMonth;
        public System.Windows.Forms.TextBox txtServiceLifeYear;
        public System.Windows.Forms.Label lblLeasePaymentDateDesignatedDateDay;
        public System.Windows.Forms.TextBox txtLeasePaymentDateDesignatedDate;
        public System.Windows.Forms.TextBox txtLeaseRate;
        public System.Windows.Forms.TextBox txtLeaseNumber;
        public System.Windows.Forms.Label lblTitle;
        public System.Windows.Forms.Label lblLeaseFeeMonth;
        public System.Windows.Forms.Label lblLeaseFee;
        public System.Windows.Forms.TextBox txtLeaseName;
        public System.Windows.Forms.TextBox txtEndYMDesignationMonth;
        public System.Windows.Forms.TextBox txtYearDesignationMonth;
        public System.Windows.Forms.TextBox txtNumberDesignation;
        public System.Windows.Forms.TextBox txtEndYMDesignationYear;
        public System.Windows.Forms.TextBox txtYearDesignationYear;
        public FarPoint.Win.Spread.FpSpread spdLeaseList;
        private FarPoint.Win.Spread.SheetView spdLeaseList_Sheet1;
        public System.Windows.Forms.ComboBox cmbBranchName;
        public System.Windows.Forms.ComboBox cmbLeasingCompany;
        private System.Windows.Forms.Panel pnlLeasePeriod;
        public System.Windows.Forms.RadioButton radNumberDesignation;
        public System.Windows.Forms.RadioButton radEndYMDesignation;
        public System.Windows.Forms.RadioButton radYearDesignation;
        private System.Windows.Forms.Panel pnlTransferSpecifiedDateSetting;
        public System.Windows.Forms.RadioButton radTransferSpecifiedDateSettingPreviousDay;
        public System.Windows.Forms.RadioButton radTransferSpecifiedDateSettingNextDay;
        private System.Windows.Forms.Panel pnllblLeasePaymentDate;
        public System.Windows.Forms.RadioButton radLeasePaymentDateDesignatedDate;
        public System.Windows.Forms.RadioButton radLeasePaymentDateEndOfMonth;
        public System.Windows.Forms.Label lblLeaseSimulationID;
        public System.Windows.Forms.Button btnReflect;
        public System.Windows.Forms.Button btnRegistration;
        public System.Windows.Forms.Button btnClear;
        public System.Windows.Forms.Button btnCalculation;
        public System.Windows.Forms.Button btnReflectClear;
        private System.Windows.Forms.Label lblLeaseFeeMonthTitle;
        private System.Windows.Forms.Label lblLeaseStartDate;
        private System.Windows.Forms.Label lblTransferSpecifiedDateSetting;
        private System.Windows.Forms.Label lblLeasePaymentDate;
        private System.Windows.Forms.Label lblLeaseFeeTitle;
        private System.Windows.Forms.Label lblLeasePriceYen;
        private System.Windows.Forms.Label lblLeasePrice;
        private System.Windows.Forms.Label lblLeaseStartDateMonth;
        private System.Windows.Forms.Label lblServiceLifeMonth;
        private System.Windows.Forms.Label lblLeaseStartDateYear;
        private System.Windows.Forms.Label lblServiceLifeYear;
        private System.Windows.Forms.Label lblLeaseRatePercent;
        private System.Windows.Forms.Label lblServiceLife;
        private System.Windows.Forms.Label lblLeaseRate;
        private System.Windows.Forms.Label lblLeaseNumber;
        private System.Windows.Forms.Label lblBranchName;
        private System.Windows.Forms.Label lblLeasingCompany;
        private System.Windows.Forms.Label lblLeaseName;
        private System.Windows.Forms.Label lblLeaseFeeMonthYen;
        private System.Windows.Forms.Label lblLeaseFeeYen;
        private System.Windows.Forms.Label lblEndYMDesignationMonth;
        private System.Windows.Forms.Label lbltxtYearDesignationMonth;
        private System.Windows.Forms.Label lblEndYMDesignationYear;
        private System.Windows.Forms.Label lbltxtYearDesignationYear;
        private System.Windows.Forms.Label lblLeasePeriod;
        private System.Windows.Forms.Label lblNumberDesignation;
        public System.Windows.Forms.Label lblLeaseFeeOld;
        public System.Windows.Forms.Label lblLeaseFeeMonthOld;
    }
}
