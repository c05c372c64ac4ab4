namespace FinancialConditionManagementSystem.Forms
{
    partial class InitialSetting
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

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.tabInitialSetting = new System.Windows.Forms.TabControl();
            this.tabCompany = new System.Windows.Forms.TabPage();
            this.tabSystem = new System.Windows.Forms.TabPage();
            this.lblManagementNumber = new System.Windows.Forms.Label();
            this.txtManagementNumber = new System.Windows.Forms.TextBox();
            this.lblCompanyName = new System.Windows.Forms.Label();
            this.txtCompanyName = new System.Windows.Forms.TextBox();
            this.lblPostNumber = new System.Windows.Forms.Label();
            this.txtPostNumber = new System.Windows.Forms.TextBox();
            this.lblLocation = new System.Windows.Forms.Label();
            this.txtLocation = new System.Windows.Forms.TextBox();
            this.lblBuildingName = new System.Windows.Forms.Label();
            this.txtBuildingName = new System.Windows.Forms.TextBox();
            this.lblContactInformationTel = new System.Windows.Forms.Label();
            this.txtContactInformationTel = new System.Windows.Forms.TextBox();
            this.lblContactInformationFax = new System.Windows.Forms.Label();
            this.txtContactInformationFax = new System.Windows.Forms.TextBox();
            this.lblContactInformationEtc = new System.Windows.Forms.Label();
            this.txtContactInformationEtc = new System.Windows.Forms.TextBox();
            this.grpFunding = new System.Windows.Forms.GroupBox();
            this.lblFundingName = new System.Windows.Forms.Label();
            this.txtFundingName = new System.Windows.Forms.TextBox();
            this.btnChgPeriod = new System.Windows.Forms.Button();
            this.lblAccountingPeriod = new System.Windows.Forms.Label();
            this.txtAccountingPeriodYear = new System.Windows.Forms.TextBox();
            this.lblAccountingPeriodYear = new System.Windows.Forms.Label();
            this.txtAccountingPeriodMonth = new System.Windows.Forms.TextBox();
            this.lblAccountingPeriodMonth = new System.Windows.Forms.Label();
            this.txtAccountingPeriodDay = new System.Windows.Forms.TextBox();
            this.lblAccountingPeriodDay = new System.Windows.Forms.Label();
            this.lblPeriodPre = new System.Windows.Forms.Label();
            this.txtPeriod = new System.Windows.Forms.TextBox();
            this.lblPeriodPost = new System.Windows.Forms.Label();
            this.lblClosingDate = new System.Windows.Forms.Label();
            this.txtClosingDate = new System.Windows.Forms.TextBox();
            this.lblClosingDateDay = new System.Windows.Forms.Label();
            this.pnlClosingDateClassification = new System.Windows.Forms.Panel();
            this.radCurrentMonth = new System.Windows.Forms.RadioButton();
            this.radPreMonth = new System.Windows.Forms.RadioButton();
            this.grpCapture = new System.Windows.Forms.GroupBox();
            this.lblLastCapture = new System.Windows.Forms.Label();
            this.lblLastCaptureDateTime = new System.Windows.Forms.Label();
            this.lblLastCaptureDataFileName = new System.Windows.Forms.Label();
            this.lblLastOutput = new System.Windows.Forms.Label();
            this.lblLastOutputDateTime = new System.Windows.Forms.Label();
            this.lblLastOutputFileName = new System.Windows.Forms.Label();
            this.chkNotLock = new System.Windows.Forms.CheckBox();
            this.grpScreenSize = new System.Windows.Forms.GroupBox();
            this.radScreenSizeDef = new System.Windows.Forms.RadioButton();
            this.radScreenSizeMax = new System.Windows.Forms.RadioButton();
            this.radScreenSizeMin = new System.Windows.Forms.RadioButton();
            this.grpExpand = new System.Windows.Forms.GroupBox();
            this.radExpand = new System.Windows.Forms.RadioButton();
            this.radNotExpand = new System.Windows.Forms.RadioButton();
            this.btnRegistration = new System.Windows.Forms.Button();
            this.btnReturn = new System.Windows.Forms.Button();
            this.tabInitialSetting.SuspendLayout();
            this.tabCompany.SuspendLayout();
            this.tabSystem.SuspendLayout();
            this.grpFunding.SuspendLayout();
            this.pnlClosingDateClassification.SuspendLayout();
            this.grpCapture.SuspendLayout();
            this.grpScreenSize.SuspendLayout();
            this.grpExpand.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabInitialSetting
            // 
            this.tabInitialSetting.Controls.Add(this.tabCompany);
            this.tabInitialSetting.Controls.Add(this.tabSystem);
            this.tabInitialSetting.Location = new System.Drawing.Point(12, 12);
            this.tabInitialSetting.Name = "tabInitialSetting";
            this.tabInitialSetting.SelectedIndex = 0;
            this.tabInitialSetting.Size = new System.Drawing.Size(744, 480);
            this.tabInitialSetting.TabIndex = 1;
            // 
            // tabCompany
            // 
            this.tabCompany.Controls.Add(this.lblManagementNumber);
            this.tabCompany.Controls.Add(this.txtManagementNumber);
            this.tabCompany.Controls.Add(this.lblCompanyName);
            this.tabCompany.Controls.Add(this.txtCompanyName);
            this.tabCompany.Controls.Add(this.lblPostNumber);
            this.tabCompany.Controls.Add(this.txtPostNumber);
            this.tabCompany.Controls.Add(this.lblLocation);
            this.tabCompany.Controls.Add(this.txtLocation);
            this.tabCompany.Controls.Add(this.lblBuildingName);
            this.tabCompany.Controls.Add(this.txtBuildingName);
            this.tabCompany.Controls.Add(this.lblContactInformationTel);
            this.tabCompany.Controls.Add(this.txtContactInformationTel);
            this.tabCompany.Controls.Add(this.lblContactInformationFax);
            this.tabCompany.Controls.Add(this.txtContactInformationFax);
            this.tabCompany.Controls.Add(this.lblContactInformationEtc);
            this.tabCompany.Controls.Add(this.txtContactInformationEtc);
            this.tabCompany.Controls.Add(this.grpFunding);
            this.tabCompany.Controls.Add(this.grpCapture);
            this.tabCompany.Location = new System.Drawing.Point(4, 26);
            this.tabCompany.Name = "tabCompany";
            this.tabCompany.Padding = new System.Windows.Forms.Padding(3);
            this.tabCompany.Size = new System.Drawing.Size(736, 450);
            this.tabCompany.TabIndex = 0;
            this.tabCompany.Text = "会社情報";
            this.tabCompany.UseVisualStyleBackColor = true;
            // 
            // tabSystem
            // 
            this.tabSystem.Controls.Add(this.chkNotLock);
            this.tabSystem.Controls.Add(this.grpScreenSize);
            this.tabSystem.Controls.Add(this.grpExpand);
            this.tabSystem.Location = new System.Drawing.Point(4, 26);
            this.tabSystem.Name = "tabSystem";
            this.tabSystem.Padding = new System.Windows.Forms.Padding(3);
            this.tabSystem.Size = new System.Drawing.Size(736, 450);
            this.tabSystem.TabIndex = 1;
            this.tabSystem.Text = "システム設定";
            this.tabSystem.UseVisualStyleBackColor = true;
            // 
            // lblManagementNumber
            // 
            this.lblManagementNumber.AutoSize = true;
            this.lblManagementNumber.Location = new System.Drawing.Point(20, 20);
            this.lblManagementNumber.Name = "lblManagementNumber";
            this.lblManagementNumber.TabIndex = 0;
            this.lblManagementNumber.Text = "管理番号";
            // 
            // txtManagementNumber
            // 
            this.txtManagementNumber.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtManagementNumber.Location = new System.Drawing.Point(150, 17);
            this.txtManagementNumber.MaxLength = 6;
            this.txtManagementNumber.ReadOnly = true;
            this.txtManagementNumber.Name = "txtManagementNumber";
            this.txtManagementNumber.Size = new System.Drawing.Size(80, 23);
            this.txtManagementNumber.TabIndex = 2;
            this.txtManagementNumber.Text = "000000";
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.AutoSize = true;
            this.lblCompanyName.Location = new System.Drawing.Point(20, 52);
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.TabIndex = 0;
            this.lblCompanyName.Text = "会社名";
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtCompanyName.Location = new System.Drawing.Point(150, 49);
            this.txtCompanyName.MaxLength = 40;
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.Size = new System.Drawing.Size(420, 23);
            this.txtCompanyName.TabIndex = 3;
            this.txtCompanyName.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtCompanyName.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // lblPostNumber
            // 
            this.lblPostNumber.AutoSize = true;
            this.lblPostNumber.Location = new System.Drawing.Point(20, 84);
            this.lblPostNumber.Name = "lblPostNumber";
            this.lblPostNumber.TabIndex = 0;
            this.lblPostNumber.Text = "郵便番号";
            // 
            // txtPostNumber
            // 
            this.txtPostNumber.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPostNumber.Location = new System.Drawing.Point(150, 81);
            this.txtPostNumber.MaxLength = 8;
            this.txtPostNumber.Name = "txtPostNumber";
            this.txtPostNumber.Size = new System.Drawing.Size(100, 23);
            this.txtPostNumber.TabIndex = 4;
            this.txtPostNumber.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtPostNumber.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // lblLocation
            // 
            this.lblLocation.AutoSize = true;
            this.lblLocation.Location = new System.Drawing.Point(20, 116);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.TabIndex = 0;
            this.lblLocation.Text = "所在地";
            // 
            // txtLocation
            // 
            this.txtLocation.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtLocation.Location = new System.Drawing.Point(150, 113);
            this.txtLocation.MaxLength = 100;
            this.txtLocation.Name = "txtLocation";
            this.txtLocation.Size = new System.Drawing.Size(560, 23);
            this.txtLocation.TabIndex = 5;
            this.txtLocation.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtLocation.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // lblBuildingName
            // 
            this.lblBuildingName.AutoSize = true;
            this.lblBuildingName.Location = new System.Drawing.Point(20, 148);
            this.lblBuildingName.Name = "lblBuildingName";
            this.lblBuildingName.TabIndex = 0;
            this.lblBuildingName.Text = "建物名";
            // 
            // txtBuildingName
            // 
            this.txtBuildingName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtBuildingName.Location = new System.Drawing.Point(150, 145);
            this.txtBuildingName.MaxLength = 100;
            this.txtBuildingName.Name = "txtBuildingName";
            this.txtBuildingName.Size = new System.Drawing.Size(560, 23);
            this.txtBuildingName.TabIndex = 6;
            this.txtBuildingName.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtBuildingName.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // lblContactInformationTel
            // 
            this.lblContactInformationTel.AutoSize = true;
            this.lblContactInformationTel.Location = new System.Drawing.Point(20, 180);
            this.lblContactInformationTel.Name = "lblContactInformationTel";
            this.lblContactInformationTel.TabIndex = 0;
            this.lblContactInformationTel.Text = "連絡先 TEL";
            // 
            // txtContactInformationTel
            // 
            this.txtContactInformationTel.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtContactInformationTel.Location = new System.Drawing.Point(150, 177);
            this.txtContactInformationTel.MaxLength = 20;
            this.txtContactInformationTel.Name = "txtContactInformationTel";
            this.txtContactInformationTel.Size = new System.Drawing.Size(140, 23);
            this.txtContactInformationTel.TabIndex = 7;
            this.txtContactInformationTel.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtContactInformationTel.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // lblContactInformationFax
            // 
            this.lblContactInformationFax.AutoSize = true;
            this.lblContactInformationFax.Location = new System.Drawing.Point(306, 180);
            this.lblContactInformationFax.Name = "lblContactInformationFax";
            this.lblContactInformationFax.TabIndex = 0;
            this.lblContactInformationFax.Text = "FAX";
            // 
            // txtContactInformationFax
            // 
            this.txtContactInformationFax.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtContactInformationFax.Location = new System.Drawing.Point(346, 177);
            this.txtContactInformationFax.MaxLength = 20;
            this.txtContactInformationFax.Name = "txtContactInformationFax";
            this.txtContactInformationFax.Size = new System.Drawing.Size(140, 23);
            this.txtContactInformationFax.TabIndex = 8;
            this.txtContactInformationFax.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtContactInformationFax.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // lblContactInformationEtc
            // 
            this.lblContactInformationEtc.AutoSize = true;
            this.lblContactInformationEtc.Location = new System.Drawing.Point(502, 180);
            this.lblContactInformationEtc.Name = "lblContactInformationEtc";
            this.lblContactInformationEtc.TabIndex = 0;
            this.lblContactInformationEtc.Text = "その他";
            // 
            // txtContactInformationEtc
            // 
            this.txtContactInformationEtc.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtContactInformationEtc.Location = new System.Drawing.Point(570, 177);
            this.txtContactInformationEtc.MaxLength = 20;
            this.txtContactInformationEtc.Name = "txtContactInformationEtc";
            this.txtContactInformationEtc.Size = new System.Drawing.Size(140, 23);
            this.txtContactInformationEtc.TabIndex = 9;
            this.txtContactInformationEtc.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtContactInformationEtc.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // grpFunding
            // 
            this.grpFunding.Controls.Add(this.lblFundingName);
            this.grpFunding.Controls.Add(this.txtFundingName);
            this.grpFunding.Controls.Add(this.btnChgPeriod);
            this.grpFunding.Controls.Add(this.lblAccountingPeriod);
            this.grpFunding.Controls.Add(this.txtAccountingPeriodYear);
            this.grpFunding.Controls.Add(this.lblAccountingPeriodYear);
            this.grpFunding.Controls.Add(this.txtAccountingPeriodMonth);
            this.grpFunding.Controls.Add(this.lblAccountingPeriodMonth);
            this.grpFunding.Controls.Add(this.txtAccountingPeriodDay);
            this.grpFunding.Controls.Add(this.lblAccountingPeriodDay);
            this.grpFunding.Controls.Add(this.lblPeriodPre);
            this.grpFunding.Controls.Add(this.txtPeriod);
            this.grpFunding.Controls.Add(this.lblPeriodPost);
            this.grpFunding.Controls.Add(this.lblClosingDate);
            this.grpFunding.Controls.Add(this.txtClosingDate);
            this.grpFunding.Controls.Add(this.lblClosingDateDay);
            this.grpFunding.Controls.Add(this.pnlClosingDateClassification);
            this.grpFunding.Location = new System.Drawing.Point(14, 214);
            this.grpFunding.Name = "grpFunding";
            this.grpFunding.Size = new System.Drawing.Size(706, 136);
            this.grpFunding.TabIndex = 10;
            this.grpFunding.TabStop = false;
            this.grpFunding.Text = "資金繰り設定";
            // 
            // lblFundingName
            // 
            this.lblFundingName.AutoSize = true;
            this.lblFundingName.Location = new System.Drawing.Point(12, 30);
            this.lblFundingName.Name = "lblFundingName";
            this.lblFundingName.TabIndex = 0;
            this.lblFundingName.Text = "資金繰り名";
            // 
            // txtFundingName
            // 
            this.txtFundingName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtFundingName.Location = new System.Drawing.Point(136, 27);
            this.txtFundingName.MaxLength = 40;
            this.txtFundingName.Name = "txtFundingName";
            this.txtFundingName.Size = new System.Drawing.Size(320, 23);
            this.txtFundingName.TabIndex = 11;
            this.txtFundingName.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtFundingName.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // btnChgPeriod
            // 
            this.btnChgPeriod.Location = new System.Drawing.Point(560, 22);
            this.btnChgPeriod.Name = "btnChgPeriod";
            this.btnChgPeriod.Size = new System.Drawing.Size(130, 48);
            this.btnChgPeriod.TabIndex = 12;
            this.btnChgPeriod.Text = "期・締め日変更";
            this.btnChgPeriod.UseVisualStyleBackColor = true;
            this.btnChgPeriod.Click += new System.EventHandler(this.btnChgPeriod_Click);
            // 
            // lblAccountingPeriod
            // 
            this.lblAccountingPeriod.AutoSize = true;
            this.lblAccountingPeriod.Location = new System.Drawing.Point(12, 64);
            this.lblAccountingPeriod.Name = "lblAccountingPeriod";
            this.lblAccountingPeriod.TabIndex = 0;
            this.lblAccountingPeriod.Text = "会計期首";
            // 
            // txtAccountingPeriodYear
            // 
            this.txtAccountingPeriodYear.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtAccountingPeriodYear.Location = new System.Drawing.Point(136, 61);
            this.txtAccountingPeriodYear.MaxLength = 4;
            this.txtAccountingPeriodYear.Name = "txtAccountingPeriodYear";
            this.txtAccountingPeriodYear.Size = new System.Drawing.Size(48, 23);
            this.txtAccountingPeriodYear.TabIndex = 13;
            this.txtAccountingPeriodYear.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtAccountingPeriodYear.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // lblAccountingPeriodYear
            // 
            this.lblAccountingPeriodYear.AutoSize = true;
            this.lblAccountingPeriodYear.Location = new System.Drawing.Point(188, 64);
            this.lblAccountingPeriodYear.Name = "lblAccountingPeriodYear";
            this.lblAccountingPeriodYear.TabIndex = 0;
            this.lblAccountingPeriodYear.Text = "年";
            // 
            // txtAccountingPeriodMonth
            // 
            this.txtAccountingPeriodMonth.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtAccountingPeriodMonth.Location = new System.Drawing.Point(214, 61);
            this.txtAccountingPeriodMonth.MaxLength = 2;
            this.txtAccountingPeriodMonth.Name = "txtAccountingPeriodMonth";
            this.txtAccountingPeriodMonth.Size = new System.Drawing.Size(32, 23);
            this.txtAccountingPeriodMonth.TabIndex = 14;
            this.txtAccountingPeriodMonth.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtAccountingPeriodMonth.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // lblAccountingPeriodMonth
            // 
            this.lblAccountingPeriodMonth.AutoSize = true;
            this.lblAccountingPeriodMonth.Location = new System.Drawing.Point(250, 64);
            this.lblAccountingPeriodMonth.Name = "lblAccountingPeriodMonth";
            this.lblAccountingPeriodMonth.TabIndex = 0;
            this.lblAccountingPeriodMonth.Text = "月";
            // 
            // txtAccountingPeriodDay
            // 
            this.txtAccountingPeriodDay.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtAccountingPeriodDay.Location = new System.Drawing.Point(276, 61);
            this.txtAccountingPeriodDay.MaxLength = 2;
            this.txtAccountingPeriodDay.Name = "txtAccountingPeriodDay";
            this.txtAccountingPeriodDay.Size = new System.Drawing.Size(32, 23);
            this.txtAccountingPeriodDay.TabIndex = 15;
            this.txtAccountingPeriodDay.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtAccountingPeriodDay.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // lblAccountingPeriodDay
            // 
            this.lblAccountingPeriodDay.AutoSize = true;
            this.lblAccountingPeriodDay.Location = new System.Drawing.Point(312, 64);
            this.lblAccountingPeriodDay.Name = "lblAccountingPeriodDay";
            this.lblAccountingPeriodDay.TabIndex = 0;
            this.lblAccountingPeriodDay.Text = "日";
            // 
            // lblPeriodPre
            // 
            this.lblPeriodPre.AutoSize = true;
            this.lblPeriodPre.Location = new System.Drawing.Point(360, 64);
            this.lblPeriodPre.Name = "lblPeriodPre";
            this.lblPeriodPre.TabIndex = 0;
            this.lblPeriodPre.Text = "第";
            // 
            // txtPeriod
            // 
            this.txtPeriod.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPeriod.Location = new System.Drawing.Point(386, 61);
            this.txtPeriod.MaxLength = 3;
            this.txtPeriod.Name = "txtPeriod";
            this.txtPeriod.Size = new System.Drawing.Size(40, 23);
            this.txtPeriod.TabIndex = 16;
            this.txtPeriod.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtPeriod.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // lblPeriodPost
            // 
            this.lblPeriodPost.AutoSize = true;
            this.lblPeriodPost.Location = new System.Drawing.Point(430, 64);
            this.lblPeriodPost.Name = "lblPeriodPost";
            this.lblPeriodPost.TabIndex = 0;
            this.lblPeriodPost.Text = "期";
            // 
            // lblClosingDate
            // 
            this.lblClosingDate.AutoSize = true;
            this.lblClosingDate.Location = new System.Drawing.Point(12, 98);
            this.lblClosingDate.Name = "lblClosingDate";
            this.lblClosingDate.TabIndex = 0;
            this.lblClosingDate.Text = "月締め日";
            // 
            // txtClosingDate
            // 
            this.txtClosingDate.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtClosingDate.Location = new System.Drawing.Point(136, 95);
            this.txtClosingDate.MaxLength = 2;
            this.txtClosingDate.Name = "txtClosingDate";
            this.txtClosingDate.Size = new System.Drawing.Size(32, 23);
            this.txtClosingDate.TabIndex = 17;
            this.txtClosingDate.TextChanged += new System.EventHandler(this.txtBox_Cheanged);
            this.txtClosingDate.Enter += new System.EventHandler(this.txtBox_Enter);
            // 
            // lblClosingDateDay
            // 
            this.lblClosingDateDay.AutoSize = true;
            this.lblClosingDateDay.Location = new System.Drawing.Point(172, 98);
            this.lblClosingDateDay.Name = "lblClosingDateDay";
            this.lblClosingDateDay.TabIndex = 0;
            this.lblClosingDateDay.Text = "日";
            // 
            // pnlClosingDateClassification
            // 
            this.pnlClosingDateClassification.Controls.Add(this.radCurrentMonth);
            this.pnlClosingDateClassification.Controls.Add(this.radPreMonth);
            this.pnlClosingDateClassification.Location = new System.Drawing.Point(210, 90);
            this.pnlClosingDateClassification.Name = "pnlClosingDateClassification";
            this.pnlClosingDateClassification.Size = new System.Drawing.Size(200, 32);
            this.pnlClosingDateClassification.TabIndex = 18;
            // 
            // radCurrentMonth
            // 
            this.radCurrentMonth.AutoSize = true;
            this.radCurrentMonth.Checked = true;
            this.radCurrentMonth.Location = new System.Drawing.Point(4, 6);
            this.radCurrentMonth.Name = "radCurrentMonth";
            this.radCurrentMonth.Size = new System.Drawing.Size(60, 20);
            this.radCurrentMonth.TabIndex = 19;
            this.radCurrentMonth.TabStop = true;
            this.radCurrentMonth.Text = "当月";
            this.radCurrentMonth.UseVisualStyleBackColor = true;
            // 
            // radPreMonth
            // 
            this.radPreMonth.AutoSize = true;
            this.radPreMonth.Location = new System.Drawing.Point(90, 6);
            this.radPreMonth.Name = "radPreMonth";
            this.radPreMonth.Size = new System.Drawing.Size(60, 20);
            this.radPreMonth.TabIndex = 20;
            this.radPreMonth.Text = "前月";
            this.radPreMonth.UseVisualStyleBackColor = true;
            // 
            // grpCapture
            // 
            this.grpCapture.Controls.Add(this.lblLastCapture);
            this.grpCapture.Controls.Add(this.lblLastCaptureDateTime);
            this.grpCapture.Controls.Add(this.lblLastCaptureDataFileName);
            this.grpCapture.Controls.Add(this.lblLastOutput);
            this.grpCapture.Controls.Add(this.lblLastOutputDateTime);
            this.grpCapture.Controls.Add(this.lblLastOutputFileName);
            this.grpCapture.Location = new System.Drawing.Point(14, 360);
            this.grpCapture.Name = "grpCapture";
            this.grpCapture.Size = new System.Drawing.Size(706, 78);
            this.grpCapture.TabIndex = 21;
            this.grpCapture.TabStop = false;
            this.grpCapture.Text = "取込・出力情報";
            // 
            // lblLastCapture
            // 
            this.lblLastCapture.AutoSize = true;
            this.lblLastCapture.Location = new System.Drawing.Point(12, 24);
            this.lblLastCapture.Name = "lblLastCapture";
            this.lblLastCapture.TabIndex = 0;
            this.lblLastCapture.Text = "最終取込";
            // 
            // lblLastCaptureDateTime
            // 
            this.lblLastCaptureDateTime.Location = new System.Drawing.Point(100, 24);
            this.lblLastCaptureDateTime.Size = new System.Drawing.Size(150, 16);
            this.lblLastCaptureDateTime.Name = "lblLastCaptureDateTime";
            this.lblLastCaptureDateTime.TabIndex = 0;
            this.lblLastCaptureDateTime.Text = "";
            // 
            // lblLastCaptureDataFileName
            // 
            this.lblLastCaptureDataFileName.Location = new System.Drawing.Point(260, 24);
            this.lblLastCaptureDataFileName.Size = new System.Drawing.Size(436, 16);
            this.lblLastCaptureDataFileName.Name = "lblLastCaptureDataFileName";
            this.lblLastCaptureDataFileName.TabIndex = 0;
            this.lblLastCaptureDataFileName.Text = "";
            // 
            // lblLastOutput
            // 
            this.lblLastOutput.AutoSize = true;
            this.lblLastOutput.Location = new System.Drawing.Point(12, 50);
            this.lblLastOutput.Name = "lblLastOutput";
            this.lblLastOutput.TabIndex = 0;
            this.lblLastOutput.Text = "最終出力";
            // 
            // lblLastOutputDateTime
            // 
            this.lblLastOutputDateTime.Location = new System.Drawing.Point(100, 50);
            this.lblLastOutputDateTime.Size = new System.Drawing.Size(150, 16);
            this.lblLastOutputDateTime.Name = "lblLastOutputDateTime";
            this.lblLastOutputDateTime.TabIndex = 0;
            this.lblLastOutputDateTime.Text = "";
            // 
            // lblLastOutputFileName
            // 
            this.lblLastOutputFileName.Location = new System.Drawing.Point(260, 50);
            this.lblLastOutputFileName.Size = new System.Drawing.Size(436, 16);
            this.lblLastOutputFileName.Name = "lblLastOutputFileName";
            this.lblLastOutputFileName.TabIndex = 0;
            this.lblLastOutputFileName.Text = "";
            // 
            // chkNotLock
            // 
            this.chkNotLock.AutoSize = true;
            this.chkNotLock.Location = new System.Drawing.Point(20, 20);
            this.chkNotLock.Name = "chkNotLock";
            this.chkNotLock.Size = new System.Drawing.Size(300, 20);
            this.chkNotLock.TabIndex = 22;
            this.chkNotLock.Text = "締め処理済みの月をロックしない";
            this.chkNotLock.UseVisualStyleBackColor = true;
            // 
            // grpScreenSize
            // 
            this.grpScreenSize.Controls.Add(this.radScreenSizeDef);
            this.grpScreenSize.Controls.Add(this.radScreenSizeMax);
            this.grpScreenSize.Controls.Add(this.radScreenSizeMin);
            this.grpScreenSize.Location = new System.Drawing.Point(14, 58);
            this.grpScreenSize.Name = "grpScreenSize";
            this.grpScreenSize.Size = new System.Drawing.Size(500, 62);
            this.grpScreenSize.TabIndex = 23;
            this.grpScreenSize.TabStop = false;
            this.grpScreenSize.Text = "資金繰り表の画面サイズ";
            // 
            // radScreenSizeDef
            // 
            this.radScreenSizeDef.AutoSize = true;
            this.radScreenSizeDef.Checked = true;
            this.radScreenSizeDef.Location = new System.Drawing.Point(20, 28);
            this.radScreenSizeDef.Name = "radScreenSizeDef";
            this.radScreenSizeDef.Size = new System.Drawing.Size(60, 20);
            this.radScreenSizeDef.TabIndex = 24;
            this.radScreenSizeDef.TabStop = true;
            this.radScreenSizeDef.Text = "標準";
            this.radScreenSizeDef.UseVisualStyleBackColor = true;
            // 
            // radScreenSizeMax
            // 
            this.radScreenSizeMax.AutoSize = true;
            this.radScreenSizeMax.Location = new System.Drawing.Point(140, 28);
            this.radScreenSizeMax.Name = "radScreenSizeMax";
            this.radScreenSizeMax.Size = new System.Drawing.Size(60, 20);
            this.radScreenSizeMax.TabIndex = 25;
            this.radScreenSizeMax.Text = "最大化";
            this.radScreenSizeMax.UseVisualStyleBackColor = true;
            // 
            // radScreenSizeMin
            // 
            this.radScreenSizeMin.AutoSize = true;
            this.radScreenSizeMin.Location = new System.Drawing.Point(260, 28);
            this.radScreenSizeMin.Name = "radScreenSizeMin";
            this.radScreenSizeMin.Size = new System.Drawing.Size(60, 20);
            this.radScreenSizeMin.TabIndex = 26;
            this.radScreenSizeMin.Text = "最小化";
            this.radScreenSizeMin.UseVisualStyleBackColor = true;
            // 
            // grpExpand
            // 
            this.grpExpand.Controls.Add(this.radExpand);
            this.grpExpand.Controls.Add(this.radNotExpand);
            this.grpExpand.Location = new System.Drawing.Point(14, 134);
            this.grpExpand.Name = "grpExpand";
            this.grpExpand.Size = new System.Drawing.Size(500, 62);
            this.grpExpand.TabIndex = 27;
            this.grpExpand.TabStop = false;
            this.grpExpand.Text = "資金繰り表の上・中・下旬の列";
            // 
            // radExpand
            // 
            this.radExpand.AutoSize = true;
            this.radExpand.Checked = true;
            this.radExpand.Location = new System.Drawing.Point(20, 28);
            this.radExpand.Name = "radExpand";
            this.radExpand.Size = new System.Drawing.Size(60, 20);
            this.radExpand.TabIndex = 28;
            this.radExpand.TabStop = true;
            this.radExpand.Text = "表示する";
            this.radExpand.UseVisualStyleBackColor = true;
            // 
            // radNotExpand
            // 
            this.radNotExpand.AutoSize = true;
            this.radNotExpand.Location = new System.Drawing.Point(140, 28);
            this.radNotExpand.Name = "radNotExpand";
            this.radNotExpand.Size = new System.Drawing.Size(60, 20);
            this.radNotExpand.TabIndex = 29;
            this.radNotExpand.Text = "表示しない（月計のみ）";
            this.radNotExpand.UseVisualStyleBackColor = true;
            // 
            // btnRegistration
            // 
            this.btnRegistration.Location = new System.Drawing.Point(552, 502);
            this.btnRegistration.Name = "btnRegistration";
            this.btnRegistration.Size = new System.Drawing.Size(99, 42);
            this.btnRegistration.TabIndex = 30;
            this.btnRegistration.Text = "登録";
            this.btnRegistration.UseVisualStyleBackColor = true;
            this.btnRegistration.Click += new System.EventHandler(this.btnRegistration_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.Location = new System.Drawing.Point(657, 502);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(99, 42);
            this.btnReturn.TabIndex = 31;
            this.btnReturn.Text = "戻る";
            this.btnReturn.UseVisualStyleBackColor = true;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // InitialSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(768, 556);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnRegistration);
            this.Controls.Add(this.tabInitialSetting);
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InitialSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "初期設定";
            this.Load += new System.EventHandler(this.InitialSetting_Load);
            this.grpExpand.ResumeLayout(false);
            this.grpExpand.PerformLayout();
            this.grpScreenSize.ResumeLayout(false);
            this.grpScreenSize.PerformLayout();
            this.grpCapture.ResumeLayout(false);
            this.grpCapture.PerformLayout();
            this.pnlClosingDateClassification.ResumeLayout(false);
            this.pnlClosingDateClassification.PerformLayout();
            this.grpFunding.ResumeLayout(false);
            this.grpFunding.PerformLayout();
            this.tabSystem.ResumeLayout(false);
            this.tabSystem.PerformLayout();
            this.tabCompany.ResumeLayout(false);
            this.tabCompany.PerformLayout();
            this.tabInitialSetting.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        public System.Windows.Forms.TabControl tabInitialSetting;
        private System.Windows.Forms.TabPage tabCompany;
        private System.Windows.Forms.TabPage tabSystem;
        public System.Windows.Forms.Label lblManagementNumber;
        public System.Windows.Forms.TextBox txtManagementNumber;
        private System.Windows.Forms.Label lblCompanyName;
        public System.Windows.Forms.TextBox txtCompanyName;
        private System.Windows.Forms.Label lblPostNumber;
        public System.Windows.Forms.TextBox txtPostNumber;
        private System.Windows.Forms.Label lblLocation;
        public System.Windows.Forms.TextBox txtLocation;
        private System.Windows.Forms.Label lblBuildingName;
        public System.Windows.Forms.TextBox txtBuildingName;
        private System.Windows.Forms.Label lblContactInformationTel;
        public System.Windows.Forms.TextBox txtContactInformationTel;
        private System.Windows.Forms.Label lblContactInformationFax;
        public System.Windows.Forms.TextBox txtContactInformationFax;
        private System.Windows.Forms.Label lblContactInformationEtc;
        public System.Windows.Forms.TextBox txtContactInformationEtc;
        private System.Windows.Forms.GroupBox grpFunding;
        private System.Windows.Forms.Label lblFundingName;
        public System.Windows.Forms.TextBox txtFundingName;
        public System.Windows.Forms.Button btnChgPeriod;
        private System.Windows.Forms.Label lblAccountingPeriod;
        public System.Windows.Forms.TextBox txtAccountingPeriodYear;
        private System.Windows.Forms.Label lblAccountingPeriodYear;
        public System.Windows.Forms.TextBox txtAccountingPeriodMonth;
        private System.Windows.Forms.Label lblAccountingPeriodMonth;
        public System.Windows.Forms.TextBox txtAccountingPeriodDay;
        private System.Windows.Forms.Label lblAccountingPeriodDay;
        private System.Windows.Forms.Label lblPeriodPre;
        public System.Windows.Forms.TextBox txtPeriod;
        private System.Windows.Forms.Label lblPeriodPost;
        private System.Windows.Forms.Label lblClosingDate;
        public System.Windows.Forms.TextBox txtClosingDate;
        private System.Windows.Forms.Label lblClosingDateDay;
        private System.Windows.Forms.Panel pnlClosingDateClassification;
        public System.Windows.Forms.RadioButton radCurrentMonth;
        public System.Windows.Forms.RadioButton radPreMonth;
        private System.Windows.Forms.GroupBox grpCapture;
        private System.Windows.Forms.Label lblLastCapture;
        public System.Windows.Forms.Label lblLastCaptureDateTime;
        public System.Windows.Forms.Label lblLastCaptureDataFileName;
        private System.Windows.Forms.Label lblLastOutput;
        public System.Windows.Forms.Label lblLastOutputDateTime;
        public System.Windows.Forms.Label lblLastOutputFileName;
        public System.Windows.Forms.CheckBox chkNotLock;
        private System.Windows.Forms.GroupBox grpScreenSize;
        public System.Windows.Forms.RadioButton radScreenSizeDef;
        public System.Windows.Forms.RadioButton radScreenSizeMax;
        public System.Windows.Forms.RadioButton radScreenSizeMin;
        private System.Windows.Forms.GroupBox grpExpand;
        public System.Windows.Forms.RadioButton radExpand;
        public System.Windows.Forms.RadioButton radNotExpand;
        public System.Windows.Forms.Button btnRegistration;
        public System.Windows.Forms.Button btnReturn;
    }
}
