namespace FinancialConditionManagementSystem.Forms
{
    partial class FinancialInstitutionMaster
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
			FarPoint.Win.Spread.CellType.TextCellType textCellType1 = new FarPoint.Win.Spread.CellType.TextCellType();
			FarPoint.Win.Spread.CellType.TextCellType textCellType2 = new FarPoint.Win.Spread.CellType.TextCellType();
			FarPoint.Win.Spread.CellType.TextCellType textCellType3 = new FarPoint.Win.Spread.CellType.TextCellType();
			this.lblTitle = new System.Windows.Forms.Label();
			this.lblFinancialInstitutionNameSearch = new System.Windows.Forms.Label();
			this.txtFinancialInstitutionNameSearch = new System.Windows.Forms.TextBox();
			this.lblBranchNameSearch = new System.Windows.Forms.Label();
			this.txtBranchNameSearch = new System.Windows.Forms.TextBox();
			this.btnClear = new System.Windows.Forms.Button();
			this.btnSearch = new System.Windows.Forms.Button();
			this.spdFinancialInstitutionList = new FarPoint.Win.Spread.FpSpread();
			this.spdFinancialInstitutionList_Sheet1 = new FarPoint.Win.Spread.SheetView();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnUpdate = new System.Windows.Forms.Button();
			this.btnNew = new System.Windows.Forms.Button();
			this.btnDelete = new System.Windows.Forms.Button();
			this.txtBranchName = new System.Windows.Forms.TextBox();
			this.lblBranchName = new System.Windows.Forms.Label();
			this.txtFinancialInstitutionName = new System.Windows.Forms.TextBox();
			this.lblFinancialInstitutionName = new System.Windows.Forms.Label();
			this.btnConfirm = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.lblMode = new System.Windows.Forms.Label();
			this.lblFinancialInstitutionID = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.spdFinancialInstitutionList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spdFinancialInstitutionList_Sheet1)).BeginInit();
			this.SuspendLayout();
			// 
			// lblTitle
			// 
			this.lblTitle.AutoSize = true;
			this.lblTitle.Font = new System.Drawing.Font("ＭＳ ゴシック", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblTitle.Location = new System.Drawing.Point(12, 9);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(135, 19);
			this.lblTitle.TabIndex = 0;
			this.lblTitle.Text = "金融機関一覧";
			// 
			// lblFinancialInstitutionNameSearch
			// 
			this.lblFinancialInstitutionNameSearch.AutoSize = true;
			this.lblFinancialInstitutionNameSearch.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblFinancialInstitutionNameSearch.Location = new System.Drawing.Point(25, 49);
			this.lblFinancialInstitutionNameSearch.Name = "lblFinancialInstitutionNameSearch";
			this.lblFinancialInstitutionNameSearch.Size = new System.Drawing.Size(88, 16);
			this.lblFinancialInstitutionNameSearch.TabIndex = 0;
			this.lblFinancialInstitutionNameSearch.Text = "金融機関名";
			// 
			// txtFinancialInstitutionNameSearch
			// 
			this.txtFinancialInstitutionNameSearch.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtFinancialInstitutionNameSearch.ImeMode = System.Windows.Forms.ImeMode.On;
			this.txtFinancialInstitutionNameSearch.Location = new System.Drawing.Point(119, 46);
			this.txtFinancialInstitutionNameSearch.MaxLength = 20;
			this.txtFinancialInstitutionNameSearch.Name = "txtFinancialInstitutionNameSearch";
			this.txtFinancialInstitutionNameSearch.Size = new System.Drawing.Size(361, 23);
			this.txtFinancialInstitutionNameSearch.TabIndex = 1;
			this.txtFinancialInstitutionNameSearch.Text = "１２３４５６７８９０１２３４５６７８９０";
			this.txtFinancialInstitutionNameSearch.Enter += new System.EventHandler(this.txtFinancialInstitutionNameSearch_Enter);
			// 
			// lblBranchNameSearch
			// 
			this.lblBranchNameSearch.AutoSize = true;
			this.lblBranchNameSearch.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblBranchNameSearch.Location = new System.Drawing.Point(25, 78);
			this.lblBranchNameSearch.Name = "lblBranchNameSearch";
			this.lblBranchNameSearch.Size = new System.Drawing.Size(72, 16);
			this.lblBranchNameSearch.TabIndex = 0;
			this.lblBranchNameSearch.Text = "本支店名";
			// 
			// txtBranchNameSearch
			// 
			this.txtBranchNameSearch.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtBranchNameSearch.ImeMode = System.Windows.Forms.ImeMode.On;
			this.txtBranchNameSearch.Location = new System.Drawing.Point(119, 75);
			this.txtBranchNameSearch.MaxLength = 20;
			this.txtBranchNameSearch.Name = "txtBranchNameSearch";
			this.txtBranchNameSearch.Size = new System.Drawing.Size(361, 23);
			this.txtBranchNameSearch.TabIndex = 2;
			this.txtBranchNameSearch.Text = "１２３４５６７８９０１２３４５６７８９０";
			this.txtBranchNameSearch.Enter += new System.EventHandler(this.txtBranchNameSearch_Enter);
			// 
			// btnClear
			// 
			this.btnClear.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnClear.Location = new System.Drawing.Point(666, 66);
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(110, 41);
			this.btnClear.TabIndex = 4;
			this.btnClear.Text = "クリア";
			this.btnClear.UseVisualStyleBackColor = true;
			this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
			// 
			// btnSearch
			// 
			this.btnSearch.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnSearch.Location = new System.Drawing.Point(550, 66);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(110, 41);
			this.btnSearch.TabIndex = 3;
			this.btnSearch.Text = "検索";
			this.btnSearch.UseVisualStyleBackColor = true;
			this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
			// 
			// spdFinancialInstitutionList
			// 
			this.spdFinancialInstitutionList.AccessibleDescription = "spdFinancialInstitutionList, Sheet1, Row 0, Column 0";
			this.spdFinancialInstitutionList.FocusRenderer = enhancedFocusIndicatorRenderer1;
			// 
			// 
			// 
			this.spdFinancialInstitutionList.HorizontalScrollBar.Buttons = new FarPoint.Win.Spread.FpScrollBarButtonCollection("BackwardLineButton,ThumbTrack,ForwardLineButton");
			this.spdFinancialInstitutionList.HorizontalScrollBar.Name = "";
			this.spdFinancialInstitutionList.HorizontalScrollBar.Renderer = enhancedScrollBarRenderer1;
			this.spdFinancialInstitutionList.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
			this.spdFinancialInstitutionList.Location = new System.Drawing.Point(24, 113);
			this.spdFinancialInstitutionList.Name = "spdFinancialInstitutionList";
			this.spdFinancialInstitutionList.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.spdFinancialInstitutionList_Sheet1});
			this.spdFinancialInstitutionList.Size = new System.Drawing.Size(752, 223);
			this.spdFinancialInstitutionList.Skin = FarPoint.Win.Spread.DefaultSpreadSkins.Office2007;
			this.spdFinancialInstitutionList.TabIndex = 5;
			// 
			// 
			// 
			this.spdFinancialInstitutionList.VerticalScrollBar.Buttons = new FarPoint.Win.Spread.FpScrollBarButtonCollection("BackwardLineButton,ThumbTrack,ForwardLineButton");
			this.spdFinancialInstitutionList.VerticalScrollBar.Name = "";
			this.spdFinancialInstitutionList.VerticalScrollBar.Renderer = enhancedScrollBarRenderer2;
			this.spdFinancialInstitutionList.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.spdFinancialInstitutionList_CellClick);
			// 
			// spdFinancialInstitutionList_Sheet1
			// 
			this.spdFinancialInstitutionList_Sheet1.Reset();
			this.spdFinancialInstitutionList_Sheet1.SheetName = "Sheet1";
			this.spdFinancialInstitutionList_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
			this.spdFinancialInstitutionList_Sheet1.ColumnCount = 3;
			this.spdFinancialInstitutionList_Sheet1.RowCount = 15;
			this.spdFinancialInstitutionList_Sheet1.Cells.Get(0, 0).CellType = textCellType1;
			this.spdFinancialInstitutionList_Sheet1.Cells.Get(0, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
			this.spdFinancialInstitutionList_Sheet1.Cells.Get(0, 0).Value = "１２３４５６７８９０１２３４５６７８９０";
			this.spdFinancialInstitutionList_Sheet1.Cells.Get(0, 1).CellType = textCellType2;
			this.spdFinancialInstitutionList_Sheet1.Cells.Get(0, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
			this.spdFinancialInstitutionList_Sheet1.Cells.Get(0, 1).Value = "１２３４５６７８９０１２３４５６７８９０";
			this.spdFinancialInstitutionList_Sheet1.Cells.Get(1, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
			this.spdFinancialInstitutionList_Sheet1.Cells.Get(1, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
			this.spdFinancialInstitutionList_Sheet1.Cells.Get(2, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
			this.spdFinancialInstitutionList_Sheet1.Cells.Get(2, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
			this.spdFinancialInstitutionList_Sheet1.Cells.Get(3, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
			this.spdFinancialInstitutionList_Sheet1.Cells.Get(3, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
			this.spdFinancialInstitutionList_Sheet1.Cells.Get(4, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
			this.spdFinancialInstitutionList_Sheet1.Cells.Get(4, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
			this.spdFinancialInstitutionList_Sheet1.Cells.Get(5, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
			this.spdFinancialInstitutionList_Sheet1.Cells.Get(5, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
			this.spdFinancialInstitutionList_Sheet1.Cells.Get(6, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
			this.spdFinancialInstitutionList_Sheet1.Cells.Get(6, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
			this.spdFinancialInstitutionList_Sheet1.Cells.Get(7, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
			this.spdFinancialInstitutionList_Sheet1.Cells.Get(7, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
			this.spdFinancialInstitutionList_Sheet1.Cells.Get(8, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
			this.spdFinancialInstitutionList_Sheet1.Cells.Get(8, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
			this.spdFinancialInstitutionList_Sheet1.Cells.Get(9, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
			this.spdFinancialInstitutionList_Sheet1.Cells.Get(9, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
			this.spdFinancialInstitutionList_Sheet1.Cells.Get(10, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
			this.spdFinancialInstitutionList_Sheet1.Cells.Get(10, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
			this.spdFinancialInstitutionList_Sheet1.Cells.Get(11, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
			this.spdFinancialInstitutionList_Sheet1.Cells.Get(11, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
			this.spdFinancialInstitutionList_Sheet1.Cells.Get(12, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
			this.spdFinancialInstitutionList_Sheet1.Cells.Get(12, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
			this.spdFinancialInstitutionList_Sheet1.Cells.Get(13, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
			this.spdFinancialInstitutionList_Sheet1.Cells.Get(13, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
			this.spdFinancialInstitutionList_Sheet1.Cells.Get(14, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
			this.spdFinancialInstitutionList_Sheet1.Cells.Get(14, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
			this.spdFinancialInstitutionList_Sheet1.ColumnFooter.DefaultStyle.BackColor = System.Drawing.Color.Empty;
			this.spdFinancialInstitutionList_Sheet1.ColumnFooter.DefaultStyle.ForeColor = System.Drawing.Color.Empty;
			this.spdFinancialInstitutionList_Sheet1.ColumnFooter.DefaultStyle.Parent = "ColumnFooterEnhanced";
			this.spdFinancialInstitutionList_Sheet1.ColumnFooterSheetCornerStyle.BackColor = System.Drawing.Color.Empty;
			this.spdFinancialInstitutionList_Sheet1.ColumnFooterSheetCornerStyle.ForeColor = System.Drawing.Color.Empty;
			this.spdFinancialInstitutionList_Sheet1.ColumnFooterSheetCornerStyle.Parent = "CornerEnhanced";
			this.spdFinancialInstitutionList_Sheet1.ColumnHeader.Cells.Get(0, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.spdFinancialInstitutionList_Sheet1.ColumnHeader.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.spdFinancialInstitutionList_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "金融機関名";
			this.spdFinancialInstitutionList_Sheet1.ColumnHeader.Cells.Get(0, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			this.spdFinancialInstitutionList_Sheet1.ColumnHeader.Cells.Get(0, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.spdFinancialInstitutionList_Sheet1.ColumnHeader.Cells.Get(0, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.spdFinancialInstitutionList_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "本支店名";
			this.spdFinancialInstitutionList_Sheet1.ColumnHeader.Cells.Get(0, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			this.spdFinancialInstitutionList_Sheet1.ColumnHeader.DefaultStyle.BackColor = System.Drawing.Color.Empty;
			this.spdFinancialInstitutionList_Sheet1.ColumnHeader.DefaultStyle.ForeColor = System.Drawing.Color.Empty;
			this.spdFinancialInstitutionList_Sheet1.ColumnHeader.DefaultStyle.Parent = "ColumnHeaderEnhanced";
			this.spdFinancialInstitutionList_Sheet1.Columns.Get(0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
			this.spdFinancialInstitutionList_Sheet1.Columns.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.spdFinancialInstitutionList_Sheet1.Columns.Get(0).Label = "金融機関名";
			this.spdFinancialInstitutionList_Sheet1.Columns.Get(0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			this.spdFinancialInstitutionList_Sheet1.Columns.Get(0).Width = 347F;
			this.spdFinancialInstitutionList_Sheet1.Columns.Get(1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
			this.spdFinancialInstitutionList_Sheet1.Columns.Get(1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.spdFinancialInstitutionList_Sheet1.Columns.Get(1).Label = "本支店名";
			this.spdFinancialInstitutionList_Sheet1.Columns.Get(1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			this.spdFinancialInstitutionList_Sheet1.Columns.Get(1).Width = 347F;
			this.spdFinancialInstitutionList_Sheet1.Columns.Get(2).CellType = textCellType3;
			this.spdFinancialInstitutionList_Sheet1.Columns.Get(2).Visible = false;
			this.spdFinancialInstitutionList_Sheet1.FilterBar.DefaultStyle.BackColor = System.Drawing.Color.Empty;
			this.spdFinancialInstitutionList_Sheet1.FilterBar.DefaultStyle.ForeColor = System.Drawing.Color.Empty;
			this.spdFinancialInstitutionList_Sheet1.FilterBar.DefaultStyle.Parent = "FilterBarEnhanced";
			this.spdFinancialInstitutionList_Sheet1.FilterBarHeaderStyle.BackColor = System.Drawing.Color.Empty;
			this.spdFinancialInstitutionList_Sheet1.FilterBarHeaderStyle.ForeColor = System.Drawing.Color.Empty;
			this.spdFinancialInstitutionList_Sheet1.FilterBarHeaderStyle.Parent = "RowHeaderEnhanced";
			this.spdFinancialInstitutionList_Sheet1.RowHeader.Columns.Default.Resizable = false;
			this.spdFinancialInstitutionList_Sheet1.RowHeader.DefaultStyle.BackColor = System.Drawing.Color.Empty;
			this.spdFinancialInstitutionList_Sheet1.RowHeader.DefaultStyle.ForeColor = System.Drawing.Color.Empty;
			this.spdFinancialInstitutionList_Sheet1.RowHeader.DefaultStyle.Parent = "RowHeaderEnhanced";
			this.spdFinancialInstitutionList_Sheet1.SheetCornerStyle.BackColor = System.Drawing.Color.Empty;
			this.spdFinancialInstitutionList_Sheet1.SheetCornerStyle.ForeColor = System.Drawing.Color.Empty;
			this.spdFinancialInstitutionList_Sheet1.SheetCornerStyle.Parent = "CornerEnhanced";
			this.spdFinancialInstitutionList_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
			// 
			// btnCancel
			// 
			this.btnCancel.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnCancel.Location = new System.Drawing.Point(666, 342);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(110, 41);
			this.btnCancel.TabIndex = 9;
			this.btnCancel.Text = "キャンセル";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnUpdate
			// 
			this.btnUpdate.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnUpdate.Location = new System.Drawing.Point(550, 342);
			this.btnUpdate.Name = "btnUpdate";
			this.btnUpdate.Size = new System.Drawing.Size(110, 41);
			this.btnUpdate.TabIndex = 8;
			this.btnUpdate.Text = "訂正";
			this.btnUpdate.UseVisualStyleBackColor = true;
			this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
			// 
			// btnNew
			// 
			this.btnNew.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnNew.Location = new System.Drawing.Point(434, 342);
			this.btnNew.Name = "btnNew";
			this.btnNew.Size = new System.Drawing.Size(110, 41);
			this.btnNew.TabIndex = 7;
			this.btnNew.Text = "新規";
			this.btnNew.UseVisualStyleBackColor = true;
			this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
			// 
			// btnDelete
			// 
			this.btnDelete.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnDelete.Location = new System.Drawing.Point(318, 342);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(110, 41);
			this.btnDelete.TabIndex = 6;
			this.btnDelete.Text = "削除";
			this.btnDelete.UseVisualStyleBackColor = true;
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// txtBranchName
			// 
			this.txtBranchName.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtBranchName.ImeMode = System.Windows.Forms.ImeMode.On;
			this.txtBranchName.Location = new System.Drawing.Point(167, 445);
			this.txtBranchName.MaxLength = 20;
			this.txtBranchName.Name = "txtBranchName";
			this.txtBranchName.Size = new System.Drawing.Size(361, 23);
			this.txtBranchName.TabIndex = 12;
			this.txtBranchName.Text = "１２３４５６７８９０１２３４５６７８９０";
			this.txtBranchName.TextChanged += new System.EventHandler(this.txtBranchName_TextChanged);
			this.txtBranchName.Enter += new System.EventHandler(this.txtBranchName_Enter);
			// 
			// lblBranchName
			// 
			this.lblBranchName.AutoSize = true;
			this.lblBranchName.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblBranchName.Location = new System.Drawing.Point(41, 448);
			this.lblBranchName.Name = "lblBranchName";
			this.lblBranchName.Size = new System.Drawing.Size(72, 16);
			this.lblBranchName.TabIndex = 0;
			this.lblBranchName.Text = "本支店名";
			// 
			// txtFinancialInstitutionName
			// 
			this.txtFinancialInstitutionName.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtFinancialInstitutionName.ImeMode = System.Windows.Forms.ImeMode.On;
			this.txtFinancialInstitutionName.Location = new System.Drawing.Point(167, 408);
			this.txtFinancialInstitutionName.MaxLength = 20;
			this.txtFinancialInstitutionName.Name = "txtFinancialInstitutionName";
			this.txtFinancialInstitutionName.Size = new System.Drawing.Size(361, 23);
			this.txtFinancialInstitutionName.TabIndex = 11;
			this.txtFinancialInstitutionName.Text = "１２３４５６７８９０１２３４５６７８９０";
			this.txtFinancialInstitutionName.TextChanged += new System.EventHandler(this.txtFinancialInstitutionName_TextChanged);
			this.txtFinancialInstitutionName.Enter += new System.EventHandler(this.txtFinancialInstitutionName_Enter);
			// 
			// lblFinancialInstitutionName
			// 
			this.lblFinancialInstitutionName.AutoSize = true;
			this.lblFinancialInstitutionName.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblFinancialInstitutionName.Location = new System.Drawing.Point(41, 411);
			this.lblFinancialInstitutionName.Name = "lblFinancialInstitutionName";
			this.lblFinancialInstitutionName.Size = new System.Drawing.Size(88, 16);
			this.lblFinancialInstitutionName.TabIndex = 0;
			this.lblFinancialInstitutionName.Text = "金融機関名";
			// 
			// btnConfirm
			// 
			this.btnConfirm.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnConfirm.Location = new System.Drawing.Point(550, 476);
			this.btnConfirm.Name = "btnConfirm";
			this.btnConfirm.Size = new System.Drawing.Size(110, 40);
			this.btnConfirm.TabIndex = 13;
			this.btnConfirm.Text = "確定";
			this.btnConfirm.UseVisualStyleBackColor = true;
			this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
			// 
			// btnClose
			// 
			this.btnClose.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnClose.Location = new System.Drawing.Point(666, 476);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(110, 40);
			this.btnClose.TabIndex = 14;
			this.btnClose.Text = "閉じる";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// lblMode
			// 
			this.lblMode.AutoSize = true;
			this.lblMode.Font = new System.Drawing.Font("ＭＳ ゴシック", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblMode.Location = new System.Drawing.Point(9, 364);
			this.lblMode.Name = "lblMode";
			this.lblMode.Size = new System.Drawing.Size(135, 19);
			this.lblMode.TabIndex = 0;
			this.lblMode.Text = "［　新規　］";
			// 
			// lblFinancialInstitutionID
			// 
			this.lblFinancialInstitutionID.AutoSize = true;
			this.lblFinancialInstitutionID.Location = new System.Drawing.Point(165, 370);
			this.lblFinancialInstitutionID.Name = "lblFinancialInstitutionID";
			this.lblFinancialInstitutionID.Size = new System.Drawing.Size(113, 12);
			this.lblFinancialInstitutionID.TabIndex = 15;
			this.lblFinancialInstitutionID.Text = "FinancialInstitutionID";
			this.lblFinancialInstitutionID.Visible = false;
			// 
			// FinancialInstitutionMaster
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(797, 523);
			this.Controls.Add(this.lblFinancialInstitutionID);
			this.Controls.Add(this.lblMode);
			this.Controls.Add(this.btnConfirm);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.txtBranchName);
			this.Controls.Add(this.lblBranchName);
			this.Controls.Add(this.txtFinancialInstitutionName);
			this.Controls.Add(this.lblFinancialInstitutionName);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnUpdate);
			this.Controls.Add(this.btnNew);
			this.Controls.Add(this.btnDelete);
			this.Controls.Add(this.spdFinancialInstitutionList);
			this.Controls.Add(this.btnClear);
			this.Controls.Add(this.btnSearch);
			this.Controls.Add(this.txtBranchNameSearch);
			this.Controls.Add(this.lblBranchNameSearch);
			this.Controls.Add(this.txtFinancialInstitutionNameSearch);
			this.Controls.Add(this.lblFinancialInstitutionNameSearch);
			this.Controls.Add(this.lblTitle);
			this.Name = "FinancialInstitutionMaster";
			this.Text = "金融機関一覧";
			this.Load += new System.EventHandler(this.FinancialInstitutionMaster_Load);
			((System.ComponentModel.ISupportInitialize)(this.spdFinancialInstitutionList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spdFinancialInstitutionList_Sheet1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblFinancialInstitutionNameSearch;
        private System.Windows.Forms.Label lblBranchNameSearch;
        private FarPoint.Win.Spread.SheetView spdFinancialInstitutionList_Sheet1;
        private System.Windows.Forms.Label lblBranchName;
        private System.Windows.Forms.Label lblFinancialInstitutionName;
        public System.Windows.Forms.TextBox txtFinancialInstitutionNameSearch;
        public System.Windows.Forms.TextBox txtBranchNameSearch;
        public FarPoint.Win.Spread.FpSpread spdFinancialInstitutionList;
        public System.Windows.Forms.TextBox txtBranchName;
        public System.Windows.Forms.TextBox txtFinancialInstitutionName;
        public System.Windows.Forms.Label lblMode;
        public System.Windows.Forms.Label lblFinancialInstitutionID;
        public System.Windows.Forms.Button btnClear;
        public System.Windows.Forms.Button btnSearch;
        public System.Windows.Forms.Button btnCancel;
        public System.Windows.Forms.Button btnUpdate;
        public System.Windows.Forms.Button btnNew;
        public System.Windows.Forms.Button btnDelete;
        public System.Windows.Forms.Button btnConfirm;
        public System.Windows.Forms.Button btnClose;
    }
}
