namespace FinancialConditionManagementSystem.Forms
{
    partial class ManagementList
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
            FarPoint.Win.Spread.CellType.TextCellType textCellType1 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType2 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType3 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType4 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType5 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType6 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType7 = new FarPoint.Win.Spread.CellType.TextCellType();
            this.picTitle = new System.Windows.Forms.PictureBox();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.txtOrganizationName = new System.Windows.Forms.TextBox();
            this.lblOrganizationName = new System.Windows.Forms.Label();
            this.txtLocation = new System.Windows.Forms.TextBox();
            this.lblFundingName = new System.Windows.Forms.Label();
            this.spdCollectPaymentCompanyMasterList = new FarPoint.Win.Spread.FpSpread();
            this.spdCollectPaymentCompanyMasterList_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.txtPostNumber = new System.Windows.Forms.TextBox();
            this.lblPostNumber = new System.Windows.Forms.Label();
            this.btnSelect = new System.Windows.Forms.Button();
            this.btnEnd = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnUpd = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtBuildingName = new System.Windows.Forms.TextBox();
            this.lblManagementNumber = new System.Windows.Forms.Label();
            this.txtManagementNumber = new System.Windows.Forms.TextBox();
            this.btnBackupRestore = new System.Windows.Forms.Button();
            this.btnNewImpoert = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spdCollectPaymentCompanyMasterList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spdCollectPaymentCompanyMasterList_Sheet1)).BeginInit();
            this.SuspendLayout();
            // 
            // picTitle
            // 
            this.picTitle.Image = global::FinancialConditionManagementSystem.Properties.Resources.RenvaVik_Rogo01;
            this.picTitle.InitialImage = null;
            this.picTitle.Location = new System.Drawing.Point(364, 2);
            this.picTitle.Name = "picTitle";
            this.picTitle.Size = new System.Drawing.Size(308, 61);
            this.picTitle.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picTitle.TabIndex = 24;
            this.picTitle.TabStop = false;
            // 
            // btnClear
            // 
            this.btnClear.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnClear.Location = new System.Drawing.Point(982, 162);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(110, 41);
            this.btnClear.TabIndex = 7;
            this.btnClear.Text = "クリア";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSearch.Location = new System.Drawing.Point(866, 162);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(110, 41);
            this.btnSearch.TabIndex = 6;
            this.btnSearch.Text = "検索";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtOrganizationName
            // 
            this.txtOrganizationName.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtOrganizationName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtOrganizationName.Location = new System.Drawing.Point(155, 93);
            this.txtOrganizationName.MaxLength = 20;
            this.txtOrganizationName.Name = "txtOrganizationName";
            this.txtOrganizationName.Size = new System.Drawing.Size(653, 23);
            this.txtOrganizationName.TabIndex = 2;
            this.txtOrganizationName.Text = "１２３４５６７８９０１２３４５６７８９０１２３４５６７８９０１２３４５６７８９０";
            this.txtOrganizationName.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // lblOrganizationName
            // 
            this.lblOrganizationName.AutoSize = true;
            this.lblOrganizationName.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblOrganizationName.Location = new System.Drawing.Point(13, 96);
            this.lblOrganizationName.Name = "lblOrganizationName";
            this.lblOrganizationName.Size = new System.Drawing.Size(136, 16);
            this.lblOrganizationName.TabIndex = 25;
            this.lblOrganizationName.Text = "会社名（組織名）";
            // 
            // txtLocation
            // 
            this.txtLocation.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtLocation.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtLocation.Location = new System.Drawing.Point(155, 151);
            this.txtLocation.MaxLength = 30;
            this.txtLocation.Name = "txtLocation";
            this.txtLocation.Size = new System.Drawing.Size(653, 23);
            this.txtLocation.TabIndex = 4;
            this.txtLocation.Text = "１２３４５６７９０１２３４５６７８９０１２３４５６７９０１２３４５６７８９０";
            this.txtLocation.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // lblFundingName
            // 
            this.lblFundingName.AutoSize = true;
            this.lblFundingName.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblFundingName.Location = new System.Drawing.Point(13, 154);
            this.lblFundingName.Name = "lblFundingName";
            this.lblFundingName.Size = new System.Drawing.Size(56, 16);
            this.lblFundingName.TabIndex = 33;
            this.lblFundingName.Text = "所在地";
            // 
            // spdCollectPaymentCompanyMasterList
            // 
            this.spdCollectPaymentCompanyMasterList.AccessibleDescription = "spdCollectPaymentCompanyMasterList, Sheet1, Row 0, Column 0";
            this.spdCollectPaymentCompanyMasterList.FocusRenderer = enhancedFocusIndicatorRenderer1;
            this.spdCollectPaymentCompanyMasterList.HorizontalScrollBar.Buttons = new FarPoint.Win.Spread.FpScrollBarButtonCollection("BackwardLineButton,ThumbTrack,ForwardLineButton");
            this.spdCollectPaymentCompanyMasterList.HorizontalScrollBar.Name = "";
            this.spdCollectPaymentCompanyMasterList.HorizontalScrollBar.Renderer = enhancedScrollBarRenderer1;
            this.spdCollectPaymentCompanyMasterList.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.spdCollectPaymentCompanyMasterList.Location = new System.Drawing.Point(16, 209);
            this.spdCollectPaymentCompanyMasterList.Name = "spdCollectPaymentCompanyMasterList";
            this.spdCollectPaymentCompanyMasterList.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.spdCollectPaymentCompanyMasterList_Sheet1});
            this.spdCollectPaymentCompanyMasterList.Size = new System.Drawing.Size(1076, 325);
            this.spdCollectPaymentCompanyMasterList.Skin = FarPoint.Win.Spread.DefaultSpreadSkins.Office2007;
            this.spdCollectPaymentCompanyMasterList.TabIndex = 8;
            this.spdCollectPaymentCompanyMasterList.VerticalScrollBar.Buttons = new FarPoint.Win.Spread.FpScrollBarButtonCollection("BackwardLineButton,ThumbTrack,ForwardLineButton");
            this.spdCollectPaymentCompanyMasterList.VerticalScrollBar.Name = "";
            this.spdCollectPaymentCompanyMasterList.VerticalScrollBar.Renderer = enhancedScrollBarRenderer2;
            this.spdCollectPaymentCompanyMasterList.SetViewportLeftColumn(0, 0, 2);
            this.spdCollectPaymentCompanyMasterList.SetActiveViewport(0, 0, -1);
            // 
            // spdCollectPaymentCompanyMasterList_Sheet1
            // 
            this.spdCollectPaymentCompanyMasterList_Sheet1.Reset();
            this.spdCollectPaymentCompanyMasterList_Sheet1.SheetName = "Sheet1";
            this.spdCollectPaymentCompanyMasterList_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.spdCollectPaymentCompanyMasterList_Sheet1.ColumnCount = 6;
            this.spdCollectPaymentCompanyMasterList_Sheet1.RowCount = 15;
            this.spdCollectPaymentCompanyMasterList_Sheet1.ActiveSkin = FarPoint.Win.Spread.DefaultSkins.Default;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(0, 0).CellType = textCellType1;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(0, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(0, 0).Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(0, 0).Value = "123456";
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(0, 1).CellType = textCellType2;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(0, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(0, 1).Value = "１２３４５６７８９０１２３４５６７８９０";
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(0, 2).CellType = textCellType3;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(0, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(0, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(0, 2).Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(0, 2).TextIndent = 10;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(0, 2).Value = "123-4567";
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(0, 3).CellType = textCellType4;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(0, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(0, 3).Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(0, 3).Value = "１２３４５６７８９０１２３４５６７８９０";
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(0, 4).CellType = textCellType5;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(0, 4).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(0, 4).Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(0, 4).Value = "FinancialCondition_20210525_1105.bak";
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(0, 5).CellType = textCellType6;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(0, 5).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(0, 5).Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(0, 5).Value = "2021/08/16 10:10";
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(1, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(1, 0).Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(1, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(1, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(1, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(1, 3).Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(1, 4).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(1, 4).Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(1, 5).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(1, 5).Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(2, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(2, 0).Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(2, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(2, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(2, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(2, 3).Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(2, 4).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(2, 4).Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(2, 5).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(2, 5).Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(3, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(3, 0).Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(3, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(3, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(3, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(3, 3).Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(3, 4).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(3, 4).Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(3, 5).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(3, 5).Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(4, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(4, 0).Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(4, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(4, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(4, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(4, 3).Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(4, 4).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(4, 4).Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(4, 5).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(4, 5).Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(5, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(5, 0).Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(5, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(5, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(5, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(5, 3).Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(5, 4).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(5, 4).Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(5, 5).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(5, 5).Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(6, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(6, 0).Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(6, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(6, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(6, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(6, 3).Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(6, 4).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(6, 4).Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(6, 5).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(6, 5).Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(7, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(7, 0).Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(7, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(7, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(7, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(7, 3).Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(7, 4).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(7, 4).Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(7, 5).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(7, 5).Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(8, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(8, 0).Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(8, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(8, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(8, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(8, 3).Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(8, 4).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(8, 4).Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(8, 5).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(8, 5).Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(9, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(9, 0).Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(9, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(9, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(9, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(9, 3).Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(9, 4).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(9, 4).Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(9, 5).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(9, 5).Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(10, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(10, 0).Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(10, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(10, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(10, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(10, 3).Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(10, 4).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(10, 4).Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(10, 5).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(10, 5).Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(11, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(11, 0).Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(11, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(11, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(11, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(11, 3).Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(11, 4).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(11, 4).Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(11, 5).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(11, 5).Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(12, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(12, 0).Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(12, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(12, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(12, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(12, 3).Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(12, 4).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(12, 4).Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(12, 5).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(12, 5).Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(13, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(13, 0).Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(13, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(13, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(13, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(13, 3).Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(13, 4).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(13, 4).Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(13, 5).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(13, 5).Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(14, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(14, 0).Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(14, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(14, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(14, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(14, 3).Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(14, 4).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(14, 4).Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(14, 5).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(14, 5).Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.ColumnFooter.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.spdCollectPaymentCompanyMasterList_Sheet1.ColumnFooter.DefaultStyle.BackColor = System.Drawing.Color.Empty;
            this.spdCollectPaymentCompanyMasterList_Sheet1.ColumnFooter.DefaultStyle.ForeColor = System.Drawing.Color.Empty;
            this.spdCollectPaymentCompanyMasterList_Sheet1.ColumnFooter.DefaultStyle.Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.ColumnFooter.DefaultStyle.Parent = "ColumnFooterEnhanced";
            this.spdCollectPaymentCompanyMasterList_Sheet1.ColumnFooter.DefaultStyle.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.spdCollectPaymentCompanyMasterList_Sheet1.ColumnFooter.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.spdCollectPaymentCompanyMasterList_Sheet1.ColumnFooterSheetCornerStyle.BackColor = System.Drawing.Color.Empty;
            this.spdCollectPaymentCompanyMasterList_Sheet1.ColumnFooterSheetCornerStyle.ForeColor = System.Drawing.Color.Empty;
            this.spdCollectPaymentCompanyMasterList_Sheet1.ColumnFooterSheetCornerStyle.Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.ColumnFooterSheetCornerStyle.Parent = "CornerEnhanced";
            this.spdCollectPaymentCompanyMasterList_Sheet1.ColumnFooterSheetCornerStyle.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.spdCollectPaymentCompanyMasterList_Sheet1.ColumnHeader.Cells.Get(0, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.ColumnHeader.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spdCollectPaymentCompanyMasterList_Sheet1.ColumnHeader.Cells.Get(0, 0).Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "管理番号";
            this.spdCollectPaymentCompanyMasterList_Sheet1.ColumnHeader.Cells.Get(0, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdCollectPaymentCompanyMasterList_Sheet1.ColumnHeader.Cells.Get(0, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.spdCollectPaymentCompanyMasterList_Sheet1.ColumnHeader.Cells.Get(0, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spdCollectPaymentCompanyMasterList_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "会社名（組織名）";
            this.spdCollectPaymentCompanyMasterList_Sheet1.ColumnHeader.Cells.Get(0, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdCollectPaymentCompanyMasterList_Sheet1.ColumnHeader.Cells.Get(0, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.ColumnHeader.Cells.Get(0, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spdCollectPaymentCompanyMasterList_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = "郵便番号";
            this.spdCollectPaymentCompanyMasterList_Sheet1.ColumnHeader.Cells.Get(0, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdCollectPaymentCompanyMasterList_Sheet1.ColumnHeader.Cells.Get(0, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.ColumnHeader.Cells.Get(0, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spdCollectPaymentCompanyMasterList_Sheet1.ColumnHeader.Cells.Get(0, 3).Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.ColumnHeader.Cells.Get(0, 3).Value = "所在地";
            this.spdCollectPaymentCompanyMasterList_Sheet1.ColumnHeader.Cells.Get(0, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdCollectPaymentCompanyMasterList_Sheet1.ColumnHeader.Cells.Get(0, 4).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.ColumnHeader.Cells.Get(0, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spdCollectPaymentCompanyMasterList_Sheet1.ColumnHeader.Cells.Get(0, 4).Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.ColumnHeader.Cells.Get(0, 4).Value = "最終取込ファイル名";
            this.spdCollectPaymentCompanyMasterList_Sheet1.ColumnHeader.Cells.Get(0, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdCollectPaymentCompanyMasterList_Sheet1.ColumnHeader.Cells.Get(0, 5).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.spdCollectPaymentCompanyMasterList_Sheet1.ColumnHeader.Cells.Get(0, 5).Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.ColumnHeader.Cells.Get(0, 5).Value = "最終取込日時";
            this.spdCollectPaymentCompanyMasterList_Sheet1.ColumnHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.spdCollectPaymentCompanyMasterList_Sheet1.ColumnHeader.DefaultStyle.BackColor = System.Drawing.Color.Empty;
            this.spdCollectPaymentCompanyMasterList_Sheet1.ColumnHeader.DefaultStyle.ForeColor = System.Drawing.Color.Empty;
            this.spdCollectPaymentCompanyMasterList_Sheet1.ColumnHeader.DefaultStyle.Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.ColumnHeader.DefaultStyle.Parent = "ColumnHeaderEnhanced";
            this.spdCollectPaymentCompanyMasterList_Sheet1.ColumnHeader.DefaultStyle.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.spdCollectPaymentCompanyMasterList_Sheet1.ColumnHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Columns.Get(0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Columns.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Columns.Get(0).Label = "管理番号";
            this.spdCollectPaymentCompanyMasterList_Sheet1.Columns.Get(0).Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Columns.Get(0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Columns.Get(0).Width = 74F;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Columns.Get(1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Columns.Get(1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Columns.Get(1).Label = "会社名（組織名）";
            this.spdCollectPaymentCompanyMasterList_Sheet1.Columns.Get(1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Columns.Get(1).Width = 236F;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Columns.Get(2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Columns.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Columns.Get(2).Label = "郵便番号";
            this.spdCollectPaymentCompanyMasterList_Sheet1.Columns.Get(2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Columns.Get(2).Width = 81F;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Columns.Get(3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Columns.Get(3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Columns.Get(3).Label = "所在地";
            this.spdCollectPaymentCompanyMasterList_Sheet1.Columns.Get(3).Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Columns.Get(3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Columns.Get(3).Width = 173F;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Columns.Get(4).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Columns.Get(4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Columns.Get(4).Label = "最終取込ファイル名";
            this.spdCollectPaymentCompanyMasterList_Sheet1.Columns.Get(4).TextIndent = 5;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Columns.Get(4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Columns.Get(4).Width = 310F;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Columns.Get(5).CellType = textCellType7;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Columns.Get(5).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.spdCollectPaymentCompanyMasterList_Sheet1.Columns.Get(5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Columns.Get(5).Label = "最終取込日時";
            this.spdCollectPaymentCompanyMasterList_Sheet1.Columns.Get(5).TextIndent = 5;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Columns.Get(5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Columns.Get(5).Width = 144F;
            this.spdCollectPaymentCompanyMasterList_Sheet1.DefaultStyle.BackColor = System.Drawing.Color.Empty;
            this.spdCollectPaymentCompanyMasterList_Sheet1.DefaultStyle.ForeColor = System.Drawing.Color.Empty;
            this.spdCollectPaymentCompanyMasterList_Sheet1.DefaultStyle.Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.DefaultStyle.Parent = "DataAreaDefault";
            this.spdCollectPaymentCompanyMasterList_Sheet1.FilterBar.DefaultStyle.BackColor = System.Drawing.Color.Empty;
            this.spdCollectPaymentCompanyMasterList_Sheet1.FilterBar.DefaultStyle.ForeColor = System.Drawing.Color.Empty;
            this.spdCollectPaymentCompanyMasterList_Sheet1.FilterBar.DefaultStyle.Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.FilterBar.DefaultStyle.Parent = "FilterBarEnhanced";
            this.spdCollectPaymentCompanyMasterList_Sheet1.FilterBar.DefaultStyle.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.spdCollectPaymentCompanyMasterList_Sheet1.FilterBarHeaderStyle.BackColor = System.Drawing.Color.Empty;
            this.spdCollectPaymentCompanyMasterList_Sheet1.FilterBarHeaderStyle.ForeColor = System.Drawing.Color.Empty;
            this.spdCollectPaymentCompanyMasterList_Sheet1.FilterBarHeaderStyle.Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.FilterBarHeaderStyle.Parent = "RowHeaderEnhanced";
            this.spdCollectPaymentCompanyMasterList_Sheet1.FilterBarHeaderStyle.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.spdCollectPaymentCompanyMasterList_Sheet1.FrozenColumnCount = 2;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Protect = true;
            this.spdCollectPaymentCompanyMasterList_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.RowHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.spdCollectPaymentCompanyMasterList_Sheet1.RowHeader.DefaultStyle.BackColor = System.Drawing.Color.Empty;
            this.spdCollectPaymentCompanyMasterList_Sheet1.RowHeader.DefaultStyle.ForeColor = System.Drawing.Color.Empty;
            this.spdCollectPaymentCompanyMasterList_Sheet1.RowHeader.DefaultStyle.Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.RowHeader.DefaultStyle.Parent = "RowHeaderEnhanced";
            this.spdCollectPaymentCompanyMasterList_Sheet1.RowHeader.DefaultStyle.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.spdCollectPaymentCompanyMasterList_Sheet1.RowHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.spdCollectPaymentCompanyMasterList_Sheet1.SheetCornerStyle.BackColor = System.Drawing.Color.Empty;
            this.spdCollectPaymentCompanyMasterList_Sheet1.SheetCornerStyle.ForeColor = System.Drawing.Color.Empty;
            this.spdCollectPaymentCompanyMasterList_Sheet1.SheetCornerStyle.Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.SheetCornerStyle.Parent = "CornerEnhanced";
            this.spdCollectPaymentCompanyMasterList_Sheet1.SheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdCollectPaymentCompanyMasterList_Sheet1.SheetCornerStyle.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.spdCollectPaymentCompanyMasterList_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // txtPostNumber
            // 
            this.txtPostNumber.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtPostNumber.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPostNumber.Location = new System.Drawing.Point(155, 122);
            this.txtPostNumber.MaxLength = 8;
            this.txtPostNumber.Name = "txtPostNumber";
            this.txtPostNumber.Size = new System.Drawing.Size(88, 23);
            this.txtPostNumber.TabIndex = 3;
            this.txtPostNumber.Text = "9999-999";
            this.txtPostNumber.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // lblPostNumber
            // 
            this.lblPostNumber.AutoSize = true;
            this.lblPostNumber.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPostNumber.Location = new System.Drawing.Point(13, 125);
            this.lblPostNumber.Name = "lblPostNumber";
            this.lblPostNumber.Size = new System.Drawing.Size(72, 16);
            this.lblPostNumber.TabIndex = 36;
            this.lblPostNumber.Text = "郵便番号";
            // 
            // btnSelect
            // 
            this.btnSelect.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSelect.Location = new System.Drawing.Point(866, 580);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(110, 41);
            this.btnSelect.TabIndex = 14;
            this.btnSelect.Text = "選択";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnEnd
            // 
            this.btnEnd.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnEnd.Location = new System.Drawing.Point(982, 580);
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.Size = new System.Drawing.Size(110, 41);
            this.btnEnd.TabIndex = 15;
            this.btnEnd.Text = "終了";
            this.btnEnd.UseVisualStyleBackColor = true;
            this.btnEnd.Click += new System.EventHandler(this.btnEnd_Click);
            // 
            // btnDel
            // 
            this.btnDel.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnDel.Location = new System.Drawing.Point(720, 580);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(110, 41);
            this.btnDel.TabIndex = 13;
            this.btnDel.Text = "削除";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnUpd
            // 
            this.btnUpd.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnUpd.Location = new System.Drawing.Point(604, 580);
            this.btnUpd.Name = "btnUpd";
            this.btnUpd.Size = new System.Drawing.Size(110, 41);
            this.btnUpd.TabIndex = 12;
            this.btnUpd.Text = "修正";
            this.btnUpd.UseVisualStyleBackColor = true;
            this.btnUpd.Click += new System.EventHandler(this.btnUpd_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnAdd.Location = new System.Drawing.Point(488, 580);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(110, 41);
            this.btnAdd.TabIndex = 11;
            this.btnAdd.Text = "追加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(13, 183);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 16);
            this.label1.TabIndex = 33;
            this.label1.Text = "（ビル名等）";
            // 
            // txtBuildingName
            // 
            this.txtBuildingName.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtBuildingName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtBuildingName.Location = new System.Drawing.Point(155, 180);
            this.txtBuildingName.MaxLength = 30;
            this.txtBuildingName.Name = "txtBuildingName";
            this.txtBuildingName.Size = new System.Drawing.Size(653, 23);
            this.txtBuildingName.TabIndex = 5;
            this.txtBuildingName.Text = "１２３４５６７９０１２３４５６７８９０１２３４５６７９０１２３４５６７８９０";
            this.txtBuildingName.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // lblManagementNumber
            // 
            this.lblManagementNumber.AutoSize = true;
            this.lblManagementNumber.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblManagementNumber.Location = new System.Drawing.Point(13, 67);
            this.lblManagementNumber.Name = "lblManagementNumber";
            this.lblManagementNumber.Size = new System.Drawing.Size(72, 16);
            this.lblManagementNumber.TabIndex = 36;
            this.lblManagementNumber.Text = "管理番号";
            // 
            // txtManagementNumber
            // 
            this.txtManagementNumber.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtManagementNumber.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtManagementNumber.Location = new System.Drawing.Point(155, 64);
            this.txtManagementNumber.MaxLength = 6;
            this.txtManagementNumber.Name = "txtManagementNumber";
            this.txtManagementNumber.Size = new System.Drawing.Size(63, 23);
            this.txtManagementNumber.TabIndex = 1;
            this.txtManagementNumber.Text = "123456";
            this.txtManagementNumber.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtManagementNumber.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // btnBackupRestore
            // 
            this.btnBackupRestore.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnBackupRestore.Location = new System.Drawing.Point(16, 580);
            this.btnBackupRestore.Name = "btnBackupRestore";
            this.btnBackupRestore.Size = new System.Drawing.Size(189, 41);
            this.btnBackupRestore.TabIndex = 9;
            this.btnBackupRestore.Text = "バックアップ/リストア";
            this.btnBackupRestore.UseVisualStyleBackColor = true;
            this.btnBackupRestore.Click += new System.EventHandler(this.btnBackupRestore_Click);
            // 
            // btnNewImpoert
            // 
            this.btnNewImpoert.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnNewImpoert.Location = new System.Drawing.Point(372, 580);
            this.btnNewImpoert.Name = "btnNewImpoert";
            this.btnNewImpoert.Size = new System.Drawing.Size(110, 41);
            this.btnNewImpoert.TabIndex = 10;
            this.btnNewImpoert.Text = "新規取込";
            this.btnNewImpoert.UseVisualStyleBackColor = true;
            this.btnNewImpoert.Click += new System.EventHandler(this.btnNewImpoert_Click);
            // 
            // ManagementList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1104, 633);
            this.Controls.Add(this.txtManagementNumber);
            this.Controls.Add(this.lblManagementNumber);
            this.Controls.Add(this.txtPostNumber);
            this.Controls.Add(this.lblPostNumber);
            this.Controls.Add(this.spdCollectPaymentCompanyMasterList);
            this.Controls.Add(this.txtBuildingName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtLocation);
            this.Controls.Add(this.lblFundingName);
            this.Controls.Add(this.btnEnd);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnNewImpoert);
            this.Controls.Add(this.btnBackupRestore);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnUpd);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.txtOrganizationName);
            this.Controls.Add(this.lblOrganizationName);
            this.Controls.Add(this.picTitle);
            this.Name = "ManagementList";
            this.Text = "管理一覧";
            this.Load += new System.EventHandler(this.ManagementList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spdCollectPaymentCompanyMasterList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spdCollectPaymentCompanyMasterList_Sheet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox picTitle;
        public System.Windows.Forms.Button btnClear;
        public System.Windows.Forms.Button btnSearch;
        public System.Windows.Forms.TextBox txtOrganizationName;
        private System.Windows.Forms.Label lblOrganizationName;
        public System.Windows.Forms.TextBox txtLocation;
        private System.Windows.Forms.Label lblFundingName;
        public FarPoint.Win.Spread.FpSpread spdCollectPaymentCompanyMasterList;
        private FarPoint.Win.Spread.SheetView spdCollectPaymentCompanyMasterList_Sheet1;
        public System.Windows.Forms.TextBox txtPostNumber;
        private System.Windows.Forms.Label lblPostNumber;
        public System.Windows.Forms.Button btnSelect;
        public System.Windows.Forms.Button btnEnd;
        public System.Windows.Forms.Button btnDel;
        public System.Windows.Forms.Button btnUpd;
        public System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtBuildingName;
        private System.Windows.Forms.Label lblManagementNumber;
        public System.Windows.Forms.TextBox txtManagementNumber;
        public System.Windows.Forms.Button btnBackupRestore;
        public System.Windows.Forms.Button btnNewImpoert;
    }
}
