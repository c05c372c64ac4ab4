namespace FinancialConditionManagementSystem.Forms
{
    partial class BillCollectManagementTable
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

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            FarPoint.Win.Spread.EnhancedFocusIndicatorRenderer enhancedFocusIndicatorRenderer1 = new FarPoint.Win.Spread.EnhancedFocusIndicatorRenderer();
            FarPoint.Win.Spread.EnhancedScrollBarRenderer enhancedScrollBarRenderer1 = new FarPoint.Win.Spread.EnhancedScrollBarRenderer();
            FarPoint.Win.Spread.EnhancedScrollBarRenderer enhancedScrollBarRenderer2 = new FarPoint.Win.Spread.EnhancedScrollBarRenderer();
            System.Globalization.CultureInfo cultureInfo1 = new System.Globalization.CultureInfo("ja-JP", false);
            FarPoint.Win.Spread.CellType.TextCellType textCellType1 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType2 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType3 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType4 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType5 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType6 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType7 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType8 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType9 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType10 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType11 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType12 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType13 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType14 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType15 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType16 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType17 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType18 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType19 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType20 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType21 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType22 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType23 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType24 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType25 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType26 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType27 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType28 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType29 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType30 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType31 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType32 = new FarPoint.Win.Spread.CellType.TextCellType();
            this.lblTitle = new System.Windows.Forms.Label();
            this.spdBillList = new FarPoint.Win.Spread.FpSpread();
            this.spdBillList_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.lblSearchSettlementDate = new System.Windows.Forms.Label();
            this.txtSearchSettlementDateFrom = new System.Windows.Forms.TextBox();
            this.lblSearchSettlementDateKara = new System.Windows.Forms.Label();
            this.txtSearchSettlementDateTo = new System.Windows.Forms.TextBox();
            this.lblSearchPaymentDate = new System.Windows.Forms.Label();
            this.lblSearchPaymentDateKara = new System.Windows.Forms.Label();
            this.txtSearchPaymentDateFrom = new System.Windows.Forms.TextBox();
            this.txtSearchPaymentDateTo = new System.Windows.Forms.TextBox();
            this.lblSearchAmount = new System.Windows.Forms.Label();
            this.lblSearchAmountKara = new System.Windows.Forms.Label();
            this.txtSearchAmountFrom = new System.Windows.Forms.TextBox();
            this.txtSearchAmountTo = new System.Windows.Forms.TextBox();
            this.lblSearchIssueDate = new System.Windows.Forms.Label();
            this.lblSearchIssueDateKara = new System.Windows.Forms.Label();
            this.txtSearchIssueDateFrom = new System.Windows.Forms.TextBox();
            this.txtSearchIssueDateTo = new System.Windows.Forms.TextBox();
            this.lblSearchDiscountDate = new System.Windows.Forms.Label();
            this.lblSearchDiscountDateKara = new System.Windows.Forms.Label();
            this.txtSearchDiscountDateFrom = new System.Windows.Forms.TextBox();
            this.txtSearchDiscountDateTo = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnSearchClear = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnConfirm = new System.Windows.Forms.Button();
            this.lblSearchBillNumber = new System.Windows.Forms.Label();
            this.txtSearchBillNumber = new System.Windows.Forms.TextBox();
            this.tabPageBillCollection = new System.Windows.Forms.TabPage();
            this.chkTransfer = new System.Windows.Forms.CheckBox();
            this.txtTransferDate = new System.Windows.Forms.TextBox();
            this.cmbTransfer = new System.Windows.Forms.ComboBox();
            this.lblTransfer = new System.Windows.Forms.Label();
            this.lblTransferDate = new System.Windows.Forms.Label();
            this.chkDiscount = new System.Windows.Forms.CheckBox();
            this.txtDiscountAmount = new System.Windows.Forms.TextBox();
            this.txtIssueDate = new System.Windows.Forms.TextBox();
            this.txtSettlementDate = new System.Windows.Forms.TextBox();
            this.txtBillNumber = new System.Windows.Forms.TextBox();
            this.txtBillMaterials = new System.Windows.Forms.TextBox();
            this.txtBillCollectID = new System.Windows.Forms.TextBox();
            this.txtDiscountDate = new System.Windows.Forms.TextBox();
            this.txtPaymentDate = new System.Windows.Forms.TextBox();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.cmbDiscountFinancialInstitution = new System.Windows.Forms.ComboBox();
            this.lblDiscountFinancialInstitution = new System.Windows.Forms.Label();
            this.lblDiscountAmount = new System.Windows.Forms.Label();
            this.lblIssueDate = new System.Windows.Forms.Label();
            this.lblSettlementDate = new System.Windows.Forms.Label();
            this.lblBillNumber = new System.Windows.Forms.Label();
            this.cmbCashier = new System.Windows.Forms.ComboBox();
            this.lblCashier = new System.Windows.Forms.Label();
            this.lblOldTransferDate = new System.Windows.Forms.Label();
            this.lblOldDiscountDate = new System.Windows.Forms.Label();
            this.lblDiscountDate = new System.Windows.Forms.Label();
            this.lblBillCollectID = new System.Windows.Forms.Label();
            this.lblPaymentDate = new System.Windows.Forms.Label();
            this.lblBillMaterials = new System.Windows.Forms.Label();
            this.lblAmount = new System.Windows.Forms.Label();
            this.tabBill = new System.Windows.Forms.TabControl();
            this.btnCopy = new System.Windows.Forms.Button();
            this.txtSearchTransferDateTo = new System.Windows.Forms.TextBox();
            this.txtSearchTransferDateFrom = new System.Windows.Forms.TextBox();
            this.lblSearchTransferDateKara = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.spdBillList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spdBillList_Sheet1)).BeginInit();
            this.tabPageBillCollection.SuspendLayout();
            this.tabBill.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("ＭＳ ゴシック", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle.Location = new System.Drawing.Point(12, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(272, 19);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "紙手形　回収・割引 管理表";
            // 
            // spdBillList
            // 
            this.spdBillList.AccessibleDescription = "spdBillList, Sheet1, Row 0, Column 0";
            this.spdBillList.FocusRenderer = enhancedFocusIndicatorRenderer1;
            this.spdBillList.HorizontalScrollBar.Buttons = new FarPoint.Win.Spread.FpScrollBarButtonCollection("BackwardLineButton,ThumbTrack,ForwardLineButton");
            this.spdBillList.HorizontalScrollBar.Name = "";
            this.spdBillList.HorizontalScrollBar.Renderer = enhancedScrollBarRenderer1;
            this.spdBillList.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.spdBillList.Location = new System.Drawing.Point(12, 113);
            this.spdBillList.Name = "spdBillList";
            this.spdBillList.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.spdBillList_Sheet1});
            this.spdBillList.Size = new System.Drawing.Size(1175, 223);
            this.spdBillList.Skin = FarPoint.Win.Spread.DefaultSpreadSkins.Office2007;
            this.spdBillList.TabIndex = 16;
            this.spdBillList.VerticalScrollBar.Buttons = new FarPoint.Win.Spread.FpScrollBarButtonCollection("BackwardLineButton,ThumbTrack,ForwardLineButton");
            this.spdBillList.VerticalScrollBar.Name = "";
            this.spdBillList.VerticalScrollBar.Renderer = enhancedScrollBarRenderer2;
            this.spdBillList.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.spdBillList_CellClick);
            // 
            // spdBillList_Sheet1
            // 
            this.spdBillList_Sheet1.Reset();
            this.spdBillList_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.spdBillList_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.spdBillList_Sheet1.ColumnCount = 9;
            this.spdBillList_Sheet1.RowCount = 10;
            this.spdBillList_Sheet1.ActiveSkin = FarPoint.Win.Spread.DefaultSkins.Default;
            this.spdBillList_Sheet1.Cells.Get(0, 0).CellType = textCellType1;
            this.spdBillList_Sheet1.Cells.Get(0, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(0, 0).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(cultureInfo1.NumberFormat.Clone()));
            ((System.Globalization.NumberFormatInfo)(this.spdBillList_Sheet1.Cells.Get(0, 0).ParseFormatInfo)).NumberDecimalDigits = 0;
            this.spdBillList_Sheet1.Cells.Get(0, 0).ParseFormatString = "n";
            this.spdBillList_Sheet1.Cells.Get(0, 0).Value = 123456;
            this.spdBillList_Sheet1.Cells.Get(0, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.spdBillList_Sheet1.Cells.Get(0, 1).Value = "AB12345678";
            this.spdBillList_Sheet1.Cells.Get(0, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(0, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spdBillList_Sheet1.Cells.Get(0, 2).Value = "9999/99/99";
            this.spdBillList_Sheet1.Cells.Get(0, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdBillList_Sheet1.Cells.Get(0, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(0, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spdBillList_Sheet1.Cells.Get(0, 3).Value = "9999/99/99";
            this.spdBillList_Sheet1.Cells.Get(0, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdBillList_Sheet1.Cells.Get(0, 4).CellType = textCellType2;
            this.spdBillList_Sheet1.Cells.Get(0, 4).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(0, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spdBillList_Sheet1.Cells.Get(0, 4).Value = "9999/99/99";
            this.spdBillList_Sheet1.Cells.Get(0, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdBillList_Sheet1.Cells.Get(0, 5).CellType = textCellType3;
            this.spdBillList_Sheet1.Cells.Get(0, 5).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(0, 5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spdBillList_Sheet1.Cells.Get(0, 5).Value = "9999/99/99";
            this.spdBillList_Sheet1.Cells.Get(0, 5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdBillList_Sheet1.Cells.Get(0, 6).CellType = textCellType4;
            this.spdBillList_Sheet1.Cells.Get(0, 6).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(0, 6).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spdBillList_Sheet1.Cells.Get(0, 6).Locked = false;
            this.spdBillList_Sheet1.Cells.Get(0, 6).Value = "9999/99/99";
            this.spdBillList_Sheet1.Cells.Get(0, 6).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdBillList_Sheet1.Cells.Get(0, 7).CellType = textCellType5;
            this.spdBillList_Sheet1.Cells.Get(0, 7).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(0, 7).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.spdBillList_Sheet1.Cells.Get(0, 7).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(cultureInfo1.NumberFormat.Clone()));
            ((System.Globalization.NumberFormatInfo)(this.spdBillList_Sheet1.Cells.Get(0, 7).ParseFormatInfo)).NumberDecimalDigits = 0;
            this.spdBillList_Sheet1.Cells.Get(0, 7).ParseFormatString = "n";
            this.spdBillList_Sheet1.Cells.Get(0, 7).Value = "１２３４５６７８９０１２３４５６７８９０１２３４５６７８９０";
            this.spdBillList_Sheet1.Cells.Get(0, 8).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(0, 8).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.spdBillList_Sheet1.Cells.Get(0, 8).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(cultureInfo1.NumberFormat.Clone()));
            ((System.Globalization.NumberFormatInfo)(this.spdBillList_Sheet1.Cells.Get(0, 8).ParseFormatInfo)).NumberDecimalDigits = 0;
            this.spdBillList_Sheet1.Cells.Get(0, 8).ParseFormatString = "n";
            this.spdBillList_Sheet1.Cells.Get(0, 8).Value = 999999999;
            this.spdBillList_Sheet1.Cells.Get(1, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(1, 0).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(cultureInfo1.NumberFormat.Clone()));
            ((System.Globalization.NumberFormatInfo)(this.spdBillList_Sheet1.Cells.Get(1, 0).ParseFormatInfo)).NumberDecimalDigits = 0;
            this.spdBillList_Sheet1.Cells.Get(1, 0).ParseFormatString = "n";
            this.spdBillList_Sheet1.Cells.Get(1, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(1, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(1, 4).CellType = textCellType6;
            this.spdBillList_Sheet1.Cells.Get(1, 4).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(1, 5).CellType = textCellType7;
            this.spdBillList_Sheet1.Cells.Get(1, 5).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(1, 6).CellType = textCellType8;
            this.spdBillList_Sheet1.Cells.Get(1, 6).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(1, 6).Locked = false;
            this.spdBillList_Sheet1.Cells.Get(1, 7).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(1, 8).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(2, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(2, 0).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(cultureInfo1.NumberFormat.Clone()));
            ((System.Globalization.NumberFormatInfo)(this.spdBillList_Sheet1.Cells.Get(2, 0).ParseFormatInfo)).NumberDecimalDigits = 0;
            this.spdBillList_Sheet1.Cells.Get(2, 0).ParseFormatString = "n";
            this.spdBillList_Sheet1.Cells.Get(2, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(2, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(2, 4).CellType = textCellType9;
            this.spdBillList_Sheet1.Cells.Get(2, 4).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(2, 5).CellType = textCellType10;
            this.spdBillList_Sheet1.Cells.Get(2, 5).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(2, 6).CellType = textCellType11;
            this.spdBillList_Sheet1.Cells.Get(2, 6).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(2, 6).Locked = false;
            this.spdBillList_Sheet1.Cells.Get(2, 7).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(2, 8).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(3, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(3, 0).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(cultureInfo1.NumberFormat.Clone()));
            ((System.Globalization.NumberFormatInfo)(this.spdBillList_Sheet1.Cells.Get(3, 0).ParseFormatInfo)).NumberDecimalDigits = 0;
            this.spdBillList_Sheet1.Cells.Get(3, 0).ParseFormatString = "n";
            this.spdBillList_Sheet1.Cells.Get(3, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(3, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(3, 4).CellType = textCellType12;
            this.spdBillList_Sheet1.Cells.Get(3, 4).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(3, 5).CellType = textCellType13;
            this.spdBillList_Sheet1.Cells.Get(3, 5).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(3, 6).CellType = textCellType14;
            this.spdBillList_Sheet1.Cells.Get(3, 6).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(3, 6).Locked = false;
            this.spdBillList_Sheet1.Cells.Get(3, 7).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(3, 8).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(4, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(4, 0).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(cultureInfo1.NumberFormat.Clone()));
            ((System.Globalization.NumberFormatInfo)(this.spdBillList_Sheet1.Cells.Get(4, 0).ParseFormatInfo)).NumberDecimalDigits = 0;
            this.spdBillList_Sheet1.Cells.Get(4, 0).ParseFormatString = "n";
            this.spdBillList_Sheet1.Cells.Get(4, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(4, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(4, 4).CellType = textCellType15;
            this.spdBillList_Sheet1.Cells.Get(4, 4).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(4, 5).CellType = textCellType16;
            this.spdBillList_Sheet1.Cells.Get(4, 5).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(4, 6).CellType = textCellType17;
            this.spdBillList_Sheet1.Cells.Get(4, 6).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(4, 6).Locked = false;
            this.spdBillList_Sheet1.Cells.Get(4, 7).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(4, 8).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(5, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(5, 0).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(cultureInfo1.NumberFormat.Clone()));
            ((System.Globalization.NumberFormatInfo)(this.spdBillList_Sheet1.Cells.Get(5, 0).ParseFormatInfo)).NumberDecimalDigits = 0;
            this.spdBillList_Sheet1.Cells.Get(5, 0).ParseFormatString = "n";
            this.spdBillList_Sheet1.Cells.Get(5, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(5, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(5, 4).CellType = textCellType18;
            this.spdBillList_Sheet1.Cells.Get(5, 4).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(5, 5).CellType = textCellType19;
            this.spdBillList_Sheet1.Cells.Get(5, 5).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(5, 6).CellType = textCellType20;
            this.spdBillList_Sheet1.Cells.Get(5, 6).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(5, 6).Locked = false;
            this.spdBillList_Sheet1.Cells.Get(5, 7).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(5, 8).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(6, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(6, 0).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(cultureInfo1.NumberFormat.Clone()));
            ((System.Globalization.NumberFormatInfo)(this.spdBillList_Sheet1.Cells.Get(6, 0).ParseFormatInfo)).NumberDecimalDigits = 0;
            this.spdBillList_Sheet1.Cells.Get(6, 0).ParseFormatString = "n";
            this.spdBillList_Sheet1.Cells.Get(6, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(6, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(6, 4).CellType = textCellType21;
            this.spdBillList_Sheet1.Cells.Get(6, 4).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(6, 5).CellType = textCellType22;
            this.spdBillList_Sheet1.Cells.Get(6, 5).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(6, 6).CellType = textCellType23;
            this.spdBillList_Sheet1.Cells.Get(6, 6).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(6, 6).Locked = false;
            this.spdBillList_Sheet1.Cells.Get(6, 7).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(6, 8).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(7, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(7, 0).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(cultureInfo1.NumberFormat.Clone()));
            ((System.Globalization.NumberFormatInfo)(this.spdBillList_Sheet1.Cells.Get(7, 0).ParseFormatInfo)).NumberDecimalDigits = 0;
            this.spdBillList_Sheet1.Cells.Get(7, 0).ParseFormatString = "n";
            this.spdBillList_Sheet1.Cells.Get(7, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(7, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(7, 4).CellType = textCellType24;
            this.spdBillList_Sheet1.Cells.Get(7, 4).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(7, 5).CellType = textCellType25;
            this.spdBillList_Sheet1.Cells.Get(7, 5).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(7, 6).CellType = textCellType26;
            this.spdBillList_Sheet1.Cells.Get(7, 6).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(7, 6).Locked = false;
            this.spdBillList_Sheet1.Cells.Get(7, 7).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(7, 8).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(8, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(8, 0).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(cultureInfo1.NumberFormat.Clone()));
            ((System.Globalization.NumberFormatInfo)(this.spdBillList_Sheet1.Cells.Get(8, 0).ParseFormatInfo)).NumberDecimalDigits = 0;
            this.spdBillList_Sheet1.Cells.Get(8, 0).ParseFormatString = "n";
            this.spdBillList_Sheet1.Cells.Get(8, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(8, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(8, 4).CellType = textCellType27;
            this.spdBillList_Sheet1.Cells.Get(8, 4).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(8, 5).CellType = textCellType28;
            this.spdBillList_Sheet1.Cells.Get(8, 5).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(8, 6).CellType = textCellType29;
            this.spdBillList_Sheet1.Cells.Get(8, 6).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(8, 6).Locked = false;
            this.spdBillList_Sheet1.Cells.Get(8, 7).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(8, 8).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(9, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(9, 0).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(cultureInfo1.NumberFormat.Clone()));
            ((System.Globalization.NumberFormatInfo)(this.spdBillList_Sheet1.Cells.Get(9, 0).ParseFormatInfo)).NumberDecimalDigits = 0;
            this.spdBillList_Sheet1.Cells.Get(9, 0).ParseFormatString = "n";
            this.spdBillList_Sheet1.Cells.Get(9, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(9, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(9, 4).CellType = textCellType30;
            this.spdBillList_Sheet1.Cells.Get(9, 4).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(9, 5).CellType = textCellType31;
            this.spdBillList_Sheet1.Cells.Get(9, 5).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(9, 6).CellType = textCellType32;
            this.spdBillList_Sheet1.Cells.Get(9, 6).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(9, 6).Locked = false;
            this.spdBillList_Sheet1.Cells.Get(9, 7).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Cells.Get(9, 8).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.ColumnFooter.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.spdBillList_Sheet1.ColumnFooter.DefaultStyle.BackColor = System.Drawing.Color.Empty;
            this.spdBillList_Sheet1.ColumnFooter.DefaultStyle.ForeColor = System.Drawing.Color.Empty;
            this.spdBillList_Sheet1.ColumnFooter.DefaultStyle.Locked = false;
            this.spdBillList_Sheet1.ColumnFooter.DefaultStyle.Parent = "ColumnFooterEnhanced";
            this.spdBillList_Sheet1.ColumnFooter.DefaultStyle.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.spdBillList_Sheet1.ColumnFooter.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.spdBillList_Sheet1.ColumnFooterSheetCornerStyle.BackColor = System.Drawing.Color.Empty;
            this.spdBillList_Sheet1.ColumnFooterSheetCornerStyle.ForeColor = System.Drawing.Color.Empty;
            this.spdBillList_Sheet1.ColumnFooterSheetCornerStyle.Locked = false;
            this.spdBillList_Sheet1.ColumnFooterSheetCornerStyle.Parent = "CornerEnhanced";
            this.spdBillList_Sheet1.ColumnFooterSheetCornerStyle.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.spdBillList_Sheet1.ColumnHeader.Cells.Get(0, 0).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.spdBillList_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "手形ID";
            this.spdBillList_Sheet1.ColumnHeader.Cells.Get(0, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.spdBillList_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "手形番号";
            this.spdBillList_Sheet1.ColumnHeader.Cells.Get(0, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.spdBillList_Sheet1.ColumnHeader.Cells.Get(0, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spdBillList_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = "決済日";
            this.spdBillList_Sheet1.ColumnHeader.Cells.Get(0, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdBillList_Sheet1.ColumnHeader.Cells.Get(0, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.ColumnHeader.Cells.Get(0, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spdBillList_Sheet1.ColumnHeader.Cells.Get(0, 3).Value = "振出日";
            this.spdBillList_Sheet1.ColumnHeader.Cells.Get(0, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdBillList_Sheet1.ColumnHeader.Cells.Get(0, 4).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.spdBillList_Sheet1.ColumnHeader.Cells.Get(0, 4).Value = "支払期日";
            this.spdBillList_Sheet1.ColumnHeader.Cells.Get(0, 5).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.spdBillList_Sheet1.ColumnHeader.Cells.Get(0, 5).Value = "割引日";
            this.spdBillList_Sheet1.ColumnHeader.Cells.Get(0, 6).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.ColumnHeader.Cells.Get(0, 6).Locked = false;
            this.spdBillList_Sheet1.ColumnHeader.Cells.Get(0, 6).Value = "譲渡日";
            this.spdBillList_Sheet1.ColumnHeader.Cells.Get(0, 7).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.spdBillList_Sheet1.ColumnHeader.Cells.Get(0, 7).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spdBillList_Sheet1.ColumnHeader.Cells.Get(0, 7).Value = "手形内容";
            this.spdBillList_Sheet1.ColumnHeader.Cells.Get(0, 7).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdBillList_Sheet1.ColumnHeader.Cells.Get(0, 8).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.spdBillList_Sheet1.ColumnHeader.Cells.Get(0, 8).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spdBillList_Sheet1.ColumnHeader.Cells.Get(0, 8).Value = "金　　額";
            this.spdBillList_Sheet1.ColumnHeader.Cells.Get(0, 8).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdBillList_Sheet1.ColumnHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.spdBillList_Sheet1.ColumnHeader.DefaultStyle.BackColor = System.Drawing.Color.Empty;
            this.spdBillList_Sheet1.ColumnHeader.DefaultStyle.ForeColor = System.Drawing.Color.Empty;
            this.spdBillList_Sheet1.ColumnHeader.DefaultStyle.Locked = false;
            this.spdBillList_Sheet1.ColumnHeader.DefaultStyle.Parent = "ColumnHeaderEnhanced";
            this.spdBillList_Sheet1.ColumnHeader.DefaultStyle.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.spdBillList_Sheet1.ColumnHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.spdBillList_Sheet1.Columns.Get(0).Label = "手形ID";
            this.spdBillList_Sheet1.Columns.Get(0).Width = 67F;
            this.spdBillList_Sheet1.Columns.Get(1).Label = "手形番号";
            this.spdBillList_Sheet1.Columns.Get(1).Width = 89F;
            this.spdBillList_Sheet1.Columns.Get(2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Columns.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spdBillList_Sheet1.Columns.Get(2).Label = "決済日";
            this.spdBillList_Sheet1.Columns.Get(2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdBillList_Sheet1.Columns.Get(2).Visible = false;
            this.spdBillList_Sheet1.Columns.Get(2).Width = 89F;
            this.spdBillList_Sheet1.Columns.Get(3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Columns.Get(3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spdBillList_Sheet1.Columns.Get(3).Label = "振出日";
            this.spdBillList_Sheet1.Columns.Get(3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdBillList_Sheet1.Columns.Get(3).Width = 89F;
            this.spdBillList_Sheet1.Columns.Get(4).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Columns.Get(4).Label = "支払期日";
            this.spdBillList_Sheet1.Columns.Get(4).Width = 89F;
            this.spdBillList_Sheet1.Columns.Get(5).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Columns.Get(5).Label = "割引日";
            this.spdBillList_Sheet1.Columns.Get(5).Width = 89F;
            this.spdBillList_Sheet1.Columns.Get(6).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Columns.Get(6).Label = "譲渡日";
            this.spdBillList_Sheet1.Columns.Get(6).Locked = false;
            this.spdBillList_Sheet1.Columns.Get(6).Width = 89F;
            this.spdBillList_Sheet1.Columns.Get(7).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Columns.Get(7).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spdBillList_Sheet1.Columns.Get(7).Label = "手形内容";
            this.spdBillList_Sheet1.Columns.Get(7).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdBillList_Sheet1.Columns.Get(7).Width = 502F;
            this.spdBillList_Sheet1.Columns.Get(8).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdBillList_Sheet1.Columns.Get(8).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spdBillList_Sheet1.Columns.Get(8).Label = "金　　額";
            this.spdBillList_Sheet1.Columns.Get(8).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdBillList_Sheet1.Columns.Get(8).Width = 104F;
            this.spdBillList_Sheet1.DefaultStyle.BackColor = System.Drawing.Color.Empty;
            this.spdBillList_Sheet1.DefaultStyle.ForeColor = System.Drawing.Color.Empty;
            this.spdBillList_Sheet1.DefaultStyle.Locked = false;
            this.spdBillList_Sheet1.DefaultStyle.Parent = "DataAreaDefault";
            this.spdBillList_Sheet1.FilterBar.DefaultStyle.BackColor = System.Drawing.Color.Empty;
            this.spdBillList_Sheet1.FilterBar.DefaultStyle.ForeColor = System.Drawing.Color.Empty;
            this.spdBillList_Sheet1.FilterBar.DefaultStyle.Locked = false;
            this.spdBillList_Sheet1.FilterBar.DefaultStyle.Parent = "FilterBarEnhanced";
            this.spdBillList_Sheet1.FilterBar.DefaultStyle.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.spdBillList_Sheet1.FilterBarHeaderStyle.BackColor = System.Drawing.Color.Empty;
            this.spdBillList_Sheet1.FilterBarHeaderStyle.ForeColor = System.Drawing.Color.Empty;
            this.spdBillList_Sheet1.FilterBarHeaderStyle.Locked = false;
            this.spdBillList_Sheet1.FilterBarHeaderStyle.Parent = "RowHeaderEnhanced";
            this.spdBillList_Sheet1.FilterBarHeaderStyle.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.spdBillList_Sheet1.Protect = true;
            this.spdBillList_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.spdBillList_Sheet1.RowHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.spdBillList_Sheet1.RowHeader.DefaultStyle.BackColor = System.Drawing.Color.Empty;
            this.spdBillList_Sheet1.RowHeader.DefaultStyle.ForeColor = System.Drawing.Color.Empty;
            this.spdBillList_Sheet1.RowHeader.DefaultStyle.Locked = false;
            this.spdBillList_Sheet1.RowHeader.DefaultStyle.Parent = "RowHeaderEnhanced";
            this.spdBillList_Sheet1.RowHeader.DefaultStyle.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.spdBillList_Sheet1.RowHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.spdBillList_Sheet1.SheetCornerStyle.BackColor = System.Drawing.Color.Empty;
            this.spdBillList_Sheet1.SheetCornerStyle.ForeColor = System.Drawing.Color.Empty;
            this.spdBillList_Sheet1.SheetCornerStyle.Locked = false;
            this.spdBillList_Sheet1.SheetCornerStyle.Parent = "CornerEnhanced";
            this.spdBillList_Sheet1.SheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdBillList_Sheet1.SheetCornerStyle.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.spdBillList_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // lblSearchSettlementDate
            // 
            this.lblSearchSettlementDate.AutoSize = true;
            this.lblSearchSettlementDate.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSearchSettlementDate.Location = new System.Drawing.Point(353, 8);
            this.lblSearchSettlementDate.Name = "lblSearchSettlementDate";
            this.lblSearchSettlementDate.Size = new System.Drawing.Size(56, 16);
            this.lblSearchSettlementDate.TabIndex = 0;
            this.lblSearchSettlementDate.Text = "決済日";
            this.lblSearchSettlementDate.Visible = false;
            // 
            // txtSearchSettlementDateFrom
            // 
            this.txtSearchSettlementDateFrom.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSearchSettlementDateFrom.Location = new System.Drawing.Point(410, 5);
            this.txtSearchSettlementDateFrom.MaxLength = 10;
            this.txtSearchSettlementDateFrom.Name = "txtSearchSettlementDateFrom";
            this.txtSearchSettlementDateFrom.Size = new System.Drawing.Size(100, 23);
            this.txtSearchSettlementDateFrom.TabIndex = 2;
            this.txtSearchSettlementDateFrom.Text = "9999/99/99";
            this.txtSearchSettlementDateFrom.Visible = false;
            this.txtSearchSettlementDateFrom.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtSearchSettlementDateFrom.Enter += new System.EventHandler(this.txtDateBox_Enter);
            this.txtSearchSettlementDateFrom.Leave += new System.EventHandler(this.txtDateBox_Leave);
            // 
            // lblSearchSettlementDateKara
            // 
            this.lblSearchSettlementDateKara.AutoSize = true;
            this.lblSearchSettlementDateKara.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSearchSettlementDateKara.Location = new System.Drawing.Point(511, 8);
            this.lblSearchSettlementDateKara.Name = "lblSearchSettlementDateKara";
            this.lblSearchSettlementDateKara.Size = new System.Drawing.Size(24, 16);
            this.lblSearchSettlementDateKara.TabIndex = 0;
            this.lblSearchSettlementDateKara.Text = "～";
            this.lblSearchSettlementDateKara.Visible = false;
            // 
            // txtSearchSettlementDateTo
            // 
            this.txtSearchSettlementDateTo.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSearchSettlementDateTo.Location = new System.Drawing.Point(533, 5);
            this.txtSearchSettlementDateTo.MaxLength = 10;
            this.txtSearchSettlementDateTo.Name = "txtSearchSettlementDateTo";
            this.txtSearchSettlementDateTo.Size = new System.Drawing.Size(100, 23);
            this.txtSearchSettlementDateTo.TabIndex = 3;
            this.txtSearchSettlementDateTo.Text = "9999/99/99";
            this.txtSearchSettlementDateTo.Visible = false;
            this.txtSearchSettlementDateTo.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtSearchSettlementDateTo.Enter += new System.EventHandler(this.txtDateBox_Enter);
            this.txtSearchSettlementDateTo.Leave += new System.EventHandler(this.txtDateBox_Leave);
            // 
            // lblSearchPaymentDate
            // 
            this.lblSearchPaymentDate.AutoSize = true;
            this.lblSearchPaymentDate.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSearchPaymentDate.Location = new System.Drawing.Point(632, 41);
            this.lblSearchPaymentDate.Name = "lblSearchPaymentDate";
            this.lblSearchPaymentDate.Size = new System.Drawing.Size(72, 16);
            this.lblSearchPaymentDate.TabIndex = 0;
            this.lblSearchPaymentDate.Text = "支払期日";
            // 
            // lblSearchPaymentDateKara
            // 
            this.lblSearchPaymentDateKara.AutoSize = true;
            this.lblSearchPaymentDateKara.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSearchPaymentDateKara.Location = new System.Drawing.Point(806, 41);
            this.lblSearchPaymentDateKara.Name = "lblSearchPaymentDateKara";
            this.lblSearchPaymentDateKara.Size = new System.Drawing.Size(24, 16);
            this.lblSearchPaymentDateKara.TabIndex = 0;
            this.lblSearchPaymentDateKara.Text = "～";
            // 
            // txtSearchPaymentDateFrom
            // 
            this.txtSearchPaymentDateFrom.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSearchPaymentDateFrom.Location = new System.Drawing.Point(705, 38);
            this.txtSearchPaymentDateFrom.MaxLength = 10;
            this.txtSearchPaymentDateFrom.Name = "txtSearchPaymentDateFrom";
            this.txtSearchPaymentDateFrom.Size = new System.Drawing.Size(100, 23);
            this.txtSearchPaymentDateFrom.TabIndex = 6;
            this.txtSearchPaymentDateFrom.Text = "9999/99/99";
            this.txtSearchPaymentDateFrom.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtSearchPaymentDateFrom.Enter += new System.EventHandler(this.txtDateBox_Enter);
            this.txtSearchPaymentDateFrom.Leave += new System.EventHandler(this.txtDateBox_Leave);
            // 
            // txtSearchPaymentDateTo
            // 
            this.txtSearchPaymentDateTo.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSearchPaymentDateTo.Location = new System.Drawing.Point(829, 38);
            this.txtSearchPaymentDateTo.MaxLength = 10;
            this.txtSearchPaymentDateTo.Name = "txtSearchPaymentDateTo";
            this.txtSearchPaymentDateTo.Size = new System.Drawing.Size(100, 23);
            this.txtSearchPaymentDateTo.TabIndex = 7;
            this.txtSearchPaymentDateTo.Text = "9999/99/99";
            this.txtSearchPaymentDateTo.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtSearchPaymentDateTo.Enter += new System.EventHandler(this.txtDateBox_Enter);
            this.txtSearchPaymentDateTo.Leave += new System.EventHandler(this.txtDateBox_Leave);
            // 
            // lblSearchAmount
            // 
            this.lblSearchAmount.AutoSize = true;
            this.lblSearchAmount.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSearchAmount.Location = new System.Drawing.Point(647, 79);
            this.lblSearchAmount.Name = "lblSearchAmount";
            this.lblSearchAmount.Size = new System.Drawing.Size(40, 16);
            this.lblSearchAmount.TabIndex = 0;
            this.lblSearchAmount.Text = "金額";
            // 
            // lblSearchAmountKara
            // 
            this.lblSearchAmountKara.AutoSize = true;
            this.lblSearchAmountKara.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSearchAmountKara.Location = new System.Drawing.Point(811, 79);
            this.lblSearchAmountKara.Name = "lblSearchAmountKara";
            this.lblSearchAmountKara.Size = new System.Drawing.Size(24, 16);
            this.lblSearchAmountKara.TabIndex = 0;
            this.lblSearchAmountKara.Text = "～";
            // 
            // txtSearchAmountFrom
            // 
            this.txtSearchAmountFrom.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSearchAmountFrom.Location = new System.Drawing.Point(695, 76);
            this.txtSearchAmountFrom.MaxLength = 13;
            this.txtSearchAmountFrom.Name = "txtSearchAmountFrom";
            this.txtSearchAmountFrom.Size = new System.Drawing.Size(110, 23);
            this.txtSearchAmountFrom.TabIndex = 12;
            this.txtSearchAmountFrom.Text = "999,999,999";
            this.txtSearchAmountFrom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSearchAmountFrom.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtSearchAmountFrom.Enter += new System.EventHandler(this.txtPriceBox_Enter);
            this.txtSearchAmountFrom.Leave += new System.EventHandler(this.txtPriceBox_Leave);
            // 
            // txtSearchAmountTo
            // 
            this.txtSearchAmountTo.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSearchAmountTo.Location = new System.Drawing.Point(841, 76);
            this.txtSearchAmountTo.MaxLength = 13;
            this.txtSearchAmountTo.Name = "txtSearchAmountTo";
            this.txtSearchAmountTo.Size = new System.Drawing.Size(110, 23);
            this.txtSearchAmountTo.TabIndex = 13;
            this.txtSearchAmountTo.Text = "999,999,999";
            this.txtSearchAmountTo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSearchAmountTo.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtSearchAmountTo.Enter += new System.EventHandler(this.txtPriceBox_Enter);
            this.txtSearchAmountTo.Leave += new System.EventHandler(this.txtPriceBox_Leave);
            // 
            // lblSearchIssueDate
            // 
            this.lblSearchIssueDate.AutoSize = true;
            this.lblSearchIssueDate.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSearchIssueDate.Location = new System.Drawing.Point(342, 41);
            this.lblSearchIssueDate.Name = "lblSearchIssueDate";
            this.lblSearchIssueDate.Size = new System.Drawing.Size(56, 16);
            this.lblSearchIssueDate.TabIndex = 0;
            this.lblSearchIssueDate.Text = "振出日";
            // 
            // lblSearchIssueDateKara
            // 
            this.lblSearchIssueDateKara.AutoSize = true;
            this.lblSearchIssueDateKara.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSearchIssueDateKara.Location = new System.Drawing.Point(500, 41);
            this.lblSearchIssueDateKara.Name = "lblSearchIssueDateKara";
            this.lblSearchIssueDateKara.Size = new System.Drawing.Size(24, 16);
            this.lblSearchIssueDateKara.TabIndex = 0;
            this.lblSearchIssueDateKara.Text = "～";
            // 
            // txtSearchIssueDateFrom
            // 
            this.txtSearchIssueDateFrom.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSearchIssueDateFrom.Location = new System.Drawing.Point(399, 38);
            this.txtSearchIssueDateFrom.MaxLength = 10;
            this.txtSearchIssueDateFrom.Name = "txtSearchIssueDateFrom";
            this.txtSearchIssueDateFrom.Size = new System.Drawing.Size(100, 23);
            this.txtSearchIssueDateFrom.TabIndex = 4;
            this.txtSearchIssueDateFrom.Text = "9999/99/99";
            this.txtSearchIssueDateFrom.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtSearchIssueDateFrom.Enter += new System.EventHandler(this.txtDateBox_Enter);
            this.txtSearchIssueDateFrom.Leave += new System.EventHandler(this.txtDateBox_Leave);
            // 
            // txtSearchIssueDateTo
            // 
            this.txtSearchIssueDateTo.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSearchIssueDateTo.Location = new System.Drawing.Point(522, 38);
            this.txtSearchIssueDateTo.MaxLength = 10;
            this.txtSearchIssueDateTo.Name = "txtSearchIssueDateTo";
            this.txtSearchIssueDateTo.Size = new System.Drawing.Size(100, 23);
            this.txtSearchIssueDateTo.TabIndex = 5;
            this.txtSearchIssueDateTo.Text = "9999/99/99";
            this.txtSearchIssueDateTo.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtSearchIssueDateTo.Enter += new System.EventHandler(this.txtDateBox_Enter);
            this.txtSearchIssueDateTo.Leave += new System.EventHandler(this.txtDateBox_Leave);
            // 
            // lblSearchDiscountDate
            // 
            this.lblSearchDiscountDate.AutoSize = true;
            this.lblSearchDiscountDate.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSearchDiscountDate.Location = new System.Drawing.Point(40, 79);
            this.lblSearchDiscountDate.Name = "lblSearchDiscountDate";
            this.lblSearchDiscountDate.Size = new System.Drawing.Size(56, 16);
            this.lblSearchDiscountDate.TabIndex = 0;
            this.lblSearchDiscountDate.Text = "割引日";
            // 
            // lblSearchDiscountDateKara
            // 
            this.lblSearchDiscountDateKara.AutoSize = true;
            this.lblSearchDiscountDateKara.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSearchDiscountDateKara.Location = new System.Drawing.Point(198, 79);
            this.lblSearchDiscountDateKara.Name = "lblSearchDiscountDateKara";
            this.lblSearchDiscountDateKara.Size = new System.Drawing.Size(24, 16);
            this.lblSearchDiscountDateKara.TabIndex = 0;
            this.lblSearchDiscountDateKara.Text = "～";
            // 
            // txtSearchDiscountDateFrom
            // 
            this.txtSearchDiscountDateFrom.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSearchDiscountDateFrom.Location = new System.Drawing.Point(97, 76);
            this.txtSearchDiscountDateFrom.MaxLength = 10;
            this.txtSearchDiscountDateFrom.Name = "txtSearchDiscountDateFrom";
            this.txtSearchDiscountDateFrom.Size = new System.Drawing.Size(100, 23);
            this.txtSearchDiscountDateFrom.TabIndex = 8;
            this.txtSearchDiscountDateFrom.Text = "9999/99/99";
            this.txtSearchDiscountDateFrom.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtSearchDiscountDateFrom.Enter += new System.EventHandler(this.txtDateBox_Enter);
            this.txtSearchDiscountDateFrom.Leave += new System.EventHandler(this.txtDateBox_Leave);
            // 
            // txtSearchDiscountDateTo
            // 
            this.txtSearchDiscountDateTo.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSearchDiscountDateTo.Location = new System.Drawing.Point(220, 76);
            this.txtSearchDiscountDateTo.MaxLength = 10;
            this.txtSearchDiscountDateTo.Name = "txtSearchDiscountDateTo";
            this.txtSearchDiscountDateTo.Size = new System.Drawing.Size(100, 23);
            this.txtSearchDiscountDateTo.TabIndex = 9;
            this.txtSearchDiscountDateTo.Text = "9999/99/99";
            this.txtSearchDiscountDateTo.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtSearchDiscountDateTo.Enter += new System.EventHandler(this.txtDateBox_Enter);
            this.txtSearchDiscountDateTo.Leave += new System.EventHandler(this.txtDateBox_Leave);
            // 
            // btnSearch
            // 
            this.btnSearch.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSearch.Location = new System.Drawing.Point(961, 67);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(110, 40);
            this.btnSearch.TabIndex = 14;
            this.btnSearch.Text = "検索";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnSearchClear
            // 
            this.btnSearchClear.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSearchClear.Location = new System.Drawing.Point(1077, 67);
            this.btnSearchClear.Name = "btnSearchClear";
            this.btnSearchClear.Size = new System.Drawing.Size(110, 40);
            this.btnSearchClear.TabIndex = 15;
            this.btnSearchClear.Text = "クリア";
            this.btnSearchClear.UseVisualStyleBackColor = true;
            this.btnSearchClear.Click += new System.EventHandler(this.btnSearchClear_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnCancel.Location = new System.Drawing.Point(1077, 341);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(110, 40);
            this.btnCancel.TabIndex = 22;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnUpdate.Location = new System.Drawing.Point(961, 341);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(110, 40);
            this.btnUpdate.TabIndex = 21;
            this.btnUpdate.Text = "訂正";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnNew
            // 
            this.btnNew.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnNew.Location = new System.Drawing.Point(845, 341);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(110, 40);
            this.btnNew.TabIndex = 20;
            this.btnNew.Text = "新規";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnDelete.Location = new System.Drawing.Point(729, 341);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(110, 40);
            this.btnDelete.TabIndex = 19;
            this.btnDelete.Text = "削除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnClose.Location = new System.Drawing.Point(1077, 616);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(110, 40);
            this.btnClose.TabIndex = 39;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnConfirm.Location = new System.Drawing.Point(961, 616);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(110, 40);
            this.btnConfirm.TabIndex = 38;
            this.btnConfirm.Text = "確定";
            this.btnConfirm.UseVisualStyleBackColor = true;
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // lblSearchBillNumber
            // 
            this.lblSearchBillNumber.AutoSize = true;
            this.lblSearchBillNumber.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSearchBillNumber.Location = new System.Drawing.Point(19, 41);
            this.lblSearchBillNumber.Name = "lblSearchBillNumber";
            this.lblSearchBillNumber.Size = new System.Drawing.Size(72, 16);
            this.lblSearchBillNumber.TabIndex = 0;
            this.lblSearchBillNumber.Text = "手形番号";
            // 
            // txtSearchBillNumber
            // 
            this.txtSearchBillNumber.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSearchBillNumber.Location = new System.Drawing.Point(97, 38);
            this.txtSearchBillNumber.MaxLength = 10;
            this.txtSearchBillNumber.Name = "txtSearchBillNumber";
            this.txtSearchBillNumber.Size = new System.Drawing.Size(100, 23);
            this.txtSearchBillNumber.TabIndex = 1;
            this.txtSearchBillNumber.Text = "AB12345678";
            this.txtSearchBillNumber.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtSearchBillNumber.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtSearchBillNumber.Leave += new System.EventHandler(this.txtBillnumber_Leave);
            // 
            // tabPageBillCollection
            // 
            this.tabPageBillCollection.BackColor = System.Drawing.Color.White;
            this.tabPageBillCollection.Controls.Add(this.chkTransfer);
            this.tabPageBillCollection.Controls.Add(this.txtTransferDate);
            this.tabPageBillCollection.Controls.Add(this.cmbTransfer);
            this.tabPageBillCollection.Controls.Add(this.lblTransfer);
            this.tabPageBillCollection.Controls.Add(this.lblTransferDate);
            this.tabPageBillCollection.Controls.Add(this.chkDiscount);
            this.tabPageBillCollection.Controls.Add(this.txtDiscountAmount);
            this.tabPageBillCollection.Controls.Add(this.txtIssueDate);
            this.tabPageBillCollection.Controls.Add(this.txtSettlementDate);
            this.tabPageBillCollection.Controls.Add(this.txtBillNumber);
            this.tabPageBillCollection.Controls.Add(this.txtBillMaterials);
            this.tabPageBillCollection.Controls.Add(this.txtBillCollectID);
            this.tabPageBillCollection.Controls.Add(this.txtDiscountDate);
            this.tabPageBillCollection.Controls.Add(this.txtPaymentDate);
            this.tabPageBillCollection.Controls.Add(this.txtAmount);
            this.tabPageBillCollection.Controls.Add(this.cmbDiscountFinancialInstitution);
            this.tabPageBillCollection.Controls.Add(this.lblDiscountFinancialInstitution);
            this.tabPageBillCollection.Controls.Add(this.lblDiscountAmount);
            this.tabPageBillCollection.Controls.Add(this.lblIssueDate);
            this.tabPageBillCollection.Controls.Add(this.lblSettlementDate);
            this.tabPageBillCollection.Controls.Add(this.lblBillNumber);
            this.tabPageBillCollection.Controls.Add(this.cmbCashier);
            this.tabPageBillCollection.Controls.Add(this.lblCashier);
            this.tabPageBillCollection.Controls.Add(this.lblOldTransferDate);
            this.tabPageBillCollection.Controls.Add(this.lblOldDiscountDate);
            this.tabPageBillCollection.Controls.Add(this.lblDiscountDate);
            this.tabPageBillCollection.Controls.Add(this.lblBillCollectID);
            this.tabPageBillCollection.Controls.Add(this.lblPaymentDate);
            this.tabPageBillCollection.Controls.Add(this.lblBillMaterials);
            this.tabPageBillCollection.Controls.Add(this.lblAmount);
            this.tabPageBillCollection.Location = new System.Drawing.Point(4, 26);
            this.tabPageBillCollection.Name = "tabPageBillCollection";
            this.tabPageBillCollection.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageBillCollection.Size = new System.Drawing.Size(1163, 221);
            this.tabPageBillCollection.TabIndex = 0;
            this.tabPageBillCollection.Text = "手形回収";
            // 
            // chkTransfer
            // 
            this.chkTransfer.AutoSize = true;
            this.chkTransfer.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkTransfer.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkTransfer.Location = new System.Drawing.Point(32, 186);
            this.chkTransfer.Name = "chkTransfer";
            this.chkTransfer.Size = new System.Drawing.Size(59, 20);
            this.chkTransfer.TabIndex = 35;
            this.chkTransfer.Text = "譲渡";
            this.chkTransfer.UseVisualStyleBackColor = true;
            this.chkTransfer.CheckedChanged += new System.EventHandler(this.chkTransfer_CheckedChanged);
            // 
            // txtTransferDate
            // 
            this.txtTransferDate.BackColor = System.Drawing.SystemColors.Window;
            this.txtTransferDate.Enabled = false;
            this.txtTransferDate.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtTransferDate.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtTransferDate.Location = new System.Drawing.Point(186, 184);
            this.txtTransferDate.MaxLength = 10;
            this.txtTransferDate.Name = "txtTransferDate";
            this.txtTransferDate.Size = new System.Drawing.Size(100, 23);
            this.txtTransferDate.TabIndex = 36;
            this.txtTransferDate.Text = "9999/99/99";
            this.txtTransferDate.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtTransferDate.Enter += new System.EventHandler(this.txtDateBox_Enter);
            this.txtTransferDate.Leave += new System.EventHandler(this.txtDateBox_Leave);
            // 
            // cmbTransfer
            // 
            this.cmbTransfer.BackColor = System.Drawing.SystemColors.Window;
            this.cmbTransfer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTransfer.Enabled = false;
            this.cmbTransfer.FormattingEnabled = true;
            this.cmbTransfer.Items.AddRange(new object[] {
            "１２３４５６７８９０１２３４５６７８９０１２３４５６７８９０",
            "１２３４５６７８９０"});
            this.cmbTransfer.Location = new System.Drawing.Point(370, 183);
            this.cmbTransfer.Name = "cmbTransfer";
            this.cmbTransfer.Size = new System.Drawing.Size(506, 24);
            this.cmbTransfer.TabIndex = 37;
            // 
            // lblTransfer
            // 
            this.lblTransfer.AutoSize = true;
            this.lblTransfer.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTransfer.Location = new System.Drawing.Point(308, 187);
            this.lblTransfer.Name = "lblTransfer";
            this.lblTransfer.Size = new System.Drawing.Size(56, 16);
            this.lblTransfer.TabIndex = 34;
            this.lblTransfer.Text = "譲渡先";
            // 
            // lblTransferDate
            // 
            this.lblTransferDate.AutoSize = true;
            this.lblTransferDate.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTransferDate.Location = new System.Drawing.Point(107, 187);
            this.lblTransferDate.Name = "lblTransferDate";
            this.lblTransferDate.Size = new System.Drawing.Size(56, 16);
            this.lblTransferDate.TabIndex = 35;
            this.lblTransferDate.Text = "譲渡日";
            // 
            // chkDiscount
            // 
            this.chkDiscount.AutoSize = true;
            this.chkDiscount.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkDiscount.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkDiscount.Location = new System.Drawing.Point(33, 157);
            this.chkDiscount.Name = "chkDiscount";
            this.chkDiscount.Size = new System.Drawing.Size(59, 20);
            this.chkDiscount.TabIndex = 31;
            this.chkDiscount.Text = "割引";
            this.chkDiscount.UseVisualStyleBackColor = true;
            this.chkDiscount.CheckedChanged += new System.EventHandler(this.chkDiscount_CheckedChanged);
            // 
            // txtDiscountAmount
            // 
            this.txtDiscountAmount.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtDiscountAmount.Enabled = false;
            this.txtDiscountAmount.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtDiscountAmount.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtDiscountAmount.Location = new System.Drawing.Point(370, 155);
            this.txtDiscountAmount.MaxLength = 13;
            this.txtDiscountAmount.Name = "txtDiscountAmount";
            this.txtDiscountAmount.Size = new System.Drawing.Size(113, 23);
            this.txtDiscountAmount.TabIndex = 33;
            this.txtDiscountAmount.Text = "999,999,999";
            this.txtDiscountAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiscountAmount.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtDiscountAmount.Enter += new System.EventHandler(this.txtPriceBox_Enter);
            this.txtDiscountAmount.Leave += new System.EventHandler(this.txtPriceBox_Leave);
            // 
            // txtIssueDate
            // 
            this.txtIssueDate.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtIssueDate.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtIssueDate.Location = new System.Drawing.Point(108, 48);
            this.txtIssueDate.MaxLength = 10;
            this.txtIssueDate.Name = "txtIssueDate";
            this.txtIssueDate.Size = new System.Drawing.Size(100, 23);
            this.txtIssueDate.TabIndex = 26;
            this.txtIssueDate.Text = "9999/99/99";
            this.txtIssueDate.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtIssueDate.Enter += new System.EventHandler(this.txtDateBox_Enter);
            this.txtIssueDate.Leave += new System.EventHandler(this.txtDateBox_Leave);
            // 
            // txtSettlementDate
            // 
            this.txtSettlementDate.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSettlementDate.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtSettlementDate.Location = new System.Drawing.Point(1008, 15);
            this.txtSettlementDate.MaxLength = 10;
            this.txtSettlementDate.Name = "txtSettlementDate";
            this.txtSettlementDate.Size = new System.Drawing.Size(100, 23);
            this.txtSettlementDate.TabIndex = 25;
            this.txtSettlementDate.Text = "9999/99/99";
            this.txtSettlementDate.Visible = false;
            this.txtSettlementDate.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtSettlementDate.Enter += new System.EventHandler(this.txtDateBox_Enter);
            this.txtSettlementDate.Leave += new System.EventHandler(this.txtDateBox_Leave);
            // 
            // txtBillNumber
            // 
            this.txtBillNumber.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtBillNumber.Location = new System.Drawing.Point(306, 19);
            this.txtBillNumber.MaxLength = 10;
            this.txtBillNumber.Name = "txtBillNumber";
            this.txtBillNumber.Size = new System.Drawing.Size(100, 23);
            this.txtBillNumber.TabIndex = 24;
            this.txtBillNumber.Text = "AB12345678";
            this.txtBillNumber.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtBillNumber.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtBillNumber.Leave += new System.EventHandler(this.txtBillnumber_Leave);
            // 
            // txtBillMaterials
            // 
            this.txtBillMaterials.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtBillMaterials.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtBillMaterials.Location = new System.Drawing.Point(108, 77);
            this.txtBillMaterials.MaxLength = 80;
            this.txtBillMaterials.Multiline = true;
            this.txtBillMaterials.Name = "txtBillMaterials";
            this.txtBillMaterials.Size = new System.Drawing.Size(664, 43);
            this.txtBillMaterials.TabIndex = 29;
            this.txtBillMaterials.Text = "１２３４５６７８９０１２３４５６７８９０１２３４５６７８９０１２３４５６７８９０\r\n１２３" +
    "４５６７８９０１２３４５６７８９０１２３４５６７８９０１２３４５６７８９０";
            this.txtBillMaterials.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtBillMaterials.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // txtBillCollectID
            // 
            this.txtBillCollectID.BackColor = System.Drawing.Color.Silver;
            this.txtBillCollectID.Enabled = false;
            this.txtBillCollectID.Location = new System.Drawing.Point(108, 19);
            this.txtBillCollectID.Name = "txtBillCollectID";
            this.txtBillCollectID.Size = new System.Drawing.Size(79, 23);
            this.txtBillCollectID.TabIndex = 0;
            this.txtBillCollectID.Text = "123456";
            // 
            // txtDiscountDate
            // 
            this.txtDiscountDate.Enabled = false;
            this.txtDiscountDate.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtDiscountDate.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtDiscountDate.Location = new System.Drawing.Point(186, 155);
            this.txtDiscountDate.MaxLength = 10;
            this.txtDiscountDate.Name = "txtDiscountDate";
            this.txtDiscountDate.Size = new System.Drawing.Size(100, 23);
            this.txtDiscountDate.TabIndex = 32;
            this.txtDiscountDate.Text = "9999/99/99";
            this.txtDiscountDate.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtDiscountDate.Enter += new System.EventHandler(this.txtDateBox_Enter);
            this.txtDiscountDate.Leave += new System.EventHandler(this.txtDateBox_Leave);
            // 
            // txtPaymentDate
            // 
            this.txtPaymentDate.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtPaymentDate.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtPaymentDate.Location = new System.Drawing.Point(292, 48);
            this.txtPaymentDate.MaxLength = 10;
            this.txtPaymentDate.Name = "txtPaymentDate";
            this.txtPaymentDate.Size = new System.Drawing.Size(100, 23);
            this.txtPaymentDate.TabIndex = 27;
            this.txtPaymentDate.Text = "9999/99/99";
            this.txtPaymentDate.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtPaymentDate.Enter += new System.EventHandler(this.txtDateBox_Enter);
            this.txtPaymentDate.Leave += new System.EventHandler(this.txtDateBox_Leave);
            // 
            // txtAmount
            // 
            this.txtAmount.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtAmount.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtAmount.Location = new System.Drawing.Point(108, 126);
            this.txtAmount.MaxLength = 13;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(145, 23);
            this.txtAmount.TabIndex = 30;
            this.txtAmount.Text = "999,999,999";
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmount.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtAmount.Enter += new System.EventHandler(this.txtPriceBox_Enter);
            this.txtAmount.Leave += new System.EventHandler(this.txtPriceBox_Leave);
            // 
            // cmbDiscountFinancialInstitution
            // 
            this.cmbDiscountFinancialInstitution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDiscountFinancialInstitution.FormattingEnabled = true;
            this.cmbDiscountFinancialInstitution.Items.AddRange(new object[] {
            "１２３４５６７８９０１２３４５",
            "＊＊＊＊信用金庫　＊＊＊＊支店"});
            this.cmbDiscountFinancialInstitution.Location = new System.Drawing.Point(614, 155);
            this.cmbDiscountFinancialInstitution.Name = "cmbDiscountFinancialInstitution";
            this.cmbDiscountFinancialInstitution.Size = new System.Drawing.Size(506, 24);
            this.cmbDiscountFinancialInstitution.TabIndex = 34;
            // 
            // lblDiscountFinancialInstitution
            // 
            this.lblDiscountFinancialInstitution.AutoSize = true;
            this.lblDiscountFinancialInstitution.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDiscountFinancialInstitution.Location = new System.Drawing.Point(504, 158);
            this.lblDiscountFinancialInstitution.Name = "lblDiscountFinancialInstitution";
            this.lblDiscountFinancialInstitution.Size = new System.Drawing.Size(104, 16);
            this.lblDiscountFinancialInstitution.TabIndex = 29;
            this.lblDiscountFinancialInstitution.Text = "割引金融機関";
            // 
            // lblDiscountAmount
            // 
            this.lblDiscountAmount.AutoSize = true;
            this.lblDiscountAmount.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDiscountAmount.Location = new System.Drawing.Point(292, 158);
            this.lblDiscountAmount.Name = "lblDiscountAmount";
            this.lblDiscountAmount.Size = new System.Drawing.Size(72, 16);
            this.lblDiscountAmount.TabIndex = 30;
            this.lblDiscountAmount.Text = "割引金額";
            // 
            // lblIssueDate
            // 
            this.lblIssueDate.AutoSize = true;
            this.lblIssueDate.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblIssueDate.Location = new System.Drawing.Point(46, 51);
            this.lblIssueDate.Name = "lblIssueDate";
            this.lblIssueDate.Size = new System.Drawing.Size(56, 16);
            this.lblIssueDate.TabIndex = 0;
            this.lblIssueDate.Text = "振出日";
            this.lblIssueDate.Click += new System.EventHandler(this.lblIssueDate_Click);
            // 
            // lblSettlementDate
            // 
            this.lblSettlementDate.AutoSize = true;
            this.lblSettlementDate.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSettlementDate.Location = new System.Drawing.Point(930, 18);
            this.lblSettlementDate.Name = "lblSettlementDate";
            this.lblSettlementDate.Size = new System.Drawing.Size(56, 16);
            this.lblSettlementDate.TabIndex = 0;
            this.lblSettlementDate.Text = "決済日";
            this.lblSettlementDate.Visible = false;
            // 
            // lblBillNumber
            // 
            this.lblBillNumber.AutoSize = true;
            this.lblBillNumber.Location = new System.Drawing.Point(228, 22);
            this.lblBillNumber.Name = "lblBillNumber";
            this.lblBillNumber.Size = new System.Drawing.Size(72, 16);
            this.lblBillNumber.TabIndex = 0;
            this.lblBillNumber.Text = "手形番号";
            // 
            // cmbCashier
            // 
            this.cmbCashier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCashier.FormattingEnabled = true;
            this.cmbCashier.Items.AddRange(new object[] {
            "１２３４５６７８９０１２３４５６７８９０１２３４５６７８９０",
            "１２３４５６７８９０"});
            this.cmbCashier.Location = new System.Drawing.Point(460, 48);
            this.cmbCashier.Name = "cmbCashier";
            this.cmbCashier.Size = new System.Drawing.Size(556, 24);
            this.cmbCashier.TabIndex = 28;
            // 
            // lblCashier
            // 
            this.lblCashier.AutoSize = true;
            this.lblCashier.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCashier.Location = new System.Drawing.Point(398, 52);
            this.lblCashier.Name = "lblCashier";
            this.lblCashier.Size = new System.Drawing.Size(56, 16);
            this.lblCashier.TabIndex = 0;
            this.lblCashier.Text = "振出人";
            // 
            // lblOldTransferDate
            // 
            this.lblOldTransferDate.AutoSize = true;
            this.lblOldTransferDate.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblOldTransferDate.Location = new System.Drawing.Point(424, 129);
            this.lblOldTransferDate.Name = "lblOldTransferDate";
            this.lblOldTransferDate.Size = new System.Drawing.Size(152, 16);
            this.lblOldTransferDate.TabIndex = 0;
            this.lblOldTransferDate.Text = "lblOldTransferDate";
            this.lblOldTransferDate.Visible = false;
            // 
            // lblOldDiscountDate
            // 
            this.lblOldDiscountDate.AutoSize = true;
            this.lblOldDiscountDate.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblOldDiscountDate.Location = new System.Drawing.Point(266, 129);
            this.lblOldDiscountDate.Name = "lblOldDiscountDate";
            this.lblOldDiscountDate.Size = new System.Drawing.Size(152, 16);
            this.lblOldDiscountDate.TabIndex = 0;
            this.lblOldDiscountDate.Text = "lblOldDiscountDate";
            this.lblOldDiscountDate.Visible = false;
            // 
            // lblDiscountDate
            // 
            this.lblDiscountDate.AutoSize = true;
            this.lblDiscountDate.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDiscountDate.Location = new System.Drawing.Point(108, 158);
            this.lblDiscountDate.Name = "lblDiscountDate";
            this.lblDiscountDate.Size = new System.Drawing.Size(56, 16);
            this.lblDiscountDate.TabIndex = 0;
            this.lblDiscountDate.Text = "割引日";
            // 
            // lblBillCollectID
            // 
            this.lblBillCollectID.AutoSize = true;
            this.lblBillCollectID.Location = new System.Drawing.Point(30, 22);
            this.lblBillCollectID.Name = "lblBillCollectID";
            this.lblBillCollectID.Size = new System.Drawing.Size(56, 16);
            this.lblBillCollectID.TabIndex = 0;
            this.lblBillCollectID.Text = "手形ID";
            // 
            // lblPaymentDate
            // 
            this.lblPaymentDate.AutoSize = true;
            this.lblPaymentDate.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPaymentDate.Location = new System.Drawing.Point(214, 51);
            this.lblPaymentDate.Name = "lblPaymentDate";
            this.lblPaymentDate.Size = new System.Drawing.Size(72, 16);
            this.lblPaymentDate.TabIndex = 0;
            this.lblPaymentDate.Text = "支払期日";
            // 
            // lblBillMaterials
            // 
            this.lblBillMaterials.AutoSize = true;
            this.lblBillMaterials.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblBillMaterials.Location = new System.Drawing.Point(30, 80);
            this.lblBillMaterials.Name = "lblBillMaterials";
            this.lblBillMaterials.Size = new System.Drawing.Size(72, 16);
            this.lblBillMaterials.TabIndex = 0;
            this.lblBillMaterials.Text = "手形内容";
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblAmount.Location = new System.Drawing.Point(30, 129);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(40, 16);
            this.lblAmount.TabIndex = 0;
            this.lblAmount.Text = "金額";
            // 
            // tabBill
            // 
            this.tabBill.Controls.Add(this.tabPageBillCollection);
            this.tabBill.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tabBill.Location = new System.Drawing.Point(16, 359);
            this.tabBill.Name = "tabBill";
            this.tabBill.SelectedIndex = 0;
            this.tabBill.Size = new System.Drawing.Size(1171, 251);
            this.tabBill.TabIndex = 23;
            // 
            // btnCopy
            // 
            this.btnCopy.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnCopy.Location = new System.Drawing.Point(613, 341);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(110, 40);
            this.btnCopy.TabIndex = 18;
            this.btnCopy.Text = "複写";
            this.btnCopy.UseVisualStyleBackColor = true;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // txtSearchTransferDateTo
            // 
            this.txtSearchTransferDateTo.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSearchTransferDateTo.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtSearchTransferDateTo.Location = new System.Drawing.Point(522, 76);
            this.txtSearchTransferDateTo.MaxLength = 10;
            this.txtSearchTransferDateTo.Name = "txtSearchTransferDateTo";
            this.txtSearchTransferDateTo.Size = new System.Drawing.Size(100, 23);
            this.txtSearchTransferDateTo.TabIndex = 11;
            this.txtSearchTransferDateTo.Text = "9999/99/99";
            // 
            // txtSearchTransferDateFrom
            // 
            this.txtSearchTransferDateFrom.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSearchTransferDateFrom.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtSearchTransferDateFrom.Location = new System.Drawing.Point(399, 76);
            this.txtSearchTransferDateFrom.MaxLength = 10;
            this.txtSearchTransferDateFrom.Name = "txtSearchTransferDateFrom";
            this.txtSearchTransferDateFrom.Size = new System.Drawing.Size(100, 23);
            this.txtSearchTransferDateFrom.TabIndex = 10;
            this.txtSearchTransferDateFrom.Text = "9999/99/99";
            // 
            // lblSearchTransferDateKara
            // 
            this.lblSearchTransferDateKara.AutoSize = true;
            this.lblSearchTransferDateKara.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSearchTransferDateKara.Location = new System.Drawing.Point(500, 79);
            this.lblSearchTransferDateKara.Name = "lblSearchTransferDateKara";
            this.lblSearchTransferDateKara.Size = new System.Drawing.Size(24, 16);
            this.lblSearchTransferDateKara.TabIndex = 38;
            this.lblSearchTransferDateKara.Text = "～";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(342, 79);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 16);
            this.label1.TabIndex = 39;
            this.label1.Text = "譲渡日";
            // 
            // BillCollectManagementTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Azure;
            this.ClientSize = new System.Drawing.Size(1196, 661);
            this.Controls.Add(this.txtSearchTransferDateTo);
            this.Controls.Add(this.txtSearchTransferDateFrom);
            this.Controls.Add(this.lblSearchTransferDateKara);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnCopy);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.tabBill);
            this.Controls.Add(this.btnSearchClear);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.spdBillList);
            this.Controls.Add(this.txtSearchIssueDateTo);
            this.Controls.Add(this.txtSearchAmountTo);
            this.Controls.Add(this.txtSearchDiscountDateTo);
            this.Controls.Add(this.txtSearchPaymentDateTo);
            this.Controls.Add(this.txtSearchSettlementDateTo);
            this.Controls.Add(this.txtSearchBillNumber);
            this.Controls.Add(this.txtSearchIssueDateFrom);
            this.Controls.Add(this.txtSearchAmountFrom);
            this.Controls.Add(this.lblSearchIssueDateKara);
            this.Controls.Add(this.txtSearchDiscountDateFrom);
            this.Controls.Add(this.lblSearchAmountKara);
            this.Controls.Add(this.lblSearchDiscountDateKara);
            this.Controls.Add(this.txtSearchPaymentDateFrom);
            this.Controls.Add(this.lblSearchPaymentDateKara);
            this.Controls.Add(this.lblSearchBillNumber);
            this.Controls.Add(this.lblSearchIssueDate);
            this.Controls.Add(this.lblSearchAmount);
            this.Controls.Add(this.lblSearchDiscountDate);
            this.Controls.Add(this.txtSearchSettlementDateFrom);
            this.Controls.Add(this.lblSearchPaymentDate);
            this.Controls.Add(this.lblSearchSettlementDateKara);
            this.Controls.Add(this.lblSearchSettlementDate);
            this.Controls.Add(this.lblTitle);
            this.Name = "BillCollectManagementTable";
            this.Text = "紙手形　回収・割引 管理表";
            this.Load += new System.EventHandler(this.BillCollectManagementTable_Load);
            ((System.ComponentModel.ISupportInitialize)(this.spdBillList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spdBillList_Sheet1)).EndInit();
            this.tabPageBillCollection.ResumeLayout(false);
            this.tabPageBillCollection.PerformLayout();
            this.tabBill.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private FarPoint.Win.Spread.SheetView spdBillList_Sheet1;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblSearchSettlementDate;
        public System.Windows.Forms.TextBox txtSearchSettlementDateFrom;
        private System.Windows.Forms.Label lblSearchSettlementDateKara;
        public System.Windows.Forms.TextBox txtSearchSettlementDateTo;
        private System.Windows.Forms.Label lblSearchPaymentDate;
        private System.Windows.Forms.Label lblSearchPaymentDateKara;
        public System.Windows.Forms.TextBox txtSearchPaymentDateFrom;
        public System.Windows.Forms.TextBox txtSearchPaymentDateTo;
        private System.Windows.Forms.Label lblSearchAmount;
        private System.Windows.Forms.Label lblSearchAmountKara;
        public System.Windows.Forms.TextBox txtSearchAmountFrom;
        public System.Windows.Forms.TextBox txtSearchAmountTo;
        private System.Windows.Forms.Label lblSearchIssueDate;
        private System.Windows.Forms.Label lblSearchIssueDateKara;
        public System.Windows.Forms.TextBox txtSearchIssueDateFrom;
        public System.Windows.Forms.TextBox txtSearchIssueDateTo;
        private System.Windows.Forms.Label lblSearchDiscountDate;
        private System.Windows.Forms.Label lblSearchDiscountDateKara;
        public System.Windows.Forms.TextBox txtSearchDiscountDateFrom;
        public System.Windows.Forms.TextBox txtSearchDiscountDateTo;
        public System.Windows.Forms.Button btnSearch;
        public System.Windows.Forms.Button btnSearchClear;
        private System.Windows.Forms.Label lblSearchBillNumber;
        public System.Windows.Forms.TextBox txtSearchBillNumber;
        private System.Windows.Forms.TabPage tabPageBillCollection;
        private System.Windows.Forms.Label lblDiscountFinancialInstitution;
        private System.Windows.Forms.Label lblDiscountAmount;
        private System.Windows.Forms.Label lblIssueDate;
        private System.Windows.Forms.Label lblSettlementDate;
        private System.Windows.Forms.Label lblBillNumber;
        private System.Windows.Forms.Label lblCashier;
        private System.Windows.Forms.Label lblBillCollectID;
        private System.Windows.Forms.Label lblPaymentDate;
        private System.Windows.Forms.Label lblBillMaterials;
        private System.Windows.Forms.Label lblAmount;
        private System.Windows.Forms.TabControl tabBill;
        private System.Windows.Forms.Label lblDiscountDate;
        #region スプレッド
        public FarPoint.Win.Spread.FpSpread spdBillList;
        #endregion

        #region ボタン
        public System.Windows.Forms.Button btnUpdate;
        public System.Windows.Forms.Button btnNew;
        public System.Windows.Forms.Button btnDelete;
        public System.Windows.Forms.Button btnConfirm;
        #endregion

        #region テキストボックス
        public System.Windows.Forms.CheckBox chkDiscount;
        public System.Windows.Forms.TextBox txtDiscountAmount;
        public System.Windows.Forms.TextBox txtIssueDate;
        public System.Windows.Forms.TextBox txtSettlementDate;
        public System.Windows.Forms.TextBox txtBillNumber;
        public System.Windows.Forms.TextBox txtBillMaterials;
        public System.Windows.Forms.TextBox txtBillCollectID;
        public System.Windows.Forms.TextBox txtPaymentDate;
        public System.Windows.Forms.TextBox txtAmount;
        #endregion

        #region コンボボックス
        public System.Windows.Forms.ComboBox cmbDiscountFinancialInstitution;
        public System.Windows.Forms.ComboBox cmbCashier;
        #endregion

        public System.Windows.Forms.TextBox txtDiscountDate;
        public System.Windows.Forms.Button btnCancel;
        public System.Windows.Forms.Button btnCopy;
        public System.Windows.Forms.Label lblTitle;
        public System.Windows.Forms.CheckBox chkTransfer;
        public System.Windows.Forms.TextBox txtTransferDate;
        public System.Windows.Forms.ComboBox cmbTransfer;
        private System.Windows.Forms.Label lblTransfer;
        private System.Windows.Forms.Label lblTransferDate;
        public System.Windows.Forms.TextBox txtSearchTransferDateTo;
        public System.Windows.Forms.TextBox txtSearchTransferDateFrom;
        private System.Windows.Forms.Label lblSearchTransferDateKara;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label lblOldDiscountDate;
        public System.Windows.Forms.Label lblOldTransferDate;
    }
}
