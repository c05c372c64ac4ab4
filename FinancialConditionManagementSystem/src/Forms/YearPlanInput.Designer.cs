namespace FinancialConditionManagementSystem.Forms
{
    partial class YearPlanInput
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
            this.lblTitle = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.tabYearPlanInput = new System.Windows.Forms.TabControl();
            this.tabCurrentRevenue = new System.Windows.Forms.TabPage();
            this.btnEtcIncome = new System.Windows.Forms.Button();
            this.btnBillCollection = new System.Windows.Forms.Button();
            this.btnSalesProceedsCollection = new System.Windows.Forms.Button();
            this.btnAddItem10 = new System.Windows.Forms.Button();
            this.btnAddItem09 = new System.Windows.Forms.Button();
            this.btnAddItem08 = new System.Windows.Forms.Button();
            this.btnAddItem07 = new System.Windows.Forms.Button();
            this.btnAddItem06 = new System.Windows.Forms.Button();
            this.btnAddItem05 = new System.Windows.Forms.Button();
            this.btnAddItem04 = new System.Windows.Forms.Button();
            this.btnAddItem03 = new System.Windows.Forms.Button();
            this.btnAddItem02 = new System.Windows.Forms.Button();
            this.btnAddItem01 = new System.Windows.Forms.Button();
            this.btnCashSalesInput = new System.Windows.Forms.Button();
            this.tabCurrentExpenditure = new System.Windows.Forms.TabPage();
            this.btnAddItem20 = new System.Windows.Forms.Button();
            this.btnAddItem19 = new System.Windows.Forms.Button();
            this.btnAddItem18 = new System.Windows.Forms.Button();
            this.btnAddItem17 = new System.Windows.Forms.Button();
            this.btnAddItem16 = new System.Windows.Forms.Button();
            this.btnAddItem15 = new System.Windows.Forms.Button();
            this.btnAddItem14 = new System.Windows.Forms.Button();
            this.btnAddItem13 = new System.Windows.Forms.Button();
            this.btnAddItem12 = new System.Windows.Forms.Button();
            this.btnAddItem11 = new System.Windows.Forms.Button();
            this.btnInterestExpense = new System.Windows.Forms.Button();
            this.btnEtcPayment = new System.Windows.Forms.Button();
            this.btnPersonnelExpenses = new System.Windows.Forms.Button();
            this.btnBillPickingUp = new System.Windows.Forms.Button();
            this.btnAccountsPayablePayment = new System.Windows.Forms.Button();
            this.btnCashPayment = new System.Windows.Forms.Button();
            this.tabEquipmentSale = new System.Windows.Forms.TabPage();
            this.btnAddItem30 = new System.Windows.Forms.Button();
            this.btnAddItem29 = new System.Windows.Forms.Button();
            this.btnAddItem28 = new System.Windows.Forms.Button();
            this.btnAddItem27 = new System.Windows.Forms.Button();
            this.btnAddItem26 = new System.Windows.Forms.Button();
            this.btnAddItem25 = new System.Windows.Forms.Button();
            this.btnAddItem24 = new System.Windows.Forms.Button();
            this.btnAddItem23 = new System.Windows.Forms.Button();
            this.btnAddItem22 = new System.Windows.Forms.Button();
            this.btnAddItem21 = new System.Windows.Forms.Button();
            this.btnEtcEquipmentSaleIncom = new System.Windows.Forms.Button();
            this.btnEquipmentSaleIncom = new System.Windows.Forms.Button();
            this.tabEquipmentPurchaseSpending = new System.Windows.Forms.TabPage();
            this.btnAddItem40 = new System.Windows.Forms.Button();
            this.btnAddItem39 = new System.Windows.Forms.Button();
            this.btnAddItem38 = new System.Windows.Forms.Button();
            this.btnAddItem37 = new System.Windows.Forms.Button();
            this.btnAddItem36 = new System.Windows.Forms.Button();
            this.btnAddItem35 = new System.Windows.Forms.Button();
            this.btnAddItem34 = new System.Windows.Forms.Button();
            this.btnAddItem33 = new System.Windows.Forms.Button();
            this.btnAddItem32 = new System.Windows.Forms.Button();
            this.btnAddItem31 = new System.Windows.Forms.Button();
            this.btnEtcEquipmentPurchaseSpending = new System.Windows.Forms.Button();
            this.btnEquipmentPurchaseSpending = new System.Windows.Forms.Button();
            this.tabFinancialIncome = new System.Windows.Forms.TabPage();
            this.btnAddItem50 = new System.Windows.Forms.Button();
            this.btnAddItem49 = new System.Windows.Forms.Button();
            this.btnAddItem48 = new System.Windows.Forms.Button();
            this.btnAddItem47 = new System.Windows.Forms.Button();
            this.btnAddItem46 = new System.Windows.Forms.Button();
            this.btnAddItem45 = new System.Windows.Forms.Button();
            this.btnAddItem44 = new System.Windows.Forms.Button();
            this.btnAddItem43 = new System.Windows.Forms.Button();
            this.btnAddItem42 = new System.Windows.Forms.Button();
            this.btnAddItem41 = new System.Windows.Forms.Button();
            this.btnEtcFinancialIncome = new System.Windows.Forms.Button();
            this.btnDepositDeposit = new System.Windows.Forms.Button();
            this.btnLoanEtc = new System.Windows.Forms.Button();
            this.btnLoanFinancialInstitution = new System.Windows.Forms.Button();
            this.tabFinancialExpenditure = new System.Windows.Forms.TabPage();
            this.btnAddItem60 = new System.Windows.Forms.Button();
            this.btnAddItem59 = new System.Windows.Forms.Button();
            this.btnAddItem58 = new System.Windows.Forms.Button();
            this.btnAddItem57 = new System.Windows.Forms.Button();
            this.btnAddItem56 = new System.Windows.Forms.Button();
            this.btnAddItem55 = new System.Windows.Forms.Button();
            this.btnAddItem54 = new System.Windows.Forms.Button();
            this.btnAddItem53 = new System.Windows.Forms.Button();
            this.btnAddItem52 = new System.Windows.Forms.Button();
            this.btnAddItem51 = new System.Windows.Forms.Button();
            this.btnOtherFinancialExpenditure = new System.Windows.Forms.Button();
            this.btnTaxPayment = new System.Windows.Forms.Button();
            this.btnSavingsExpenses = new System.Windows.Forms.Button();
            this.btnLeaseRepayment = new System.Windows.Forms.Button();
            this.btnLoanRepaymentEtc = new System.Windows.Forms.Button();
            this.btnLoanRepaymentFinancialInstitution = new System.Windows.Forms.Button();
            this.tabYearPlanInput.SuspendLayout();
            this.tabCurrentRevenue.SuspendLayout();
            this.tabCurrentExpenditure.SuspendLayout();
            this.tabEquipmentSale.SuspendLayout();
            this.tabEquipmentPurchaseSpending.SuspendLayout();
            this.tabFinancialIncome.SuspendLayout();
            this.tabFinancialExpenditure.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("ＭＳ ゴシック", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle.Location = new System.Drawing.Point(1, 11);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(1102, 48);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "年間入力";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnClose.Location = new System.Drawing.Point(982, 581);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(110, 40);
            this.btnClose.TabIndex = 85;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tabYearPlanInput
            // 
            this.tabYearPlanInput.Controls.Add(this.tabCurrentRevenue);
            this.tabYearPlanInput.Controls.Add(this.tabCurrentExpenditure);
            this.tabYearPlanInput.Controls.Add(this.tabEquipmentSale);
            this.tabYearPlanInput.Controls.Add(this.tabEquipmentPurchaseSpending);
            this.tabYearPlanInput.Controls.Add(this.tabFinancialIncome);
            this.tabYearPlanInput.Controls.Add(this.tabFinancialExpenditure);
            this.tabYearPlanInput.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.tabYearPlanInput.Location = new System.Drawing.Point(20, 75);
            this.tabYearPlanInput.Name = "tabYearPlanInput";
            this.tabYearPlanInput.SelectedIndex = 0;
            this.tabYearPlanInput.Size = new System.Drawing.Size(1072, 500);
            this.tabYearPlanInput.TabIndex = 1;
            // 
            // tabCurrentRevenue
            // 
            this.tabCurrentRevenue.Controls.Add(this.btnEtcIncome);
            this.tabCurrentRevenue.Controls.Add(this.btnBillCollection);
            this.tabCurrentRevenue.Controls.Add(this.btnSalesProceedsCollection);
            this.tabCurrentRevenue.Controls.Add(this.btnAddItem10);
            this.tabCurrentRevenue.Controls.Add(this.btnAddItem09);
            this.tabCurrentRevenue.Controls.Add(this.btnAddItem08);
            this.tabCurrentRevenue.Controls.Add(this.btnAddItem07);
            this.tabCurrentRevenue.Controls.Add(this.btnAddItem06);
            this.tabCurrentRevenue.Controls.Add(this.btnAddItem05);
            this.tabCurrentRevenue.Controls.Add(this.btnAddItem04);
            this.tabCurrentRevenue.Controls.Add(this.btnAddItem03);
            this.tabCurrentRevenue.Controls.Add(this.btnAddItem02);
            this.tabCurrentRevenue.Controls.Add(this.btnAddItem01);
            this.tabCurrentRevenue.Controls.Add(this.btnCashSalesInput);
            this.tabCurrentRevenue.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.tabCurrentRevenue.Location = new System.Drawing.Point(4, 26);
            this.tabCurrentRevenue.Name = "tabCurrentRevenue";
            this.tabCurrentRevenue.Padding = new System.Windows.Forms.Padding(3);
            this.tabCurrentRevenue.Size = new System.Drawing.Size(1064, 470);
            this.tabCurrentRevenue.TabIndex = 0;
            this.tabCurrentRevenue.Text = "経常収入";
            this.tabCurrentRevenue.UseVisualStyleBackColor = true;
            // 
            // btnEtcIncome
            // 
            this.btnEtcIncome.Location = new System.Drawing.Point(534, 50);
            this.btnEtcIncome.Name = "btnEtcIncome";
            this.btnEtcIncome.Size = new System.Drawing.Size(170, 62);
            this.btnEtcIncome.TabIndex = 5;
            this.btnEtcIncome.Text = "その他収入\r\n\r\n管理表";
            this.btnEtcIncome.UseVisualStyleBackColor = true;
            this.btnEtcIncome.Click += new System.EventHandler(this.btnEtcIncome_Click);
            // 
            // btnBillCollection
            // 
            this.btnBillCollection.Location = new System.Drawing.Point(358, 50);
            this.btnBillCollection.Name = "btnBillCollection";
            this.btnBillCollection.Size = new System.Drawing.Size(170, 62);
            this.btnBillCollection.TabIndex = 4;
            this.btnBillCollection.Text = "手形回収\r\n\r\n管理表";
            this.btnBillCollection.UseVisualStyleBackColor = true;
            this.btnBillCollection.Click += new System.EventHandler(this.btnBillCollection_Click);
            // 
            // btnSalesProceedsCollection
            // 
            this.btnSalesProceedsCollection.Location = new System.Drawing.Point(182, 50);
            this.btnSalesProceedsCollection.Name = "btnSalesProceedsCollection";
            this.btnSalesProceedsCollection.Size = new System.Drawing.Size(170, 62);
            this.btnSalesProceedsCollection.TabIndex = 3;
            this.btnSalesProceedsCollection.Text = "売掛金回収\r\n\r\n管理表";
            this.btnSalesProceedsCollection.UseVisualStyleBackColor = true;
            this.btnSalesProceedsCollection.Click += new System.EventHandler(this.btnSalesProceedsCollection_Click);
            // 
            // btnAddItem10
            // 
            this.btnAddItem10.Location = new System.Drawing.Point(710, 250);
            this.btnAddItem10.Name = "btnAddItem10";
            this.btnAddItem10.Size = new System.Drawing.Size(170, 62);
            this.btnAddItem10.TabIndex = 15;
            this.btnAddItem10.Text = "追加項目１０";
            this.btnAddItem10.UseVisualStyleBackColor = true;
            this.btnAddItem10.Visible = false;
            this.btnAddItem10.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // btnAddItem09
            // 
            this.btnAddItem09.Location = new System.Drawing.Point(534, 250);
            this.btnAddItem09.Name = "btnAddItem09";
            this.btnAddItem09.Size = new System.Drawing.Size(170, 62);
            this.btnAddItem09.TabIndex = 14;
            this.btnAddItem09.Text = "追加項目０９";
            this.btnAddItem09.UseVisualStyleBackColor = true;
            this.btnAddItem09.Visible = false;
            this.btnAddItem09.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // btnAddItem08
            // 
            this.btnAddItem08.Location = new System.Drawing.Point(358, 250);
            this.btnAddItem08.Name = "btnAddItem08";
            this.btnAddItem08.Size = new System.Drawing.Size(170, 62);
            this.btnAddItem08.TabIndex = 13;
            this.btnAddItem08.Text = "追加項目０８";
            this.btnAddItem08.UseVisualStyleBackColor = true;
            this.btnAddItem08.Visible = false;
            this.btnAddItem08.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // btnAddItem07
            // 
            this.btnAddItem07.Location = new System.Drawing.Point(182, 250);
            this.btnAddItem07.Name = "btnAddItem07";
            this.btnAddItem07.Size = new System.Drawing.Size(170, 62);
            this.btnAddItem07.TabIndex = 12;
            this.btnAddItem07.Text = "追加項目０７";
            this.btnAddItem07.UseVisualStyleBackColor = true;
            this.btnAddItem07.Visible = false;
            this.btnAddItem07.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // btnAddItem06
            // 
            this.btnAddItem06.Location = new System.Drawing.Point(6, 250);
            this.btnAddItem06.Name = "btnAddItem06";
            this.btnAddItem06.Size = new System.Drawing.Size(170, 62);
            this.btnAddItem06.TabIndex = 11;
            this.btnAddItem06.Text = "追加項目０６";
            this.btnAddItem06.UseVisualStyleBackColor = true;
            this.btnAddItem06.Visible = false;
            this.btnAddItem06.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // btnAddItem05
            // 
            this.btnAddItem05.Location = new System.Drawing.Point(710, 150);
            this.btnAddItem05.Name = "btnAddItem05";
            this.btnAddItem05.Size = new System.Drawing.Size(170, 62);
            this.btnAddItem05.TabIndex = 10;
            this.btnAddItem05.Text = "追加項目０５";
            this.btnAddItem05.UseVisualStyleBackColor = true;
            this.btnAddItem05.Visible = false;
            this.btnAddItem05.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // btnAddItem04
            // 
            this.btnAddItem04.Location = new System.Drawing.Point(534, 150);
            this.btnAddItem04.Name = "btnAddItem04";
            this.btnAddItem04.Size = new System.Drawing.Size(170, 62);
            this.btnAddItem04.TabIndex = 9;
            this.btnAddItem04.Text = "追加項目０４";
            this.btnAddItem04.UseVisualStyleBackColor = true;
            this.btnAddItem04.Visible = false;
            this.btnAddItem04.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // btnAddItem03
            // 
            this.btnAddItem03.Location = new System.Drawing.Point(358, 150);
            this.btnAddItem03.Name = "btnAddItem03";
            this.btnAddItem03.Size = new System.Drawing.Size(170, 62);
            this.btnAddItem03.TabIndex = 8;
            this.btnAddItem03.Text = "追加項目０３";
            this.btnAddItem03.UseVisualStyleBackColor = true;
            this.btnAddItem03.Visible = false;
            this.btnAddItem03.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // btnAddItem02
            // 
            this.btnAddItem02.Location = new System.Drawing.Point(182, 150);
            this.btnAddItem02.Name = "btnAddItem02";
            this.btnAddItem02.Size = new System.Drawing.Size(170, 62);
            this.btnAddItem02.TabIndex = 7;
            this.btnAddItem02.Text = "追加項目０２";
            this.btnAddItem02.UseVisualStyleBackColor = true;
            this.btnAddItem02.Visible = false;
            this.btnAddItem02.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // btnAddItem01
            // 
            this.btnAddItem01.Location = new System.Drawing.Point(6, 150);
            this.btnAddItem01.Name = "btnAddItem01";
            this.btnAddItem01.Size = new System.Drawing.Size(170, 62);
            this.btnAddItem01.TabIndex = 6;
            this.btnAddItem01.Text = "追加項目０１";
            this.btnAddItem01.UseVisualStyleBackColor = true;
            this.btnAddItem01.Visible = false;
            this.btnAddItem01.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // btnCashSalesInput
            // 
            this.btnCashSalesInput.Location = new System.Drawing.Point(6, 50);
            this.btnCashSalesInput.Name = "btnCashSalesInput";
            this.btnCashSalesInput.Size = new System.Drawing.Size(170, 62);
            this.btnCashSalesInput.TabIndex = 2;
            this.btnCashSalesInput.Text = "現金売上入力\r\n\r\n管理表";
            this.btnCashSalesInput.UseVisualStyleBackColor = true;
            this.btnCashSalesInput.Click += new System.EventHandler(this.btnCashSalesInput_Click);
            // 
            // tabCurrentExpenditure
            // 
            this.tabCurrentExpenditure.Controls.Add(this.btnAddItem20);
            this.tabCurrentExpenditure.Controls.Add(this.btnAddItem19);
            this.tabCurrentExpenditure.Controls.Add(this.btnAddItem18);
            this.tabCurrentExpenditure.Controls.Add(this.btnAddItem17);
            this.tabCurrentExpenditure.Controls.Add(this.btnAddItem16);
            this.tabCurrentExpenditure.Controls.Add(this.btnAddItem15);
            this.tabCurrentExpenditure.Controls.Add(this.btnAddItem14);
            this.tabCurrentExpenditure.Controls.Add(this.btnAddItem13);
            this.tabCurrentExpenditure.Controls.Add(this.btnAddItem12);
            this.tabCurrentExpenditure.Controls.Add(this.btnAddItem11);
            this.tabCurrentExpenditure.Controls.Add(this.btnInterestExpense);
            this.tabCurrentExpenditure.Controls.Add(this.btnEtcPayment);
            this.tabCurrentExpenditure.Controls.Add(this.btnPersonnelExpenses);
            this.tabCurrentExpenditure.Controls.Add(this.btnBillPickingUp);
            this.tabCurrentExpenditure.Controls.Add(this.btnAccountsPayablePayment);
            this.tabCurrentExpenditure.Controls.Add(this.btnCashPayment);
            this.tabCurrentExpenditure.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.tabCurrentExpenditure.Location = new System.Drawing.Point(4, 26);
            this.tabCurrentExpenditure.Name = "tabCurrentExpenditure";
            this.tabCurrentExpenditure.Padding = new System.Windows.Forms.Padding(3);
            this.tabCurrentExpenditure.Size = new System.Drawing.Size(1064, 470);
            this.tabCurrentExpenditure.TabIndex = 1;
            this.tabCurrentExpenditure.Text = "経常支出";
            this.tabCurrentExpenditure.UseVisualStyleBackColor = true;
            // 
            // btnAddItem20
            // 
            this.btnAddItem20.Location = new System.Drawing.Point(710, 250);
            this.btnAddItem20.Name = "btnAddItem20";
            this.btnAddItem20.Size = new System.Drawing.Size(170, 62);
            this.btnAddItem20.TabIndex = 30;
            this.btnAddItem20.Text = "追加項目２０";
            this.btnAddItem20.UseVisualStyleBackColor = true;
            this.btnAddItem20.Visible = false;
            this.btnAddItem20.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // btnAddItem19
            // 
            this.btnAddItem19.Location = new System.Drawing.Point(534, 250);
            this.btnAddItem19.Name = "btnAddItem19";
            this.btnAddItem19.Size = new System.Drawing.Size(170, 62);
            this.btnAddItem19.TabIndex = 29;
            this.btnAddItem19.Text = "追加項目１９";
            this.btnAddItem19.UseVisualStyleBackColor = true;
            this.btnAddItem19.Visible = false;
            this.btnAddItem19.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // btnAddItem18
            // 
            this.btnAddItem18.Location = new System.Drawing.Point(358, 250);
            this.btnAddItem18.Name = "btnAddItem18";
            this.btnAddItem18.Size = new System.Drawing.Size(170, 62);
            this.btnAddItem18.TabIndex = 28;
            this.btnAddItem18.Text = "追加項目１８";
            this.btnAddItem18.UseVisualStyleBackColor = true;
            this.btnAddItem18.Visible = false;
            this.btnAddItem18.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // btnAddItem17
            // 
            this.btnAddItem17.Location = new System.Drawing.Point(182, 250);
            this.btnAddItem17.Name = "btnAddItem17";
            this.btnAddItem17.Size = new System.Drawing.Size(170, 62);
            this.btnAddItem17.TabIndex = 27;
            this.btnAddItem17.Text = "追加項目１７";
            this.btnAddItem17.UseVisualStyleBackColor = true;
            this.btnAddItem17.Visible = false;
            this.btnAddItem17.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // btnAddItem16
            // 
            this.btnAddItem16.Location = new System.Drawing.Point(6, 250);
            this.btnAddItem16.Name = "btnAddItem16";
            this.btnAddItem16.Size = new System.Drawing.Size(170, 62);
            this.btnAddItem16.TabIndex = 26;
            this.btnAddItem16.Text = "追加項目１６";
            this.btnAddItem16.UseVisualStyleBackColor = true;
            this.btnAddItem16.Visible = false;
            this.btnAddItem16.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // btnAddItem15
            // 
            this.btnAddItem15.Location = new System.Drawing.Point(710, 150);
            this.btnAddItem15.Name = "btnAddItem15";
            this.btnAddItem15.Size = new System.Drawing.Size(170, 62);
            this.btnAddItem15.TabIndex = 25;
            this.btnAddItem15.Text = "追加項目１５";
            this.btnAddItem15.UseVisualStyleBackColor = true;
            this.btnAddItem15.Visible = false;
            this.btnAddItem15.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // btnAddItem14
            // 
            this.btnAddItem14.Location = new System.Drawing.Point(534, 150);
            this.btnAddItem14.Name = "btnAddItem14";
            this.btnAddItem14.Size = new System.Drawing.Size(170, 62);
            this.btnAddItem14.TabIndex = 24;
            this.btnAddItem14.Text = "追加項目１４";
            this.btnAddItem14.UseVisualStyleBackColor = true;
            this.btnAddItem14.Visible = false;
            this.btnAddItem14.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // btnAddItem13
            // 
            this.btnAddItem13.Location = new System.Drawing.Point(358, 150);
            this.btnAddItem13.Name = "btnAddItem13";
            this.btnAddItem13.Size = new System.Drawing.Size(170, 62);
            this.btnAddItem13.TabIndex = 23;
            this.btnAddItem13.Text = "追加項目１３";
            this.btnAddItem13.UseVisualStyleBackColor = true;
            this.btnAddItem13.Visible = false;
            this.btnAddItem13.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // btnAddItem12
            // 
            this.btnAddItem12.Location = new System.Drawing.Point(182, 150);
            this.btnAddItem12.Name = "btnAddItem12";
            this.btnAddItem12.Size = new System.Drawing.Size(170, 62);
            this.btnAddItem12.TabIndex = 22;
            this.btnAddItem12.Text = "追加項目１２";
            this.btnAddItem12.UseVisualStyleBackColor = true;
            this.btnAddItem12.Visible = false;
            this.btnAddItem12.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // btnAddItem11
            // 
            this.btnAddItem11.Location = new System.Drawing.Point(6, 150);
            this.btnAddItem11.Name = "btnAddItem11";
            this.btnAddItem11.Size = new System.Drawing.Size(170, 62);
            this.btnAddItem11.TabIndex = 21;
            this.btnAddItem11.Text = "追加項目１１";
            this.btnAddItem11.UseVisualStyleBackColor = true;
            this.btnAddItem11.Visible = false;
            this.btnAddItem11.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // btnInterestExpense
            // 
            this.btnInterestExpense.Location = new System.Drawing.Point(886, 50);
            this.btnInterestExpense.Name = "btnInterestExpense";
            this.btnInterestExpense.Size = new System.Drawing.Size(170, 62);
            this.btnInterestExpense.TabIndex = 18;
            this.btnInterestExpense.Text = "支払利息\r\n\r\n管理表";
            this.btnInterestExpense.UseVisualStyleBackColor = true;
            this.btnInterestExpense.Click += new System.EventHandler(this.btnInterestExpense_Click);
            // 
            // btnEtcPayment
            // 
            this.btnEtcPayment.Location = new System.Drawing.Point(710, 50);
            this.btnEtcPayment.Name = "btnEtcPayment";
            this.btnEtcPayment.Size = new System.Drawing.Size(170, 62);
            this.btnEtcPayment.TabIndex = 20;
            this.btnEtcPayment.Text = "その他支払\r\n\r\n管理表";
            this.btnEtcPayment.UseVisualStyleBackColor = true;
            this.btnEtcPayment.Click += new System.EventHandler(this.btnEtcPayment_Click);
            // 
            // btnPersonnelExpenses
            // 
            this.btnPersonnelExpenses.Location = new System.Drawing.Point(534, 50);
            this.btnPersonnelExpenses.Name = "btnPersonnelExpenses";
            this.btnPersonnelExpenses.Size = new System.Drawing.Size(170, 62);
            this.btnPersonnelExpenses.TabIndex = 19;
            this.btnPersonnelExpenses.Text = "人件費・労務費支払\r\n\r\n管理表";
            this.btnPersonnelExpenses.UseVisualStyleBackColor = true;
            this.btnPersonnelExpenses.Click += new System.EventHandler(this.btnPersonnelExpenses_Click);
            // 
            // btnBillPickingUp
            // 
            this.btnBillPickingUp.Location = new System.Drawing.Point(358, 50);
            this.btnBillPickingUp.Name = "btnBillPickingUp";
            this.btnBillPickingUp.Size = new System.Drawing.Size(170, 62);
            this.btnBillPickingUp.TabIndex = 18;
            this.btnBillPickingUp.Text = "手形振出\r\n\r\n管理表";
            this.btnBillPickingUp.UseVisualStyleBackColor = true;
            this.btnBillPickingUp.Click += new System.EventHandler(this.btnBillPickingUp_Click);
            // 
            // btnAccountsPayablePayment
            // 
            this.btnAccountsPayablePayment.Location = new System.Drawing.Point(182, 50);
            this.btnAccountsPayablePayment.Name = "btnAccountsPayablePayment";
            this.btnAccountsPayablePayment.Size = new System.Drawing.Size(170, 62);
            this.btnAccountsPayablePayment.TabIndex = 17;
            this.btnAccountsPayablePayment.Text = "買掛金支払\r\n\r\n管理表";
            this.btnAccountsPayablePayment.UseVisualStyleBackColor = true;
            this.btnAccountsPayablePayment.Click += new System.EventHandler(this.btnAccountsPayablePayment_Click);
            // 
            // btnCashPayment
            // 
            this.btnCashPayment.Location = new System.Drawing.Point(6, 50);
            this.btnCashPayment.Name = "btnCashPayment";
            this.btnCashPayment.Size = new System.Drawing.Size(170, 62);
            this.btnCashPayment.TabIndex = 16;
            this.btnCashPayment.Text = "現金支払\r\n\r\n管理表";
            this.btnCashPayment.UseVisualStyleBackColor = true;
            this.btnCashPayment.Click += new System.EventHandler(this.btnCashPayment_Click);
            // 
            // tabEquipmentSale
            // 
            this.tabEquipmentSale.Controls.Add(this.btnAddItem30);
            this.tabEquipmentSale.Controls.Add(this.btnAddItem29);
            this.tabEquipmentSale.Controls.Add(this.btnAddItem28);
            this.tabEquipmentSale.Controls.Add(this.btnAddItem27);
            this.tabEquipmentSale.Controls.Add(this.btnAddItem26);
            this.tabEquipmentSale.Controls.Add(this.btnAddItem25);
            this.tabEquipmentSale.Controls.Add(this.btnAddItem24);
            this.tabEquipmentSale.Controls.Add(this.btnAddItem23);
            this.tabEquipmentSale.Controls.Add(this.btnAddItem22);
            this.tabEquipmentSale.Controls.Add(this.btnAddItem21);
            this.tabEquipmentSale.Controls.Add(this.btnEtcEquipmentSaleIncom);
            this.tabEquipmentSale.Controls.Add(this.btnEquipmentSaleIncom);
            this.tabEquipmentSale.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.tabEquipmentSale.Location = new System.Drawing.Point(4, 26);
            this.tabEquipmentSale.Name = "tabEquipmentSale";
            this.tabEquipmentSale.Size = new System.Drawing.Size(1064, 470);
            this.tabEquipmentSale.TabIndex = 2;
            this.tabEquipmentSale.Text = "設備収入";
            this.tabEquipmentSale.UseVisualStyleBackColor = true;
            // 
            // btnAddItem30
            // 
            this.btnAddItem30.Location = new System.Drawing.Point(710, 250);
            this.btnAddItem30.Name = "btnAddItem30";
            this.btnAddItem30.Size = new System.Drawing.Size(170, 62);
            this.btnAddItem30.TabIndex = 42;
            this.btnAddItem30.Text = "追加項目３０";
            this.btnAddItem30.UseVisualStyleBackColor = true;
            this.btnAddItem30.Visible = false;
            this.btnAddItem30.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // btnAddItem29
            // 
            this.btnAddItem29.Location = new System.Drawing.Point(534, 250);
            this.btnAddItem29.Name = "btnAddItem29";
            this.btnAddItem29.Size = new System.Drawing.Size(170, 62);
            this.btnAddItem29.TabIndex = 41;
            this.btnAddItem29.Text = "追加項目２９";
            this.btnAddItem29.UseVisualStyleBackColor = true;
            this.btnAddItem29.Visible = false;
            this.btnAddItem29.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // btnAddItem28
            // 
            this.btnAddItem28.Location = new System.Drawing.Point(358, 250);
            this.btnAddItem28.Name = "btnAddItem28";
            this.btnAddItem28.Size = new System.Drawing.Size(170, 62);
            this.btnAddItem28.TabIndex = 40;
            this.btnAddItem28.Text = "追加項目２８";
            this.btnAddItem28.UseVisualStyleBackColor = true;
            this.btnAddItem28.Visible = false;
            this.btnAddItem28.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // btnAddItem27
            // 
            this.btnAddItem27.Location = new System.Drawing.Point(182, 250);
            this.btnAddItem27.Name = "btnAddItem27";
            this.btnAddItem27.Size = new System.Drawing.Size(170, 62);
            this.btnAddItem27.TabIndex = 39;
            this.btnAddItem27.Text = "追加項目２７";
            this.btnAddItem27.UseVisualStyleBackColor = true;
            this.btnAddItem27.Visible = false;
            this.btnAddItem27.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // btnAddItem26
            // 
            this.btnAddItem26.Location = new System.Drawing.Point(6, 250);
            this.btnAddItem26.Name = "btnAddItem26";
            this.btnAddItem26.Size = new System.Drawing.Size(170, 62);
            this.btnAddItem26.TabIndex = 38;
            this.btnAddItem26.Text = "追加項目２６";
            this.btnAddItem26.UseVisualStyleBackColor = true;
            this.btnAddItem26.Visible = false;
            this.btnAddItem26.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // btnAddItem25
            // 
            this.btnAddItem25.Location = new System.Drawing.Point(710, 150);
            this.btnAddItem25.Name = "btnAddItem25";
            this.btnAddItem25.Size = new System.Drawing.Size(170, 62);
            this.btnAddItem25.TabIndex = 37;
            this.btnAddItem25.Text = "追加項目２５";
            this.btnAddItem25.UseVisualStyleBackColor = true;
            this.btnAddItem25.Visible = false;
            this.btnAddItem25.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // btnAddItem24
            // 
            this.btnAddItem24.Location = new System.Drawing.Point(534, 150);
            this.btnAddItem24.Name = "btnAddItem24";
            this.btnAddItem24.Size = new System.Drawing.Size(170, 62);
            this.btnAddItem24.TabIndex = 36;
            this.btnAddItem24.Text = "追加項目２４";
            this.btnAddItem24.UseVisualStyleBackColor = true;
            this.btnAddItem24.Visible = false;
            this.btnAddItem24.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // btnAddItem23
            // 
            this.btnAddItem23.Location = new System.Drawing.Point(358, 150);
            this.btnAddItem23.Name = "btnAddItem23";
            this.btnAddItem23.Size = new System.Drawing.Size(170, 62);
            this.btnAddItem23.TabIndex = 35;
            this.btnAddItem23.Text = "追加項目２３";
            this.btnAddItem23.UseVisualStyleBackColor = true;
            this.btnAddItem23.Visible = false;
            this.btnAddItem23.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // btnAddItem22
            // 
            this.btnAddItem22.Location = new System.Drawing.Point(182, 150);
            this.btnAddItem22.Name = "btnAddItem22";
            this.btnAddItem22.Size = new System.Drawing.Size(170, 62);
            this.btnAddItem22.TabIndex = 34;
            this.btnAddItem22.Text = "追加項目２２";
            this.btnAddItem22.UseVisualStyleBackColor = true;
            this.btnAddItem22.Visible = false;
            this.btnAddItem22.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // btnAddItem21
            // 
            this.btnAddItem21.Location = new System.Drawing.Point(6, 150);
            this.btnAddItem21.Name = "btnAddItem21";
            this.btnAddItem21.Size = new System.Drawing.Size(170, 62);
            this.btnAddItem21.TabIndex = 33;
            this.btnAddItem21.Text = "追加項目２１";
            this.btnAddItem21.UseVisualStyleBackColor = true;
            this.btnAddItem21.Visible = false;
            this.btnAddItem21.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // btnEtcEquipmentSaleIncom
            // 
            this.btnEtcEquipmentSaleIncom.Location = new System.Drawing.Point(182, 50);
            this.btnEtcEquipmentSaleIncom.Name = "btnEtcEquipmentSaleIncom";
            this.btnEtcEquipmentSaleIncom.Size = new System.Drawing.Size(170, 62);
            this.btnEtcEquipmentSaleIncom.TabIndex = 32;
            this.btnEtcEquipmentSaleIncom.Text = "その他設備関連収入\r\n\r\n管理表";
            this.btnEtcEquipmentSaleIncom.UseVisualStyleBackColor = true;
            this.btnEtcEquipmentSaleIncom.Click += new System.EventHandler(this.btnEtcEquipmentSaleIncom_Click);
            // 
            // btnEquipmentSaleIncom
            // 
            this.btnEquipmentSaleIncom.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnEquipmentSaleIncom.Location = new System.Drawing.Point(6, 50);
            this.btnEquipmentSaleIncom.Name = "btnEquipmentSaleIncom";
            this.btnEquipmentSaleIncom.Size = new System.Drawing.Size(170, 62);
            this.btnEquipmentSaleIncom.TabIndex = 31;
            this.btnEquipmentSaleIncom.Text = "設備売却収入\t\r\n\r\n管理表";
            this.btnEquipmentSaleIncom.UseVisualStyleBackColor = true;
            this.btnEquipmentSaleIncom.Click += new System.EventHandler(this.btnEquipmentSaleIncom_Click);
            // 
            // tabEquipmentPurchaseSpending
            // 
            this.tabEquipmentPurchaseSpending.Controls.Add(this.btnAddItem40);
            this.tabEquipmentPurchaseSpending.Controls.Add(this.btnAddItem39);
            this.tabEquipmentPurchaseSpending.Controls.Add(this.btnAddItem38);
            this.tabEquipmentPurchaseSpending.Controls.Add(this.btnAddItem37);
            this.tabEquipmentPurchaseSpending.Controls.Add(this.btnAddItem36);
            this.tabEquipmentPurchaseSpending.Controls.Add(this.btnAddItem35);
            this.tabEquipmentPurchaseSpending.Controls.Add(this.btnAddItem34);
            this.tabEquipmentPurchaseSpending.Controls.Add(this.btnAddItem33);
            this.tabEquipmentPurchaseSpending.Controls.Add(this.btnAddItem32);
            this.tabEquipmentPurchaseSpending.Controls.Add(this.btnAddItem31);
            this.tabEquipmentPurchaseSpending.Controls.Add(this.btnEtcEquipmentPurchaseSpending);
            this.tabEquipmentPurchaseSpending.Controls.Add(this.btnEquipmentPurchaseSpending);
            this.tabEquipmentPurchaseSpending.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.tabEquipmentPurchaseSpending.Location = new System.Drawing.Point(4, 26);
            this.tabEquipmentPurchaseSpending.Name = "tabEquipmentPurchaseSpending";
            this.tabEquipmentPurchaseSpending.Size = new System.Drawing.Size(1064, 470);
            this.tabEquipmentPurchaseSpending.TabIndex = 3;
            this.tabEquipmentPurchaseSpending.Text = "設備支出";
            this.tabEquipmentPurchaseSpending.UseVisualStyleBackColor = true;
            // 
            // btnAddItem40
            // 
            this.btnAddItem40.Location = new System.Drawing.Point(710, 250);
            this.btnAddItem40.Name = "btnAddItem40";
            this.btnAddItem40.Size = new System.Drawing.Size(170, 62);
            this.btnAddItem40.TabIndex = 54;
            this.btnAddItem40.Text = "追加項目４０";
            this.btnAddItem40.UseVisualStyleBackColor = true;
            this.btnAddItem40.Visible = false;
            this.btnAddItem40.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // btnAddItem39
            // 
            this.btnAddItem39.Location = new System.Drawing.Point(534, 250);
            this.btnAddItem39.Name = "btnAddItem39";
            this.btnAddItem39.Size = new System.Drawing.Size(170, 62);
            this.btnAddItem39.TabIndex = 53;
            this.btnAddItem39.Text = "追加項目３９";
            this.btnAddItem39.UseVisualStyleBackColor = true;
            this.btnAddItem39.Visible = false;
            this.btnAddItem39.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // btnAddItem38
            // 
            this.btnAddItem38.Location = new System.Drawing.Point(358, 250);
            this.btnAddItem38.Name = "btnAddItem38";
            this.btnAddItem38.Size = new System.Drawing.Size(170, 62);
            this.btnAddItem38.TabIndex = 52;
            this.btnAddItem38.Text = "追加項目３８";
            this.btnAddItem38.UseVisualStyleBackColor = true;
            this.btnAddItem38.Visible = false;
            this.btnAddItem38.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // btnAddItem37
            // 
            this.btnAddItem37.Location = new System.Drawing.Point(182, 250);
            this.btnAddItem37.Name = "btnAddItem37";
            this.btnAddItem37.Size = new System.Drawing.Size(170, 62);
            this.btnAddItem37.TabIndex = 51;
            this.btnAddItem37.Text = "追加項目３７";
            this.btnAddItem37.UseVisualStyleBackColor = true;
            this.btnAddItem37.Visible = false;
            this.btnAddItem37.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // btnAddItem36
            // 
            this.btnAddItem36.Location = new System.Drawing.Point(6, 250);
            this.btnAddItem36.Name = "btnAddItem36";
            this.btnAddItem36.Size = new System.Drawing.Size(170, 62);
            this.btnAddItem36.TabIndex = 50;
            this.btnAddItem36.Text = "追加項目３６";
            this.btnAddItem36.UseVisualStyleBackColor = true;
            this.btnAddItem36.Visible = false;
            this.btnAddItem36.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // btnAddItem35
            // 
            this.btnAddItem35.Location = new System.Drawing.Point(710, 150);
            this.btnAddItem35.Name = "btnAddItem35";
            this.btnAddItem35.Size = new System.Drawing.Size(170, 62);
            this.btnAddItem35.TabIndex = 49;
            this.btnAddItem35.Text = "追加項目３５";
            this.btnAddItem35.UseVisualStyleBackColor = true;
            this.btnAddItem35.Visible = false;
            this.btnAddItem35.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // btnAddItem34
            // 
            this.btnAddItem34.Location = new System.Drawing.Point(534, 150);
            this.btnAddItem34.Name = "btnAddItem34";
            this.btnAddItem34.Size = new System.Drawing.Size(170, 62);
            this.btnAddItem34.TabIndex = 48;
            this.btnAddItem34.Text = "追加項目３４";
            this.btnAddItem34.UseVisualStyleBackColor = true;
            this.btnAddItem34.Visible = false;
            this.btnAddItem34.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // btnAddItem33
            // 
            this.btnAddItem33.Location = new System.Drawing.Point(358, 150);
            this.btnAddItem33.Name = "btnAddItem33";
            this.btnAddItem33.Size = new System.Drawing.Size(170, 62);
            this.btnAddItem33.TabIndex = 47;
            this.btnAddItem33.Text = "追加項目３３";
            this.btnAddItem33.UseVisualStyleBackColor = true;
            this.btnAddItem33.Visible = false;
            this.btnAddItem33.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // btnAddItem32
            // 
            this.btnAddItem32.Location = new System.Drawing.Point(182, 150);
            this.btnAddItem32.Name = "btnAddItem32";
            this.btnAddItem32.Size = new System.Drawing.Size(170, 62);
            this.btnAddItem32.TabIndex = 46;
            this.btnAddItem32.Text = "追加項目３２";
            this.btnAddItem32.UseVisualStyleBackColor = true;
            this.btnAddItem32.Visible = false;
            this.btnAddItem32.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // btnAddItem31
            // 
            this.btnAddItem31.Location = new System.Drawing.Point(6, 150);
            this.btnAddItem31.Name = "btnAddItem31";
            this.btnAddItem31.Size = new System.Drawing.Size(170, 62);
            this.btnAddItem31.TabIndex = 45;
            this.btnAddItem31.Text = "追加項目３１";
            this.btnAddItem31.UseVisualStyleBackColor = true;
            this.btnAddItem31.Visible = false;
            this.btnAddItem31.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // btnEtcEquipmentPurchaseSpending
            // 
            this.btnEtcEquipmentPurchaseSpending.Location = new System.Drawing.Point(182, 50);
            this.btnEtcEquipmentPurchaseSpending.Name = "btnEtcEquipmentPurchaseSpending";
            this.btnEtcEquipmentPurchaseSpending.Size = new System.Drawing.Size(170, 62);
            this.btnEtcEquipmentPurchaseSpending.TabIndex = 44;
            this.btnEtcEquipmentPurchaseSpending.Text = "その他設備関連支出\r\n\r\n管理表";
            this.btnEtcEquipmentPurchaseSpending.UseVisualStyleBackColor = true;
            this.btnEtcEquipmentPurchaseSpending.Click += new System.EventHandler(this.btnEtcEquipmentPurchaseSpending_Click);
            // 
            // btnEquipmentPurchaseSpending
            // 
            this.btnEquipmentPurchaseSpending.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnEquipmentPurchaseSpending.Location = new System.Drawing.Point(6, 50);
            this.btnEquipmentPurchaseSpending.Name = "btnEquipmentPurchaseSpending";
            this.btnEquipmentPurchaseSpending.Size = new System.Drawing.Size(170, 62);
            this.btnEquipmentPurchaseSpending.TabIndex = 43;
            this.btnEquipmentPurchaseSpending.Text = "設備購入支出\r\n\r\n管理表";
            this.btnEquipmentPurchaseSpending.UseVisualStyleBackColor = true;
            this.btnEquipmentPurchaseSpending.Click += new System.EventHandler(this.btnEquipmentPurchaseSpending_Click);
            // 
            // tabFinancialIncome
            // 
            this.tabFinancialIncome.Controls.Add(this.btnAddItem50);
            this.tabFinancialIncome.Controls.Add(this.btnAddItem49);
            this.tabFinancialIncome.Controls.Add(this.btnAddItem48);
            this.tabFinancialIncome.Controls.Add(this.btnAddItem47);
            this.tabFinancialIncome.Controls.Add(this.btnAddItem46);
            this.tabFinancialIncome.Controls.Add(this.btnAddItem45);
            this.tabFinancialIncome.Controls.Add(this.btnAddItem44);
            this.tabFinancialIncome.Controls.Add(this.btnAddItem43);
            this.tabFinancialIncome.Controls.Add(this.btnAddItem42);
            this.tabFinancialIncome.Controls.Add(this.btnAddItem41);
            this.tabFinancialIncome.Controls.Add(this.btnEtcFinancialIncome);
            this.tabFinancialIncome.Controls.Add(this.btnDepositDeposit);
            this.tabFinancialIncome.Controls.Add(this.btnLoanEtc);
            this.tabFinancialIncome.Controls.Add(this.btnLoanFinancialInstitution);
            this.tabFinancialIncome.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);
            this.tabFinancialIncome.Location = new System.Drawing.Point(4, 26);
            this.tabFinancialIncome.Name = "tabFinancialIncome";
            this.tabFinancialIncome.Size = new System.Drawing.Size(1064, 470);
            this.tabFinancialIncome.TabIndex = 4;
            this.tabFinancialIncome.Text = "財務収入";
            this.tabFinancialIncome.UseVisualStyleBackColor = true;
            // 
            // btnAddItem50
            // 
            this.btnAddItem50.Location = new System.Drawing.Point(711, 250);
            this.btnAddItem50.Name = "btnAddItem50";
            this.btnAddItem50.Size = new System.Drawing.Size(170, 62);
            this.btnAddItem50.TabIndex = 68;
            this.btnAddItem50.Text = "追加項目５０";
            this.btnAddItem50.UseVisualStyleBackColor = true;
            this.btnAddItem50.Visible = false;
            this.btnAddItem50.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // btnAddItem49
            // 
            this.btnAddItem49.Location = new System.Drawing.Point(535, 250);
            this.btnAddItem49.Name = "btnAddItem49";
            this.btnAddItem49.Size = new System.Drawing.Size(170, 62);
            this.btnAddItem49.TabIndex = 67;
            this.btnAddItem49.Text = "追加項目４９";
            this.btnAddItem49.UseVisualStyleBackColor = true;
            this.btnAddItem49.Visible = false;
            this.btnAddItem49.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // btnAddItem48
            // 
            this.btnAddItem48.Location = new System.Drawing.Point(358, 250);
            this.btnAddItem48.Name = "btnAddItem48";
            this.btnAddItem48.Size = new System.Drawing.Size(170, 62);
            this.btnAddItem48.TabIndex = 66;
            this.btnAddItem48.Text = "追加項目４８";
            this.btnAddItem48.UseVisualStyleBackColor = true;
            this.btnAddItem48.Visible = false;
            this.btnAddItem48.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // btnAddItem47
            // 
            this.btnAddItem47.Location = new System.Drawing.Point(182, 250);
            this.btnAddItem47.Name = "btnAddItem47";
            this.btnAddItem47.Size = new System.Drawing.Size(170, 62);
            this.btnAddItem47.TabIndex = 65;
            this.btnAddItem47.Text = "追加項目４７";
            this.btnAddItem47.UseVisualStyleBackColor = true;
            this.btnAddItem47.Visible = false;
            this.btnAddItem47.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // btnAddItem46
            // 
            this.btnAddItem46.Location = new System.Drawing.Point(6, 250);
            this.btnAddItem46.Name = "btnAddItem46";
            this.btnAddItem46.Size = new System.Drawing.Size(170, 62);
            this.btnAddItem46.TabIndex = 64;
            this.btnAddItem46.Text = "追加項目４６";
            this.btnAddItem46.UseVisualStyleBackColor = true;
            this.btnAddItem46.Visible = false;
            this.btnAddItem46.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // btnAddItem45
            // 
            this.btnAddItem45.Location = new System.Drawing.Point(711, 150);
            this.btnAddItem45.Name = "btnAddItem45";
            this.btnAddItem45.Size = new System.Drawing.Size(170, 62);
            this.btnAddItem45.TabIndex = 63;
            this.btnAddItem45.Text = "追加項目４５";
            this.btnAddItem45.UseVisualStyleBackColor = true;
            this.btnAddItem45.Visible = false;
            this.btnAddItem45.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // btnAddItem44
            // 
            this.btnAddItem44.Location = new System.Drawing.Point(535, 150);
            this.btnAddItem44.Name = "btnAddItem44";
            this.btnAddItem44.Size = new System.Drawing.Size(170, 62);
            this.btnAddItem44.TabIndex = 62;
            this.btnAddItem44.Text = "追加項目４４";
            this.btnAddItem44.UseVisualStyleBackColor = true;
            this.btnAddItem44.Visible = false;
            this.btnAddItem44.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // btnAddItem43
            // 
            this.btnAddItem43.Location = new System.Drawing.Point(359, 150);
            this.btnAddItem43.Name = "btnAddItem43";
            this.btnAddItem43.Size = new System.Drawing.Size(170, 62);
            this.btnAddItem43.TabIndex = 61;
            this.btnAddItem43.Text = "追加項目４３";
            this.btnAddItem43.UseVisualStyleBackColor = true;
            this.btnAddItem43.Visible = false;
            this.btnAddItem43.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // btnAddItem42
            // 
            this.btnAddItem42.Location = new System.Drawing.Point(182, 150);
            this.btnAddItem42.Name = "btnAddItem42";
            this.btnAddItem42.Size = new System.Drawing.Size(170, 62);
            this.btnAddItem42.TabIndex = 60;
            this.btnAddItem42.Text = "追加項目４２";
            this.btnAddItem42.UseVisualStyleBackColor = true;
            this.btnAddItem42.Visible = false;
            this.btnAddItem42.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // btnAddItem41
            // 
            this.btnAddItem41.Location = new System.Drawing.Point(6, 150);
            this.btnAddItem41.Name = "btnAddItem41";
            this.btnAddItem41.Size = new System.Drawing.Size(170, 62);
            this.btnAddItem41.TabIndex = 59;
            this.btnAddItem41.Text = "追加項目４１";
            this.btnAddItem41.UseVisualStyleBackColor = true;
            this.btnAddItem41.Visible = false;
            this.btnAddItem41.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // btnEtcFinancialIncome
            // 
            this.btnEtcFinancialIncome.Location = new System.Drawing.Point(535, 50);
            this.btnEtcFinancialIncome.Name = "btnEtcFinancialIncome";
            this.btnEtcFinancialIncome.Size = new System.Drawing.Size(170, 62);
            this.btnEtcFinancialIncome.TabIndex = 58;
            this.btnEtcFinancialIncome.Text = "その他財務収入\r\n\r\n管理表";
            this.btnEtcFinancialIncome.UseVisualStyleBackColor = true;
            this.btnEtcFinancialIncome.Click += new System.EventHandler(this.btnEtcFinancialIncome_Click);
            // 
            // btnDepositDeposit
            // 
            this.btnDepositDeposit.Location = new System.Drawing.Point(359, 50);
            this.btnDepositDeposit.Name = "btnDepositDeposit";
            this.btnDepositDeposit.Size = new System.Drawing.Size(170, 62);
            this.btnDepositDeposit.TabIndex = 57;
            this.btnDepositDeposit.Text = "預金預入\r\n\r\n管理表";
            this.btnDepositDeposit.UseVisualStyleBackColor = true;
            this.btnDepositDeposit.Click += new System.EventHandler(this.btnDepositDeposit_Click);
            // 
            // btnLoanEtc
            // 
            this.btnLoanEtc.Location = new System.Drawing.Point(182, 50);
            this.btnLoanEtc.Name = "btnLoanEtc";
            this.btnLoanEtc.Size = new System.Drawing.Size(170, 62);
            this.btnLoanEtc.TabIndex = 56;
            this.btnLoanEtc.Text = "借入金(その他)\r\n\r\n管理表";
            this.btnLoanEtc.UseVisualStyleBackColor = true;
            this.btnLoanEtc.Click += new System.EventHandler(this.btnLoanEtc_Click);
            // 
            // btnLoanFinancialInstitution
            // 
            this.btnLoanFinancialInstitution.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnLoanFinancialInstitution.Location = new System.Drawing.Point(6, 50);
            this.btnLoanFinancialInstitution.Name = "btnLoanFinancialInstitution";
            this.btnLoanFinancialInstitution.Size = new System.Drawing.Size(170, 62);
            this.btnLoanFinancialInstitution.TabIndex = 55;
            this.btnLoanFinancialInstitution.Text = "借入金(金融機関)\r\n\r\n管理表";
            this.btnLoanFinancialInstitution.UseVisualStyleBackColor = true;
            this.btnLoanFinancialInstitution.Click += new System.EventHandler(this.btnLoanFinancialInstitution_Click);
            // 
            // tabFinancialExpenditure
            // 
            this.tabFinancialExpenditure.Controls.Add(this.btnAddItem60);
            this.tabFinancialExpenditure.Controls.Add(this.btnAddItem59);
            this.tabFinancialExpenditure.Controls.Add(this.btnAddItem58);
            this.tabFinancialExpenditure.Controls.Add(this.btnAddItem57);
            this.tabFinancialExpenditure.Controls.Add(this.btnAddItem56);
            this.tabFinancialExpenditure.Controls.Add(this.btnAddItem55);
            this.tabFinancialExpenditure.Controls.Add(this.btnAddItem54);
            this.tabFinancialExpenditure.Controls.Add(this.btnAddItem53);
            this.tabFinancialExpenditure.Controls.Add(this.btnAddItem52);
            this.tabFinancialExpenditure.Controls.Add(this.btnAddItem51);
            this.tabFinancialExpenditure.Controls.Add(this.btnOtherFinancialExpenditure);
            this.tabFinancialExpenditure.Controls.Add(this.btnTaxPayment);
            this.tabFinancialExpenditure.Controls.Add(this.btnSavingsExpenses);
            this.tabFinancialExpenditure.Controls.Add(this.btnLeaseRepayment);
            this.tabFinancialExpenditure.Controls.Add(this.btnLoanRepaymentEtc);
            this.tabFinancialExpenditure.Controls.Add(this.btnLoanRepaymentFinancialInstitution);
            this.tabFinancialExpenditure.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tabFinancialExpenditure.Location = new System.Drawing.Point(4, 26);
            this.tabFinancialExpenditure.Name = "tabFinancialExpenditure";
            this.tabFinancialExpenditure.Size = new System.Drawing.Size(1064, 470);
            this.tabFinancialExpenditure.TabIndex = 5;
            this.tabFinancialExpenditure.Text = "財務支出";
            this.tabFinancialExpenditure.UseVisualStyleBackColor = true;
            // 
            // btnAddItem60
            // 
            this.btnAddItem60.Location = new System.Drawing.Point(710, 250);
            this.btnAddItem60.Name = "btnAddItem60";
            this.btnAddItem60.Size = new System.Drawing.Size(170, 62);
            this.btnAddItem60.TabIndex = 84;
            this.btnAddItem60.Text = "追加項目６０";
            this.btnAddItem60.UseVisualStyleBackColor = true;
            this.btnAddItem60.Visible = false;
            this.btnAddItem60.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // btnAddItem59
            // 
            this.btnAddItem59.Location = new System.Drawing.Point(534, 250);
            this.btnAddItem59.Name = "btnAddItem59";
            this.btnAddItem59.Size = new System.Drawing.Size(170, 62);
            this.btnAddItem59.TabIndex = 83;
            this.btnAddItem59.Text = "追加項目５９";
            this.btnAddItem59.UseVisualStyleBackColor = true;
            this.btnAddItem59.Visible = false;
            this.btnAddItem59.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // btnAddItem58
            // 
            this.btnAddItem58.Location = new System.Drawing.Point(358, 250);
            this.btnAddItem58.Name = "btnAddItem58";
            this.btnAddItem58.Size = new System.Drawing.Size(170, 62);
            this.btnAddItem58.TabIndex = 82;
            this.btnAddItem58.Text = "追加項目５８";
            this.btnAddItem58.UseVisualStyleBackColor = true;
            this.btnAddItem58.Visible = false;
            this.btnAddItem58.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // btnAddItem57
            // 
            this.btnAddItem57.Location = new System.Drawing.Point(182, 250);
            this.btnAddItem57.Name = "btnAddItem57";
            this.btnAddItem57.Size = new System.Drawing.Size(170, 62);
            this.btnAddItem57.TabIndex = 81;
            this.btnAddItem57.Text = "追加項目５７";
            this.btnAddItem57.UseVisualStyleBackColor = true;
            this.btnAddItem57.Visible = false;
            this.btnAddItem57.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // btnAddItem56
            // 
            this.btnAddItem56.Location = new System.Drawing.Point(6, 250);
            this.btnAddItem56.Name = "btnAddItem56";
            this.btnAddItem56.Size = new System.Drawing.Size(170, 62);
            this.btnAddItem56.TabIndex = 80;
            this.btnAddItem56.Text = "追加項目５６";
            this.btnAddItem56.UseVisualStyleBackColor = true;
            this.btnAddItem56.Visible = false;
            this.btnAddItem56.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // btnAddItem55
            // 
            this.btnAddItem55.Location = new System.Drawing.Point(710, 150);
            this.btnAddItem55.Name = "btnAddItem55";
            this.btnAddItem55.Size = new System.Drawing.Size(170, 62);
            this.btnAddItem55.TabIndex = 79;
            this.btnAddItem55.Text = "追加項目５５";
            this.btnAddItem55.UseVisualStyleBackColor = true;
            this.btnAddItem55.Visible = false;
            this.btnAddItem55.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // btnAddItem54
            // 
            this.btnAddItem54.Location = new System.Drawing.Point(534, 150);
            this.btnAddItem54.Name = "btnAddItem54";
            this.btnAddItem54.Size = new System.Drawing.Size(170, 62);
            this.btnAddItem54.TabIndex = 78;
            this.btnAddItem54.Text = "追加項目５４";
            this.btnAddItem54.UseVisualStyleBackColor = true;
            this.btnAddItem54.Visible = false;
            this.btnAddItem54.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // btnAddItem53
            // 
            this.btnAddItem53.Location = new System.Drawing.Point(358, 150);
            this.btnAddItem53.Name = "btnAddItem53";
            this.btnAddItem53.Size = new System.Drawing.Size(170, 62);
            this.btnAddItem53.TabIndex = 77;
            this.btnAddItem53.Text = "追加項目５３";
            this.btnAddItem53.UseVisualStyleBackColor = true;
            this.btnAddItem53.Visible = false;
            this.btnAddItem53.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // btnAddItem52
            // 
            this.btnAddItem52.Location = new System.Drawing.Point(182, 150);
            this.btnAddItem52.Name = "btnAddItem52";
            this.btnAddItem52.Size = new System.Drawing.Size(170, 62);
            this.btnAddItem52.TabIndex = 76;
            this.btnAddItem52.Text = "追加項目５２";
            this.btnAddItem52.UseVisualStyleBackColor = true;
            this.btnAddItem52.Visible = false;
            this.btnAddItem52.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // btnAddItem51
            // 
            this.btnAddItem51.Location = new System.Drawing.Point(6, 150);
            this.btnAddItem51.Name = "btnAddItem51";
            this.btnAddItem51.Size = new System.Drawing.Size(170, 62);
            this.btnAddItem51.TabIndex = 75;
            this.btnAddItem51.Text = "追加項目５１";
            this.btnAddItem51.UseVisualStyleBackColor = true;
            this.btnAddItem51.Visible = false;
            this.btnAddItem51.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // btnOtherFinancialExpenditure
            // 
            this.btnOtherFinancialExpenditure.Location = new System.Drawing.Point(886, 50);
            this.btnOtherFinancialExpenditure.Name = "btnOtherFinancialExpenditure";
            this.btnOtherFinancialExpenditure.Size = new System.Drawing.Size(170, 62);
            this.btnOtherFinancialExpenditure.TabIndex = 74;
            this.btnOtherFinancialExpenditure.Text = "その他財務支出\r\n\r\n管理表";
            this.btnOtherFinancialExpenditure.UseVisualStyleBackColor = true;
            this.btnOtherFinancialExpenditure.Click += new System.EventHandler(this.btnOtherFinancialExpenditure_Click);
            // 
            // btnTaxPayment
            // 
            this.btnTaxPayment.Location = new System.Drawing.Point(710, 50);
            this.btnTaxPayment.Name = "btnTaxPayment";
            this.btnTaxPayment.Size = new System.Drawing.Size(170, 62);
            this.btnTaxPayment.TabIndex = 73;
            this.btnTaxPayment.Text = "税金支払\r\n\r\n管理表";
            this.btnTaxPayment.UseVisualStyleBackColor = true;
            this.btnTaxPayment.Click += new System.EventHandler(this.btnTaxPayment_Click);
            // 
            // btnSavingsExpenses
            // 
            this.btnSavingsExpenses.Location = new System.Drawing.Point(534, 50);
            this.btnSavingsExpenses.Name = "btnSavingsExpenses";
            this.btnSavingsExpenses.Size = new System.Drawing.Size(170, 62);
            this.btnSavingsExpenses.TabIndex = 72;
            this.btnSavingsExpenses.Text = "預金払出\r\n\r\n管理表";
            this.btnSavingsExpenses.UseVisualStyleBackColor = true;
            this.btnSavingsExpenses.Click += new System.EventHandler(this.btnSavingsExpenses_Click);
            // 
            // btnLeaseRepayment
            // 
            this.btnLeaseRepayment.Location = new System.Drawing.Point(358, 50);
            this.btnLeaseRepayment.Name = "btnLeaseRepayment";
            this.btnLeaseRepayment.Size = new System.Drawing.Size(170, 62);
            this.btnLeaseRepayment.TabIndex = 71;
            this.btnLeaseRepayment.Text = "リース返済\r\n\r\n管理表";
            this.btnLeaseRepayment.UseVisualStyleBackColor = true;
            this.btnLeaseRepayment.Click += new System.EventHandler(this.btnLeaseRepayment_Click);
            // 
            // btnLoanRepaymentEtc
            // 
            this.btnLoanRepaymentEtc.Location = new System.Drawing.Point(182, 50);
            this.btnLoanRepaymentEtc.Name = "btnLoanRepaymentEtc";
            this.btnLoanRepaymentEtc.Size = new System.Drawing.Size(170, 62);
            this.btnLoanRepaymentEtc.TabIndex = 70;
            this.btnLoanRepaymentEtc.Text = "借入金返済(その他)\r\n\r\n管理表";
            this.btnLoanRepaymentEtc.UseVisualStyleBackColor = true;
            this.btnLoanRepaymentEtc.Click += new System.EventHandler(this.btnLoanRepaymentEtc_Click);
            // 
            // btnLoanRepaymentFinancialInstitution
            // 
            this.btnLoanRepaymentFinancialInstitution.Location = new System.Drawing.Point(6, 50);
            this.btnLoanRepaymentFinancialInstitution.Name = "btnLoanRepaymentFinancialInstitution";
            this.btnLoanRepaymentFinancialInstitution.Size = new System.Drawing.Size(170, 62);
            this.btnLoanRepaymentFinancialInstitution.TabIndex = 69;
            this.btnLoanRepaymentFinancialInstitution.Text = "借入金返済\r\n\r\n(金融機関)管理表";
            this.btnLoanRepaymentFinancialInstitution.UseVisualStyleBackColor = true;
            this.btnLoanRepaymentFinancialInstitution.Click += new System.EventHandler(this.btnLoanRepaymentFinancialInstitution_Click);
            // 
            // YearPlanInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1104, 633);
            this.Controls.Add(this.tabYearPlanInput);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblTitle);
            this.Name = "YearPlanInput";
            this.Text = "年間予定入力";
            this.Load += new System.EventHandler(this.YearPlanInput_Load);
            this.tabYearPlanInput.ResumeLayout(false);
            this.tabCurrentRevenue.ResumeLayout(false);
            this.tabCurrentExpenditure.ResumeLayout(false);
            this.tabEquipmentSale.ResumeLayout(false);
            this.tabEquipmentPurchaseSpending.ResumeLayout(false);
            this.tabFinancialIncome.ResumeLayout(false);
            this.tabFinancialExpenditure.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.TabControl tabYearPlanInput;
        private System.Windows.Forms.TabPage tabCurrentRevenue;
        private System.Windows.Forms.Button btnEtcIncome;
        public System.Windows.Forms.Button btnBillCollection;
        private System.Windows.Forms.Button btnSalesProceedsCollection;
        private System.Windows.Forms.Button btnCashSalesInput;
        private System.Windows.Forms.TabPage tabCurrentExpenditure;
        private System.Windows.Forms.Button btnInterestExpense;
        private System.Windows.Forms.Button btnEtcPayment;
        private System.Windows.Forms.Button btnPersonnelExpenses;
        public System.Windows.Forms.Button btnBillPickingUp;
        private System.Windows.Forms.Button btnAccountsPayablePayment;
        private System.Windows.Forms.Button btnCashPayment;
        private System.Windows.Forms.TabPage tabEquipmentSale;
        private System.Windows.Forms.Button btnEtcEquipmentSaleIncom;
        private System.Windows.Forms.Button btnEquipmentSaleIncom;
        private System.Windows.Forms.TabPage tabEquipmentPurchaseSpending;
        private System.Windows.Forms.Button btnEtcEquipmentPurchaseSpending;
        private System.Windows.Forms.Button btnEquipmentPurchaseSpending;
        private System.Windows.Forms.TabPage tabFinancialIncome;
        private System.Windows.Forms.Button btnEtcFinancialIncome;
        private System.Windows.Forms.Button btnDepositDeposit;
        private System.Windows.Forms.Button btnLoanEtc;
        private System.Windows.Forms.Button btnLoanFinancialInstitution;
        private System.Windows.Forms.TabPage tabFinancialExpenditure;
        private System.Windows.Forms.Button btnOtherFinancialExpenditure;
        private System.Windows.Forms.Button btnTaxPayment;
        private System.Windows.Forms.Button btnSavingsExpenses;
        private System.Windows.Forms.Button btnLeaseRepayment;
        private System.Windows.Forms.Button btnLoanRepaymentEtc;
        private System.Windows.Forms.Button btnLoanRepaymentFinancialInstitution;
        public System.Windows.Forms.Button btnAddItem10;
        public System.Windows.Forms.Button btnAddItem09;
        public System.Windows.Forms.Button btnAddItem08;
        public System.Windows.Forms.Button btnAddItem07;
        public System.Windows.Forms.Button btnAddItem06;
        public System.Windows.Forms.Button btnAddItem05;
        public System.Windows.Forms.Button btnAddItem04;
        public System.Windows.Forms.Button btnAddItem03;
        public System.Windows.Forms.Button btnAddItem02;
        public System.Windows.Forms.Button btnAddItem01;
        public System.Windows.Forms.Button btnAddItem20;
        public System.Windows.Forms.Button btnAddItem19;
        public System.Windows.Forms.Button btnAddItem18;
        public System.Windows.Forms.Button btnAddItem17;
        public System.Windows.Forms.Button btnAddItem16;
        public System.Windows.Forms.Button btnAddItem15;
        public System.Windows.Forms.Button btnAddItem14;
        public System.Windows.Forms.Button btnAddItem13;
        public System.Windows.Forms.Button btnAddItem12;
        public System.Windows.Forms.Button btnAddItem11;
        public System.Windows.Forms.Button btnAddItem21;
        public System.Windows.Forms.Button btnAddItem30;
        public System.Windows.Forms.Button btnAddItem29;
        public System.Windows.Forms.Button btnAddItem28;
        public System.Windows.Forms.Button btnAddItem27;
        public System.Windows.Forms.Button btnAddItem26;
        public System.Windows.Forms.Button btnAddItem25;
        public System.Windows.Forms.Button btnAddItem24;
        public System.Windows.Forms.Button btnAddItem23;
        public System.Windows.Forms.Button btnAddItem22;
        public System.Windows.Forms.Button btnAddItem40;
        public System.Windows.Forms.Button btnAddItem39;
        public System.Windows.Forms.Button btnAddItem38;
        public System.Windows.Forms.Button btnAddItem37;
        public System.Windows.Forms.Button btnAddItem36;
        public System.Windows.Forms.Button btnAddItem35;
        public System.Windows.Forms.Button btnAddItem34;
        public System.Windows.Forms.Button btnAddItem33;
        public System.Windows.Forms.Button btnAddItem32;
        public System.Windows.Forms.Button btnAddItem31;
        public System.Windows.Forms.Button btnAddItem50;
        public System.Windows.Forms.Button btnAddItem49;
        public System.Windows.Forms.Button btnAddItem48;
        public System.Windows.Forms.Button btnAddItem47;
        public System.Windows.Forms.Button btnAddItem46;
        public System.Windows.Forms.Button btnAddItem45;
        public System.Windows.Forms.Button btnAddItem44;
        public System.Windows.Forms.Button btnAddItem43;
        public System.Windows.Forms.Button btnAddItem42;
        public System.Windows.Forms.Button btnAddItem41;
        public System.Windows.Forms.Button btnAddItem60;
        public System.Windows.Forms.Button btnAddItem59;
        public System.Windows.Forms.Button btnAddItem58;
        public System.Windows.Forms.Button btnAddItem57;
        public System.Windows.Forms.Button btnAddItem56;
        public System.Windows.Forms.Button btnAddItem55;
        public System.Windows.Forms.Button btnAddItem54;
        public System.Windows.Forms.Button btnAddItem53;
        public System.Windows.Forms.Button btnAddItem52;
        public System.Windows.Forms.Button btnAddItem51;
    }
}
