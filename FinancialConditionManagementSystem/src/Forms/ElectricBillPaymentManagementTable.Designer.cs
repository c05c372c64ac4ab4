namespace FinancialConditionManagementSystem.Forms
{
    partial class ElectricBillPaymentManagementTable
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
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
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblSearchSettlementDate = new System.Windows.Forms.Label();
            this.txtSearchSettlementDateFrom = new System.Windows.Forms.TextBox();
            this.lblSearchSettlementDateKara = new System.Windows.Forms.Label();
            this.txtSearchSettlementDateTo = new System.Windows.Forms.TextBox();
            this.lblSearchBillNumber = new System.Windows.Forms.Label();
            this.txtSearchBillNumber = new System.Windows.Forms.TextBox();
            this.lblSearchIssueDate = new System.Windows.Forms.Label();
            this.txtSearchIssueDateFrom = new System.Windows.Forms.TextBox();
            this.lblSearchIssueDateKara = new System.Windows.Forms.Label();
            this.txtSearchIssueDateTo = new System.Windows.Forms.TextBox();
            this.lblSearchPaymentDate = new System.Windows.Forms.Label();
            this.txtSearchPaymentDateFrom = new System.Windows.Forms.TextBox();
            this.lblSearchPaymentDateKara = new System.Windows.Forms.Label();
            this.txtSearchPaymentDateTo = new System.Windows.Forms.TextBox();
            this.lblSearchAmount = new System.Windows.Forms.Label();
            this.txtSearchAmountFrom = new System.Windows.Forms.TextBox();
            this.lblSearchAmountKara = new System.Windows.Forms.Label();
            this.txtSearchAmountTo = new System.Windows.Forms.TextBox();
            this.lblSearchTransferDate = new System.Windows.Forms.Label();
            this.txtSearchTransferDateFrom = new System.Windows.Forms.TextBox();
            this.lblSearchTransferDateKara = new System.Windows.Forms.Label();
            this.txtSearchTransferDateTo = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnSearchClear = new System.Windows.Forms.Button();
            this.spdBillList = new FarPoint.Win.Spread.FpSpread();
            this.btnPlanCopy = new System.Windows.Forms.Button();
            this.btnPerformanceCopy = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblBillPaymentID = new System.Windows.Forms.Label();
            this.txtElectricBillPaymentID = new System.Windows.Forms.TextBox();
            this.lblBillNumber = new System.Windows.Forms.Label();
            this.txtBillNumber = new System.Windows.Forms.TextBox();
            this.lblSettlementDate = new System.Windows.Forms.Label();
            this.txtSettlementDate = new System.Windows.Forms.TextBox();
            this.lblIssueDate = new System.Windows.Forms.Label();
            this.txtIssueDate = new System.Windows.Forms.TextBox();
            this.lblPaymentDate = new System.Windows.Forms.Label();
            this.txtPaymentDate = new System.Windows.Forms.TextBox();
            this.lblReceiver = new System.Windows.Forms.Label();
            this.cmbReceiver = new System.Windows.Forms.ComboBox();
            this.lblBillMaterials = new System.Windows.Forms.Label();
            this.txtBillMaterials = new System.Windows.Forms.TextBox();
            this.lblAmount = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.chkSplitManagement = new System.Windows.Forms.CheckBox();
            this.lblSplitManagementNumber = new System.Windows.Forms.Label();
            this.txtSplitManagementNumber = new System.Windows.Forms.TextBox();
            this.chkTransfer = new System.Windows.Forms.CheckBox();
            this.lblTransferDate = new System.Windows.Forms.Label();
            this.txtTransferDate = new System.Windows.Forms.TextBox();
            this.lblTransfer = new System.Windows.Forms.Label();
            this.cmbTransfer = new System.Windows.Forms.ComboBox();
            this.btnConfirm = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.spdBillList_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.tabBill = new System.Windows.Forms.TabControl();
            this.tabPageBillPayment = new System.Windows.Forms.TabPage();
            ((System.ComponentModel.ISupportInitialize)(this.spdBillList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spdBillList_Sheet1)).BeginInit();
            this.tabBill.SuspendLayout();
            this.tabPageBillPayment.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("ＭＳ ゴシック", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle.Location = new System.Drawing.Point(12, 9);
            this.lblTitle.Text = "電子手形　振出 管理表";
            // 
            // lblSearchSettlementDate
            // 
            this.lblSearchSettlementDate.Name = "lblSearchSettlementDate";
            this.lblSearchSettlementDate.AutoSize = true;
            this.lblSearchSettlementDate.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSearchSettlementDate.Location = new System.Drawing.Point(356, 11);
            this.lblSearchSettlementDate.Text = "決済日";
            this.lblSearchSettlementDate.Visible = false;
            // 
            // txtSearchSettlementDateFrom
            // 
            this.txtSearchSettlementDateFrom.Name = "txtSearchSettlementDateFrom";
            this.txtSearchSettlementDateFrom.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSearchSettlementDateFrom.Location = new System.Drawing.Point(418, 8);
            this.txtSearchSettlementDateFrom.Size = new System.Drawing.Size(100, 23);
            this.txtSearchSettlementDateFrom.MaxLength = 10;
            this.txtSearchSettlementDateFrom.TabIndex = 1;
            this.txtSearchSettlementDateFrom.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtSearchSettlementDateFrom.Visible = false;
            this.txtSearchSettlementDateFrom.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtSearchSettlementDateFrom.Enter += new System.EventHandler(this.txtDateBox_Enter);
            this.txtSearchSettlementDateFrom.Leave += new System.EventHandler(this.txtDateBox_Leave);
            // 
            // lblSearchSettlementDateKara
            // 
            this.lblSearchSettlementDateKara.Name = "lblSearchSettlementDateKara";
            this.lblSearchSettlementDateKara.AutoSize = true;
            this.lblSearchSettlementDateKara.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSearchSettlementDateKara.Location = new System.Drawing.Point(524, 11);
            this.lblSearchSettlementDateKara.Text = "～";
            this.lblSearchSettlementDateKara.Visible = false;
            // 
            // txtSearchSettlementDateTo
            // 
            this.txtSearchSettlementDateTo.Name = "txtSearchSettlementDateTo";
            this.txtSearchSettlementDateTo.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSearchSettlementDateTo.Location = new System.Drawing.Point(554, 8);
            this.txtSearchSettlementDateTo.Size = new System.Drawing.Size(100, 23);
            this.txtSearchSettlementDateTo.MaxLength = 10;
            this.txtSearchSettlementDateTo.TabIndex = 2;
            this.txtSearchSettlementDateTo.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtSearchSettlementDateTo.Visible = false;
            this.txtSearchSettlementDateTo.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtSearchSettlementDateTo.Enter += new System.EventHandler(this.txtDateBox_Enter);
            this.txtSearchSettlementDateTo.Leave += new System.EventHandler(this.txtDateBox_Leave);
            // 
            // lblSearchBillNumber
            // 
            this.lblSearchBillNumber.Name = "lblSearchBillNumber";
            this.lblSearchBillNumber.AutoSize = true;
            this.lblSearchBillNumber.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSearchBillNumber.Location = new System.Drawing.Point(19, 41);
            this.lblSearchBillNumber.Text = "手形番号";
            // 
            // txtSearchBillNumber
            // 
            this.txtSearchBillNumber.Name = "txtSearchBillNumber";
            this.txtSearchBillNumber.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSearchBillNumber.Location = new System.Drawing.Point(97, 38);
            this.txtSearchBillNumber.Size = new System.Drawing.Size(100, 23);
            this.txtSearchBillNumber.MaxLength = 10;
            this.txtSearchBillNumber.TabIndex = 3;
            this.txtSearchBillNumber.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtSearchBillNumber.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtSearchBillNumber.Leave += new System.EventHandler(this.txtBillnumber_Leave);
            // 
            // lblSearchIssueDate
            // 
            this.lblSearchIssueDate.Name = "lblSearchIssueDate";
            this.lblSearchIssueDate.AutoSize = true;
            this.lblSearchIssueDate.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSearchIssueDate.Location = new System.Drawing.Point(220, 41);
            this.lblSearchIssueDate.Text = "振出日";
            // 
            // txtSearchIssueDateFrom
            // 
            this.txtSearchIssueDateFrom.Name = "txtSearchIssueDateFrom";
            this.txtSearchIssueDateFrom.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSearchIssueDateFrom.Location = new System.Drawing.Point(282, 38);
            this.txtSearchIssueDateFrom.Size = new System.Drawing.Size(100, 23);
            this.txtSearchIssueDateFrom.MaxLength = 10;
            this.txtSearchIssueDateFrom.TabIndex = 4;
            this.txtSearchIssueDateFrom.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtSearchIssueDateFrom.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtSearchIssueDateFrom.Enter += new System.EventHandler(this.txtDateBox_Enter);
            this.txtSearchIssueDateFrom.Leave += new System.EventHandler(this.txtDateBox_Leave);
            // 
            // lblSearchIssueDateKara
            // 
            this.lblSearchIssueDateKara.Name = "lblSearchIssueDateKara";
            this.lblSearchIssueDateKara.AutoSize = true;
            this.lblSearchIssueDateKara.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSearchIssueDateKara.Location = new System.Drawing.Point(388, 41);
            this.lblSearchIssueDateKara.Text = "～";
            // 
            // txtSearchIssueDateTo
            // 
            this.txtSearchIssueDateTo.Name = "txtSearchIssueDateTo";
            this.txtSearchIssueDateTo.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSearchIssueDateTo.Location = new System.Drawing.Point(418, 38);
            this.txtSearchIssueDateTo.Size = new System.Drawing.Size(100, 23);
            this.txtSearchIssueDateTo.MaxLength = 10;
            this.txtSearchIssueDateTo.TabIndex = 5;
            this.txtSearchIssueDateTo.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtSearchIssueDateTo.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtSearchIssueDateTo.Enter += new System.EventHandler(this.txtDateBox_Enter);
            this.txtSearchIssueDateTo.Leave += new System.EventHandler(this.txtDateBox_Leave);
            // 
            // lblSearchPaymentDate
            // 
            this.lblSearchPaymentDate.Name = "lblSearchPaymentDate";
            this.lblSearchPaymentDate.AutoSize = true;
            this.lblSearchPaymentDate.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSearchPaymentDate.Location = new System.Drawing.Point(545, 41);
            this.lblSearchPaymentDate.Text = "支払期日";
            // 
            // txtSearchPaymentDateFrom
            // 
            this.txtSearchPaymentDateFrom.Name = "txtSearchPaymentDateFrom";
            this.txtSearchPaymentDateFrom.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSearchPaymentDateFrom.Location = new System.Drawing.Point(623, 38);
            this.txtSearchPaymentDateFrom.Size = new System.Drawing.Size(100, 23);
            this.txtSearchPaymentDateFrom.MaxLength = 10;
            this.txtSearchPaymentDateFrom.TabIndex = 6;
            this.txtSearchPaymentDateFrom.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtSearchPaymentDateFrom.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtSearchPaymentDateFrom.Enter += new System.EventHandler(this.txtDateBox_Enter);
            this.txtSearchPaymentDateFrom.Leave += new System.EventHandler(this.txtDateBox_Leave);
            // 
            // lblSearchPaymentDateKara
            // 
            this.lblSearchPaymentDateKara.Name = "lblSearchPaymentDateKara";
            this.lblSearchPaymentDateKara.AutoSize = true;
            this.lblSearchPaymentDateKara.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSearchPaymentDateKara.Location = new System.Drawing.Point(729, 41);
            this.lblSearchPaymentDateKara.Text = "～";
            // 
            // txtSearchPaymentDateTo
            // 
            this.txtSearchPaymentDateTo.Name = "txtSearchPaymentDateTo";
            this.txtSearchPaymentDateTo.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSearchPaymentDateTo.Location = new System.Drawing.Point(759, 38);
            this.txtSearchPaymentDateTo.Size = new System.Drawing.Size(100, 23);
            this.txtSearchPaymentDateTo.MaxLength = 10;
            this.txtSearchPaymentDateTo.TabIndex = 7;
            this.txtSearchPaymentDateTo.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtSearchPaymentDateTo.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtSearchPaymentDateTo.Enter += new System.EventHandler(this.txtDateBox_Enter);
            this.txtSearchPaymentDateTo.Leave += new System.EventHandler(this.txtDateBox_Leave);
            // 
            // lblSearchAmount
            // 
            this.lblSearchAmount.Name = "lblSearchAmount";
            this.lblSearchAmount.AutoSize = true;
            this.lblSearchAmount.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSearchAmount.Location = new System.Drawing.Point(51, 70);
            this.lblSearchAmount.Text = "金額";
            // 
            // txtSearchAmountFrom
            // 
            this.txtSearchAmountFrom.Name = "txtSearchAmountFrom";
            this.txtSearchAmountFrom.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSearchAmountFrom.Location = new System.Drawing.Point(97, 67);
            this.txtSearchAmountFrom.Size = new System.Drawing.Size(110, 23);
            this.txtSearchAmountFrom.MaxLength = 13;
            this.txtSearchAmountFrom.TabIndex = 8;
            this.txtSearchAmountFrom.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtSearchAmountFrom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSearchAmountFrom.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtSearchAmountFrom.Enter += new System.EventHandler(this.txtPriceBox_Enter);
            this.txtSearchAmountFrom.Leave += new System.EventHandler(this.txtPriceBox_Leave);
            // 
            // lblSearchAmountKara
            // 
            this.lblSearchAmountKara.Name = "lblSearchAmountKara";
            this.lblSearchAmountKara.AutoSize = true;
            this.lblSearchAmountKara.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSearchAmountKara.Location = new System.Drawing.Point(213, 70);
            this.lblSearchAmountKara.Text = "～";
            // 
            // txtSearchAmountTo
            // 
            this.txtSearchAmountTo.Name = "txtSearchAmountTo";
            this.txtSearchAmountTo.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSearchAmountTo.Location = new System.Drawing.Point(243, 67);
            this.txtSearchAmountTo.Size = new System.Drawing.Size(110, 23);
            this.txtSearchAmountTo.MaxLength = 13;
            this.txtSearchAmountTo.TabIndex = 9;
            this.txtSearchAmountTo.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtSearchAmountTo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSearchAmountTo.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtSearchAmountTo.Enter += new System.EventHandler(this.txtPriceBox_Enter);
            this.txtSearchAmountTo.Leave += new System.EventHandler(this.txtPriceBox_Leave);
            // 
            // lblSearchTransferDate
            // 
            this.lblSearchTransferDate.Name = "lblSearchTransferDate";
            this.lblSearchTransferDate.AutoSize = true;
            this.lblSearchTransferDate.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSearchTransferDate.Location = new System.Drawing.Point(561, 73);
            this.lblSearchTransferDate.Text = "譲渡日";
            // 
            // txtSearchTransferDateFrom
            // 
            this.txtSearchTransferDateFrom.Name = "txtSearchTransferDateFrom";
            this.txtSearchTransferDateFrom.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSearchTransferDateFrom.Location = new System.Drawing.Point(623, 70);
            this.txtSearchTransferDateFrom.Size = new System.Drawing.Size(100, 23);
            this.txtSearchTransferDateFrom.MaxLength = 10;
            this.txtSearchTransferDateFrom.TabIndex = 10;
            this.txtSearchTransferDateFrom.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtSearchTransferDateFrom.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtSearchTransferDateFrom.Enter += new System.EventHandler(this.txtDateBox_Enter);
            this.txtSearchTransferDateFrom.Leave += new System.EventHandler(this.txtDateBox_Leave);
            // 
            // lblSearchTransferDateKara
            // 
            this.lblSearchTransferDateKara.Name = "lblSearchTransferDateKara";
            this.lblSearchTransferDateKara.AutoSize = true;
            this.lblSearchTransferDateKara.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSearchTransferDateKara.Location = new System.Drawing.Point(729, 73);
            this.lblSearchTransferDateKara.Text = "～";
            // 
            // txtSearchTransferDateTo
            // 
            this.txtSearchTransferDateTo.Name = "txtSearchTransferDateTo";
            this.txtSearchTransferDateTo.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSearchTransferDateTo.Location = new System.Drawing.Point(759, 70);
            this.txtSearchTransferDateTo.Size = new System.Drawing.Size(100, 23);
            this.txtSearchTransferDateTo.MaxLength = 10;
            this.txtSearchTransferDateTo.TabIndex = 11;
            this.txtSearchTransferDateTo.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtSearchTransferDateTo.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtSearchTransferDateTo.Enter += new System.EventHandler(this.txtDateBox_Enter);
            this.txtSearchTransferDateTo.Leave += new System.EventHandler(this.txtDateBox_Leave);
            // 
            // btnSearch
            // 
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSearch.Location = new System.Drawing.Point(944, 58);
            this.btnSearch.Size = new System.Drawing.Size(110, 40);
            this.btnSearch.TabIndex = 12;
            this.btnSearch.Text = "検索";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnSearchClear
            // 
            this.btnSearchClear.Name = "btnSearchClear";
            this.btnSearchClear.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSearchClear.Location = new System.Drawing.Point(1060, 58);
            this.btnSearchClear.Size = new System.Drawing.Size(110, 40);
            this.btnSearchClear.TabIndex = 13;
            this.btnSearchClear.Text = "クリア";
            this.btnSearchClear.UseVisualStyleBackColor = true;
            this.btnSearchClear.Click += new System.EventHandler(this.btnSearchClear_Click);
            // 
            // spdBillList
            // 
            this.spdBillList.Name = "spdBillList";
            this.spdBillList.Location = new System.Drawing.Point(16, 104);
            this.spdBillList.Size = new System.Drawing.Size(1154, 223);
            this.spdBillList.TabIndex = 14;
            this.spdBillList.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] { this.spdBillList_Sheet1 });
            this.spdBillList.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.spdBillList_CellClick);
            // 
            // btnPlanCopy
            // 
            this.btnPlanCopy.Name = "btnPlanCopy";
            this.btnPlanCopy.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnPlanCopy.Location = new System.Drawing.Point(480, 333);
            this.btnPlanCopy.Size = new System.Drawing.Size(110, 40);
            this.btnPlanCopy.TabIndex = 15;
            this.btnPlanCopy.Text = "予定複写";
            this.btnPlanCopy.UseVisualStyleBackColor = true;
            this.btnPlanCopy.Click += new System.EventHandler(this.btnPlanCopy_Click);
            // 
            // btnPerformanceCopy
            // 
            this.btnPerformanceCopy.Name = "btnPerformanceCopy";
            this.btnPerformanceCopy.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnPerformanceCopy.Location = new System.Drawing.Point(596, 333);
            this.btnPerformanceCopy.Size = new System.Drawing.Size(110, 40);
            this.btnPerformanceCopy.TabIndex = 16;
            this.btnPerformanceCopy.Text = "実績複写";
            this.btnPerformanceCopy.UseVisualStyleBackColor = true;
            this.btnPerformanceCopy.Click += new System.EventHandler(this.btnPerformanceCopy_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnDelete.Location = new System.Drawing.Point(712, 333);
            this.btnDelete.Size = new System.Drawing.Size(110, 40);
            this.btnDelete.TabIndex = 17;
            this.btnDelete.Text = "削除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnNew
            // 
            this.btnNew.Name = "btnNew";
            this.btnNew.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnNew.Location = new System.Drawing.Point(828, 333);
            this.btnNew.Size = new System.Drawing.Size(110, 40);
            this.btnNew.TabIndex = 18;
            this.btnNew.Text = "新規";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnUpdate.Location = new System.Drawing.Point(944, 333);
            this.btnUpdate.Size = new System.Drawing.Size(110, 40);
            this.btnUpdate.TabIndex = 19;
            this.btnUpdate.Text = "訂正";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnCancel.Location = new System.Drawing.Point(1060, 333);
            this.btnCancel.Size = new System.Drawing.Size(110, 40);
            this.btnCancel.TabIndex = 20;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblBillPaymentID
            // 
            this.lblBillPaymentID.Name = "lblBillPaymentID";
            this.lblBillPaymentID.AutoSize = true;
            this.lblBillPaymentID.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblBillPaymentID.Location = new System.Drawing.Point(30, 22);
            this.lblBillPaymentID.Text = "手形ID";
            // 
            // txtElectricBillPaymentID
            // 
            this.txtElectricBillPaymentID.Name = "txtElectricBillPaymentID";
            this.txtElectricBillPaymentID.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtElectricBillPaymentID.Location = new System.Drawing.Point(108, 19);
            this.txtElectricBillPaymentID.Size = new System.Drawing.Size(79, 23);
            this.txtElectricBillPaymentID.MaxLength = 10;
            this.txtElectricBillPaymentID.TabIndex = 21;
            this.txtElectricBillPaymentID.BackColor = System.Drawing.Color.Silver;
            this.txtElectricBillPaymentID.Enabled = false;
            this.txtElectricBillPaymentID.TabStop = false;
            // 
            // lblBillNumber
            // 
            this.lblBillNumber.Name = "lblBillNumber";
            this.lblBillNumber.AutoSize = true;
            this.lblBillNumber.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblBillNumber.Location = new System.Drawing.Point(228, 22);
            this.lblBillNumber.Text = "手形番号";
            // 
            // txtBillNumber
            // 
            this.txtBillNumber.Name = "txtBillNumber";
            this.txtBillNumber.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtBillNumber.Location = new System.Drawing.Point(306, 19);
            this.txtBillNumber.Size = new System.Drawing.Size(100, 23);
            this.txtBillNumber.MaxLength = 10;
            this.txtBillNumber.TabIndex = 22;
            this.txtBillNumber.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtBillNumber.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtBillNumber.Leave += new System.EventHandler(this.txtBillnumber_Leave);
            // 
            // lblSettlementDate
            // 
            this.lblSettlementDate.Name = "lblSettlementDate";
            this.lblSettlementDate.AutoSize = true;
            this.lblSettlementDate.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSettlementDate.Location = new System.Drawing.Point(948, 25);
            this.lblSettlementDate.Text = "決済日";
            this.lblSettlementDate.Visible = false;
            // 
            // txtSettlementDate
            // 
            this.txtSettlementDate.Name = "txtSettlementDate";
            this.txtSettlementDate.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSettlementDate.Location = new System.Drawing.Point(1026, 22);
            this.txtSettlementDate.Size = new System.Drawing.Size(100, 23);
            this.txtSettlementDate.MaxLength = 10;
            this.txtSettlementDate.TabIndex = 23;
            this.txtSettlementDate.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtSettlementDate.Visible = false;
            this.txtSettlementDate.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtSettlementDate.Enter += new System.EventHandler(this.txtDateBox_Enter);
            this.txtSettlementDate.Leave += new System.EventHandler(this.txtDateBox_Leave);
            // 
            // lblIssueDate
            // 
            this.lblIssueDate.Name = "lblIssueDate";
            this.lblIssueDate.AutoSize = true;
            this.lblIssueDate.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblIssueDate.Location = new System.Drawing.Point(30, 61);
            this.lblIssueDate.Text = "振出日";
            // 
            // txtIssueDate
            // 
            this.txtIssueDate.Name = "txtIssueDate";
            this.txtIssueDate.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtIssueDate.Location = new System.Drawing.Point(108, 58);
            this.txtIssueDate.Size = new System.Drawing.Size(100, 23);
            this.txtIssueDate.MaxLength = 10;
            this.txtIssueDate.TabIndex = 24;
            this.txtIssueDate.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtIssueDate.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtIssueDate.Enter += new System.EventHandler(this.txtDateBox_Enter);
            this.txtIssueDate.Leave += new System.EventHandler(this.txtDateBox_Leave);
            // 
            // lblPaymentDate
            // 
            this.lblPaymentDate.Name = "lblPaymentDate";
            this.lblPaymentDate.AutoSize = true;
            this.lblPaymentDate.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPaymentDate.Location = new System.Drawing.Point(230, 62);
            this.lblPaymentDate.Text = "支払期日";
            // 
            // txtPaymentDate
            // 
            this.txtPaymentDate.Name = "txtPaymentDate";
            this.txtPaymentDate.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtPaymentDate.Location = new System.Drawing.Point(308, 59);
            this.txtPaymentDate.Size = new System.Drawing.Size(100, 23);
            this.txtPaymentDate.MaxLength = 10;
            this.txtPaymentDate.TabIndex = 25;
            this.txtPaymentDate.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtPaymentDate.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtPaymentDate.Enter += new System.EventHandler(this.txtDateBox_Enter);
            this.txtPaymentDate.Leave += new System.EventHandler(this.txtDateBox_Leave);
            // 
            // lblReceiver
            // 
            this.lblReceiver.Name = "lblReceiver";
            this.lblReceiver.AutoSize = true;
            this.lblReceiver.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblReceiver.Location = new System.Drawing.Point(431, 62);
            this.lblReceiver.Text = "受取人";
            // 
            // cmbReceiver
            // 
            this.cmbReceiver.Name = "cmbReceiver";
            this.cmbReceiver.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbReceiver.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReceiver.FormattingEnabled = true;
            this.cmbReceiver.Location = new System.Drawing.Point(493, 58);
            this.cmbReceiver.Size = new System.Drawing.Size(506, 24);
            this.cmbReceiver.TabIndex = 26;
            // 
            // lblBillMaterials
            // 
            this.lblBillMaterials.Name = "lblBillMaterials";
            this.lblBillMaterials.AutoSize = true;
            this.lblBillMaterials.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblBillMaterials.Location = new System.Drawing.Point(30, 97);
            this.lblBillMaterials.Text = "手形内容";
            // 
            // txtBillMaterials
            // 
            this.txtBillMaterials.Name = "txtBillMaterials";
            this.txtBillMaterials.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtBillMaterials.Location = new System.Drawing.Point(108, 94);
            this.txtBillMaterials.Size = new System.Drawing.Size(664, 23);
            this.txtBillMaterials.MaxLength = 80;
            this.txtBillMaterials.TabIndex = 27;
            this.txtBillMaterials.Multiline = true;
            this.txtBillMaterials.Size = new System.Drawing.Size(664, 43);
            this.txtBillMaterials.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtBillMaterials.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtBillMaterials.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // lblAmount
            // 
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.AutoSize = true;
            this.lblAmount.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblAmount.Location = new System.Drawing.Point(30, 152);
            this.lblAmount.Text = "金額";
            // 
            // txtAmount
            // 
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtAmount.Location = new System.Drawing.Point(108, 149);
            this.txtAmount.Size = new System.Drawing.Size(145, 23);
            this.txtAmount.MaxLength = 13;
            this.txtAmount.TabIndex = 28;
            this.txtAmount.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmount.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtAmount.Enter += new System.EventHandler(this.txtPriceBox_Enter);
            this.txtAmount.Leave += new System.EventHandler(this.txtPriceBox_Leave);
            // 
            // chkSplitManagement
            // 
            this.chkSplitManagement.Name = "chkSplitManagement";
            this.chkSplitManagement.AutoSize = true;
            this.chkSplitManagement.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkSplitManagement.Location = new System.Drawing.Point(290, 151);
            this.chkSplitManagement.Text = "分割";
            this.chkSplitManagement.TabStop = false;
            this.chkSplitManagement.UseVisualStyleBackColor = true;
            // 
            // lblSplitManagementNumber
            // 
            this.lblSplitManagementNumber.Name = "lblSplitManagementNumber";
            this.lblSplitManagementNumber.AutoSize = true;
            this.lblSplitManagementNumber.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSplitManagementNumber.Location = new System.Drawing.Point(368, 152);
            this.lblSplitManagementNumber.Text = "分割管理番号";
            // 
            // txtSplitManagementNumber
            // 
            this.txtSplitManagementNumber.Name = "txtSplitManagementNumber";
            this.txtSplitManagementNumber.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSplitManagementNumber.Location = new System.Drawing.Point(478, 149);
            this.txtSplitManagementNumber.Size = new System.Drawing.Size(100, 23);
            this.txtSplitManagementNumber.MaxLength = 10;
            this.txtSplitManagementNumber.TabIndex = 29;
            this.txtSplitManagementNumber.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtSplitManagementNumber.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtSplitManagementNumber.Leave += new System.EventHandler(this.txtBillnumber_Leave);
            // 
            // chkTransfer
            // 
            this.chkTransfer.Name = "chkTransfer";
            this.chkTransfer.AutoSize = true;
            this.chkTransfer.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkTransfer.Location = new System.Drawing.Point(30, 185);
            this.chkTransfer.Text = "譲渡";
            this.chkTransfer.TabStop = false;
            this.chkTransfer.UseVisualStyleBackColor = true;
            // 
            // lblTransferDate
            // 
            this.lblTransferDate.Name = "lblTransferDate";
            this.lblTransferDate.AutoSize = true;
            this.lblTransferDate.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTransferDate.Location = new System.Drawing.Point(105, 186);
            this.lblTransferDate.Text = "譲渡日";
            // 
            // txtTransferDate
            // 
            this.txtTransferDate.Name = "txtTransferDate";
            this.txtTransferDate.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtTransferDate.Location = new System.Drawing.Point(184, 183);
            this.txtTransferDate.Size = new System.Drawing.Size(100, 23);
            this.txtTransferDate.MaxLength = 10;
            this.txtTransferDate.TabIndex = 30;
            this.txtTransferDate.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtTransferDate.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtTransferDate.Enter += new System.EventHandler(this.txtDateBox_Enter);
            this.txtTransferDate.Leave += new System.EventHandler(this.txtDateBox_Leave);
            // 
            // lblTransfer
            // 
            this.lblTransfer.Name = "lblTransfer";
            this.lblTransfer.AutoSize = true;
            this.lblTransfer.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTransfer.Location = new System.Drawing.Point(306, 186);
            this.lblTransfer.Text = "譲渡先";
            // 
            // cmbTransfer
            // 
            this.cmbTransfer.Name = "cmbTransfer";
            this.cmbTransfer.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbTransfer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTransfer.FormattingEnabled = true;
            this.cmbTransfer.Location = new System.Drawing.Point(368, 182);
            this.cmbTransfer.Size = new System.Drawing.Size(506, 24);
            this.cmbTransfer.TabIndex = 31;
            // 
            // btnConfirm
            // 
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnConfirm.Location = new System.Drawing.Point(940, 616);
            this.btnConfirm.Size = new System.Drawing.Size(110, 40);
            this.btnConfirm.TabIndex = 32;
            this.btnConfirm.Text = "確定";
            this.btnConfirm.UseVisualStyleBackColor = true;
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // btnClose
            // 
            this.btnClose.Name = "btnClose";
            this.btnClose.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnClose.Location = new System.Drawing.Point(1056, 616);
            this.btnClose.Size = new System.Drawing.Size(110, 40);
            this.btnClose.TabIndex = 33;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // spdBillList_Sheet1
            // 
            this.spdBillList_Sheet1.Reset();
            this.spdBillList_Sheet1.SheetName = "Sheet1";
            this.spdBillList_Sheet1.ColumnCount = 9;
            this.spdBillList_Sheet1.RowCount = 0;
            this.spdBillList_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "手形ID";
            this.spdBillList_Sheet1.Columns.Get(0).Label = "手形ID";
            this.spdBillList_Sheet1.Columns.Get(0).Width = 67F;
            this.spdBillList_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "手形番号";
            this.spdBillList_Sheet1.Columns.Get(1).Label = "手形番号";
            this.spdBillList_Sheet1.Columns.Get(1).Width = 89F;
            this.spdBillList_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = "決済日";
            this.spdBillList_Sheet1.Columns.Get(2).Label = "決済日";
            this.spdBillList_Sheet1.Columns.Get(2).Width = 96F;
            this.spdBillList_Sheet1.ColumnHeader.Cells.Get(0, 3).Value = "振出日";
            this.spdBillList_Sheet1.Columns.Get(3).Label = "振出日";
            this.spdBillList_Sheet1.Columns.Get(3).Width = 96F;
            this.spdBillList_Sheet1.ColumnHeader.Cells.Get(0, 4).Value = "支払期日";
            this.spdBillList_Sheet1.Columns.Get(4).Label = "支払期日";
            this.spdBillList_Sheet1.Columns.Get(4).Width = 96F;
            this.spdBillList_Sheet1.ColumnHeader.Cells.Get(0, 5).Value = "譲渡日";
            this.spdBillList_Sheet1.Columns.Get(5).Label = "譲渡日";
            this.spdBillList_Sheet1.Columns.Get(5).Width = 96F;
            this.spdBillList_Sheet1.ColumnHeader.Cells.Get(0, 6).Value = "分割管理番号";
            this.spdBillList_Sheet1.Columns.Get(6).Label = "分割管理番号";
            this.spdBillList_Sheet1.Columns.Get(6).Width = 110F;
            this.spdBillList_Sheet1.ColumnHeader.Cells.Get(0, 7).Value = "手形内容";
            this.spdBillList_Sheet1.Columns.Get(7).Label = "手形内容";
            this.spdBillList_Sheet1.Columns.Get(7).Width = 410F;
            this.spdBillList_Sheet1.ColumnHeader.Cells.Get(0, 8).Value = "金　　額";
            this.spdBillList_Sheet1.Columns.Get(8).Label = "金　　額";
            this.spdBillList_Sheet1.Columns.Get(8).Width = 125F;
            this.spdBillList_Sheet1.Columns.Get(2).Visible = false;
            this.spdBillList_Sheet1.GrayAreaBackColor = System.Drawing.Color.Lavender;
            this.spdBillList_Sheet1.Protect = true;
            // 
            // tabBill
            // 
            this.tabBill.Controls.Add(this.tabPageBillPayment);
            this.tabBill.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tabBill.Location = new System.Drawing.Point(16, 379);
            this.tabBill.Name = "tabBill";
            this.tabBill.SelectedIndex = 0;
            this.tabBill.Size = new System.Drawing.Size(1154, 231);
            this.tabBill.TabStop = false;
            // 
            // tabPageBillPayment
            // 
            this.tabPageBillPayment.BackColor = System.Drawing.Color.White;
            this.tabPageBillPayment.Controls.Add(this.lblBillPaymentID);
            this.tabPageBillPayment.Controls.Add(this.txtElectricBillPaymentID);
            this.tabPageBillPayment.Controls.Add(this.lblBillNumber);
            this.tabPageBillPayment.Controls.Add(this.txtBillNumber);
            this.tabPageBillPayment.Controls.Add(this.lblSettlementDate);
            this.tabPageBillPayment.Controls.Add(this.txtSettlementDate);
            this.tabPageBillPayment.Controls.Add(this.lblIssueDate);
            this.tabPageBillPayment.Controls.Add(this.txtIssueDate);
            this.tabPageBillPayment.Controls.Add(this.lblPaymentDate);
            this.tabPageBillPayment.Controls.Add(this.txtPaymentDate);
            this.tabPageBillPayment.Controls.Add(this.lblReceiver);
            this.tabPageBillPayment.Controls.Add(this.cmbReceiver);
            this.tabPageBillPayment.Controls.Add(this.lblBillMaterials);
            this.tabPageBillPayment.Controls.Add(this.txtBillMaterials);
            this.tabPageBillPayment.Controls.Add(this.lblAmount);
            this.tabPageBillPayment.Controls.Add(this.txtAmount);
            this.tabPageBillPayment.Controls.Add(this.chkSplitManagement);
            this.tabPageBillPayment.Controls.Add(this.lblSplitManagementNumber);
            this.tabPageBillPayment.Controls.Add(this.txtSplitManagementNumber);
            this.tabPageBillPayment.Controls.Add(this.chkTransfer);
            this.tabPageBillPayment.Controls.Add(this.lblTransferDate);
            this.tabPageBillPayment.Controls.Add(this.txtTransferDate);
            this.tabPageBillPayment.Controls.Add(this.lblTransfer);
            this.tabPageBillPayment.Controls.Add(this.cmbTransfer);
            this.tabPageBillPayment.Location = new System.Drawing.Point(4, 26);
            this.tabPageBillPayment.Name = "tabPageBillPayment";
            this.tabPageBillPayment.Size = new System.Drawing.Size(1146, 201);
            this.tabPageBillPayment.Text = "電子手形振出";
            // 
            // ElectricBillPaymentManagementTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Lavender;
            this.ClientSize = new System.Drawing.Size(1183, 661);
            this.Controls.Add(this.tabBill);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblSearchSettlementDate);
            this.Controls.Add(this.txtSearchSettlementDateFrom);
            this.Controls.Add(this.lblSearchSettlementDateKara);
            this.Controls.Add(this.txtSearchSettlementDateTo);
            this.Controls.Add(this.lblSearchBillNumber);
            this.Controls.Add(this.txtSearchBillNumber);
            this.Controls.Add(this.lblSearchIssueDate);
            this.Controls.Add(this.txtSearchIssueDateFrom);
            this.Controls.Add(this.lblSearchIssueDateKara);
            this.Controls.Add(this.txtSearchIssueDateTo);
            this.Controls.Add(this.lblSearchPaymentDate);
            this.Controls.Add(this.txtSearchPaymentDateFrom);
            this.Controls.Add(this.lblSearchPaymentDateKara);
            this.Controls.Add(this.txtSearchPaymentDateTo);
            this.Controls.Add(this.lblSearchAmount);
            this.Controls.Add(this.txtSearchAmountFrom);
            this.Controls.Add(this.lblSearchAmountKara);
            this.Controls.Add(this.txtSearchAmountTo);
            this.Controls.Add(this.lblSearchTransferDate);
            this.Controls.Add(this.txtSearchTransferDateFrom);
            this.Controls.Add(this.lblSearchTransferDateKara);
            this.Controls.Add(this.txtSearchTransferDateTo);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.btnSearchClear);
            this.Controls.Add(this.spdBillList);
            this.Controls.Add(this.btnPlanCopy);
            this.Controls.Add(this.btnPerformanceCopy);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.btnClose);
            this.Name = "ElectricBillPaymentManagementTable";
            this.Text = "電子手形　振出 管理表";
            this.Load += new System.EventHandler(this.ElectricBillPaymentManagementTable_Load);
            ((System.ComponentModel.ISupportInitialize)(this.spdBillList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spdBillList_Sheet1)).EndInit();
            this.tabPageBillPayment.ResumeLayout(false);
            this.tabPageBillPayment.PerformLayout();
            this.tabBill.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private FarPoint.Win.Spread.SheetView spdBillList_Sheet1;
        private System.Windows.Forms.TabControl tabBill;
        private System.Windows.Forms.TabPage tabPageBillPayment;
        public System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblSearchSettlementDate;
        public System.Windows.Forms.TextBox txtSearchSettlementDateFrom;
        private System.Windows.Forms.Label lblSearchSettlementDateKara;
        public System.Windows.Forms.TextBox txtSearchSettlementDateTo;
        private System.Windows.Forms.Label lblSearchBillNumber;
        public System.Windows.Forms.TextBox txtSearchBillNumber;
        private System.Windows.Forms.Label lblSearchIssueDate;
        public System.Windows.Forms.TextBox txtSearchIssueDateFrom;
        private System.Windows.Forms.Label lblSearchIssueDateKara;
        public System.Windows.Forms.TextBox txtSearchIssueDateTo;
        private System.Windows.Forms.Label lblSearchPaymentDate;
        public System.Windows.Forms.TextBox txtSearchPaymentDateFrom;
        private System.Windows.Forms.Label lblSearchPaymentDateKara;
        public System.Windows.Forms.TextBox txtSearchPaymentDateTo;
        private System.Windows.Forms.Label lblSearchAmount;
        public System.Windows.Forms.TextBox txtSearchAmountFrom;
        private System.Windows.Forms.Label lblSearchAmountKara;
        public System.Windows.Forms.TextBox txtSearchAmountTo;
        private System.Windows.Forms.Label lblSearchTransferDate;
        public System.Windows.Forms.TextBox txtSearchTransferDateFrom;
        private System.Windows.Forms.Label lblSearchTransferDateKara;
        public System.Windows.Forms.TextBox txtSearchTransferDateTo;
        public System.Windows.Forms.Button btnSearch;
        public System.Windows.Forms.Button btnSearchClear;
        public FarPoint.Win.Spread.FpSpread spdBillList;
        public System.Windows.Forms.Button btnPlanCopy;
        public System.Windows.Forms.Button btnPerformanceCopy;
        public System.Windows.Forms.Button btnDelete;
        public System.Windows.Forms.Button btnNew;
        public System.Windows.Forms.Button btnUpdate;
        public System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblBillPaymentID;
        public System.Windows.Forms.TextBox txtElectricBillPaymentID;
        private System.Windows.Forms.Label lblBillNumber;
        public System.Windows.Forms.TextBox txtBillNumber;
        private System.Windows.Forms.Label lblSettlementDate;
        public System.Windows.Forms.TextBox txtSettlementDate;
        private System.Windows.Forms.Label lblIssueDate;
        public System.Windows.Forms.TextBox txtIssueDate;
        private System.Windows.Forms.Label lblPaymentDate;
        public System.Windows.Forms.TextBox txtPaymentDate;
        private System.Windows.Forms.Label lblReceiver;
        public System.Windows.Forms.ComboBox cmbReceiver;
        private System.Windows.Forms.Label lblBillMaterials;
        public System.Windows.Forms.TextBox txtBillMaterials;
        private System.Windows.Forms.Label lblAmount;
        public System.Windows.Forms.TextBox txtAmount;
        public System.Windows.Forms.CheckBox chkSplitManagement;
        public System.Windows.Forms.Label lblSplitManagementNumber;
        public System.Windows.Forms.TextBox txtSplitManagementNumber;
        public System.Windows.Forms.CheckBox chkTransfer;
        public System.Windows.Forms.Label lblTransferDate;
        public System.Windows.Forms.TextBox txtTransferDate;
        public System.Windows.Forms.Label lblTransfer;
        public System.Windows.Forms.ComboBox cmbTransfer;
        public System.Windows.Forms.Button btnConfirm;
        public System.Windows.Forms.Button btnClose;
    }
}
