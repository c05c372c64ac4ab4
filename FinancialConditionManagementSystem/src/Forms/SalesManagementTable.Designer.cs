namespace FinancialConditionManagementSystem.Forms
{
    using System.Globalization;
    using FarPoint.Win.Spread;
    using FarPoint.Win.Spread.CellType;
    using System.Windows.Forms;

    public partial class SalesManagementTable
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private FarPoint.Win.Spread.SheetView spdContentsList_Sheet1;
        private System.Windows.Forms.Label lblTotal;

        #region 変数

        public System.Windows.Forms.ComboBox cmbContentSwitching;
        public System.Windows.Forms.Label lblYearMonth;
        public FarPoint.Win.Spread.FpSpread spdContentsList;
        public System.Windows.Forms.Label lblTotalAmount;
        public System.Windows.Forms.Label lblPeriod;
        public System.Windows.Forms.Label lblThe;
        public System.Windows.Forms.Label lblPeriodFromTo;
        public System.Windows.Forms.ComboBox cmbPeriod;
        public System.Windows.Forms.Label lblContentSwitching;
        public System.Windows.Forms.Label lblMonth;
        public System.Windows.Forms.ComboBox cmdMonth;
        public System.Windows.Forms.Button btnReturn;
        public System.Windows.Forms.Button btnRegistrarion;
        public System.Windows.Forms.Button btnPlanCopy;
        public System.Windows.Forms.Button btnDelete;
        public System.Windows.Forms.Button btnAddLine;
        #endregion

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。 </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            FarPoint.Win.Spread.EnhancedFocusIndicatorRenderer spdContentsList_Sheet1_FocusRenderer = new FarPoint.Win.Spread.EnhancedFocusIndicatorRenderer();
            FarPoint.Win.Spread.EnhancedScrollBarRenderer spdContentsList_HorizontalScrollBarRenderer = new FarPoint.Win.Spread.EnhancedScrollBarRenderer();
            FarPoint.Win.Spread.EnhancedScrollBarRenderer spdContentsList_VerticalScrollBarRenderer = new FarPoint.Win.Spread.EnhancedScrollBarRenderer();
            CultureInfo cultureInfo = new CultureInfo("ja-JP", false);
            TextCellType spdContentsList_Sheet1_Cells_0_2_CellType = new FarPoint.Win.Spread.CellType.TextCellType();
            CheckBoxCellType spdContentsList_Sheet1_Columns_0_CellType = new FarPoint.Win.Spread.CellType.CheckBoxCellType();
            NumberCellType spdContentsList_Sheet1_Columns_3_CellType = new FarPoint.Win.Spread.CellType.NumberCellType();
            this.cmbContentSwitching = new System.Windows.Forms.ComboBox();
            this.lblYearMonth = new System.Windows.Forms.Label();
            this.spdContentsList = new FarPoint.Win.Spread.FpSpread();
            this.spdContentsList_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.btnReturn = new System.Windows.Forms.Button();
            this.btnRegistrarion = new System.Windows.Forms.Button();
            this.lblTotalAmount = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblPeriod = new System.Windows.Forms.Label();
            this.lblThe = new System.Windows.Forms.Label();
            this.lblPeriodFromTo = new System.Windows.Forms.Label();
            this.cmbPeriod = new System.Windows.Forms.ComboBox();
            this.lblContentSwitching = new System.Windows.Forms.Label();
            this.lblMonth = new System.Windows.Forms.Label();
            this.cmdMonth = new System.Windows.Forms.ComboBox();
            this.btnPlanCopy = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnAddLine = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.spdContentsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spdContentsList_Sheet1)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbContentSwitching
            // 
            this.cmbContentSwitching.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbContentSwitching.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbContentSwitching.FormattingEnabled = true;
            this.cmbContentSwitching.Items.AddRange(new object[] {
            "現金支払管理表",
            "売掛金回収管理表",
            "その他収入管理表",
            "設備売却収入管理表",
            "借入金（金融機関）入金管理表",
            "借入金（その他）入金管理表",
            "固定預金預入管理表"});
            this.cmbContentSwitching.Location = new System.Drawing.Point(12, 12);
            this.cmbContentSwitching.Name = "cmbContentSwitching";
            this.cmbContentSwitching.Size = new System.Drawing.Size(198, 24);
            this.cmbContentSwitching.TabIndex = 1;
            // 
            // lblYearMonth
            // 
            this.lblYearMonth.AutoSize = true;
            this.lblYearMonth.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblYearMonth.Location = new System.Drawing.Point(213, 15);
            this.lblYearMonth.Name = "lblYearMonth";
            this.lblYearMonth.Size = new System.Drawing.Size(164, 16);
            this.lblYearMonth.TabIndex = 0;
            this.lblYearMonth.Text = "2019年4月（第3期）";
            // 
            // spdContentsList
            // 
            this.spdContentsList.AccessibleDescription = "spdContentsList, Sheet1, Row 0, Column 0";
            this.spdContentsList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spdContentsList.AutoAdvance = true;
            this.spdContentsList.EditModeReplace = true;
            this.spdContentsList.FocusRenderer = spdContentsList_Sheet1_FocusRenderer;
            this.spdContentsList.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdContentsList.HorizontalScrollBar.Buttons = new FarPoint.Win.Spread.FpScrollBarButtonCollection("BackwardLineButton,ThumbTrack,ForwardLineButton");
            this.spdContentsList.HorizontalScrollBar.Name = "";
            this.spdContentsList.HorizontalScrollBar.Renderer = spdContentsList_HorizontalScrollBarRenderer;
            this.spdContentsList.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.spdContentsList.Location = new System.Drawing.Point(12, 42);
            this.spdContentsList.Name = "spdContentsList";
            this.spdContentsList.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.spdContentsList_Sheet1});
            this.spdContentsList.Size = new System.Drawing.Size(818, 425);
            this.spdContentsList.Skin = FarPoint.Win.Spread.DefaultSpreadSkins.Office2007;
            this.spdContentsList.TabIndex = 1;
            this.spdContentsList.VerticalScrollBar.Buttons = new FarPoint.Win.Spread.FpScrollBarButtonCollection("BackwardLineButton,ThumbTrack,ForwardLineButton");
            this.spdContentsList.VerticalScrollBar.Name = "";
            this.spdContentsList.VerticalScrollBar.Renderer = spdContentsList_VerticalScrollBarRenderer;
            this.spdContentsList.EditModeStarting += new FarPoint.Win.Spread.EditModeStartingEventHandler(this.spdContentsList_EditModeStarting);
            this.spdContentsList.EditModeOff += new System.EventHandler(this.spdContentsList_EditModeOff);
            this.spdContentsList.ClipboardPasting += new FarPoint.Win.Spread.ClipboardPastingEventHandler(this.spdContentsList_ClipboardPasting);
            this.spdContentsList.ClipboardPasted += new FarPoint.Win.Spread.ClipboardPastedEventHandler(this.spdContentsList_ClipboardPasted);
            this.spdContentsList.LeaveCell += new FarPoint.Win.Spread.LeaveCellEventHandler(this.spdContentsList_LeaveCell);
            this.spdContentsList.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.spdContentsList_CellClick);
            this.spdContentsList.ButtonClicked += new FarPoint.Win.Spread.EditorNotifyEventHandler(this.spdContentsList_ButtonClicked);
            // 
            // spdContentsList_Sheet1
            // 
            this.spdContentsList_Sheet1.Reset();
            this.spdContentsList_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.spdContentsList_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.spdContentsList_Sheet1.ColumnCount = 6;
            this.spdContentsList_Sheet1.RowCount = 20;
            this.spdContentsList_Sheet1.ActiveSkin = FarPoint.Win.Spread.DefaultSkins.Default;
            this.spdContentsList_Sheet1.Cells.Get(0, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdContentsList_Sheet1.Cells.Get(0, 1).Value = "9999/99/99";
            this.spdContentsList_Sheet1.Cells.Get(0, 2).CellType = spdContentsList_Sheet1_Cells_0_2_CellType;
            this.spdContentsList_Sheet1.Cells.Get(0, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdContentsList_Sheet1.Cells.Get(0, 2).ParseFormatInfo = ((System.IFormatProvider)(cultureInfo.NumberFormat.Clone()));
            ((System.Globalization.NumberFormatInfo)(this.spdContentsList_Sheet1.Cells.Get(0, 2).ParseFormatInfo)).NumberDecimalDigits = 0;
            this.spdContentsList_Sheet1.Cells.Get(0, 2).ParseFormatString = "n";
            this.spdContentsList_Sheet1.Cells.Get(0, 2).Value = "１２３４５６７８９０１２３４５６７８９０１２３４５６７８９０";
            this.spdContentsList_Sheet1.Cells.Get(0, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdContentsList_Sheet1.Cells.Get(0, 3).ParseFormatInfo = ((System.IFormatProvider)(cultureInfo.NumberFormat.Clone()));
            ((System.Globalization.NumberFormatInfo)(this.spdContentsList_Sheet1.Cells.Get(0, 3).ParseFormatInfo)).NumberDecimalDigits = 0;
            this.spdContentsList_Sheet1.Cells.Get(0, 3).ParseFormatString = "n";
            this.spdContentsList_Sheet1.Cells.Get(0, 3).Value = 999999999;
            this.spdContentsList_Sheet1.Cells.Get(1, 0).Value = false;
            this.spdContentsList_Sheet1.Cells.Get(1, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdContentsList_Sheet1.Cells.Get(1, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdContentsList_Sheet1.Cells.Get(1, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdContentsList_Sheet1.Cells.Get(2, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdContentsList_Sheet1.Cells.Get(2, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdContentsList_Sheet1.Cells.Get(2, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdContentsList_Sheet1.Cells.Get(3, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdContentsList_Sheet1.Cells.Get(3, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdContentsList_Sheet1.Cells.Get(3, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdContentsList_Sheet1.Cells.Get(4, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdContentsList_Sheet1.Cells.Get(4, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdContentsList_Sheet1.Cells.Get(4, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdContentsList_Sheet1.Cells.Get(5, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdContentsList_Sheet1.Cells.Get(5, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdContentsList_Sheet1.Cells.Get(5, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdContentsList_Sheet1.Cells.Get(6, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdContentsList_Sheet1.Cells.Get(6, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdContentsList_Sheet1.Cells.Get(6, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdContentsList_Sheet1.Cells.Get(7, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdContentsList_Sheet1.Cells.Get(7, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdContentsList_Sheet1.Cells.Get(7, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdContentsList_Sheet1.Cells.Get(8, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdContentsList_Sheet1.Cells.Get(8, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdContentsList_Sheet1.Cells.Get(8, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdContentsList_Sheet1.Cells.Get(9, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdContentsList_Sheet1.Cells.Get(9, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdContentsList_Sheet1.Cells.Get(9, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdContentsList_Sheet1.Cells.Get(10, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdContentsList_Sheet1.Cells.Get(10, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdContentsList_Sheet1.Cells.Get(10, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdContentsList_Sheet1.Cells.Get(11, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdContentsList_Sheet1.Cells.Get(11, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdContentsList_Sheet1.Cells.Get(11, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdContentsList_Sheet1.Cells.Get(12, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdContentsList_Sheet1.Cells.Get(12, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdContentsList_Sheet1.Cells.Get(12, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdContentsList_Sheet1.Cells.Get(13, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdContentsList_Sheet1.Cells.Get(13, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdContentsList_Sheet1.Cells.Get(13, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdContentsList_Sheet1.Cells.Get(14, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdContentsList_Sheet1.Cells.Get(14, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdContentsList_Sheet1.Cells.Get(14, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdContentsList_Sheet1.Cells.Get(15, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdContentsList_Sheet1.Cells.Get(15, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdContentsList_Sheet1.Cells.Get(15, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdContentsList_Sheet1.Cells.Get(16, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdContentsList_Sheet1.Cells.Get(16, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdContentsList_Sheet1.Cells.Get(16, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdContentsList_Sheet1.Cells.Get(17, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdContentsList_Sheet1.Cells.Get(17, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdContentsList_Sheet1.Cells.Get(17, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdContentsList_Sheet1.Cells.Get(18, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdContentsList_Sheet1.Cells.Get(18, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdContentsList_Sheet1.Cells.Get(18, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdContentsList_Sheet1.Cells.Get(19, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdContentsList_Sheet1.Cells.Get(19, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdContentsList_Sheet1.Cells.Get(19, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdContentsList_Sheet1.ColumnFooter.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.spdContentsList_Sheet1.ColumnFooter.DefaultStyle.BackColor = System.Drawing.Color.Empty;
            this.spdContentsList_Sheet1.ColumnFooter.DefaultStyle.ForeColor = System.Drawing.Color.Empty;
            this.spdContentsList_Sheet1.ColumnFooter.DefaultStyle.Locked = false;
            this.spdContentsList_Sheet1.ColumnFooter.DefaultStyle.Parent = "ColumnFooterEnhanced";
            this.spdContentsList_Sheet1.ColumnFooter.DefaultStyle.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.spdContentsList_Sheet1.ColumnFooter.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.spdContentsList_Sheet1.ColumnFooterSheetCornerStyle.BackColor = System.Drawing.Color.Empty;
            this.spdContentsList_Sheet1.ColumnFooterSheetCornerStyle.ForeColor = System.Drawing.Color.Empty;
            this.spdContentsList_Sheet1.ColumnFooterSheetCornerStyle.Locked = false;
            this.spdContentsList_Sheet1.ColumnFooterSheetCornerStyle.Parent = "CornerEnhanced";
            this.spdContentsList_Sheet1.ColumnFooterSheetCornerStyle.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.spdContentsList_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "☑";
            this.spdContentsList_Sheet1.ColumnHeader.Cells.Get(0, 1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.spdContentsList_Sheet1.ColumnHeader.Cells.Get(0, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spdContentsList_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "入金日";
            this.spdContentsList_Sheet1.ColumnHeader.Cells.Get(0, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdContentsList_Sheet1.ColumnHeader.Cells.Get(0, 2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.spdContentsList_Sheet1.ColumnHeader.Cells.Get(0, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spdContentsList_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = "内　　容";
            this.spdContentsList_Sheet1.ColumnHeader.Cells.Get(0, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdContentsList_Sheet1.ColumnHeader.Cells.Get(0, 3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.spdContentsList_Sheet1.ColumnHeader.Cells.Get(0, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spdContentsList_Sheet1.ColumnHeader.Cells.Get(0, 3).Value = "金　　額";
            this.spdContentsList_Sheet1.ColumnHeader.Cells.Get(0, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdContentsList_Sheet1.ColumnHeader.Cells.Get(0, 4).Value = "入出金管理ID";
            this.spdContentsList_Sheet1.ColumnHeader.Cells.Get(0, 5).Value = "変更フラグ";
            this.spdContentsList_Sheet1.ColumnHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.spdContentsList_Sheet1.ColumnHeader.DefaultStyle.BackColor = System.Drawing.Color.Empty;
            this.spdContentsList_Sheet1.ColumnHeader.DefaultStyle.ForeColor = System.Drawing.Color.Empty;
            this.spdContentsList_Sheet1.ColumnHeader.DefaultStyle.Locked = false;
            this.spdContentsList_Sheet1.ColumnHeader.DefaultStyle.Parent = "ColumnHeaderEnhanced";
            this.spdContentsList_Sheet1.ColumnHeader.DefaultStyle.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.spdContentsList_Sheet1.ColumnHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.spdContentsList_Sheet1.Columns.Get(0).CellType = spdContentsList_Sheet1_Columns_0_CellType;
            this.spdContentsList_Sheet1.Columns.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spdContentsList_Sheet1.Columns.Get(0).Label = "☑";
            this.spdContentsList_Sheet1.Columns.Get(0).Width = 36F;
            this.spdContentsList_Sheet1.Columns.Get(1).AllowAutoSort = true;
            this.spdContentsList_Sheet1.Columns.Get(1).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdContentsList_Sheet1.Columns.Get(1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spdContentsList_Sheet1.Columns.Get(1).Label = "入金日";
            this.spdContentsList_Sheet1.Columns.Get(1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdContentsList_Sheet1.Columns.Get(1).Width = 106F;
            this.spdContentsList_Sheet1.Columns.Get(2).AllowAutoSort = true;
            this.spdContentsList_Sheet1.Columns.Get(2).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdContentsList_Sheet1.Columns.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spdContentsList_Sheet1.Columns.Get(2).Label = "内　　容";
            this.spdContentsList_Sheet1.Columns.Get(2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdContentsList_Sheet1.Columns.Get(2).Width = 511F;
            spdContentsList_Sheet1_Columns_3_CellType.DecimalPlaces = 0;
            spdContentsList_Sheet1_Columns_3_CellType.MaximumValue = 999999999D;
            spdContentsList_Sheet1_Columns_3_CellType.MinimumValue = 0D;
            spdContentsList_Sheet1_Columns_3_CellType.Separator = ",";
            this.spdContentsList_Sheet1.Columns.Get(3).CellType = spdContentsList_Sheet1_Columns_3_CellType;
            this.spdContentsList_Sheet1.Columns.Get(3).Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.spdContentsList_Sheet1.Columns.Get(3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.spdContentsList_Sheet1.Columns.Get(3).Label = "金　　額";
            this.spdContentsList_Sheet1.Columns.Get(3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdContentsList_Sheet1.Columns.Get(3).Width = 108F;
            this.spdContentsList_Sheet1.Columns.Get(4).Label = "入出金管理ID";
            this.spdContentsList_Sheet1.Columns.Get(4).Width = 100F;
            this.spdContentsList_Sheet1.Columns.Get(5).Label = "変更フラグ";
            this.spdContentsList_Sheet1.Columns.Get(5).Width = 85F;
            this.spdContentsList_Sheet1.DefaultStyle.BackColor = System.Drawing.Color.Empty;
            this.spdContentsList_Sheet1.DefaultStyle.ForeColor = System.Drawing.Color.Empty;
            this.spdContentsList_Sheet1.DefaultStyle.Locked = false;
            this.spdContentsList_Sheet1.DefaultStyle.Parent = "DataAreaDefault";
            this.spdContentsList_Sheet1.FilterBar.DefaultStyle.BackColor = System.Drawing.Color.Empty;
            this.spdContentsList_Sheet1.FilterBar.DefaultStyle.ForeColor = System.Drawing.Color.Empty;
            this.spdContentsList_Sheet1.FilterBar.DefaultStyle.Locked = false;
            this.spdContentsList_Sheet1.FilterBar.DefaultStyle.Parent = "FilterBarEnhanced";
            this.spdContentsList_Sheet1.FilterBar.DefaultStyle.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.spdContentsList_Sheet1.FilterBarHeaderStyle.BackColor = System.Drawing.Color.Empty;
            this.spdContentsList_Sheet1.FilterBarHeaderStyle.ForeColor = System.Drawing.Color.Empty;
            this.spdContentsList_Sheet1.FilterBarHeaderStyle.Locked = false;
            this.spdContentsList_Sheet1.FilterBarHeaderStyle.Parent = "RowHeaderEnhanced";
            this.spdContentsList_Sheet1.FilterBarHeaderStyle.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.spdContentsList_Sheet1.Protect = true;
            this.spdContentsList_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.spdContentsList_Sheet1.RowHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.spdContentsList_Sheet1.RowHeader.DefaultStyle.BackColor = System.Drawing.Color.Empty;
            this.spdContentsList_Sheet1.RowHeader.DefaultStyle.ForeColor = System.Drawing.Color.Empty;
            this.spdContentsList_Sheet1.RowHeader.DefaultStyle.Locked = false;
            this.spdContentsList_Sheet1.RowHeader.DefaultStyle.Parent = "RowHeaderEnhanced";
            this.spdContentsList_Sheet1.RowHeader.DefaultStyle.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.spdContentsList_Sheet1.RowHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.spdContentsList_Sheet1.Rows.Default.Height = 21F;
            this.spdContentsList_Sheet1.SheetCornerStyle.BackColor = System.Drawing.Color.Empty;
            this.spdContentsList_Sheet1.SheetCornerStyle.ForeColor = System.Drawing.Color.Empty;
            this.spdContentsList_Sheet1.SheetCornerStyle.Locked = false;
            this.spdContentsList_Sheet1.SheetCornerStyle.Parent = "CornerEnhanced";
            this.spdContentsList_Sheet1.SheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.spdContentsList_Sheet1.SheetCornerStyle.VisualStyles = FarPoint.Win.VisualStyles.Off;
            // Formulas and custom names must be loaded with R1C1 reference style
            this.spdContentsList_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // btnReturn
            // 
            this.btnReturn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReturn.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnReturn.Location = new System.Drawing.Point(695, 516);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(128, 42);
            this.btnReturn.TabIndex = 6;
            this.btnReturn.Text = "戻る";
            this.btnReturn.UseVisualStyleBackColor = true;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // btnRegistrarion
            // 
            this.btnRegistrarion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRegistrarion.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F);
            this.btnRegistrarion.Location = new System.Drawing.Point(561, 516);
            this.btnRegistrarion.Name = "btnRegistrarion";
            this.btnRegistrarion.Size = new System.Drawing.Size(128, 42);
            this.btnRegistrarion.TabIndex = 5;
            this.btnRegistrarion.Text = "登録";
            this.btnRegistrarion.UseVisualStyleBackColor = true;
            this.btnRegistrarion.Click += new System.EventHandler(this.btnRegistrarion_Click);
            // 
            // lblTotalAmount
            // 
            this.lblTotalAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalAmount.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTotalAmount.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTotalAmount.Location = new System.Drawing.Point(661, 481);
            this.lblTotalAmount.Name = "lblTotalAmount";
            this.lblTotalAmount.Size = new System.Drawing.Size(162, 23);
            this.lblTotalAmount.TabIndex = 0;
            this.lblTotalAmount.Text = "999,999,999,999";
            this.lblTotalAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotal
            // 
            this.lblTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTotal.Location = new System.Drawing.Point(615, 484);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(40, 16);
            this.lblTotal.TabIndex = 0;
            this.lblTotal.Text = "合計";
            // 
            // lblPeriod
            // 
            this.lblPeriod.AutoSize = true;
            this.lblPeriod.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPeriod.Location = new System.Drawing.Point(317, 15);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Size = new System.Drawing.Size(24, 16);
            this.lblPeriod.TabIndex = 10;
            this.lblPeriod.Text = "期";
            // 
            // lblThe
            // 
            this.lblThe.AutoSize = true;
            this.lblThe.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblThe.Location = new System.Drawing.Point(226, 15);
            this.lblThe.Name = "lblThe";
            this.lblThe.Size = new System.Drawing.Size(24, 16);
            this.lblThe.TabIndex = 9;
            this.lblThe.Text = "第";
            // 
            // lblPeriodFromTo
            // 
            this.lblPeriodFromTo.AutoSize = true;
            this.lblPeriodFromTo.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPeriodFromTo.Location = new System.Drawing.Point(349, 15);
            this.lblPeriodFromTo.Name = "lblPeriodFromTo";
            this.lblPeriodFromTo.Size = new System.Drawing.Size(271, 16);
            this.lblPeriodFromTo.TabIndex = 7;
            this.lblPeriodFromTo.Text = "(2018年4月21日～2019年4月20日)";
            // 
            // cmbPeriod
            // 
            this.cmbPeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPeriod.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbPeriod.FormattingEnabled = true;
            this.cmbPeriod.Location = new System.Drawing.Point(256, 12);
            this.cmbPeriod.Name = "cmbPeriod";
            this.cmbPeriod.Size = new System.Drawing.Size(57, 24);
            this.cmbPeriod.TabIndex = 7;
            this.cmbPeriod.SelectedIndexChanged += new System.EventHandler(this.cmbPeriod_SelectedIndexChanged);
            // 
            // lblContentSwitching
            // 
            this.lblContentSwitching.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblContentSwitching.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblContentSwitching.Location = new System.Drawing.Point(12, 12);
            this.lblContentSwitching.Name = "lblContentSwitching";
            this.lblContentSwitching.Size = new System.Drawing.Size(198, 23);
            this.lblContentSwitching.TabIndex = 0;
            this.lblContentSwitching.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMonth
            // 
            this.lblMonth.AutoSize = true;
            this.lblMonth.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMonth.Location = new System.Drawing.Point(800, 15);
            this.lblMonth.Name = "lblMonth";
            this.lblMonth.Size = new System.Drawing.Size(24, 16);
            this.lblMonth.TabIndex = 12;
            this.lblMonth.Text = "月";
            // 
            // cmdMonth
            // 
            this.cmdMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmdMonth.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmdMonth.FormattingEnabled = true;
            this.cmdMonth.Location = new System.Drawing.Point(695, 12);
            this.cmdMonth.Name = "cmdMonth";
            this.cmdMonth.Size = new System.Drawing.Size(102, 24);
            this.cmdMonth.TabIndex = 8;
            this.cmdMonth.SelectedIndexChanged += new System.EventHandler(this.cmdMonth_SelectedIndexChanged);
            // 
            // btnPlanCopy
            // 
            this.btnPlanCopy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPlanCopy.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F);
            this.btnPlanCopy.Location = new System.Drawing.Point(159, 516);
            this.btnPlanCopy.Name = "btnPlanCopy";
            this.btnPlanCopy.Size = new System.Drawing.Size(128, 42);
            this.btnPlanCopy.TabIndex = 2;
            this.btnPlanCopy.Text = "複写";
            this.btnPlanCopy.UseVisualStyleBackColor = true;
            this.btnPlanCopy.Click += new System.EventHandler(this.btnPlanCopy_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F);
            this.btnDelete.Location = new System.Drawing.Point(427, 516);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(128, 42);
            this.btnDelete.TabIndex = 4;
            this.btnDelete.Text = "行削除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAddLine
            // 
            this.btnAddLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddLine.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F);
            this.btnAddLine.Location = new System.Drawing.Point(293, 516);
            this.btnAddLine.Name = "btnAddLine";
            this.btnAddLine.Size = new System.Drawing.Size(128, 42);
            this.btnAddLine.TabIndex = 3;
            this.btnAddLine.Text = "行追加";
            this.btnAddLine.UseVisualStyleBackColor = true;
            this.btnAddLine.Click += new System.EventHandler(this.btnAddLine_Click);
            // 
            // SalesManagementTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Azure;
            this.ClientSize = new System.Drawing.Size(835, 570);
            this.Controls.Add(this.lblMonth);
            this.Controls.Add(this.cmdMonth);
            this.Controls.Add(this.lblPeriod);
            this.Controls.Add(this.lblThe);
            this.Controls.Add(this.lblPeriodFromTo);
            this.Controls.Add(this.cmbPeriod);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.lblContentSwitching);
            this.Controls.Add(this.lblTotalAmount);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnAddLine);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnPlanCopy);
            this.Controls.Add(this.btnRegistrarion);
            this.Controls.Add(this.spdContentsList);
            this.Controls.Add(this.lblYearMonth);
            this.Controls.Add(this.cmbContentSwitching);
            this.Name = "SalesManagementTable";
            this.Text = "SalesMnagementTable";
            this.Load += new System.EventHandler(this.SalesManagementTable_Load);
            ((System.ComponentModel.ISupportInitialize)(this.spdContentsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spdContentsList_Sheet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
