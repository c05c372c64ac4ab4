namespace FinancialConditionManagementSystem.Forms
{
    partial class FinancialConditionManagementSystemMenu
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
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
            this.grpFundinput = new System.Windows.Forms.GroupBox();
            this.btnAnnualInput = new System.Windows.Forms.Button();
            this.btnFundinput = new System.Windows.Forms.Button();
            this.btnDebtRepaymentSimulation = new System.Windows.Forms.Button();
            this.btnSimulation = new System.Windows.Forms.Button();
            this.grpSimulation = new System.Windows.Forms.GroupBox();
            this.btnLeaseRrepaymentSimulation = new System.Windows.Forms.Button();
            this.grpInitialMasterSetting = new System.Windows.Forms.GroupBox();
            this.btnCollectPaymentSetting = new System.Windows.Forms.Button();
            this.btnLeasingCompanySetting = new System.Windows.Forms.Button();
            this.btnFinancialInstitutionSetting = new System.Windows.Forms.Button();
            this.btnInitialSetting = new System.Windows.Forms.Button();
            this.grpUtility = new System.Windows.Forms.GroupBox();
            this.btnHolidayDataInput = new System.Windows.Forms.Button();
            this.btnBackupRestore = new System.Windows.Forms.Button();
            this.grpBillManagement = new System.Windows.Forms.GroupBox();
            this.btnElectronicBillPaymentManagement = new System.Windows.Forms.Button();
            this.btnBillPaymentManagement = new System.Windows.Forms.Button();
            this.btnElectronicBillRecoveryManagement = new System.Windows.Forms.Button();
            this.btnBillRecoveryManagement = new System.Windows.Forms.Button();
            this.btnEnd = new System.Windows.Forms.Button();
            this.cmbFundingName = new System.Windows.Forms.ComboBox();
            this.lblCollectPayment = new System.Windows.Forms.Label();
            this.btnDelete = new System.Windows.Forms.Button();
            this.picTitle = new System.Windows.Forms.PictureBox();
            this.grpDispSetting = new System.Windows.Forms.GroupBox();
            this.btnDispsetting = new System.Windows.Forms.Button();
            this.grpFundinput.SuspendLayout();
            this.grpSimulation.SuspendLayout();
            this.grpInitialMasterSetting.SuspendLayout();
            this.grpUtility.SuspendLayout();
            this.grpBillManagement.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTitle)).BeginInit();
            this.grpDispSetting.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpFundinput
            // 
            this.grpFundinput.AutoSize = true;
            this.grpFundinput.Controls.Add(this.btnAnnualInput);
            this.grpFundinput.Controls.Add(this.btnFundinput);
            this.grpFundinput.Location = new System.Drawing.Point(54, 60);
            this.grpFundinput.Name = "grpFundinput";
            this.grpFundinput.Size = new System.Drawing.Size(507, 106);
            this.grpFundinput.TabIndex = 1;
            this.grpFundinput.TabStop = false;
            this.grpFundinput.Text = "資金繰り入力";
            // 
            // btnAnnualInput
            // 
            this.btnAnnualInput.Location = new System.Drawing.Point(290, 22);
            this.btnAnnualInput.Name = "btnAnnualInput";
            this.btnAnnualInput.Size = new System.Drawing.Size(206, 62);
            this.btnAnnualInput.TabIndex = 3;
            this.btnAnnualInput.Text = "年間入力";
            this.btnAnnualInput.UseVisualStyleBackColor = true;
            this.btnAnnualInput.Click += new System.EventHandler(this.btnAnnualInput_Click);
            // 
            // btnFundinput
            // 
            this.btnFundinput.Location = new System.Drawing.Point(30, 22);
            this.btnFundinput.Name = "btnFundinput";
            this.btnFundinput.Size = new System.Drawing.Size(206, 62);
            this.btnFundinput.TabIndex = 2;
            this.btnFundinput.Text = "資金繰り表入力";
            this.btnFundinput.UseVisualStyleBackColor = true;
            this.btnFundinput.Click += new System.EventHandler(this.btnFundinput_Click);
            // 
            // btnDebtRepaymentSimulation
            // 
            this.btnDebtRepaymentSimulation.Location = new System.Drawing.Point(530, 22);
            this.btnDebtRepaymentSimulation.Name = "btnDebtRepaymentSimulation";
            this.btnDebtRepaymentSimulation.Size = new System.Drawing.Size(206, 62);
            this.btnDebtRepaymentSimulation.TabIndex = 12;
            this.btnDebtRepaymentSimulation.Text = "借入金返済\r\nシミュレーション";
            this.btnDebtRepaymentSimulation.UseVisualStyleBackColor = true;
            this.btnDebtRepaymentSimulation.Visible = false;
            this.btnDebtRepaymentSimulation.Click += new System.EventHandler(this.btnDebtRepaymentSimulation_Click);
            // 
            // btnSimulation
            // 
            this.btnSimulation.Location = new System.Drawing.Point(290, 22);
            this.btnSimulation.Name = "btnSimulation";
            this.btnSimulation.Size = new System.Drawing.Size(206, 62);
            this.btnSimulation.TabIndex = 11;
            this.btnSimulation.Text = "資金繰り\r\nシミュレーション";
            this.btnSimulation.UseVisualStyleBackColor = true;
            this.btnSimulation.Visible = false;
            this.btnSimulation.Click += new System.EventHandler(this.btnSimulation_Click);
            // 
            // grpSimulation
            // 
            this.grpSimulation.AutoSize = true;
            this.grpSimulation.Controls.Add(this.btnLeaseRrepaymentSimulation);
            this.grpSimulation.Controls.Add(this.btnDebtRepaymentSimulation);
            this.grpSimulation.Controls.Add(this.btnSimulation);
            this.grpSimulation.Location = new System.Drawing.Point(54, 284);
            this.grpSimulation.Name = "grpSimulation";
            this.grpSimulation.Size = new System.Drawing.Size(991, 106);
            this.grpSimulation.TabIndex = 9;
            this.grpSimulation.TabStop = false;
            this.grpSimulation.Text = "シミュレーション";
            // 
            // btnLeaseRrepaymentSimulation
            // 
            this.btnLeaseRrepaymentSimulation.Location = new System.Drawing.Point(30, 22);
            this.btnLeaseRrepaymentSimulation.Name = "btnLeaseRrepaymentSimulation";
            this.btnLeaseRrepaymentSimulation.Size = new System.Drawing.Size(206, 62);
            this.btnLeaseRrepaymentSimulation.TabIndex = 10;
            this.btnLeaseRrepaymentSimulation.Text = "リース返済\r\nシミュレーション";
            this.btnLeaseRrepaymentSimulation.UseVisualStyleBackColor = true;
            this.btnLeaseRrepaymentSimulation.Click += new System.EventHandler(this.btnLeaseRrepaymentSimulation_Click);
            // 
            // grpInitialMasterSetting
            // 
            this.grpInitialMasterSetting.AutoSize = true;
            this.grpInitialMasterSetting.Controls.Add(this.btnCollectPaymentSetting);
            this.grpInitialMasterSetting.Controls.Add(this.btnLeasingCompanySetting);
            this.grpInitialMasterSetting.Controls.Add(this.btnFinancialInstitutionSetting);
            this.grpInitialMasterSetting.Controls.Add(this.btnInitialSetting);
            this.grpInitialMasterSetting.Location = new System.Drawing.Point(54, 396);
            this.grpInitialMasterSetting.Name = "grpInitialMasterSetting";
            this.grpInitialMasterSetting.Size = new System.Drawing.Size(991, 106);
            this.grpInitialMasterSetting.TabIndex = 13;
            this.grpInitialMasterSetting.TabStop = false;
            this.grpInitialMasterSetting.Text = "初期設定・マスタ設定";
            // 
            // btnCollectPaymentSetting
            // 
            this.btnCollectPaymentSetting.Location = new System.Drawing.Point(770, 22);
            this.btnCollectPaymentSetting.Name = "btnCollectPaymentSetting";
            this.btnCollectPaymentSetting.Size = new System.Drawing.Size(206, 62);
            this.btnCollectPaymentSetting.TabIndex = 17;
            this.btnCollectPaymentSetting.Text = "回収・振出(譲渡)先設定";
            this.btnCollectPaymentSetting.UseVisualStyleBackColor = true;
            this.btnCollectPaymentSetting.Click += new System.EventHandler(this.btnCollectPaymentSetting_Click);
            // 
            // btnLeasingCompanySetting
            // 
            this.btnLeasingCompanySetting.Location = new System.Drawing.Point(290, 22);
            this.btnLeasingCompanySetting.Name = "btnLeasingCompanySetting";
            this.btnLeasingCompanySetting.Size = new System.Drawing.Size(206, 62);
            this.btnLeasingCompanySetting.TabIndex = 15;
            this.btnLeasingCompanySetting.Text = "リース会社設定";
            this.btnLeasingCompanySetting.UseVisualStyleBackColor = true;
            this.btnLeasingCompanySetting.Click += new System.EventHandler(this.btnLeasingCompanySetting_Click);
            // 
            // btnFinancialInstitutionSetting
            // 
            this.btnFinancialInstitutionSetting.Location = new System.Drawing.Point(530, 22);
            this.btnFinancialInstitutionSetting.Name = "btnFinancialInstitutionSetting";
            this.btnFinancialInstitutionSetting.Size = new System.Drawing.Size(206, 62);
            this.btnFinancialInstitutionSetting.TabIndex = 16;
            this.btnFinancialInstitutionSetting.Text = "金融機関設定";
            this.btnFinancialInstitutionSetting.UseVisualStyleBackColor = true;
            this.btnFinancialInstitutionSetting.Click += new System.EventHandler(this.btnFinancialInstitutionSetting_Click);
            // 
            // btnInitialSetting
            // 
            this.btnInitialSetting.Location = new System.Drawing.Point(30, 22);
            this.btnInitialSetting.Name = "btnInitialSetting";
            this.btnInitialSetting.Size = new System.Drawing.Size(206, 62);
            this.btnInitialSetting.TabIndex = 14;
            this.btnInitialSetting.Text = "初期設定";
            this.btnInitialSetting.UseVisualStyleBackColor = true;
            this.btnInitialSetting.Click += new System.EventHandler(this.btnInitialSetting_Click);
            // 
            // grpUtility
            // 
            this.grpUtility.AutoSize = true;
            this.grpUtility.Controls.Add(this.btnHolidayDataInput);
            this.grpUtility.Controls.Add(this.btnBackupRestore);
            this.grpUtility.Location = new System.Drawing.Point(314, 508);
            this.grpUtility.Name = "grpUtility";
            this.grpUtility.Size = new System.Drawing.Size(484, 106);
            this.grpUtility.TabIndex = 18;
            this.grpUtility.TabStop = false;
            this.grpUtility.Text = "ユーティリティ";
            // 
            // btnHolidayDataInput
            // 
            this.btnHolidayDataInput.Location = new System.Drawing.Point(270, 22);
            this.btnHolidayDataInput.Name = "btnHolidayDataInput";
            this.btnHolidayDataInput.Size = new System.Drawing.Size(206, 62);
            this.btnHolidayDataInput.TabIndex = 20;
            this.btnHolidayDataInput.Text = "祝日カレンダー取込";
            this.btnHolidayDataInput.UseVisualStyleBackColor = true;
            this.btnHolidayDataInput.Click += new System.EventHandler(this.btnHolidayDataInput_Click);
            // 
            // btnBackupRestore
            // 
            this.btnBackupRestore.Location = new System.Drawing.Point(30, 22);
            this.btnBackupRestore.Name = "btnBackupRestore";
            this.btnBackupRestore.Size = new System.Drawing.Size(206, 62);
            this.btnBackupRestore.TabIndex = 19;
            this.btnBackupRestore.Text = "バックアップ／リストア";
            this.btnBackupRestore.UseVisualStyleBackColor = true;
            this.btnBackupRestore.Click += new System.EventHandler(this.btnBackupRestore_Click);
            // 
            // grpBillManagement
            // 
            this.grpBillManagement.AutoSize = true;
            this.grpBillManagement.Controls.Add(this.btnElectronicBillPaymentManagement);
            this.grpBillManagement.Controls.Add(this.btnBillPaymentManagement);
            this.grpBillManagement.Controls.Add(this.btnElectronicBillRecoveryManagement);
            this.grpBillManagement.Controls.Add(this.btnBillRecoveryManagement);
            this.grpBillManagement.Location = new System.Drawing.Point(54, 172);
            this.grpBillManagement.Name = "grpBillManagement";
            this.grpBillManagement.Size = new System.Drawing.Size(991, 106);
            this.grpBillManagement.TabIndex = 4;
            this.grpBillManagement.TabStop = false;
            this.grpBillManagement.Text = "手形管理";
            // 
            // btnElectronicBillPaymentManagement
            // 
            this.btnElectronicBillPaymentManagement.Location = new System.Drawing.Point(770, 22);
            this.btnElectronicBillPaymentManagement.Name = "btnElectronicBillPaymentManagement";
            this.btnElectronicBillPaymentManagement.Size = new System.Drawing.Size(206, 62);
            this.btnElectronicBillPaymentManagement.TabIndex = 8;
            this.btnElectronicBillPaymentManagement.Text = "電子手形管理\r\n(振出)";
            this.btnElectronicBillPaymentManagement.UseVisualStyleBackColor = true;
            this.btnElectronicBillPaymentManagement.Click += new System.EventHandler(this.btnElectronicBillPaymentManagement_Click);
            // 
            // btnBillPaymentManagement
            // 
            this.btnBillPaymentManagement.Location = new System.Drawing.Point(530, 22);
            this.btnBillPaymentManagement.Name = "btnBillPaymentManagement";
            this.btnBillPaymentManagement.Size = new System.Drawing.Size(206, 62);
            this.btnBillPaymentManagement.TabIndex = 7;
            this.btnBillPaymentManagement.Text = "手形管理\r\n(振出)";
            this.btnBillPaymentManagement.UseVisualStyleBackColor = true;
            this.btnBillPaymentManagement.Click += new System.EventHandler(this.btnBillPaymentManagement_Click);
            // 
            // btnElectronicBillRecoveryManagement
            // 
            this.btnElectronicBillRecoveryManagement.Location = new System.Drawing.Point(290, 22);
            this.btnElectronicBillRecoveryManagement.Name = "btnElectronicBillRecoveryManagement";
            this.btnElectronicBillRecoveryManagement.Size = new System.Drawing.Size(206, 62);
            this.btnElectronicBillRecoveryManagement.TabIndex = 6;
            this.btnElectronicBillRecoveryManagement.Text = "電子手形管理\r\n(回収)";
            this.btnElectronicBillRecoveryManagement.UseVisualStyleBackColor = true;
            this.btnElectronicBillRecoveryManagement.Click += new System.EventHandler(this.btnElectronicBillCollectManagement_Click);
            // 
            // btnBillRecoveryManagement
            // 
            this.btnBillRecoveryManagement.Location = new System.Drawing.Point(30, 22);
            this.btnBillRecoveryManagement.Name = "btnBillRecoveryManagement";
            this.btnBillRecoveryManagement.Size = new System.Drawing.Size(206, 62);
            this.btnBillRecoveryManagement.TabIndex = 5;
            this.btnBillRecoveryManagement.Text = "手形管理\r\n(回収)";
            this.btnBillRecoveryManagement.UseVisualStyleBackColor = true;
            this.btnBillRecoveryManagement.Click += new System.EventHandler(this.btnBillCollectManagement_Click);
            // 
            // btnEnd
            // 
            this.btnEnd.Location = new System.Drawing.Point(824, 530);
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.Size = new System.Drawing.Size(206, 62);
            this.btnEnd.TabIndex = 21;
            this.btnEnd.Text = "終了";
            this.btnEnd.UseVisualStyleBackColor = true;
            this.btnEnd.Click += new System.EventHandler(this.btnEnd_Click);
            // 
            // cmbFundingName
            // 
            this.cmbFundingName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFundingName.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbFundingName.FormattingEnabled = true;
            this.cmbFundingName.Location = new System.Drawing.Point(698, 33);
            this.cmbFundingName.Name = "cmbFundingName";
            this.cmbFundingName.Size = new System.Drawing.Size(332, 24);
            this.cmbFundingName.TabIndex = 22;
            this.cmbFundingName.SelectedIndexChanged += new System.EventHandler(this.cmbFundingName_SelectedIndexChanged);
            // 
            // lblCollectPayment
            // 
            this.lblCollectPayment.AutoSize = true;
            this.lblCollectPayment.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCollectPayment.Location = new System.Drawing.Point(695, 9);
            this.lblCollectPayment.Name = "lblCollectPayment";
            this.lblCollectPayment.Size = new System.Drawing.Size(104, 16);
            this.lblCollectPayment.TabIndex = 22;
            this.lblCollectPayment.Text = "資金繰り名称";
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(1039, 31);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(53, 27);
            this.btnDelete.TabIndex = 0;
            this.btnDelete.TabStop = false;
            this.btnDelete.Text = "削除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // picTitle
            // 
            this.picTitle.Image = global::FinancialConditionManagementSystem.Properties.Resources.Kin_MIRAI_Rogo01;
            this.picTitle.InitialImage = null;
            this.picTitle.Location = new System.Drawing.Point(381, 5);
            this.picTitle.Name = "picTitle";
            this.picTitle.Size = new System.Drawing.Size(308, 61);
            this.picTitle.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picTitle.TabIndex = 23;
            this.picTitle.TabStop = false;
            // 
            // grpDispSetting
            // 
            this.grpDispSetting.AutoSize = true;
            this.grpDispSetting.Controls.Add(this.btnDispsetting);
            this.grpDispSetting.Location = new System.Drawing.Point(54, 508);
            this.grpDispSetting.Name = "grpDispSetting";
            this.grpDispSetting.Size = new System.Drawing.Size(254, 106);
            this.grpDispSetting.TabIndex = 1;
            this.grpDispSetting.TabStop = false;
            this.grpDispSetting.Text = "画面項目設定";
            // 
            // btnDispsetting
            // 
            this.btnDispsetting.Location = new System.Drawing.Point(30, 22);
            this.btnDispsetting.Name = "btnDispsetting";
            this.btnDispsetting.Size = new System.Drawing.Size(206, 62);
            this.btnDispsetting.TabIndex = 2;
            this.btnDispsetting.Text = "画面項目設定";
            this.btnDispsetting.UseVisualStyleBackColor = true;
            this.btnDispsetting.Click += new System.EventHandler(this.btnDispsetting_Click);
            // 
            // FinancialConditionManagementSystemMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1104, 633);
            this.Controls.Add(this.picTitle);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.lblCollectPayment);
            this.Controls.Add(this.cmbFundingName);
            this.Controls.Add(this.btnEnd);
            this.Controls.Add(this.grpBillManagement);
            this.Controls.Add(this.grpUtility);
            this.Controls.Add(this.grpInitialMasterSetting);
            this.Controls.Add(this.grpSimulation);
            this.Controls.Add(this.grpDispSetting);
            this.Controls.Add(this.grpFundinput);
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "FinancialConditionManagementSystemMenu";
            this.Text = "メニュー";
            this.Load += new System.EventHandler(this.FinancialConditionManagementSystemMenu_Load);
            this.Shown += new System.EventHandler(this.FinancialConditionManagementSystemMenu_Shown);
            this.grpFundinput.ResumeLayout(false);
            this.grpSimulation.ResumeLayout(false);
            this.grpInitialMasterSetting.ResumeLayout(false);
            this.grpUtility.ResumeLayout(false);
            this.grpBillManagement.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picTitle)).EndInit();
            this.grpDispSetting.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Button btnBackupRestore;
        private System.Windows.Forms.Button btnEnd;
        public System.Windows.Forms.Button btnFundinput;
        public System.Windows.Forms.GroupBox grpFundinput;
        public System.Windows.Forms.ComboBox cmbFundingName;
        private System.Windows.Forms.Label lblCollectPayment;
        public System.Windows.Forms.Button btnDebtRepaymentSimulation;
        public System.Windows.Forms.Button btnSimulation;
        public System.Windows.Forms.Button btnBillRecoveryManagement;
        public System.Windows.Forms.Button btnElectronicBillRecoveryManagement;
        public System.Windows.Forms.Button btnElectronicBillPaymentManagement;
        public System.Windows.Forms.Button btnBillPaymentManagement;
        public System.Windows.Forms.GroupBox grpBillManagement;
        public System.Windows.Forms.Button btnCollectPaymentSetting;
        public System.Windows.Forms.Button btnDelete;
        public System.Windows.Forms.Button btnFinancialInstitutionSetting;
        private System.Windows.Forms.PictureBox picTitle;
        public System.Windows.Forms.Button btnAnnualInput;
        public System.Windows.Forms.Button btnInitialSetting;
        public System.Windows.Forms.Button btnLeaseRrepaymentSimulation;
        public System.Windows.Forms.Button btnLeasingCompanySetting;
        public System.Windows.Forms.GroupBox grpDispSetting;
        public System.Windows.Forms.Button btnDispsetting;
        public System.Windows.Forms.Button btnHolidayDataInput;
        public System.Windows.Forms.GroupBox grpSimulation;
        public System.Windows.Forms.GroupBox grpInitialMasterSetting;
        public System.Windows.Forms.GroupBox grpUtility;
    }
}
