namespace FinancialConditionManagementSystem.Forms
{
    partial class BorrowingsRepaymentSimulationList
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
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            FarPoint.Win.Spread.EnhancedFocusIndicatorRenderer enhancedFocusIndicatorRenderer1 = new FarPoint.Win.Spread.EnhancedFocusIndicatorRenderer();
            FarPoint.Win.Spread.EnhancedScrollBarRenderer enhancedScrollBarRenderer1 = new FarPoint.Win.Spread.EnhancedScrollBarRenderer();
            FarPoint.Win.Spread.EnhancedScrollBarRenderer enhancedScrollBarRenderer2 = new FarPoint.Win.Spread.EnhancedScrollBarRenderer();
            System.Globalization.CultureInfo cultureInfo = new System.Globalization.CultureInfo("ja-JP", false);
            FarPoint.Win.Spread.CellType.TextCellType textCellType1 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType2 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType3 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType4 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType5 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType6 = new FarPoint.Win.Spread.CellType.TextCellType();
            this.lblTitle = new System.Windows.Forms.Label();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.txtBorrowingFinancialInstitution = new System.Windows.Forms.TextBox();
            this.lblBorrowingFinancialInstitution = new System.Windows.Forms.Label();
            this.txtLoanName = new System.Windows.Forms.TextBox();
            this.lblLoanName = new System.Windows.Forms.Label();
            this.lblBranchName = new System.Windows.Forms.Label();
            this.txtBranchName = new System.Windows.Forms.TextBox();
            this.spdDebtRepaymentSimulationList = new FarPoint.Win.Spread.FpSpread();
            this.spdDebtRepaymentSimulationList_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnNewContinuation = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.spdDebtRepaymentSimulationList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spdDebtRepaymentSimulationList_Sheet1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("ＭＳ ゴシック", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle.Location = new System.Drawing.Point(12, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(366, 19);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "借入金　返済シミュレーション　一覧";
            // 
            // btnClear
            // 
            this.btnClear.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnClear.Location = new System.Drawing.Point(1162, 96);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(110, 41);
            this.btnClear.TabIndex = 5;
            this.btnClear.Text = "クリア";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSearch.Location = new System.Drawing.Point(1046, 96);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(110, 41);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.Text = "検索";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtBorrowingFinancialInstitution
            // 
            this.txtBorrowingFinancialInstitution.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtBorrowingFinancialInstitution.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtBorrowingFinancialInstitution.Location = new System.Drawing.Point(132, 105);
            this.txtBorrowingFinancialInstitution.MaxLength = 20;
            this.txtBorrowingFinancialInstitution.Name = "txtBorrowingFinancialInstitution";
            this.txtBorrowingFinancialInstitution.Size = new System.Drawing.Size(361, 23);
            this.txtBorrowingFinancialInstitution.TabIndex = 2;
            this.txtBorrowingFinancialInstitution.Text = "１２３４５６７８９０１２３４５６７８９０";
            this.txtBorrowingFinancialInstitution.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // lblBorrowingFinancialInstitution
            // 
            this.lblBorrowingFinancialInstitution.AutoSize = true;
            this.lblBorrowingFinancialInstitution.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblBorrowingFinancialInstitution.Location = new System.Drawing.Point(22, 108);
            this.lblBorrowingFinancialInstitution.Name = "lblBorrowingFinancialInstitution";
            this.lblBorrowingFinancialInstitution.Size = new System.Drawing.Size(104, 16);
            this.lblBorrowingFinancialInstitution.TabIndex = 0;
            this.lblBorrowingFinancialInstitution.Text = "借入金融機関";
            // 
            // txtLoanName
            // 
            this.txtLoanName.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtLoanName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtLoanName.Location = new System.Drawing.Point(132, 60);
            this.txtLoanName.MaxLength = 20;
            this.txtLoanName.Name = "txtLoanName";
            this.txtLoanName.Size = new System.Drawing.Size(361, 23);
            this.txtLoanName.TabIndex = 1;
            this.txtLoanName.Text = "１２３４５６７８９０１２３４５６７８９０";
            this.txtLoanName.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // lblLoanName
            // 
            this.lblLoanName.AutoSize = true;
            this.lblLoanName.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblLoanName.Location = new System.Drawing.Point(22, 63);
            this.lblLoanName.Name = "lblLoanName";
            this.lblLoanName.Size = new System.Drawing.Size(72, 16);
            this.lblLoanName.TabIndex = 0;
            this.lblLoanName.Text = "融資名称";
            // 
            // lblBranchName
            // 
            this.lblBranchName.AutoSize = true;
            this.lblBranchName.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblBranchName.Location = new System.Drawing.Point(540, 108);
            this.lblBranchName.Name = "lblBranchName";
            this.lblBranchName.Size = new System.Drawing.Size(72, 16);
            this.lblBranchName.TabIndex = 0;
            this.lblBranchName.Text = "本支店名";
            // 
            // txtBranchName
            // 
            this.txtBranchName.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtBranchName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtBranchName.Location = new System.Drawing.Point(618, 105);
            this.txtBranchName.MaxLength = 20;
            this.txtBranchName.Name = "txtBranchName";
            this.txtBranchName.Size = new System.Drawing.Size(361, 23);
            this.txtBranchName.TabIndex = 3;
            this.txtBranchName.Text = "１２３４５６７８９０１２３４５６７８９０";
            this.txtBranchName.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // spdDebtRepaymentSimulationList
            // 
            this.spdDebtRepaymentSimulationList.AccessibleDescription = "spdDebtRepaymentSimulationList, Sheet1, Row 0, Column 0";
            this.spdDebtRepaymentSimulationList.FocusRenderer = enhancedFocusIndicatorRenderer1;
            this.spdDebtRepaymentSimulationList.HorizontalScrollBar.Buttons = new FarPoint.Win.Spread.FpScrollBarButtonCollection("BackwardLineButton,ThumbTrack,ForwardLineButton");
            this.spdDebtRepaymentSimulationList.HorizontalScrollBar.Name = "";
            this.spdDebtRepaymentSimulationList.HorizontalScrollBar.Renderer = enhancedScrollBarRenderer1;
            this.spdDebtRepaymentSimulationList.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Always;
            this.spdDebtRepaymentSimulationList.Location = new System.Drawing.Point(12, 143);
            this.spdDebtRepaymentSimulationList.Name = "spdDebtRepaymentSimulationList";
            this.spdDebtRepaymentSimulationList.SerializingWorkbookData = false;
            this.spdDebtRepaymentSimulationList.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.spdDebtRepaymentSimulationList_Sheet1});
            this.spdDebtRepaymentSimulationList.Size = new System.Drawing.Size(1260, 425);
            this.spdDebtRepaymentSimulationList.Skin = FarPoint.Win.Spread.DefaultSpreadSkins.Office2007;
            this.spdDebtRepaymentSimulationList.TabIndex = 6;
            this.spdDebtRepaymentSimulationList.VerticalScrollBar.Buttons = new FarPoint.Win.Spread.FpScrollBarButtonCollection("BackwardLineButton,ThumbTrack,ForwardLineButton");
            this.spdDebtRepaymentSimulationList.VerticalScrollBar.Name = "";
            this.spdDebtRepaymentSimulationList.VerticalScrollBar.Renderer = enhancedScrollBarRenderer2;
            // 
            // spdDebtRepaymentSimulationList_Sheet1
            // 
            this.spdDebtRepaymentSimulationList_Sheet1.Reset();
            this.spdDebtRepaymentSimulationList_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.spdDebtRepaymentSimulationList_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.spdDebtRepaymentSimulationList_Sheet1.ColumnCount = 7;
            this.spdDebtRepaymentSimulationList_Sheet1.RowCount = 15;
            this.spdDebtRepaymentSimulationList_Sheet1.ActiveSkin = FarPoint.Win.Spread.DefaultSkins.Default;
            this.spdDebtRepaymentSimulationList_Sheet1.Cells.Get(0, 0).CellType = textCellType1;
            this.spdDebtRepaymentSimulationList_Sheet1.Cells.Get(0, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDebtRepaymentSimulationList_Sheet1.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.spdDebtRepaymentSimulationList_Sheet1.Cells.Get(0, 0).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(cultureInfo.NumberFormat.Clone()));
            ((System.Globalization.NumberFormatInfo)(this.spdDebtRepaymentSimulationList_Sheet1.Cells.Get(0, 0).ParseFormatInfo)).NumberDecimalDigits = 0;
            this.spdDebtRepaymentSimulationList_Sheet1.Cells.Get(0, 0).ParseFormatString = "n";
            this.spdDebtRepaymentSimulationList_Sheet1.Cells.Get(0, 0).Value = 123456;
            textCellType2.WordWrap = true;
            this.spdDebtRepaymentSimulationList_Sheet1.Cells.Get(0, 1).CellType = textCellType2;
            this.spdDebtRepaymentSimulationList_Sheet1.Cells.Get(0, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDebtRepaymentSimulationList_Sheet1.Cells.Get(0, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.spdDebtRepaymentSimulationList_Sheet1.Cells.Get(0, 1).Value = "１２３４５６７８９０１２３４５６７８９０";
            textCellType3.WordWrap = true;
            this.spdDebtRepaymentSimulationList_Sheet1.Cells.Get(0, 2).CellType = textCellType3;
            this.spdDebtRepaymentSimulationList_Sheet1.Cells.Get(0, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDebtRepaymentSimulationList_Sheet1.Cells.Get(0, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.spdDebtRepaymentSimulationList_Sheet1.Cells.Get(0, 2).Value = "１２３４５６７８９０１２３４５６７８９０";
            textCellType4.WordWrap = true;
            this.spdDebtRepaymentSimulationList_Sheet1.Cells.Get(0, 3).CellType = textCellType4;
            this.spdDebtRepaymentSimulationList_Sheet1.Cells.Get(0, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDebtRepaymentSimulationList_Sheet1.Cells.Get(0, 3).Value = "１２３４５６７８９０１２３４５６７８９０";
            this.spdDebtRepaymentSimulationList_Sheet1.Cells.Get(0, 4).CellType = textCellType5;
            this.spdDebtRepaymentSimulationList_Sheet1.Cells.Get(0, 4).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDebtRepaymentSimulationList_Sheet1.Cells.Get(0, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.spdDebtRepaymentSimulationList_Sheet1.Cells.Get(0, 4).Value = "9,999,999,999";
            this.spdDebtRepaymentSimulationList_Sheet1.Cells.Get(0, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdDebtRepaymentSimulationList_Sheet1.Cells.Get(0, 5).CellType = textCellType6;
            this.spdDebtRepaymentSimulationList_Sheet1.Cells.Get(0, 5).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDebtRepaymentSimulationList_Sheet1.Cells.Get(0, 5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.spdDebtRepaymentSimulationList_Sheet1.Cells.Get(0, 5).Value = "9,999,999,999";
            this.spdDebtRepaymentSimulationList_Sheet1.Cells.Get(0, 5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdDebtRepaymentSimulationList_Sheet1.Cells.Get(1, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDebtRepaymentSimulationList_Sheet1.Cells.Get(1, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDebtRepaymentSimulationList_Sheet1.Cells.Get(1, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDebtRepaymentSimulationList_Sheet1.Cells.Get(2, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDebtRepaymentSimulationList_Sheet1.Cells.Get(2, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDebtRepaymentSimulationList_Sheet1.Cells.Get(2, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDebtRepaymentSimulationList_Sheet1.Cells.Get(3, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDebtRepaymentSimulationList_Sheet1.Cells.Get(3, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDebtRepaymentSimulationList_Sheet1.Cells.Get(3, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDebtRepaymentSimulationList_Sheet1.Cells.Get(4, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDebtRepaymentSimulationList_Sheet1.Cells.Get(4, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDebtRepaymentSimulationList_Sheet1.Cells.Get(4, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDebtRepaymentSimulationList_Sheet1.Cells.Get(5, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDebtRepaymentSimulationList_Sheet1.Cells.Get(5, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDebtRepaymentSimulationList_Sheet1.Cells.Get(5, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDebtRepaymentSimulationList_Sheet1.Cells.Get(6, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDebtRepaymentSimulationList_Sheet1.Cells.Get(6, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDebtRepaymentSimulationList_Sheet1.Cells.Get(6, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDebtRepaymentSimulationList_Sheet1.Cells.Get(7, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDebtRepaymentSimulationList_Sheet1.Cells.Get(7, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDebtRepaymentSimulationList_Sheet1.Cells.Get(7, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDebtRepaymentSimulationList_Sheet1.Cells.Get(8, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDebtRepaymentSimulationList_Sheet1.Cells.Get(8, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDebtRepaymentSimulationList_Sheet1.Cells.Get(8, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDebtRepaymentSimulationList_Sheet1.Cells.Get(9, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDebtRepaymentSimulationList_Sheet1.Cells.Get(9, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDebtRepaymentSimulationList_Sheet1.Cells.Get(9, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDebtRepaymentSimulationList_Sheet1.Cells.Get(10, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDebtRepaymentSimulationList_Sheet1.Cells.Get(10, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDebtRepaymentSimulationList_Sheet1.Cells.Get(10, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDebtRepaymentSimulationList_Sheet1.Cells.Get(11, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDebtRepaymentSimulationList_Sheet1.Cells.Get(11, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDebtRepaymentSimulationList_Sheet1.Cells.Get(11, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDebtRepaymentSimulationList_Sheet1.Cells.Get(12, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDebtRepaymentSimulationList_Sheet1.Cells.Get(12, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDebtRepaymentSimulationList_Sheet1.Cells.Get(12, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDebtRepaymentSimulationList_Sheet1.Cells.Get(13, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDebtRepaymentSimulationList_Sheet1.Cells.Get(13, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDebtRepaymentSimulationList_Sheet1.Cells.Get(13, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDebtRepaymentSimulationList_Sheet1.Cells.Get(14, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDebtRepaymentSimulationList_Sheet1.Cells.Get(14, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDebtRepaymentSimulationList_Sheet1.Cells.Get(14, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDebtRepaymentSimulationList_Sheet1.ColumnFooter.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.spdDebtRepaymentSimulationList_Sheet1.ColumnFooter.DefaultStyle.BackColor = System.Drawing.Color.Empty;
            this.spdDebtRepaymentSimulationList_Sheet1.ColumnFooter.DefaultStyle.ForeColor = System.Drawing.Color.Empty;
            this.spdDebtRepaymentSimulationList_Sheet1.ColumnFooter.DefaultStyle.Locked = false;
            this.spdDebtRepaymentSimulationList_Sheet1.ColumnFooter.DefaultStyle.Parent = "ColumnFooterEnhanced";
            this.spdDebtRepaymentSimulationList_Sheet1.ColumnFooter.DefaultStyle.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.spdDebtRepaymentSimulationList_Sheet1.ColumnFooter.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.spdDebtRepaymentSimulationList_Sheet1.ColumnFooterSheetCornerStyle.BackColor = System.Drawing.Color.Empty;
            this.spdDebtRepaymentSimulationList_Sheet1.ColumnFooterSheetCornerStyle.ForeColor = System.Drawing.Color.Empty;
            this.spdDebtRepaymentSimulationList_Sheet1.ColumnFooterSheetCornerStyle.Locked = false;
            this.spdDebtRepaymentSimulationList_Sheet1.ColumnFooterSheetCornerStyle.Parent = "CornerEnhanced";
            this.spdDebtRepaymentSimulationList_Sheet1.ColumnFooterSheetCornerStyle.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.spdDebtRepaymentSimulationList_Sheet1.ColumnHeader.Cells.Get(0, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.spdDebtRepaymentSimulationList_Sheet1.ColumnHeader.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spdDebtRepaymentSimulationList_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "番号";
            this.spdDebtRepaymentSimulationList_Sheet1.ColumnHeader.Cells.Get(0, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdDebtRepaymentSimulationList_Sheet1.ColumnHeader.Cells.Get(0, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.spdDebtRepaymentSimulationList_Sheet1.ColumnHeader.Cells.Get(0, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spdDebtRepaymentSimulationList_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "融資名称";
            this.spdDebtRepaymentSimulationList_Sheet1.ColumnHeader.Cells.Get(0, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdDebtRepaymentSimulationList_Sheet1.ColumnHeader.Cells.Get(0, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.spdDebtRepaymentSimulationList_Sheet1.ColumnHeader.Cells.Get(0, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spdDebtRepaymentSimulationList_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = "借入金融機関";
            this.spdDebtRepaymentSimulationList_Sheet1.ColumnHeader.Cells.Get(0, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdDebtRepaymentSimulationList_Sheet1.ColumnHeader.Cells.Get(0, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.spdDebtRepaymentSimulationList_Sheet1.ColumnHeader.Cells.Get(0, 3).Value = "本支店";
            this.spdDebtRepaymentSimulationList_Sheet1.ColumnHeader.Cells.Get(0, 4).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.spdDebtRepaymentSimulationList_Sheet1.ColumnHeader.Cells.Get(0, 4).Value = "借入総額";
            this.spdDebtRepaymentSimulationList_Sheet1.ColumnHeader.Cells.Get(0, 5).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.spdDebtRepaymentSimulationList_Sheet1.ColumnHeader.Cells.Get(0, 5).Value = "借入残額";
            this.spdDebtRepaymentSimulationList_Sheet1.ColumnHeader.Cells.Get(0, 6).Value = "借入金シミュレーションID";
            this.spdDebtRepaymentSimulationList_Sheet1.ColumnHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.spdDebtRepaymentSimulationList_Sheet1.ColumnHeader.Columns.Get(0).Label = "番号";
            this.spdDebtRepaymentSimulationList_Sheet1.ColumnHeader.Columns.Get(1).Label = "融資名称";
            this.spdDebtRepaymentSimulationList_Sheet1.ColumnHeader.Columns.Get(2).Label = "借入金融機関";
            this.spdDebtRepaymentSimulationList_Sheet1.ColumnHeader.Columns.Get(3).Label = "本支店";
            this.spdDebtRepaymentSimulationList_Sheet1.ColumnHeader.Columns.Get(4).Label = "借入総額";
            this.spdDebtRepaymentSimulationList_Sheet1.ColumnHeader.Columns.Get(5).Label = "借入残額";
            this.spdDebtRepaymentSimulationList_Sheet1.ColumnHeader.Columns.Get(6).Label = "借入金シミュレーションID";
            this.spdDebtRepaymentSimulationList_Sheet1.ColumnHeader.DefaultStyle.BackColor = System.Drawing.Color.Empty;
            this.spdDebtRepaymentSimulationList_Sheet1.ColumnHeader.DefaultStyle.ForeColor = System.Drawing.Color.Empty;
            this.spdDebtRepaymentSimulationList_Sheet1.ColumnHeader.DefaultStyle.Locked = false;
            this.spdDebtRepaymentSimulationList_Sheet1.ColumnHeader.DefaultStyle.Parent = "ColumnHeaderEnhanced";
            this.spdDebtRepaymentSimulationList_Sheet1.ColumnHeader.DefaultStyle.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.spdDebtRepaymentSimulationList_Sheet1.ColumnHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.spdDebtRepaymentSimulationList_Sheet1.Columns.Get(0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDebtRepaymentSimulationList_Sheet1.Columns.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spdDebtRepaymentSimulationList_Sheet1.Columns.Get(0).Label = "番号";
            this.spdDebtRepaymentSimulationList_Sheet1.Columns.Get(0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdDebtRepaymentSimulationList_Sheet1.Columns.Get(0).Width = 75F;
            this.spdDebtRepaymentSimulationList_Sheet1.Columns.Get(1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDebtRepaymentSimulationList_Sheet1.Columns.Get(1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spdDebtRepaymentSimulationList_Sheet1.Columns.Get(1).Label = "融資名称";
            this.spdDebtRepaymentSimulationList_Sheet1.Columns.Get(1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdDebtRepaymentSimulationList_Sheet1.Columns.Get(1).Width = 305F;
            this.spdDebtRepaymentSimulationList_Sheet1.Columns.Get(2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdDebtRepaymentSimulationList_Sheet1.Columns.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spdDebtRepaymentSimulationList_Sheet1.Columns.Get(2).Label = "借入金融機関";
            this.spdDebtRepaymentSimulationList_Sheet1.Columns.Get(2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdDebtRepaymentSimulationList_Sheet1.Columns.Get(2).Width = 303F;
            this.spdDebtRepaymentSimulationList_Sheet1.Columns.Get(3).Label = "本支店";
            this.spdDebtRepaymentSimulationList_Sheet1.Columns.Get(3).Width = 254F;
            this.spdDebtRepaymentSimulationList_Sheet1.Columns.Get(4).Label = "借入総額";
            this.spdDebtRepaymentSimulationList_Sheet1.Columns.Get(4).Width = 133F;
            this.spdDebtRepaymentSimulationList_Sheet1.Columns.Get(5).Label = "借入残額";
            this.spdDebtRepaymentSimulationList_Sheet1.Columns.Get(5).Locked = false;
            this.spdDebtRepaymentSimulationList_Sheet1.Columns.Get(5).Width = 133F;
            this.spdDebtRepaymentSimulationList_Sheet1.Columns.Get(6).Label = "借入金シミュレーションID";
            this.spdDebtRepaymentSimulationList_Sheet1.Columns.Get(6).Width = 125F;
            this.spdDebtRepaymentSimulationList_Sheet1.DefaultStyle.BackColor = System.Drawing.Color.Empty;
            this.spdDebtRepaymentSimulationList_Sheet1.DefaultStyle.ForeColor = System.Drawing.Color.Empty;
            this.spdDebtRepaymentSimulationList_Sheet1.DefaultStyle.Locked = false;
            this.spdDebtRepaymentSimulationList_Sheet1.DefaultStyle.Parent = "DataAreaDefault";
            this.spdDebtRepaymentSimulationList_Sheet1.FilterBar.DefaultStyle.BackColor = System.Drawing.Color.Empty;
            this.spdDebtRepaymentSimulationList_Sheet1.FilterBar.DefaultStyle.ForeColor = System.Drawing.Color.Empty;
            this.spdDebtRepaymentSimulationList_Sheet1.FilterBar.DefaultStyle.Locked = false;
            this.spdDebtRepaymentSimulationList_Sheet1.FilterBar.DefaultStyle.Parent = "FilterBarEnhanced";
            this.spdDebtRepaymentSimulationList_Sheet1.FilterBar.DefaultStyle.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.spdDebtRepaymentSimulationList_Sheet1.FilterBarHeaderStyle.BackColor = System.Drawing.Color.Empty;
            this.spdDebtRepaymentSimulationList_Sheet1.FilterBarHeaderStyle.ForeColor = System.Drawing.Color.Empty;
            this.spdDebtRepaymentSimulationList_Sheet1.FilterBarHeaderStyle.Locked = false;
            this.spdDebtRepaymentSimulationList_Sheet1.FilterBarHeaderStyle.Parent = "RowHeaderEnhanced";
            this.spdDebtRepaymentSimulationList_Sheet1.FilterBarHeaderStyle.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.spdDebtRepaymentSimulationList_Sheet1.Protect = true;
            this.spdDebtRepaymentSimulationList_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.spdDebtRepaymentSimulationList_Sheet1.RowHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.spdDebtRepaymentSimulationList_Sheet1.RowHeader.DefaultStyle.BackColor = System.Drawing.Color.Empty;
            this.spdDebtRepaymentSimulationList_Sheet1.RowHeader.DefaultStyle.ForeColor = System.Drawing.Color.Empty;
            this.spdDebtRepaymentSimulationList_Sheet1.RowHeader.DefaultStyle.Locked = false;
            this.spdDebtRepaymentSimulationList_Sheet1.RowHeader.DefaultStyle.Parent = "RowHeaderEnhanced";
            this.spdDebtRepaymentSimulationList_Sheet1.RowHeader.DefaultStyle.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.spdDebtRepaymentSimulationList_Sheet1.RowHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.spdDebtRepaymentSimulationList_Sheet1.Rows.Get(0).Height = 40F;
            this.spdDebtRepaymentSimulationList_Sheet1.Rows.Get(1).Height = 40F;
            this.spdDebtRepaymentSimulationList_Sheet1.Rows.Get(2).Height = 40F;
            this.spdDebtRepaymentSimulationList_Sheet1.Rows.Get(3).Height = 40F;
            this.spdDebtRepaymentSimulationList_Sheet1.Rows.Get(4).Height = 40F;
            this.spdDebtRepaymentSimulationList_Sheet1.Rows.Get(5).Height = 40F;
            this.spdDebtRepaymentSimulationList_Sheet1.Rows.Get(6).Height = 40F;
            this.spdDebtRepaymentSimulationList_Sheet1.Rows.Get(7).Height = 40F;
            this.spdDebtRepaymentSimulationList_Sheet1.Rows.Get(8).Height = 40F;
            this.spdDebtRepaymentSimulationList_Sheet1.Rows.Get(9).Height = 40F;
            this.spdDebtRepaymentSimulationList_Sheet1.Rows.Get(10).Height = 40F;
            this.spdDebtRepaymentSimulationList_Sheet1.Rows.Get(11).Height = 40F;
            this.spdDebtRepaymentSimulationList_Sheet1.Rows.Get(12).Height = 40F;
            this.spdDebtRepaymentSimulationList_Sheet1.Rows.Get(13).Height = 40F;
            this.spdDebtRepaymentSimulationList_Sheet1.Rows.Get(14).Height = 40F;
            this.spdDebtRepaymentSimulationList_Sheet1.SheetCornerStyle.BackColor = System.Drawing.Color.Empty;
            this.spdDebtRepaymentSimulationList_Sheet1.SheetCornerStyle.ForeColor = System.Drawing.Color.Empty;
            this.spdDebtRepaymentSimulationList_Sheet1.SheetCornerStyle.Locked = false;
            this.spdDebtRepaymentSimulationList_Sheet1.SheetCornerStyle.Parent = "CornerEnhanced";
            this.spdDebtRepaymentSimulationList_Sheet1.SheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdDebtRepaymentSimulationList_Sheet1.SheetCornerStyle.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.spdDebtRepaymentSimulationList_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnCancel.Location = new System.Drawing.Point(1162, 574);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(110, 41);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnUpdate.Location = new System.Drawing.Point(1046, 574);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(110, 41);
            this.btnUpdate.TabIndex = 10;
            this.btnUpdate.Text = "修正";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnNewContinuation
            // 
            this.btnNewContinuation.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnNewContinuation.Location = new System.Drawing.Point(930, 574);
            this.btnNewContinuation.Name = "btnNewContinuation";
            this.btnNewContinuation.Size = new System.Drawing.Size(110, 41);
            this.btnNewContinuation.TabIndex = 9;
            this.btnNewContinuation.Text = "新規\r\n（継続）";
            this.btnNewContinuation.UseVisualStyleBackColor = true;
            this.btnNewContinuation.Click += new System.EventHandler(this.btnNewContinuation_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnDelete.Location = new System.Drawing.Point(698, 574);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(110, 41);
            this.btnDelete.TabIndex = 7;
            this.btnDelete.Text = "削除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnNew
            // 
            this.btnNew.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnNew.Location = new System.Drawing.Point(814, 574);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(110, 41);
            this.btnNew.TabIndex = 8;
            this.btnNew.Text = "新規";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // BorrowingsRepaymentSimulationList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1284, 622);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnNewContinuation);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.spdDebtRepaymentSimulationList);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.txtBranchName);
            this.Controls.Add(this.lblBranchName);
            this.Controls.Add(this.txtBorrowingFinancialInstitution);
            this.Controls.Add(this.lblBorrowingFinancialInstitution);
            this.Controls.Add(this.txtLoanName);
            this.Controls.Add(this.lblLoanName);
            this.Controls.Add(this.lblTitle);
            this.Name = "BorrowingsRepaymentSimulationList";
            this.Text = "借入金　返済シミュレーション　一覧";
            this.Load += new System.EventHandler(this.BorrowingsRepaymentSimulationList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.spdDebtRepaymentSimulationList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spdDebtRepaymentSimulationList_Sheet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label lblBorrowingFinancialInstitution;
        private System.Windows.Forms.Label lblLoanName;
        private System.Windows.Forms.Label lblBranchName;
        private FarPoint.Win.Spread.SheetView spdDebtRepaymentSimulationList_Sheet1;
        private System.Windows.Forms.Button btnCancel;
        public System.Windows.Forms.TextBox txtBorrowingFinancialInstitution;
        public System.Windows.Forms.TextBox txtLoanName;
        public System.Windows.Forms.TextBox txtBranchName;
        public FarPoint.Win.Spread.FpSpread spdDebtRepaymentSimulationList;
        public System.Windows.Forms.Button btnUpdate;
        public System.Windows.Forms.Button btnNewContinuation;
        public System.Windows.Forms.Button btnDelete;
        public System.Windows.Forms.Button btnNew;
    }
}
