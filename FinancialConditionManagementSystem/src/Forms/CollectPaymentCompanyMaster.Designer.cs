namespace FinancialConditionManagementSystem.Forms
{
    partial class CollectPaymentCompanyMaster
    {
        // 必要なデザイナー変数
        private System.ComponentModel.IContainer components = null;

        // 使用中のリソースをすべてクリーンアップする
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            FarPoint.Win.Spread.EnhancedFocusIndicatorRenderer focusRenderer = new FarPoint.Win.Spread.EnhancedFocusIndicatorRenderer();
            FarPoint.Win.Spread.EnhancedScrollBarRenderer horizontalScrollBarRenderer = new FarPoint.Win.Spread.EnhancedScrollBarRenderer();
            FarPoint.Win.Spread.EnhancedScrollBarRenderer verticalScrollBarRenderer = new FarPoint.Win.Spread.EnhancedScrollBarRenderer();
            FarPoint.Win.Spread.CellType.TextCellType companyNameCellType = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType branchNameCellType = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType collectCellType = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType paymentCellType = new FarPoint.Win.Spread.CellType.TextCellType();
            this.lblMode = new System.Windows.Forms.Label();
            this.btnConfirm = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.txtBranchName = new System.Windows.Forms.TextBox();
            this.lblBranchName = new System.Windows.Forms.Label();
            this.txtCollectPaymentCompanyName = new System.Windows.Forms.TextBox();
            this.lblCompanyName = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.spdCollectPaymentCompanyMasterList = new FarPoint.Win.Spread.FpSpread();
            this.spdCollectPaymentCompanyMasterList_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.txtBranchNameSearch = new System.Windows.Forms.TextBox();
            this.lblBranchNameSearch = new System.Windows.Forms.Label();
            this.txtCollectPaymentCompanyNameSearch = new System.Windows.Forms.TextBox();
            this.lblLeasingCompanyNameSearch = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.cmbCollectPayment = new System.Windows.Forms.ComboBox();
            this.lblCollectPayment = new System.Windows.Forms.Label();
            this.chkCollect = new System.Windows.Forms.CheckBox();
            this.chkPayment = new System.Windows.Forms.CheckBox();
            this.lblCollectPaymentCompanyID = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.spdCollectPaymentCompanyMasterList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spdCollectPaymentCompanyMasterList_Sheet1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblMode
            // 
            this.lblMode.AutoSize = true;
            this.lblMode.Font = new System.Drawing.Font("ＭＳ ゴシック", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMode.Location = new System.Drawing.Point(9, 385);
            this.lblMode.Name = "lblMode";
            this.lblMode.Size = new System.Drawing.Size(135, 19);
            this.lblMode.TabIndex = 0;
            this.lblMode.Text = "［\u3000新規\u3000］";
            // 
            // btnConfirm
            // 
            this.btnConfirm.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnConfirm.Location = new System.Drawing.Point(665, 473);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(110, 40);
            this.btnConfirm.TabIndex = 15;
            this.btnConfirm.Text = "確定";
            this.btnConfirm.UseVisualStyleBackColor = true;
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnClose.Location = new System.Drawing.Point(781, 473);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(110, 40);
            this.btnClose.TabIndex = 16;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtBranchName
            // 
            this.txtBranchName.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtBranchName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtBranchName.Location = new System.Drawing.Point(114, 473);
            this.txtBranchName.MaxLength = 20;
            this.txtBranchName.Name = "txtBranchName";
            this.txtBranchName.Size = new System.Drawing.Size(361, 23);
            this.txtBranchName.TabIndex = 14;
            this.txtBranchName.Text = "１２３４５６７８９０１２３４５６７８９０";
            this.txtBranchName.TextChanged += new System.EventHandler(this.txtBranchName_TextChanged);
            this.txtBranchName.Enter += new System.EventHandler(this.txtBranchName_Enter);
            // 
            // lblBranchName
            // 
            this.lblBranchName.AutoSize = true;
            this.lblBranchName.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblBranchName.Location = new System.Drawing.Point(36, 476);
            this.lblBranchName.Name = "lblBranchName";
            this.lblBranchName.Size = new System.Drawing.Size(72, 16);
            this.lblBranchName.TabIndex = 0;
            this.lblBranchName.Text = "本支店名";
            // 
            // txtCollectPaymentCompanyName
            // 
            this.txtCollectPaymentCompanyName.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtCollectPaymentCompanyName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtCollectPaymentCompanyName.Location = new System.Drawing.Point(114, 441);
            this.txtCollectPaymentCompanyName.MaxLength = 20;
            this.txtCollectPaymentCompanyName.Name = "txtCollectPaymentCompanyName";
            this.txtCollectPaymentCompanyName.Size = new System.Drawing.Size(361, 23);
            this.txtCollectPaymentCompanyName.TabIndex = 13;
            this.txtCollectPaymentCompanyName.Text = "１２３４５６７８９０１２３４５６７８９０";
            this.txtCollectPaymentCompanyName.TextChanged += new System.EventHandler(this.txtCollectPaymentCompanyName_TextChanged);
            this.txtCollectPaymentCompanyName.Enter += new System.EventHandler(this.txtCollectPaymentCompanyName_Enter);
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.AutoSize = true;
            this.lblCompanyName.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCompanyName.Location = new System.Drawing.Point(36, 444);
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.Size = new System.Drawing.Size(56, 16);
            this.lblCompanyName.TabIndex = 0;
            this.lblCompanyName.Text = "会社名";
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnCancel.Location = new System.Drawing.Point(781, 363);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(110, 41);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnUpdate.Location = new System.Drawing.Point(665, 362);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(110, 41);
            this.btnUpdate.TabIndex = 9;
            this.btnUpdate.Text = "訂正";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnNew
            // 
            this.btnNew.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnNew.Location = new System.Drawing.Point(549, 363);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(110, 41);
            this.btnNew.TabIndex = 8;
            this.btnNew.Text = "新規";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnDelete.Location = new System.Drawing.Point(433, 363);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(110, 41);
            this.btnDelete.TabIndex = 7;
            this.btnDelete.Text = "削除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // spdCollectPaymentCompanyMasterList
            // 
            this.spdCollectPaymentCompanyMasterList.AccessibleDescription = "spdLeaseCompanyMasterList, Sheet1, Row 0, Column 0";
            this.spdCollectPaymentCompanyMasterList.FocusRenderer = focusRenderer;
            this.spdCollectPaymentCompanyMasterList.HorizontalScrollBar.Buttons = new FarPoint.Win.Spread.FpScrollBarButtonCollection("BackwardLineButton,ThumbTrack,ForwardLineButton");
            this.spdCollectPaymentCompanyMasterList.HorizontalScrollBar.Name = "";
            this.spdCollectPaymentCompanyMasterList.HorizontalScrollBar.Renderer = horizontalScrollBarRenderer;
            this.spdCollectPaymentCompanyMasterList.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.spdCollectPaymentCompanyMasterList.Location = new System.Drawing.Point(29, 134);
            this.spdCollectPaymentCompanyMasterList.Name = "spdCollectPaymentCompanyMasterList";
            this.spdCollectPaymentCompanyMasterList.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.spdCollectPaymentCompanyMasterList_Sheet1});
            this.spdCollectPaymentCompanyMasterList.Size = new System.Drawing.Size(867, 223);
            this.spdCollectPaymentCompanyMasterList.Skin = FarPoint.Win.Spread.DefaultSpreadSkins.Office2007;
            this.spdCollectPaymentCompanyMasterList.TabIndex = 6;
            this.spdCollectPaymentCompanyMasterList.VerticalScrollBar.Buttons = new FarPoint.Win.Spread.FpScrollBarButtonCollection("BackwardLineButton,ThumbTrack,ForwardLineButton");
            this.spdCollectPaymentCompanyMasterList.VerticalScrollBar.Name = "";
            this.spdCollectPaymentCompanyMasterList.VerticalScrollBar.Renderer = verticalScrollBarRenderer;
            this.spdCollectPaymentCompanyMasterList.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.spdCollectPaymentCompanyMasterList_CellClick);
            // 
            // spdCollectPaymentCompanyMasterList_Sheet1
            // 
            this.spdCollectPaymentCompanyMasterList_Sheet1.Reset();
            this.spdCollectPaymentCompanyMasterList_Sheet1.SheetName = "Sheet1";
            this.spdCollectPaymentCompanyMasterList_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.spdCollectPaymentCompanyMasterList_Sheet1.ColumnCount = 5;
            this.spdCollectPaymentCompanyMasterList_Sheet1.RowCount = 15;
            this.spdCollectPaymentCompanyMasterList_Sheet1.ActiveSkin = FarPoint.Win.Spread.DefaultSkins.Default;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(0, 0).CellType = companyNameCellType;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(0, 0).Value = "１２３４５６７８９０１２３４５６７８９０";
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(0, 1).CellType = branchNameCellType;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(0, 1).Value = "１２３４５６７８９０１２３４５６７８９０";
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(0, 2).CellType = collectCellType;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(0, 2).Value = "●";
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(0, 3).CellType = paymentCellType;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(0, 3).Value = "●";
            // 一覧の各セル（15行×4列）のフォント
            for (int row = 0; row < 15; row++)
            {
                for (int column = 0; column < 4; column++)
                {
                    this.spdCollectPaymentCompanyMasterList_Sheet1.Cells.Get(row, column).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
                }
            }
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
            this.spdCollectPaymentCompanyMasterList_Sheet1.ColumnHeader.Cells.Get(0, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.spdCollectPaymentCompanyMasterList_Sheet1.ColumnHeader.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spdCollectPaymentCompanyMasterList_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "会社名";
            this.spdCollectPaymentCompanyMasterList_Sheet1.ColumnHeader.Cells.Get(0, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdCollectPaymentCompanyMasterList_Sheet1.ColumnHeader.Cells.Get(0, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.ColumnHeader.Cells.Get(0, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spdCollectPaymentCompanyMasterList_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "本支店名";
            this.spdCollectPaymentCompanyMasterList_Sheet1.ColumnHeader.Cells.Get(0, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdCollectPaymentCompanyMasterList_Sheet1.ColumnHeader.Cells.Get(0, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.ColumnHeader.Cells.Get(0, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spdCollectPaymentCompanyMasterList_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = "回収先";
            this.spdCollectPaymentCompanyMasterList_Sheet1.ColumnHeader.Cells.Get(0, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdCollectPaymentCompanyMasterList_Sheet1.ColumnHeader.Cells.Get(0, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.ColumnHeader.Cells.Get(0, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spdCollectPaymentCompanyMasterList_Sheet1.ColumnHeader.Cells.Get(0, 3).Value = "振出先";
            this.spdCollectPaymentCompanyMasterList_Sheet1.ColumnHeader.Cells.Get(0, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdCollectPaymentCompanyMasterList_Sheet1.ColumnHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.spdCollectPaymentCompanyMasterList_Sheet1.ColumnHeader.DefaultStyle.BackColor = System.Drawing.Color.Empty;
            this.spdCollectPaymentCompanyMasterList_Sheet1.ColumnHeader.DefaultStyle.ForeColor = System.Drawing.Color.Empty;
            this.spdCollectPaymentCompanyMasterList_Sheet1.ColumnHeader.DefaultStyle.Locked = false;
            this.spdCollectPaymentCompanyMasterList_Sheet1.ColumnHeader.DefaultStyle.Parent = "ColumnHeaderEnhanced";
            this.spdCollectPaymentCompanyMasterList_Sheet1.ColumnHeader.DefaultStyle.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.spdCollectPaymentCompanyMasterList_Sheet1.ColumnHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Columns.Get(0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Columns.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Columns.Get(0).Label = "会社名";
            this.spdCollectPaymentCompanyMasterList_Sheet1.Columns.Get(0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Columns.Get(0).Width = 347F;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Columns.Get(1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Columns.Get(1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Columns.Get(1).Label = "本支店名";
            this.spdCollectPaymentCompanyMasterList_Sheet1.Columns.Get(1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Columns.Get(1).Width = 347F;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Columns.Get(2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Columns.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Columns.Get(2).Label = "回収先";
            this.spdCollectPaymentCompanyMasterList_Sheet1.Columns.Get(2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Columns.Get(2).Width = 57F;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Columns.Get(3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdCollectPaymentCompanyMasterList_Sheet1.Columns.Get(3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Columns.Get(3).Label = "振出先";
            this.spdCollectPaymentCompanyMasterList_Sheet1.Columns.Get(3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdCollectPaymentCompanyMasterList_Sheet1.Columns.Get(3).Width = 57F;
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
            // btnClear
            // 
            this.btnClear.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnClear.Location = new System.Drawing.Point(820, 62);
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
            this.btnSearch.Location = new System.Drawing.Point(704, 62);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(110, 41);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.Text = "検索";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtBranchNameSearch
            // 
            this.txtBranchNameSearch.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtBranchNameSearch.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtBranchNameSearch.Location = new System.Drawing.Point(136, 75);
            this.txtBranchNameSearch.MaxLength = 20;
            this.txtBranchNameSearch.Name = "txtBranchNameSearch";
            this.txtBranchNameSearch.Size = new System.Drawing.Size(361, 23);
            this.txtBranchNameSearch.TabIndex = 2;
            this.txtBranchNameSearch.Text = "１２３４５６７８９０１２３４５６７８９０";
            this.txtBranchNameSearch.Enter += new System.EventHandler(this.txtBranchNameSearch_Enter);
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
            // txtCollectPaymentCompanyNameSearch
            // 
            this.txtCollectPaymentCompanyNameSearch.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtCollectPaymentCompanyNameSearch.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtCollectPaymentCompanyNameSearch.Location = new System.Drawing.Point(136, 46);
            this.txtCollectPaymentCompanyNameSearch.MaxLength = 20;
            this.txtCollectPaymentCompanyNameSearch.Name = "txtCollectPaymentCompanyNameSearch";
            this.txtCollectPaymentCompanyNameSearch.Size = new System.Drawing.Size(361, 23);
            this.txtCollectPaymentCompanyNameSearch.TabIndex = 1;
            this.txtCollectPaymentCompanyNameSearch.Text = "１２３４５６７８９０１２３４５６７８９０";
            this.txtCollectPaymentCompanyNameSearch.Enter += new System.EventHandler(this.txtCollectPaymentCompanyNameSearch_Enter);
            // 
            // lblLeasingCompanyNameSearch
            // 
            this.lblLeasingCompanyNameSearch.AutoSize = true;
            this.lblLeasingCompanyNameSearch.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblLeasingCompanyNameSearch.Location = new System.Drawing.Point(25, 49);
            this.lblLeasingCompanyNameSearch.Name = "lblLeasingCompanyNameSearch";
            this.lblLeasingCompanyNameSearch.Size = new System.Drawing.Size(56, 16);
            this.lblLeasingCompanyNameSearch.TabIndex = 0;
            this.lblLeasingCompanyNameSearch.Text = "会社名";
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("ＭＳ ゴシック", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle.Location = new System.Drawing.Point(12, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(241, 19);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "回収・振出(譲渡)先一覧";
            // 
            // cmbCollectPayment
            // 
            this.cmbCollectPayment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCollectPayment.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbCollectPayment.FormattingEnabled = true;
            this.cmbCollectPayment.Items.AddRange(new object[] {
            "",
            "回収先のみ",
            "振出(譲渡)先のみ"});
            this.cmbCollectPayment.Location = new System.Drawing.Point(136, 104);
            this.cmbCollectPayment.Name = "cmbCollectPayment";
            this.cmbCollectPayment.Size = new System.Drawing.Size(166, 24);
            this.cmbCollectPayment.TabIndex = 3;
            // 
            // lblCollectPayment
            // 
            this.lblCollectPayment.AutoSize = true;
            this.lblCollectPayment.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCollectPayment.Location = new System.Drawing.Point(26, 107);
            this.lblCollectPayment.Name = "lblCollectPayment";
            this.lblCollectPayment.Size = new System.Drawing.Size(104, 16);
            this.lblCollectPayment.TabIndex = 0;
            this.lblCollectPayment.Text = "回収・振出先";
            // 
            // chkCollect
            // 
            this.chkCollect.AutoSize = true;
            this.chkCollect.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkCollect.Location = new System.Drawing.Point(40, 413);
            this.chkCollect.Name = "chkCollect";
            this.chkCollect.Size = new System.Drawing.Size(75, 20);
            this.chkCollect.TabIndex = 11;
            this.chkCollect.Text = "回収先";
            this.chkCollect.UseVisualStyleBackColor = true;
            // 
            // chkPayment
            // 
            this.chkPayment.AutoSize = true;
            this.chkPayment.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkPayment.Location = new System.Drawing.Point(159, 413);
            this.chkPayment.Name = "chkPayment";
            this.chkPayment.Size = new System.Drawing.Size(123, 20);
            this.chkPayment.TabIndex = 12;
            this.chkPayment.Text = "振出(譲渡)先";
            this.chkPayment.UseVisualStyleBackColor = true;
            // 
            // lblCollectPaymentCompanyID
            // 
            this.lblCollectPaymentCompanyID.AutoSize = true;
            this.lblCollectPaymentCompanyID.Location = new System.Drawing.Point(224, 382);
            this.lblCollectPaymentCompanyID.Name = "lblCollectPaymentCompanyID";
            this.lblCollectPaymentCompanyID.Size = new System.Drawing.Size(143, 12);
            this.lblCollectPaymentCompanyID.TabIndex = 17;
            this.lblCollectPaymentCompanyID.Text = "CollectPaymentCompanyID";
            this.lblCollectPaymentCompanyID.Visible = false;
            // 
            // CollectPaymentCompanyMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(945, 527);
            this.Controls.Add(this.lblCollectPaymentCompanyID);
            this.Controls.Add(this.chkPayment);
            this.Controls.Add(this.chkCollect);
            this.Controls.Add(this.cmbCollectPayment);
            this.Controls.Add(this.lblMode);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.txtBranchName);
            this.Controls.Add(this.lblBranchName);
            this.Controls.Add(this.txtCollectPaymentCompanyName);
            this.Controls.Add(this.lblCompanyName);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.spdCollectPaymentCompanyMasterList);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.txtBranchNameSearch);
            this.Controls.Add(this.lblCollectPayment);
            this.Controls.Add(this.lblBranchNameSearch);
            this.Controls.Add(this.txtCollectPaymentCompanyNameSearch);
            this.Controls.Add(this.lblLeasingCompanyNameSearch);
            this.Controls.Add(this.lblTitle);
            this.Name = "CollectPaymentCompanyMaster";
            this.Text = "回収・振出先一覧";
            this.Load += new System.EventHandler(this.CollectPaymentCompanyMaster_Load);
            ((System.ComponentModel.ISupportInitialize)(this.spdCollectPaymentCompanyMasterList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spdCollectPaymentCompanyMasterList_Sheet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblBranchName;
        private System.Windows.Forms.Label lblCompanyName;
        private FarPoint.Win.Spread.SheetView spdCollectPaymentCompanyMasterList_Sheet1;
        private System.Windows.Forms.Label lblBranchNameSearch;
        private System.Windows.Forms.Label lblLeasingCompanyNameSearch;
        private System.Windows.Forms.Label lblTitle;
        public System.Windows.Forms.ComboBox cmbCollectPayment;
        private System.Windows.Forms.Label lblCollectPayment;
        public System.Windows.Forms.Label lblMode;
        public System.Windows.Forms.Button btnConfirm;
        public System.Windows.Forms.TextBox txtBranchName;
        public System.Windows.Forms.TextBox txtCollectPaymentCompanyName;
        public System.Windows.Forms.Button btnUpdate;
        public System.Windows.Forms.Button btnNew;
        public System.Windows.Forms.Button btnDelete;
        public FarPoint.Win.Spread.FpSpread spdCollectPaymentCompanyMasterList;
        public System.Windows.Forms.Button btnSearch;
        public System.Windows.Forms.TextBox txtBranchNameSearch;
        public System.Windows.Forms.TextBox txtCollectPaymentCompanyNameSearch;
        public System.Windows.Forms.CheckBox chkCollect;
        public System.Windows.Forms.CheckBox chkPayment;
        public System.Windows.Forms.Button btnClear;
        public System.Windows.Forms.Button btnCancel;
        public System.Windows.Forms.Label lblCollectPaymentCompanyID;
    }
}
