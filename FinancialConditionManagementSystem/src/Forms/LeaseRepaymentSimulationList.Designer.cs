namespace FinancialConditionManagementSystem.Forms
{
    partial class LeaseRepaymentSimulationList
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            FarPoint.Win.Spread.EnhancedFocusIndicatorRenderer enhancedFocusIndicatorRenderer1 = new FarPoint.Win.Spread.EnhancedFocusIndicatorRenderer();
            FarPoint.Win.Spread.EnhancedScrollBarRenderer enhancedScrollBarRenderer1 = new FarPoint.Win.Spread.EnhancedScrollBarRenderer();
            System.Globalization.CultureInfo cultureInfo = new System.Globalization.CultureInfo("ja-JP", false);
            FarPoint.Win.Spread.CellType.TextCellType textCellType1 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType2 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType3 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType4 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType5 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType6 = new FarPoint.Win.Spread.CellType.TextCellType();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnNewContinuation = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.spdLeaseRepaymentSimulationList = new FarPoint.Win.Spread.FpSpread();
            this.spdLeaseRepaymentSimulationList_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.txtLeaseCompanyBranchName = new System.Windows.Forms.TextBox();
            this.lblLeaseCompanyBranchName = new System.Windows.Forms.Label();
            this.txtLeaseCompanyName = new System.Windows.Forms.TextBox();
            this.lblLeaseCompanyName = new System.Windows.Forms.Label();
            this.txtLeaseName = new System.Windows.Forms.TextBox();
            this.lblLeaseName = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.spdLeaseRepaymentSimulationList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spdLeaseRepaymentSimulationList_Sheet1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnCancel.Location = new System.Drawing.Point(1162, 596);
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
            this.btnUpdate.Location = new System.Drawing.Point(1046, 596);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(110, 41);
            this.btnUpdate.TabIndex = 10;
            this.btnUpdate.Text = "修正";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnNew
            // 
            this.btnNew.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnNew.Location = new System.Drawing.Point(814, 596);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(110, 41);
            this.btnNew.TabIndex = 8;
            this.btnNew.Text = "新規";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnNewContinuation
            // 
            this.btnNewContinuation.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnNewContinuation.Location = new System.Drawing.Point(930, 596);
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
            this.btnDelete.Location = new System.Drawing.Point(698, 596);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(110, 41);
            this.btnDelete.TabIndex = 7;
            this.btnDelete.Text = "削除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // spdLeaseRepaymentSimulationList
            // 
            this.spdLeaseRepaymentSimulationList.AccessibleDescription = "spdLeaseRepaymentSimulationList, Sheet1, Row 0, Column 0";
            this.spdLeaseRepaymentSimulationList.FocusRenderer = enhancedFocusIndicatorRenderer1;
            this.spdLeaseRepaymentSimulationList.HorizontalScrollBar.Buttons = new FarPoint.Win.Spread.FpScrollBarButtonCollection("BackwardLineButton,ThumbTrack,ForwardLineButton");
            this.spdLeaseRepaymentSimulationList.HorizontalScrollBar.Name = "";
            this.spdLeaseRepaymentSimulationList.HorizontalScrollBar.Renderer = enhancedScrollBarRenderer1;
            this.spdLeaseRepaymentSimulationList.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.spdLeaseRepaymentSimulationList.Location = new System.Drawing.Point(12, 157);
            this.spdLeaseRepaymentSimulationList.Name = "spdLeaseRepaymentSimulationList";
            this.spdLeaseRepaymentSimulationList.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.spdLeaseRepaymentSimulationList_Sheet1});
            this.spdLeaseRepaymentSimulationList.Size = new System.Drawing.Size(1260, 433);
            this.spdLeaseRepaymentSimulationList.Skin = FarPoint.Win.Spread.DefaultSpreadSkins.Office2007;
            this.spdLeaseRepaymentSimulationList.TabIndex = 6;
            // 
            // spdLeaseRepaymentSimulationList_Sheet1
            // 
            this.spdLeaseRepaymentSimulationList_Sheet1.Reset();
            this.spdLeaseRepaymentSimulationList_Sheet1.SheetName = "Sheet1";
            this.spdLeaseRepaymentSimulationList_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.spdLeaseRepaymentSimulationList_Sheet1.ColumnCount = 7;
            this.spdLeaseRepaymentSimulationList_Sheet1.RowCount = 15;
            this.spdLeaseRepaymentSimulationList_Sheet1.ActiveSkin = FarPoint.Win.Spread.DefaultSkins.Default;
            this.spdLeaseRepaymentSimulationList_Sheet1.Cells.Get(0, 0).CellType = textCellType1;
            this.spdLeaseRepaymentSimulationList_Sheet1.Cells.Get(0, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseRepaymentSimulationList_Sheet1.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.spdLeaseRepaymentSimulationList_Sheet1.Cells.Get(0, 0).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(cultureInfo.NumberFormat.Clone()));
            ((System.Globalization.NumberFormatInfo)(this.spdLeaseRepaymentSimulationList_Sheet1.Cells.Get(0, 0).ParseFormatInfo)).NumberDecimalDigits = 0;
            this.spdLeaseRepaymentSimulationList_Sheet1.Cells.Get(0, 0).ParseFormatString = "n";
            this.spdLeaseRepaymentSimulationList_Sheet1.Cells.Get(0, 0).Value = "1234567890";
            textCellType2.WordWrap = true;
            this.spdLeaseRepaymentSimulationList_Sheet1.Cells.Get(0, 1).CellType = textCellType2;
            this.spdLeaseRepaymentSimulationList_Sheet1.Cells.Get(0, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseRepaymentSimulationList_Sheet1.Cells.Get(0, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.spdLeaseRepaymentSimulationList_Sheet1.Cells.Get(0, 1).Value = "１２３４５６７８９０１２３４５６７８９０";
            textCellType3.WordWrap = true;
            this.spdLeaseRepaymentSimulationList_Sheet1.Cells.Get(0, 2).CellType = textCellType3;
            this.spdLeaseRepaymentSimulationList_Sheet1.Cells.Get(0, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseRepaymentSimulationList_Sheet1.Cells.Get(0, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.spdLeaseRepaymentSimulationList_Sheet1.Cells.Get(0, 2).Value = "１２３４５６７８９０１２３４５６７８９０";
            textCellType4.WordWrap = true;
            this.spdLeaseRepaymentSimulationList_Sheet1.Cells.Get(0, 3).CellType = textCellType4;
            this.spdLeaseRepaymentSimulationList_Sheet1.Cells.Get(0, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseRepaymentSimulationList_Sheet1.Cells.Get(0, 3).Value = "１２３４５６７８９０１２３４５６７８９０";
            this.spdLeaseRepaymentSimulationList_Sheet1.Cells.Get(0, 4).CellType = textCellType5;
            this.spdLeaseRepaymentSimulationList_Sheet1.Cells.Get(0, 4).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseRepaymentSimulationList_Sheet1.Cells.Get(0, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.spdLeaseRepaymentSimulationList_Sheet1.Cells.Get(0, 4).Value = "9,999,999,999";
            this.spdLeaseRepaymentSimulationList_Sheet1.Cells.Get(0, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdLeaseRepaymentSimulationList_Sheet1.Cells.Get(0, 5).CellType = textCellType6;
            this.spdLeaseRepaymentSimulationList_Sheet1.Cells.Get(0, 5).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseRepaymentSimulationList_Sheet1.Cells.Get(0, 5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.spdLeaseRepaymentSimulationList_Sheet1.Cells.Get(0, 5).Value = "9,999,999,999";
            this.spdLeaseRepaymentSimulationList_Sheet1.Cells.Get(0, 5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdLeaseRepaymentSimulationList_Sheet1.Cells.Get(1, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseRepaymentSimulationList_Sheet1.Cells.Get(1, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseRepaymentSimulationList_Sheet1.Cells.Get(1, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseRepaymentSimulationList_Sheet1.Cells.Get(2, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseRepaymentSimulationList_Sheet1.Cells.Get(2, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseRepaymentSimulationList_Sheet1.Cells.Get(2, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseRepaymentSimulationList_Sheet1.Cells.Get(3, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseRepaymentSimulationList_Sheet1.Cells.Get(3, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseRepaymentSimulationList_Sheet1.Cells.Get(3, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseRepaymentSimulationList_Sheet1.Cells.Get(4, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseRepaymentSimulationList_Sheet1.Cells.Get(4, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseRepaymentSimulationList_Sheet1.Cells.Get(4, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseRepaymentSimulationList_Sheet1.Cells.Get(5, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseRepaymentSimulationList_Sheet1.Cells.Get(5, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseRepaymentSimulationList_Sheet1.Cells.Get(5, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseRepaymentSimulationList_Sheet1.Cells.Get(6, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseRepaymentSimulationList_Sheet1.Cells.Get(6, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseRepaymentSimulationList_Sheet1.Cells.Get(6, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseRepaymentSimulationList_Sheet1.Cells.Get(7, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseRepaymentSimulationList_Sheet1.Cells.Get(7, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseRepaymentSimulationList_Sheet1.Cells.Get(7, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseRepaymentSimulationList_Sheet1.Cells.Get(8, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseRepaymentSimulationList_Sheet1.Cells.Get(8, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseRepaymentSimulationList_Sheet1.Cells.Get(8, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseRepaymentSimulationList_Sheet1.Cells.Get(9, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseRepaymentSimulationList_Sheet1.Cells.Get(9, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseRepaymentSimulationList_Sheet1.Cells.Get(9, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseRepaymentSimulationList_Sheet1.Cells.Get(10, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseRepaymentSimulationList_Sheet1.Cells.Get(10, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseRepaymentSimulationList_Sheet1.Cells.Get(10, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseRepaymentSimulationList_Sheet1.Cells.Get(11, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseRepaymentSimulationList_Sheet1.Cells.Get(11, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseRepaymentSimulationList_Sheet1.Cells.Get(11, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseRepaymentSimulationList_Sheet1.Cells.Get(12, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseRepaymentSimulationList_Sheet1.Cells.Get(12, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseRepaymentSimulationList_Sheet1.Cells.Get(12, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseRepaymentSimulationList_Sheet1.Cells.Get(13, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseRepaymentSimulationList_Sheet1.Cells.Get(13, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseRepaymentSimulationList_Sheet1.Cells.Get(13, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseRepaymentSimulationList_Sheet1.Cells.Get(14, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseRepaymentSimulationList_Sheet1.Cells.Get(14, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseRepaymentSimulationList_Sheet1.Cells.Get(14, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseRepaymentSimulationList_Sheet1.ColumnFooter.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.spdLeaseRepaymentSimulationList_Sheet1.ColumnFooter.DefaultStyle.BackColor = System.Drawing.Color.Empty;
            this.spdLeaseRepaymentSimulationList_Sheet1.ColumnFooter.DefaultStyle.ForeColor = System.Drawing.Color.Empty;
            this.spdLeaseRepaymentSimulationList_Sheet1.ColumnFooter.DefaultStyle.Locked = false;
            this.spdLeaseRepaymentSimulationList_Sheet1.ColumnFooter.DefaultStyle.Parent = "ColumnFooterEnhanced";
            this.spdLeaseRepaymentSimulationList_Sheet1.ColumnFooter.DefaultStyle.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.spdLeaseRepaymentSimulationList_Sheet1.ColumnFooter.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.spdLeaseRepaymentSimulationList_Sheet1.ColumnFooterSheetCornerStyle.BackColor = System.Drawing.Color.Empty;
            this.spdLeaseRepaymentSimulationList_Sheet1.ColumnFooterSheetCornerStyle.ForeColor = System.Drawing.Color.Empty;
            this.spdLeaseRepaymentSimulationList_Sheet1.ColumnFooterSheetCornerStyle.Locked = false;
            this.spdLeaseRepaymentSimulationList_Sheet1.ColumnFooterSheetCornerStyle.Parent = "CornerEnhanced";
            this.spdLeaseRepaymentSimulationList_Sheet1.ColumnFooterSheetCornerStyle.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.spdLeaseRepaymentSimulationList_Sheet1.ColumnHeader.Cells.Get(0, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.spdLeaseRepaymentSimulationList_Sheet1.ColumnHeader.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spdLeaseRepaymentSimulationList_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "番号";
            this.spdLeaseRepaymentSimulationList_Sheet1.ColumnHeader.Cells.Get(0, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdLeaseRepaymentSimulationList_Sheet1.ColumnHeader.Cells.Get(0, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.spdLeaseRepaymentSimulationList_Sheet1.ColumnHeader.Cells.Get(0, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spdLeaseRepaymentSimulationList_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "リース物件名称";
            this.spdLeaseRepaymentSimulationList_Sheet1.ColumnHeader.Cells.Get(0, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdLeaseRepaymentSimulationList_Sheet1.ColumnHeader.Cells.Get(0, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.spdLeaseRepaymentSimulationList_Sheet1.ColumnHeader.Cells.Get(0, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spdLeaseRepaymentSimulationList_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = "リース会社";
            this.spdLeaseRepaymentSimulationList_Sheet1.ColumnHeader.Cells.Get(0, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdLeaseRepaymentSimulationList_Sheet1.ColumnHeader.Cells.Get(0, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.spdLeaseRepaymentSimulationList_Sheet1.ColumnHeader.Cells.Get(0, 3).Value = "本支店";
            this.spdLeaseRepaymentSimulationList_Sheet1.ColumnHeader.Cells.Get(0, 4).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.spdLeaseRepaymentSimulationList_Sheet1.ColumnHeader.Cells.Get(0, 4).Value = "物件価格";
            this.spdLeaseRepaymentSimulationList_Sheet1.ColumnHeader.Cells.Get(0, 5).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.spdLeaseRepaymentSimulationList_Sheet1.ColumnHeader.Cells.Get(0, 5).Value = "リース総額";
            this.spdLeaseRepaymentSimulationList_Sheet1.ColumnHeader.Cells.Get(0, 6).Value = "リース返済シミュレーションID";
            this.spdLeaseRepaymentSimulationList_Sheet1.ColumnHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.spdLeaseRepaymentSimulationList_Sheet1.ColumnHeader.DefaultStyle.BackColor = System.Drawing.Color.Empty;
            this.spdLeaseRepaymentSimulationList_Sheet1.ColumnHeader.DefaultStyle.ForeColor = System.Drawing.Color.Empty;
            this.spdLeaseRepaymentSimulationList_Sheet1.ColumnHeader.DefaultStyle.Locked = false;
            this.spdLeaseRepaymentSimulationList_Sheet1.ColumnHeader.DefaultStyle.Parent = "ColumnHeaderEnhanced";
            this.spdLeaseRepaymentSimulationList_Sheet1.ColumnHeader.DefaultStyle.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.spdLeaseRepaymentSimulationList_Sheet1.ColumnHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.spdLeaseRepaymentSimulationList_Sheet1.Columns.Get(0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseRepaymentSimulationList_Sheet1.Columns.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spdLeaseRepaymentSimulationList_Sheet1.Columns.Get(0).Label = "番号";
            this.spdLeaseRepaymentSimulationList_Sheet1.Columns.Get(0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdLeaseRepaymentSimulationList_Sheet1.Columns.Get(0).Width = 90F;
            this.spdLeaseRepaymentSimulationList_Sheet1.Columns.Get(1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseRepaymentSimulationList_Sheet1.Columns.Get(1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spdLeaseRepaymentSimulationList_Sheet1.Columns.Get(1).Label = "リース物件名称";
            this.spdLeaseRepaymentSimulationList_Sheet1.Columns.Get(1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdLeaseRepaymentSimulationList_Sheet1.Columns.Get(1).Width = 305F;
            this.spdLeaseRepaymentSimulationList_Sheet1.Columns.Get(2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdLeaseRepaymentSimulationList_Sheet1.Columns.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spdLeaseRepaymentSimulationList_Sheet1.Columns.Get(2).Label = "リース会社";
            this.spdLeaseRepaymentSimulationList_Sheet1.Columns.Get(2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdLeaseRepaymentSimulationList_Sheet1.Columns.Get(2).Width = 303F;
            this.spdLeaseRepaymentSimulationList_Sheet1.Columns.Get(3).Label = "本支店";
            this.spdLeaseRepaymentSimulationList_Sheet1.Columns.Get(3).Width = 254F;
            this.spdLeaseRepaymentSimulationList_Sheet1.Columns.Get(4).Label = "物件価格";
            this.spdLeaseRepaymentSimulationList_Sheet1.Columns.Get(4).Width = 125F;
            this.spdLeaseRepaymentSimulationList_Sheet1.Columns.Get(5).Label = "リース総額";
            this.spdLeaseRepaymentSimulationList_Sheet1.Columns.Get(5).Locked = false;
            this.spdLeaseRepaymentSimulationList_Sheet1.Columns.Get(5).Width = 125F;
            this.spdLeaseRepaymentSimulationList_Sheet1.Columns.Get(6).Label = "リース返済シミュレーションID";
            this.spdLeaseRepaymentSimulationList_Sheet1.Columns.Get(6).Width = 140F;
            this.spdLeaseRepaymentSimulationList_Sheet1.DefaultStyle.BackColor = System.Drawing.Color.Empty;
            this.spdLeaseRepaymentSimulationList_Sheet1.DefaultStyle.ForeColor = System.Drawing.Color.Empty;
            this.spdLeaseRepaymentSimulationList_Sheet1.DefaultStyle.Locked = false;
            this.spdLeaseRepaymentSimulationList_Sheet1.DefaultStyle.Parent = "DataAreaDefault";
            this.spdLeaseRepaymentSimulationList_Sheet1.FilterBar.DefaultStyle.BackColor = System.Drawing.Color.Empty;
            this.spdLeaseRepaymentSimulationList_Sheet1.FilterBar.DefaultStyle.ForeColor = System.Drawing.Color.Empty;
            this.spdLeaseRepaymentSimulationList_Sheet1.FilterBar.DefaultStyle.Locked = false;
            this.spdLeaseRepaymentSimulationList_Sheet1.FilterBar.DefaultStyle.Parent = "FilterBarEnhanced";
            this.spdLeaseRepaymentSimulationList_Sheet1.FilterBar.DefaultStyle.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.spdLeaseRepaymentSimulationList_Sheet1.FilterBarHeaderStyle.BackColor = System.Drawing.Color.Empty;
            this.spdLeaseRepaymentSimulationList_Sheet1.FilterBarHeaderStyle.ForeColor = System.Drawing.Color.Empty;
            this.spdLeaseRepaymentSimulationList_Sheet1.FilterBarHeaderStyle.Locked = false;
            this.spdLeaseRepaymentSimulationList_Sheet1.FilterBarHeaderStyle.Parent = "RowHeaderEnhanced";
            this.spdLeaseRepaymentSimulationList_Sheet1.FilterBarHeaderStyle.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.spdLeaseRepaymentSimulationList_Sheet1.Protect = true;
            this.spdLeaseRepaymentSimulationList_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.spdLeaseRepaymentSimulationList_Sheet1.RowHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.spdLeaseRepaymentSimulationList_Sheet1.RowHeader.DefaultStyle.BackColor = System.Drawing.Color.Empty;
            this.spdLeaseRepaymentSimulationList_Sheet1.RowHeader.DefaultStyle.ForeColor = System.Drawing.Color.Empty;
            this.spdLeaseRepaymentSimulationList_Sheet1.RowHeader.DefaultStyle.Locked = false;
            this.spdLeaseRepaymentSimulationList_Sheet1.RowHeader.DefaultStyle.Parent = "RowHeaderEnhanced";
            this.spdLeaseRepaymentSimulationList_Sheet1.RowHeader.DefaultStyle.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.spdLeaseRepaymentSimulationList_Sheet1.RowHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.spdLeaseRepaymentSimulationList_Sheet1.Rows.Get(0).Height = 40F;
            this.spdLeaseRepaymentSimulationList_Sheet1.Rows.Get(1).Height = 40F;
            this.spdLeaseRepaymentSimulationList_Sheet1.Rows.Get(2).Height = 40F;
            this.spdLeaseRepaymentSimulationList_Sheet1.Rows.Get(3).Height = 40F;
            this.spdLeaseRepaymentSimulationList_Sheet1.Rows.Get(4).Height = 40F;
            this.spdLeaseRepaymentSimulationList_Sheet1.Rows.Get(5).Height = 40F;
            this.spdLeaseRepaymentSimulationList_Sheet1.Rows.Get(6).Height = 40F;
            this.spdLeaseRepaymentSimulationList_Sheet1.Rows.Get(7).Height = 40F;
            this.spdLeaseRepaymentSimulationList_Sheet1.Rows.Get(8).Height = 40F;
            this.spdLeaseRepaymentSimulationList_Sheet1.Rows.Get(9).Height = 40F;
            this.spdLeaseRepaymentSimulationList_Sheet1.Rows.Get(10).Height = 40F;
            this.spdLeaseRepaymentSimulationList_Sheet1.Rows.Get(11).Height = 40F;
            this.spdLeaseRepaymentSimulationList_Sheet1.Rows.Get(12).Height = 40F;
            this.spdLeaseRepaymentSimulationList_Sheet1.Rows.Get(13).Height = 40F;
            this.spdLeaseRepaymentSimulationList_Sheet1.Rows.Get(14).Height = 40F;
            this.spdLeaseRepaymentSimulationList_Sheet1.SheetCornerStyle.BackColor = System.Drawing.Color.Empty;
            this.spdLeaseRepaymentSimulationList_Sheet1.SheetCornerStyle.ForeColor = System.Drawing.Color.Empty;
            this.spdLeaseRepaymentSimulationList_Sheet1.SheetCornerStyle.Locked = false;
            this.spdLeaseRepaymentSimulationList_Sheet1.SheetCornerStyle.Parent = "CornerEnhanced";
            this.spdLeaseRepaymentSimulationList_Sheet1.SheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdLeaseRepaymentSimulationList_Sheet1.SheetCornerStyle.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.spdLeaseRepaymentSimulationList_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // btnClear
            // 
            this.btnClear.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnClear.Location = new System.Drawing.Point(1162, 110);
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
            this.btnSearch.Location = new System.Drawing.Point(1046, 110);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(110, 41);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.Text = "検索";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtLeaseCompanyBranchName
            // 
            this.txtLeaseCompanyBranchName.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtLeaseCompanyBranchName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtLeaseCompanyBranchName.Location = new System.Drawing.Point(618, 119);
            this.txtLeaseCompanyBranchName.MaxLength = 20;
            this.txtLeaseCompanyBranchName.Name = "txtLeaseCompanyBranchName";
            this.txtLeaseCompanyBranchName.Size = new System.Drawing.Size(361, 23);
            this.txtLeaseCompanyBranchName.TabIndex = 3;
            this.txtLeaseCompanyBranchName.Text = "１２３４５６７８９０１２３４５６７８９０";
            this.txtLeaseCompanyBranchName.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // lblLeaseCompanyBranchName
            // 
            this.lblLeaseCompanyBranchName.AutoSize = true;
            this.lblLeaseCompanyBranchName.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblLeaseCompanyBranchName.Location = new System.Drawing.Point(540, 122);
            this.lblLeaseCompanyBranchName.Name = "lblLeaseCompanyBranchName";
            this.lblLeaseCompanyBranchName.Size = new System.Drawing.Size(71, 16);
            this.lblLeaseCompanyBranchName.TabIndex = 0;
            this.lblLeaseCompanyBranchName.Text = "本支店名";
            // 
            // txtLeaseCompanyName
            // 
            this.txtLeaseCompanyName.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtLeaseCompanyName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtLeaseCompanyName.Location = new System.Drawing.Point(148, 119);
            this.txtLeaseCompanyName.MaxLength = 20;
            this.txtLeaseCompanyName.Name = "txtLeaseCompanyName";
            this.txtLeaseCompanyName.Size = new System.Drawing.Size(361, 23);
            this.txtLeaseCompanyName.TabIndex = 2;
            this.txtLeaseCompanyName.Text = "１２３４５６７８９０１２３４５６７８９０";
            this.txtLeaseCompanyName.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // lblLeaseCompanyName
            // 
            this.lblLeaseCompanyName.AutoSize = true;
            this.lblLeaseCompanyName.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblLeaseCompanyName.Location = new System.Drawing.Point(22, 122);
            this.lblLeaseCompanyName.Name = "lblLeaseCompanyName";
            this.lblLeaseCompanyName.Size = new System.Drawing.Size(87, 16);
            this.lblLeaseCompanyName.TabIndex = 0;
            this.lblLeaseCompanyName.Text = "リース会社";
            // 
            // txtLeaseName
            // 
            this.txtLeaseName.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtLeaseName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtLeaseName.Location = new System.Drawing.Point(148, 74);
            this.txtLeaseName.MaxLength = 20;
            this.txtLeaseName.Name = "txtLeaseName";
            this.txtLeaseName.Size = new System.Drawing.Size(361, 23);
            this.txtLeaseName.TabIndex = 1;
            this.txtLeaseName.Text = "１２３４５６７８９０１２３４５６７８９０";
            this.txtLeaseName.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // lblLeaseName
            // 
            this.lblLeaseName.AutoSize = true;
            this.lblLeaseName.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblLeaseName.Location = new System.Drawing.Point(22, 77);
            this.lblLeaseName.Name = "lblLeaseName";
            this.lblLeaseName.Size = new System.Drawing.Size(119, 16);
            this.lblLeaseName.TabIndex = 0;
            this.lblLeaseName.Text = "リース物件名称";
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("ＭＳ ゴシック", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle.Location = new System.Drawing.Point(12, 23);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(356, 19);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "リース\u3000返済シミュレーション 一覧";
            // 
            // LeaseRepaymentSimulationList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1284, 661);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnNewContinuation);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.spdLeaseRepaymentSimulationList);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.txtLeaseCompanyBranchName);
            this.Controls.Add(this.lblLeaseCompanyBranchName);
            this.Controls.Add(this.txtLeaseCompanyName);
            this.Controls.Add(this.lblLeaseCompanyName);
            this.Controls.Add(this.txtLeaseName);
            this.Controls.Add(this.lblLeaseName);
            this.Controls.Add(this.lblTitle);
            this.Name = "LeaseRepaymentSimulationList";
            this.Text = "リース\u3000返済シミュレーション 一覧";
            this.Load += new System.EventHandler(this.LeaseRepaymentSimulationList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.spdLeaseRepaymentSimulationList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spdLeaseRepaymentSimulationList_Sheet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnNewContinuation;
        private FarPoint.Win.Spread.SheetView spdLeaseRepaymentSimulationList_Sheet1;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label lblLeaseCompanyBranchName;
        private System.Windows.Forms.Label lblLeaseCompanyName;
        private System.Windows.Forms.Label lblLeaseName;
        private System.Windows.Forms.Label lblTitle;
        public System.Windows.Forms.Button btnUpdate;
        public System.Windows.Forms.Button btnDelete;
        public FarPoint.Win.Spread.FpSpread spdLeaseRepaymentSimulationList;
        public System.Windows.Forms.TextBox txtLeaseCompanyBranchName;
        public System.Windows.Forms.TextBox txtLeaseCompanyName;
        public System.Windows.Forms.TextBox txtLeaseName;
    }
}
