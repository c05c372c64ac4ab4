namespace FinancialConditionManagementSystem.Forms
{
  partial class BorrowingsRepaymentSimulation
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

    #region Windows フォーム デザイナーで生成されたコード

    /// <summary>
    /// デザイナー サポートに必要なメソッドです。
    /// </summary>
    private void InitializeComponent()
    {
      this.lblTitle = new System.Windows.Forms.Label();
      this.grpRepaymentAmountCalculation = new System.Windows.Forms.GroupBox();
      this.pnlRepaymentMethod = new System.Windows.Forms.Panel();
      this.pnlRepaymentFrequency = new System.Windows.Forms.Panel();
      this.pnlRepaymentDate = new System.Windows.Forms.Panel();
      this.pnlTransferSpecifiedDateSetting = new System.Windows.Forms.Panel();
      this.btnClear = new System.Windows.Forms.Button();
      this.btnCalculation = new System.Windows.Forms.Button();
      this.lblConditionChangeDate = new System.Windows.Forms.Label();
      this.lblRepaymentStartDate = new System.Windows.Forms.Label();
      this.lblDateOfBorrowing = new System.Windows.Forms.Label();
      this.radRepaymentMethodEquality = new System.Windows.Forms.RadioButton();
      this.radRepaymentCompletionDate = new System.Windows.Forms.RadioButton();
      this.radRepaymentPeriod = new System.Windows.Forms.RadioButton();
      this.radRepaymentFrequency = new System.Windows.Forms.RadioButton();
      this.radDesignatedDate = new System.Windows.Forms.RadioButton();
      this.radAdvance = new System.Windows.Forms.RadioButton();
      this.radCarryForward = new System.Windows.Forms.RadioButton();
      this.radEndOfMonth = new System.Windows.Forms.RadioButton();
      this.lblTransferSpecifiedDateSetting = new System.Windows.Forms.Label();
      this.lblRepaymentDate = new System.Windows.Forms.Label();
      this.radRepaymentMethodAverage = new System.Windows.Forms.RadioButton();
      this.lblRepaymentMethod = new System.Windows.Forms.Label();
      this.lblBalanceBorrowingAmountYen = new System.Windows.Forms.Label();
      this.lblBalanceBorrowingAmount = new System.Windows.Forms.Label();
      this.lblAllBorrowingAmountYen = new System.Windows.Forms.Label();
      this.txtAllBorrowingAmount = new System.Windows.Forms.TextBox();
      this.lblAllBorrowingAmount = new System.Windows.Forms.Label();
      this.txtRepaymentCompletionFromEnd = new System.Windows.Forms.Label();
      this.lblRepaymentPeriodEnd = new System.Windows.Forms.Label();
      this.lblConditionChangeDateMonth = new System.Windows.Forms.Label();
      this.lblRepaymentStartDateMonth = new System.Windows.Forms.Label();
      this.lblDateOfBorrowingMonth = new System.Windows.Forms.Label();
      this.lblRepaymentCompletionDateMonth = new System.Windows.Forms.Label();
      this.lblRepaymentPeriodMonth = new System.Windows.Forms.Label();
      this.lblConditionChangeDateYear = new System.Windows.Forms.Label();
      this.lblRepaymentStartDateYear = new System.Windows.Forms.Label();
      this.lblDateOfBorrowingYear = new System.Windows.Forms.Label();
      this.lblRepaymentCompletionDateYear = new System.Windows.Forms.Label();
      this.lblRepaymentPeriodYear = new System.Windows.Forms.Label();
      this.txtConditionChangeDateMonth = new System.Windows.Forms.TextBox();
      this.txtRepaymentStartDateMonth = new System.Windows.Forms.TextBox();
      this.txtDateOfBorrowingMonth = new System.Windows.Forms.TextBox();
      this.txtConditionChangeDateYear = new System.Windows.Forms.TextBox();
      this.txtRepaymentStartDateYear = new System.Windows.Forms.TextBox();
      this.txtDateOfBorrowingYear = new System.Windows.Forms.TextBox();
      this.txtRepaymentCompletionDateMonth = new System.Windows.Forms.TextBox();
      this.txtRepaymentCompletionDateYear = new System.Windows.Forms.TextBox();
      this.txtRepaymentPeriodMonth = new System.Windows.Forms.TextBox();
      this.txtRepaymentPeriodYear = new System.Windows.Forms.TextBox();
      this.lblDesignatedDate = new System.Windows.Forms.Label();
      this.lblRepaymentFrequencyKai = new System.Windows.Forms.Label();
      this.txtDesignatedDate = new System.Windows.Forms.TextBox();
      this.txtRepaymentFrequency = new System.Windows.Forms.TextBox();
      this.lblInterestOnBorrowingPercent = new System.Windows.Forms.Label();
      this.txtInterestOnBorrowing = new System.Windows.Forms.TextBox();
      this.lblInterestOnBorrowing = new System.Windows.Forms.Label();
      this.cmbBranchName = new System.Windows.Forms.ComboBox();
      this.cmbBorrowingFinancialInstitution = new System.Windows.Forms.ComboBox();
      this.txtBorrowingsRepaymentSimulationNumber = new System.Windows.Forms.TextBox();
      this.lblBorrowingsRepaymentSimulationNumber = new System.Windows.Forms.Label();
      this.lblBranchName = new System.Windows.Forms.Label();
      this.lblBorrowingFinancialInstitution = new System.Windows.Forms.Label();
      this.lblLoanName = new System.Windows.Forms.Label();
      this.lblMonthlyRepaymentAmountTitle = new System.Windows.Forms.Label();
      this.lblMonthlyRepaymentAmountYen = new System.Windows.Forms.Label();
      this.btnRegistration = new System.Windows.Forms.Button();
      this.btnReturn = new System.Windows.Forms.Button();
      this.btnReflect = new System.Windows.Forms.Button();
      this.txtLoanName = new System.Windows.Forms.TextBox();
      this.lblMonthlyRepaymentAmount = new System.Windows.Forms.Label();
      this.txtBalanceBorrowingAmount = new System.Windows.Forms.TextBox();
      this.grpRepaymentAmountCalculation.SuspendLayout();
      this.SuspendLayout();
      // 
      // lblTitle
      // 
      this.lblTitle.AutoSize = true;
      this.lblTitle.Font = new System.Drawing.Font("ＭＳ ゴシック", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.lblTitle.Location = new System.Drawing.Point(12, 9);
      this.lblTitle.Name = "lblTitle";
      this.lblTitle.Size = new System.Drawing.Size(303, 19);
      this.lblTitle.TabIndex = 0;
      this.lblTitle.Text = "借入金　返済シミュレーション";
      // 
      // pnlRepaymentMethod (ラジオボタンの組)
      // 
      this.pnlRepaymentMethod.Controls.Add(this.radRepaymentMethodAverage);
      this.pnlRepaymentMethod.Controls.Add(this.radRepaymentMethodEquality);
      this.pnlRepaymentMethod.Location = new System.Drawing.Point(174, 255);
      this.pnlRepaymentMethod.Name = "pnlRepaymentMethod";
      this.pnlRepaymentMethod.Size = new System.Drawing.Size(186, 20);
      // 
      // pnlRepaymentFrequency (ラジオボタンの組)
      // 
      this.pnlRepaymentFrequency.Controls.Add(this.radRepaymentFrequency);
      this.pnlRepaymentFrequency.Controls.Add(this.radRepaymentPeriod);
      this.pnlRepaymentFrequency.Controls.Add(this.radRepaymentCompletionDate);
      this.pnlRepaymentFrequency.Location = new System.Drawing.Point(35, 293);
      this.pnlRepaymentFrequency.Name = "pnlRepaymentFrequency";
      this.pnlRepaymentFrequency.Size = new System.Drawing.Size(122, 111);
      // 
      // pnlRepaymentDate (ラジオボタンの組)
      // 
      this.pnlRepaymentDate.Controls.Add(this.radEndOfMonth);
      this.pnlRepaymentDate.Controls.Add(this.radDesignatedDate);
      this.pnlRepaymentDate.Location = new System.Drawing.Point(810, 255);
      this.pnlRepaymentDate.Name = "pnlRepaymentDate";
      this.pnlRepaymentDate.Size = new System.Drawing.Size(74, 46);
      // 
      // pnlTransferSpecifiedDateSetting (ラジオボタンの組)
      // 
      this.pnlTransferSpecifiedDateSetting.Controls.Add(this.radAdvance);
      this.pnlTransferSpecifiedDateSetting.Controls.Add(this.radCarryForward);
      this.pnlTransferSpecifiedDateSetting.Location = new System.Drawing.Point(810, 336);
      this.pnlTransferSpecifiedDateSetting.Name = "pnlTransferSpecifiedDateSetting";
      this.pnlTransferSpecifiedDateSetting.Size = new System.Drawing.Size(154, 50);
      // 
      // grpRepaymentAmountCalculation
      // 
      this.grpRepaymentAmountCalculation.Controls.Add(this.txtLoanName);
      this.grpRepaymentAmountCalculation.Controls.Add(this.btnClear);
      this.grpRepaymentAmountCalculation.Controls.Add(this.btnCalculation);
      this.grpRepaymentAmountCalculation.Controls.Add(this.lblConditionChangeDate);
      this.grpRepaymentAmountCalculation.Controls.Add(this.lblRepaymentStartDate);
      this.grpRepaymentAmountCalculation.Controls.Add(this.lblDateOfBorrowing);
      this.grpRepaymentAmountCalculation.Controls.Add(this.pnlRepaymentFrequency);
      this.grpRepaymentAmountCalculation.Controls.Add(this.pnlTransferSpecifiedDateSetting);
      this.grpRepaymentAmountCalculation.Controls.Add(this.pnlRepaymentDate);
      this.grpRepaymentAmountCalculation.Controls.Add(this.lblTransferSpecifiedDateSetting);
      this.grpRepaymentAmountCalculation.Controls.Add(this.lblRepaymentDate);
      this.grpRepaymentAmountCalculation.Controls.Add(this.pnlRepaymentMethod);
      this.grpRepaymentAmountCalculation.Controls.Add(this.lblRepaymentMethod);
      this.grpRepaymentAmountCalculation.Controls.Add(this.lblBalanceBorrowingAmountYen);
      this.grpRepaymentAmountCalculation.Controls.Add(this.lblBalanceBorrowingAmount);
      this.grpRepaymentAmountCalculation.Controls.Add(this.lblAllBorrowingAmountYen);
      this.grpRepaymentAmountCalculation.Controls.Add(this.txtBalanceBorrowingAmount);
      this.grpRepaymentAmountCalculation.Controls.Add(this.txtAllBorrowingAmount);
      this.grpRepaymentAmountCalculation.Controls.Add(this.lblAllBorrowingAmount);
      this.grpRepaymentAmountCalculation.Controls.Add(this.txtRepaymentCompletionFromEnd);
      this.grpRepaymentAmountCalculation.Controls.Add(this.lblRepaymentPeriodEnd);
      this.grpRepaymentAmountCalculation.Controls.Add(this.lblConditionChangeDateMonth);
      this.grpRepaymentAmountCalculation.Controls.Add(this.lblRepaymentStartDateMonth);
      this.grpRepaymentAmountCalculation.Controls.Add(this.lblDateOfBorrowingMonth);
      this.grpRepaymentAmountCalculation.Controls.Add(this.lblRepaymentCompletionDateMonth);
      this.grpRepaymentAmountCalculation.Controls.Add(this.lblRepaymentPeriodMonth);
      this.grpRepaymentAmountCalculation.Controls.Add(this.lblConditionChangeDateYear);
      this.grpRepaymentAmountCalculation.Controls.Add(this.lblRepaymentStartDateYear);
      this.grpRepaymentAmountCalculation.Controls.Add(this.lblDateOfBorrowingYear);
      this.grpRepaymentAmountCalculation.Controls.Add(this.lblRepaymentCompletionDateYear);
      this.grpRepaymentAmountCalculation.Controls.Add(this.lblRepaymentPeriodYear);
      this.grpRepaymentAmountCalculation.Controls.Add(this.txtConditionChangeDateMonth);
      this.grpRepaymentAmountCalculation.Controls.Add(this.txtRepaymentStartDateMonth);
      this.grpRepaymentAmountCalculation.Controls.Add(this.txtDateOfBorrowingMonth);
      this.grpRepaymentAmountCalculation.Controls.Add(this.txtConditionChangeDateYear);
      this.grpRepaymentAmountCalculation.Controls.Add(this.txtRepaymentStartDateYear);
      this.grpRepaymentAmountCalculation.Controls.Add(this.txtDateOfBorrowingYear);
      this.grpRepaymentAmountCalculation.Controls.Add(this.txtRepaymentCompletionDateMonth);
      this.grpRepaymentAmountCalculation.Controls.Add(this.txtRepaymentCompletionDateYear);
      this.grpRepaymentAmountCalculation.Controls.Add(this.txtRepaymentPeriodMonth);
      this.grpRepaymentAmountCalculation.Controls.Add(this.txtRepaymentPeriodYear);
      this.grpRepaymentAmountCalculation.Controls.Add(this.lblDesignatedDate);
      this.grpRepaymentAmountCalculation.Controls.Add(this.lblRepaymentFrequencyKai);
      this.grpRepaymentAmountCalculation.Controls.Add(this.txtDesignatedDate);
      this.grpRepaymentAmountCalculation.Controls.Add(this.txtRepaymentFrequency);
      this.grpRepaymentAmountCalculation.Controls.Add(this.lblInterestOnBorrowingPercent);
      this.grpRepaymentAmountCalculation.Controls.Add(this.txtInterestOnBorrowing);
      this.grpRepaymentAmountCalculation.Controls.Add(this.lblInterestOnBorrowing);
      this.grpRepaymentAmountCalculation.Controls.Add(this.cmbBranchName);
      this.grpRepaymentAmountCalculation.Controls.Add(this.cmbBorrowingFinancialInstitution);
      this.grpRepaymentAmountCalculation.Controls.Add(this.txtBorrowingsRepaymentSimulationNumber);
      this.grpRepaymentAmountCalculation.Controls.Add(this.lblBorrowingsRepaymentSimulationNumber);
      this.grpRepaymentAmountCalculation.Controls.Add(this.lblBranchName);
      this.grpRepaymentAmountCalculation.Controls.Add(this.lblBorrowingFinancialInstitution);
      this.grpRepaymentAmountCalculation.Controls.Add(this.lblLoanName);
      this.grpRepaymentAmountCalculation.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.grpRepaymentAmountCalculation.Location = new System.Drawing.Point(16, 41);
      this.grpRepaymentAmountCalculation.Name = "grpRepaymentAmountCalculation";
      this.grpRepaymentAmountCalculation.Size = new System.Drawing.Size(1256, 469);
      this.grpRepaymentAmountCalculation.TabIndex = 0;
      this.grpRepaymentAmountCalculation.TabStop = false;
      this.grpRepaymentAmountCalculation.Text = "返済金額計算";
      // 
      // btnClear
      // 
      this.btnClear.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.btnClear.Location = new System.Drawing.Point(1140, 422);
      this.btnClear.Name = "btnClear";
      this.btnClear.Size = new System.Drawing.Size(110, 41);
      this.btnClear.TabIndex = 30;
      this.btnClear.Text = "クリア";
      this.btnClear.UseVisualStyleBackColor = true;
      // 
      // btnCalculation
      // 
      this.btnCalculation.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.btnCalculation.Location = new System.Drawing.Point(1024, 422);
      this.btnCalculation.Name = "btnCalculation";
      this.btnCalculation.Size = new System.Drawing.Size(110, 41);
      this.btnCalculation.TabIndex = 29;
      this.btnCalculation.Text = "計算";
      this.btnCalculation.UseVisualStyleBackColor = true;
      // 
      // lblConditionChangeDate
      // 
      this.lblConditionChangeDate.AutoSize = true;
      this.lblConditionChangeDate.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.lblConditionChangeDate.Location = new System.Drawing.Point(620, 126);
      this.lblConditionChangeDate.Name = "lblConditionChangeDate";
      this.lblConditionChangeDate.Size = new System.Drawing.Size(104, 16);
      this.lblConditionChangeDate.TabIndex = 0;
      this.lblConditionChangeDate.Text = "条件変更年月";
      // 
      // lblRepaymentStartDate
      // 
      this.lblRepaymentStartDate.AutoSize = true;
      this.lblRepaymentStartDate.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.lblRepaymentStartDate.Location = new System.Drawing.Point(620, 97);
      this.lblRepaymentStartDate.Name = "lblRepaymentStartDate";
      this.lblRepaymentStartDate.Size = new System.Drawing.Size(104, 16);
      this.lblRepaymentStartDate.TabIndex = 0;
      this.lblRepaymentStartDate.Text = "返済開始年月";
      // 
      // lblDateOfBorrowing
      // 
      this.lblDateOfBorrowing.AutoSize = true;
      this.lblDateOfBorrowing.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.lblDateOfBorrowing.Location = new System.Drawing.Point(620, 68);
      this.lblDateOfBorrowing.Name = "lblDateOfBorrowing";
      this.lblDateOfBorrowing.Size = new System.Drawing.Size(104, 16);
      this.lblDateOfBorrowing.TabIndex = 0;
      this.lblDateOfBorrowing.Text = "借入実施年月";
      // 
      // radRepaymentMethodEquality
      // 
      this.radRepaymentMethodEquality.AutoSize = true;
      this.radRepaymentMethodEquality.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.radRepaymentMethodEquality.Location = new System.Drawing.Point(96, 0);
      this.radRepaymentMethodEquality.Name = "radRepaymentMethodEquality";
      this.radRepaymentMethodEquality.Size = new System.Drawing.Size(90, 20);
      this.radRepaymentMethodEquality.TabIndex = 15;
      this.radRepaymentMethodEquality.TabStop = true;
      this.radRepaymentMethodEquality.Text = "元金均等";
      this.radRepaymentMethodEquality.UseVisualStyleBackColor = true;
      // 
      // radRepaymentCompletionDate
      // 
      this.radRepaymentCompletionDate.AutoSize = true;
      this.radRepaymentCompletionDate.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.radRepaymentCompletionDate.Location = new System.Drawing.Point(0, 91);
      this.radRepaymentCompletionDate.Name = "radRepaymentCompletionDate";
      this.radRepaymentCompletionDate.Size = new System.Drawing.Size(122, 20);
      this.radRepaymentCompletionDate.TabIndex = 21;
      this.radRepaymentCompletionDate.TabStop = true;
      this.radRepaymentCompletionDate.Text = "返済完了年月";
      this.radRepaymentCompletionDate.UseVisualStyleBackColor = true;
      // 
      // radRepaymentPeriod
      // 
      this.radRepaymentPeriod.AutoSize = true;
      this.radRepaymentPeriod.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.radRepaymentPeriod.Location = new System.Drawing.Point(0, 43);
      this.radRepaymentPeriod.Name = "radRepaymentPeriod";
      this.radRepaymentPeriod.Size = new System.Drawing.Size(90, 20);
      this.radRepaymentPeriod.TabIndex = 18;
      this.radRepaymentPeriod.TabStop = true;
      this.radRepaymentPeriod.Text = "返済期間";
      this.radRepaymentPeriod.UseVisualStyleBackColor = true;
      // 
      // radRepaymentFrequency
      // 
      this.radRepaymentFrequency.AutoSize = true;
      this.radRepaymentFrequency.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.radRepaymentFrequency.Location = new System.Drawing.Point(0, 0);
      this.radRepaymentFrequency.Name = "radRepaymentFrequency";
      this.radRepaymentFrequency.Size = new System.Drawing.Size(90, 20);
      this.radRepaymentFrequency.TabIndex = 16;
      this.radRepaymentFrequency.TabStop = true;
      this.radRepaymentFrequency.Text = "返済回数";
      this.radRepaymentFrequency.UseVisualStyleBackColor = true;
      // 
      // radDesignatedDate
      // 
      this.radDesignatedDate.AutoSize = true;
      this.radDesignatedDate.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.radDesignatedDate.Location = new System.Drawing.Point(0, 26);
      this.radDesignatedDate.Name = "radDesignatedDate";
      this.radDesignatedDate.Size = new System.Drawing.Size(74, 20);
      this.radDesignatedDate.TabIndex = 25;
      this.radDesignatedDate.TabStop = true;
      this.radDesignatedDate.Text = "指定日";
      this.radDesignatedDate.UseVisualStyleBackColor = true;
      // 
      // radAdvance
      // 
      this.radAdvance.AutoSize = true;
      this.radAdvance.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.radAdvance.Location = new System.Drawing.Point(0, 0);
      this.radAdvance.Name = "radAdvance";
      this.radAdvance.Size = new System.Drawing.Size(154, 20);
      this.radAdvance.TabIndex = 27;
      this.radAdvance.TabStop = true;
      this.radAdvance.Text = "繰り上げ（前日）";
      this.radAdvance.UseVisualStyleBackColor = true;
      // 
      // radCarryForward
      // 
      this.radCarryForward.AutoSize = true;
      this.radCarryForward.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.radCarryForward.Location = new System.Drawing.Point(0, 30);
      this.radCarryForward.Name = "radCarryForward";
      this.radCarryForward.Size = new System.Drawing.Size(154, 20);
      this.radCarryForward.TabIndex = 28;
      this.radCarryForward.TabStop = true;
      this.radCarryForward.Text = "繰り下げ（後日）";
      this.radCarryForward.UseVisualStyleBackColor = true;
      // 
      // radEndOfMonth
      // 
      this.radEndOfMonth.AutoSize = true;
      this.radEndOfMonth.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.radEndOfMonth.Location = new System.Drawing.Point(0, 0);
      this.radEndOfMonth.Name = "radEndOfMonth";
      this.radEndOfMonth.Size = new System.Drawing.Size(58, 20);
      this.radEndOfMonth.TabIndex = 24;
      this.radEndOfMonth.TabStop = true;
      this.radEndOfMonth.Text = "月末";
      this.radEndOfMonth.UseVisualStyleBackColor = true;
      // 
      // lblTransferSpecifiedDateSetting
      // 
      this.lblTransferSpecifiedDateSetting.AutoSize = true;
      this.lblTransferSpecifiedDateSetting.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.lblTransferSpecifiedDateSetting.Location = new System.Drawing.Point(620, 338);
      this.lblTransferSpecifiedDateSetting.Name = "lblTransferSpecifiedDateSetting";
      this.lblTransferSpecifiedDateSetting.Size = new System.Drawing.Size(184, 48);
      this.lblTransferSpecifiedDateSetting.TabIndex = 0;
      this.lblTransferSpecifiedDateSetting.Text = "振込指定日設定\r\n\r\n（土・日・祝日の場合）";
      // 
      // lblRepaymentDate
      // 
      this.lblRepaymentDate.AutoSize = true;
      this.lblRepaymentDate.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.lblRepaymentDate.Location = new System.Drawing.Point(620, 257);
      this.lblRepaymentDate.Name = "lblRepaymentDate";
      this.lblRepaymentDate.Size = new System.Drawing.Size(56, 16);
      this.lblRepaymentDate.TabIndex = 107;
      this.lblRepaymentDate.Text = "返済日";
      // 
      // radRepaymentMethodAverage
      // 
      this.radRepaymentMethodAverage.AutoSize = true;
      this.radRepaymentMethodAverage.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.radRepaymentMethodAverage.Location = new System.Drawing.Point(0, 0);
      this.radRepaymentMethodAverage.Name = "radRepaymentMethodAverage";
      this.radRepaymentMethodAverage.Size = new System.Drawing.Size(90, 20);
      this.radRepaymentMethodAverage.TabIndex = 14;
      this.radRepaymentMethodAverage.TabStop = true;
      this.radRepaymentMethodAverage.Text = "元利均等";
      this.radRepaymentMethodAverage.UseVisualStyleBackColor = true;
      // 
      // lblRepaymentMethod
      // 
      this.lblRepaymentMethod.AutoSize = true;
      this.lblRepaymentMethod.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.lblRepaymentMethod.Location = new System.Drawing.Point(32, 257);
      this.lblRepaymentMethod.Name = "lblRepaymentMethod";
      this.lblRepaymentMethod.Size = new System.Drawing.Size(72, 16);
      this.lblRepaymentMethod.TabIndex = 0;
      this.lblRepaymentMethod.Text = "返済方法";
      // 
      // lblBalanceBorrowingAmountYen
      // 
      this.lblBalanceBorrowingAmountYen.AutoSize = true;
      this.lblBalanceBorrowingAmountYen.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.lblBalanceBorrowingAmountYen.Location = new System.Drawing.Point(350, 219);
      this.lblBalanceBorrowingAmountYen.Name = "lblBalanceBorrowingAmountYen";
      this.lblBalanceBorrowingAmountYen.Size = new System.Drawing.Size(24, 16);
      this.lblBalanceBorrowingAmountYen.TabIndex = 0;
      this.lblBalanceBorrowingAmountYen.Text = "円";
      // 
      // lblBalanceBorrowingAmount
      // 
      this.lblBalanceBorrowingAmount.AutoSize = true;
      this.lblBalanceBorrowingAmount.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.lblBalanceBorrowingAmount.Location = new System.Drawing.Point(32, 219);
      this.lblBalanceBorrowingAmount.Name = "lblBalanceBorrowingAmount";
      this.lblBalanceBorrowingAmount.Size = new System.Drawing.Size(136, 16);
      this.lblBalanceBorrowingAmount.TabIndex = 0;
      this.lblBalanceBorrowingAmount.Text = "借入金額（残額）";
      // 
      // lblAllBorrowingAmountYen
      // 
      this.lblAllBorrowingAmountYen.AutoSize = true;
      this.lblAllBorrowingAmountYen.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.lblAllBorrowingAmountYen.Location = new System.Drawing.Point(350, 190);
      this.lblAllBorrowingAmountYen.Name = "lblAllBorrowingAmountYen";
      this.lblAllBorrowingAmountYen.Size = new System.Drawing.Size(24, 16);
      this.lblAllBorrowingAmountYen.TabIndex = 0;
      this.lblAllBorrowingAmountYen.Text = "円";
      // 
      // txtAllBorrowingAmount
      // 
      this.txtAllBorrowingAmount.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.txtAllBorrowingAmount.Location = new System.Drawing.Point(174, 187);
      this.txtAllBorrowingAmount.Name = "txtAllBorrowingAmount";
      this.txtAllBorrowingAmount.Size = new System.Drawing.Size(170, 23);
      this.txtAllBorrowingAmount.TabIndex = 6;
      this.txtAllBorrowingAmount.Text = "9,999,999,999";
      this.txtAllBorrowingAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // lblAllBorrowingAmount
      // 
      this.lblAllBorrowingAmount.AutoSize = true;
      this.lblAllBorrowingAmount.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.lblAllBorrowingAmount.Location = new System.Drawing.Point(32, 190);
      this.lblAllBorrowingAmount.Name = "lblAllBorrowingAmount";
      this.lblAllBorrowingAmount.Size = new System.Drawing.Size(136, 16);
      this.lblAllBorrowingAmount.TabIndex = 0;
      this.lblAllBorrowingAmount.Text = "借入金額（総額）";
      // 
      // txtRepaymentCompletionFromEnd
      // 
      this.txtRepaymentCompletionFromEnd.AutoSize = true;
      this.txtRepaymentCompletionFromEnd.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.txtRepaymentCompletionFromEnd.Location = new System.Drawing.Point(444, 386);
      this.txtRepaymentCompletionFromEnd.Name = "txtRepaymentCompletionFromEnd";
      this.txtRepaymentCompletionFromEnd.Size = new System.Drawing.Size(120, 16);
      this.txtRepaymentCompletionFromEnd.TabIndex = 0;
      this.txtRepaymentCompletionFromEnd.Text = "までに返済完了";
      // 
      // lblRepaymentPeriodEnd
      // 
      this.lblRepaymentPeriodEnd.AutoSize = true;
      this.lblRepaymentPeriodEnd.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.lblRepaymentPeriodEnd.Location = new System.Drawing.Point(460, 338);
      this.lblRepaymentPeriodEnd.Name = "lblRepaymentPeriodEnd";
      this.lblRepaymentPeriodEnd.Size = new System.Drawing.Size(88, 16);
      this.lblRepaymentPeriodEnd.TabIndex = 0;
      this.lblRepaymentPeriodEnd.Text = "で返済完了";
      // 
      // lblConditionChangeDateMonth
      // 
      this.lblConditionChangeDateMonth.AutoSize = true;
      this.lblConditionChangeDateMonth.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.lblConditionChangeDateMonth.Location = new System.Drawing.Point(982, 126);
      this.lblConditionChangeDateMonth.Name = "lblConditionChangeDateMonth";
      this.lblConditionChangeDateMonth.Size = new System.Drawing.Size(24, 16);
      this.lblConditionChangeDateMonth.TabIndex = 0;
      this.lblConditionChangeDateMonth.Text = "月";
      // 
      // lblRepaymentStartDateMonth
      // 
      this.lblRepaymentStartDateMonth.AutoSize = true;
      this.lblRepaymentStartDateMonth.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.lblRepaymentStartDateMonth.Location = new System.Drawing.Point(982, 97);
      this.lblRepaymentStartDateMonth.Name = "lblRepaymentStartDateMonth";
      this.lblRepaymentStartDateMonth.Size = new System.Drawing.Size(24, 16);
      this.lblRepaymentStartDateMonth.TabIndex = 0;
      this.lblRepaymentStartDateMonth.Text = "月";
      // 
      // lblDateOfBorrowingMonth
      // 
      this.lblDateOfBorrowingMonth.AutoSize = true;
      this.lblDateOfBorrowingMonth.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.lblDateOfBorrowingMonth.Location = new System.Drawing.Point(982, 68);
      this.lblDateOfBorrowingMonth.Name = "lblDateOfBorrowingMonth";
      this.lblDateOfBorrowingMonth.Size = new System.Drawing.Size(24, 16);
      this.lblDateOfBorrowingMonth.TabIndex = 0;
      this.lblDateOfBorrowingMonth.Text = "月";
      // 
      // lblRepaymentCompletionDateMonth
      // 
      this.lblRepaymentCompletionDateMonth.AutoSize = true;
      this.lblRepaymentCompletionDateMonth.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.lblRepaymentCompletionDateMonth.Location = new System.Drawing.Point(414, 386);
      this.lblRepaymentCompletionDateMonth.Name = "lblRepaymentCompletionDateMonth";
      this.lblRepaymentCompletionDateMonth.Size = new System.Drawing.Size(24, 16);
      this.lblRepaymentCompletionDateMonth.TabIndex = 0;
      this.lblRepaymentCompletionDateMonth.Text = "月";
      // 
      // lblRepaymentPeriodMonth
      // 
      this.lblRepaymentPeriodMonth.AutoSize = true;
      this.lblRepaymentPeriodMonth.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.lblRepaymentPeriodMonth.Location = new System.Drawing.Point(414, 338);
      this.lblRepaymentPeriodMonth.Name = "lblRepaymentPeriodMonth";
      this.lblRepaymentPeriodMonth.Size = new System.Drawing.Size(40, 16);
      this.lblRepaymentPeriodMonth.TabIndex = 0;
      this.lblRepaymentPeriodMonth.Text = "ヶ月";
      // 
      // lblConditionChangeDateYear
      // 
      this.lblConditionChangeDateYear.AutoSize = true;
      this.lblConditionChangeDateYear.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.lblConditionChangeDateYear.Location = new System.Drawing.Point(847, 124);
      this.lblConditionChangeDateYear.Name = "lblConditionChangeDateYear";
      this.lblConditionChangeDateYear.Size = new System.Drawing.Size(24, 16);
      this.lblConditionChangeDateYear.TabIndex = 0;
      this.lblConditionChangeDateYear.Text = "年";
      // 
      // lblRepaymentStartDateYear
      // 
      this.lblRepaymentStartDateYear.AutoSize = true;
      this.lblRepaymentStartDateYear.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.lblRepaymentStartDateYear.Location = new System.Drawing.Point(847, 95);
      this.lblRepaymentStartDateYear.Name = "lblRepaymentStartDateYear";
      this.lblRepaymentStartDateYear.Size = new System.Drawing.Size(24, 16);
      this.lblRepaymentStartDateYear.TabIndex = 0;
      this.lblRepaymentStartDateYear.Text = "年";
      // 
      // lblDateOfBorrowingYear
      // 
      this.lblDateOfBorrowingYear.AutoSize = true;
      this.lblDateOfBorrowingYear.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.lblDateOfBorrowingYear.Location = new System.Drawing.Point(847, 66);
      this.lblDateOfBorrowingYear.Name = "lblDateOfBorrowingYear";
      this.lblDateOfBorrowingYear.Size = new System.Drawing.Size(24, 16);
      this.lblDateOfBorrowingYear.TabIndex = 0;
      this.lblDateOfBorrowingYear.Text = "年";
      // 
      // lblRepaymentCompletionDateYear
      // 
      this.lblRepaymentCompletionDateYear.AutoSize = true;
      this.lblRepaymentCompletionDateYear.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.lblRepaymentCompletionDateYear.Location = new System.Drawing.Point(279, 384);
      this.lblRepaymentCompletionDateYear.Name = "lblRepaymentCompletionDateYear";
      this.lblRepaymentCompletionDateYear.Size = new System.Drawing.Size(24, 16);
      this.lblRepaymentCompletionDateYear.TabIndex = 0;
      this.lblRepaymentCompletionDateYear.Text = "年";
      // 
      // lblRepaymentPeriodYear
      // 
      this.lblRepaymentPeriodYear.AutoSize = true;
      this.lblRepaymentPeriodYear.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.lblRepaymentPeriodYear.Location = new System.Drawing.Point(279, 336);
      this.lblRepaymentPeriodYear.Name = "lblRepaymentPeriodYear";
      this.lblRepaymentPeriodYear.Size = new System.Drawing.Size(24, 16);
      this.lblRepaymentPeriodYear.TabIndex = 0;
      this.lblRepaymentPeriodYear.Text = "年";
      // 
      // txtConditionChangeDateMonth
      // 
      this.txtConditionChangeDateMonth.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.txtConditionChangeDateMonth.Location = new System.Drawing.Point(877, 123);
      this.txtConditionChangeDateMonth.Name = "txtConditionChangeDateMonth";
      this.txtConditionChangeDateMonth.Size = new System.Drawing.Size(99, 23);
      this.txtConditionChangeDateMonth.TabIndex = 13;
      this.txtConditionChangeDateMonth.Text = "99";
      this.txtConditionChangeDateMonth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // txtRepaymentStartDateMonth
      // 
      this.txtRepaymentStartDateMonth.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.txtRepaymentStartDateMonth.Location = new System.Drawing.Point(877, 94);
      this.txtRepaymentStartDateMonth.Name = "txtRepaymentStartDateMonth";
      this.txtRepaymentStartDateMonth.Size = new System.Drawing.Size(99, 23);
      this.txtRepaymentStartDateMonth.TabIndex = 11;
      this.txtRepaymentStartDateMonth.Text = "99";
      this.txtRepaymentStartDateMonth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // txtDateOfBorrowingMonth
      // 
      this.txtDateOfBorrowingMonth.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.txtDateOfBorrowingMonth.Location = new System.Drawing.Point(877, 63);
      this.txtDateOfBorrowingMonth.Name = "txtDateOfBorrowingMonth";
      this.txtDateOfBorrowingMonth.Size = new System.Drawing.Size(99, 23);
      this.txtDateOfBorrowingMonth.TabIndex = 9;
      this.txtDateOfBorrowingMonth.Text = "99";
      this.txtDateOfBorrowingMonth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // txtConditionChangeDateYear
      // 
      this.txtConditionChangeDateYear.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.txtConditionChangeDateYear.Location = new System.Drawing.Point(742, 121);
      this.txtConditionChangeDateYear.Name = "txtConditionChangeDateYear";
      this.txtConditionChangeDateYear.Size = new System.Drawing.Size(99, 23);
      this.txtConditionChangeDateYear.TabIndex = 12;
      this.txtConditionChangeDateYear.Text = "99";
      this.txtConditionChangeDateYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // txtRepaymentStartDateYear
      // 
      this.txtRepaymentStartDateYear.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.txtRepaymentStartDateYear.Location = new System.Drawing.Point(742, 92);
      this.txtRepaymentStartDateYear.Name = "txtRepaymentStartDateYear";
      this.txtRepaymentStartDateYear.Size = new System.Drawing.Size(99, 23);
      this.txtRepaymentStartDateYear.TabIndex = 10;
      this.txtRepaymentStartDateYear.Text = "99";
      this.txtRepaymentStartDateYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // txtDateOfBorrowingYear
      // 
      this.txtDateOfBorrowingYear.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.txtDateOfBorrowingYear.Location = new System.Drawing.Point(742, 63);
      this.txtDateOfBorrowingYear.Name = "txtDateOfBorrowingYear";
      this.txtDateOfBorrowingYear.Size = new System.Drawing.Size(99, 23);
      this.txtDateOfBorrowingYear.TabIndex = 8;
      this.txtDateOfBorrowingYear.Text = "99";
      this.txtDateOfBorrowingYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // txtRepaymentCompletionDateMonth
      // 
      this.txtRepaymentCompletionDateMonth.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.txtRepaymentCompletionDateMonth.Location = new System.Drawing.Point(309, 383);
      this.txtRepaymentCompletionDateMonth.Name = "txtRepaymentCompletionDateMonth";
      this.txtRepaymentCompletionDateMonth.Size = new System.Drawing.Size(99, 23);
      this.txtRepaymentCompletionDateMonth.TabIndex = 23;
      this.txtRepaymentCompletionDateMonth.Text = "99";
      this.txtRepaymentCompletionDateMonth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // txtRepaymentCompletionDateYear
      // 
      this.txtRepaymentCompletionDateYear.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.txtRepaymentCompletionDateYear.Location = new System.Drawing.Point(174, 381);
      this.txtRepaymentCompletionDateYear.Name = "txtRepaymentCompletionDateYear";
      this.txtRepaymentCompletionDateYear.Size = new System.Drawing.Size(99, 23);
      this.txtRepaymentCompletionDateYear.TabIndex = 22;
      this.txtRepaymentCompletionDateYear.Text = "99";
      this.txtRepaymentCompletionDateYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // txtRepaymentPeriodMonth
      // 
      this.txtRepaymentPeriodMonth.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.txtRepaymentPeriodMonth.Location = new System.Drawing.Point(309, 335);
      this.txtRepaymentPeriodMonth.Name = "txtRepaymentPeriodMonth";
      this.txtRepaymentPeriodMonth.Size = new System.Drawing.Size(99, 23);
      this.txtRepaymentPeriodMonth.TabIndex = 20;
      this.txtRepaymentPeriodMonth.Text = "99";
      this.txtRepaymentPeriodMonth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // txtRepaymentPeriodYear
      // 
      this.txtRepaymentPeriodYear.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.txtRepaymentPeriodYear.Location = new System.Drawing.Point(174, 333);
      this.txtRepaymentPeriodYear.Name = "txtRepaymentPeriodYear";
      this.txtRepaymentPeriodYear.Size = new System.Drawing.Size(99, 23);
      this.txtRepaymentPeriodYear.TabIndex = 19;
      this.txtRepaymentPeriodYear.Text = "99";
      this.txtRepaymentPeriodYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // lblDesignatedDate
      // 
      this.lblDesignatedDate.AutoSize = true;
      this.lblDesignatedDate.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.lblDesignatedDate.Location = new System.Drawing.Point(982, 283);
      this.lblDesignatedDate.Name = "lblDesignatedDate";
      this.lblDesignatedDate.Size = new System.Drawing.Size(24, 16);
      this.lblDesignatedDate.TabIndex = 0;
      this.lblDesignatedDate.Text = "日";
      // 
      // lblRepaymentFrequencyKai
      // 
      this.lblRepaymentFrequencyKai.AutoSize = true;
      this.lblRepaymentFrequencyKai.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.lblRepaymentFrequencyKai.Location = new System.Drawing.Point(279, 293);
      this.lblRepaymentFrequencyKai.Name = "lblRepaymentFrequencyKai";
      this.lblRepaymentFrequencyKai.Size = new System.Drawing.Size(24, 16);
      this.lblRepaymentFrequencyKai.TabIndex = 0;
      this.lblRepaymentFrequencyKai.Text = "回";
      // 
      // txtDesignatedDate
      // 
      this.txtDesignatedDate.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.txtDesignatedDate.Location = new System.Drawing.Point(890, 280);
      this.txtDesignatedDate.Name = "txtDesignatedDate";
      this.txtDesignatedDate.Size = new System.Drawing.Size(86, 23);
      this.txtDesignatedDate.TabIndex = 26;
      this.txtDesignatedDate.Text = "99";
      this.txtDesignatedDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // txtRepaymentFrequency
      // 
      this.txtRepaymentFrequency.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.txtRepaymentFrequency.Location = new System.Drawing.Point(174, 290);
      this.txtRepaymentFrequency.Name = "txtRepaymentFrequency";
      this.txtRepaymentFrequency.Size = new System.Drawing.Size(99, 23);
      this.txtRepaymentFrequency.TabIndex = 17;
      this.txtRepaymentFrequency.Text = "99";
      this.txtRepaymentFrequency.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // lblInterestOnBorrowingPercent
      // 
      this.lblInterestOnBorrowingPercent.AutoSize = true;
      this.lblInterestOnBorrowingPercent.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.lblInterestOnBorrowingPercent.Location = new System.Drawing.Point(279, 158);
      this.lblInterestOnBorrowingPercent.Name = "lblInterestOnBorrowingPercent";
      this.lblInterestOnBorrowingPercent.Size = new System.Drawing.Size(24, 16);
      this.lblInterestOnBorrowingPercent.TabIndex = 0;
      this.lblInterestOnBorrowingPercent.Text = "％";
      // 
      // txtInterestOnBorrowing
      // 
      this.txtInterestOnBorrowing.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.txtInterestOnBorrowing.Location = new System.Drawing.Point(174, 155);
      this.txtInterestOnBorrowing.Name = "txtInterestOnBorrowing";
      this.txtInterestOnBorrowing.Size = new System.Drawing.Size(99, 23);
      this.txtInterestOnBorrowing.TabIndex = 5;
      this.txtInterestOnBorrowing.Text = "999.99";
      this.txtInterestOnBorrowing.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // lblInterestOnBorrowing
      // 
      this.lblInterestOnBorrowing.AutoSize = true;
      this.lblInterestOnBorrowing.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.lblInterestOnBorrowing.Location = new System.Drawing.Point(32, 158);
      this.lblInterestOnBorrowing.Name = "lblInterestOnBorrowing";
      this.lblInterestOnBorrowing.Size = new System.Drawing.Size(72, 16);
      this.lblInterestOnBorrowing.TabIndex = 0;
      this.lblInterestOnBorrowing.Text = "借入利息";
      // 
      // cmbBranchName
      // 
      this.cmbBranchName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbBranchName.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.cmbBranchName.FormattingEnabled = true;
      this.cmbBranchName.Location = new System.Drawing.Point(174, 125);
      this.cmbBranchName.Name = "cmbBranchName";
      this.cmbBranchName.Size = new System.Drawing.Size(361, 24);
      this.cmbBranchName.TabIndex = 4;
      // 
      // cmbBorrowingFinancialInstitution
      // 
      this.cmbBorrowingFinancialInstitution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbBorrowingFinancialInstitution.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.cmbBorrowingFinancialInstitution.FormattingEnabled = true;
      this.cmbBorrowingFinancialInstitution.Location = new System.Drawing.Point(174, 95);
      this.cmbBorrowingFinancialInstitution.Name = "cmbBorrowingFinancialInstitution";
      this.cmbBorrowingFinancialInstitution.Size = new System.Drawing.Size(361, 24);
      this.cmbBorrowingFinancialInstitution.TabIndex = 3;
      // 
      // txtBorrowingsRepaymentSimulationNumber
      // 
      this.txtBorrowingsRepaymentSimulationNumber.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.txtBorrowingsRepaymentSimulationNumber.Location = new System.Drawing.Point(174, 36);
      this.txtBorrowingsRepaymentSimulationNumber.Name = "txtBorrowingsRepaymentSimulationNumber";
      this.txtBorrowingsRepaymentSimulationNumber.Size = new System.Drawing.Size(99, 23);
      this.txtBorrowingsRepaymentSimulationNumber.TabIndex = 1;
      this.txtBorrowingsRepaymentSimulationNumber.Text = "1234567890";
      // 
      // lblBorrowingsRepaymentSimulationNumber
      // 
      this.lblBorrowingsRepaymentSimulationNumber.AutoSize = true;
      this.lblBorrowingsRepaymentSimulationNumber.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.lblBorrowingsRepaymentSimulationNumber.Location = new System.Drawing.Point(32, 39);
      this.lblBorrowingsRepaymentSimulationNumber.Name = "lblBorrowingsRepaymentSimulationNumber";
      this.lblBorrowingsRepaymentSimulationNumber.Size = new System.Drawing.Size(40, 16);
      this.lblBorrowingsRepaymentSimulationNumber.TabIndex = 0;
      this.lblBorrowingsRepaymentSimulationNumber.Text = "番号";
      // 
      // lblBranchName
      // 
      this.lblBranchName.AutoSize = true;
      this.lblBranchName.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.lblBranchName.Location = new System.Drawing.Point(32, 128);
      this.lblBranchName.Name = "lblBranchName";
      this.lblBranchName.Size = new System.Drawing.Size(72, 16);
      this.lblBranchName.TabIndex = 0;
      this.lblBranchName.Text = "本支店名";
      // 
      // lblBorrowingFinancialInstitution
      // 
      this.lblBorrowingFinancialInstitution.AutoSize = true;
      this.lblBorrowingFinancialInstitution.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.lblBorrowingFinancialInstitution.Location = new System.Drawing.Point(32, 100);
      this.lblBorrowingFinancialInstitution.Name = "lblBorrowingFinancialInstitution";
      this.lblBorrowingFinancialInstitution.Size = new System.Drawing.Size(104, 16);
      this.lblBorrowingFinancialInstitution.TabIndex = 0;
      this.lblBorrowingFinancialInstitution.Text = "借入金融機関";
      // 
      // lblLoanName
      // 
      this.lblLoanName.AutoSize = true;
      this.lblLoanName.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.lblLoanName.Location = new System.Drawing.Point(32, 68);
      this.lblLoanName.Name = "lblLoanName";
      this.lblLoanName.Size = new System.Drawing.Size(72, 16);
      this.lblLoanName.TabIndex = 0;
      this.lblLoanName.Text = "融資名称";
      // 
      // lblMonthlyRepaymentAmountTitle
      // 
      this.lblMonthlyRepaymentAmountTitle.AutoSize = true;
      this.lblMonthlyRepaymentAmountTitle.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.lblMonthlyRepaymentAmountTitle.Location = new System.Drawing.Point(48, 555);
      this.lblMonthlyRepaymentAmountTitle.Name = "lblMonthlyRepaymentAmountTitle";
      this.lblMonthlyRepaymentAmountTitle.Size = new System.Drawing.Size(194, 21);
      this.lblMonthlyRepaymentAmountTitle.TabIndex = 0;
      this.lblMonthlyRepaymentAmountTitle.Text = "返済金額（月額）";
      // 
      // lblMonthlyRepaymentAmountYen
      // 
      this.lblMonthlyRepaymentAmountYen.AutoSize = true;
      this.lblMonthlyRepaymentAmountYen.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.lblMonthlyRepaymentAmountYen.Location = new System.Drawing.Point(430, 555);
      this.lblMonthlyRepaymentAmountYen.Name = "lblMonthlyRepaymentAmountYen";
      this.lblMonthlyRepaymentAmountYen.Size = new System.Drawing.Size(33, 21);
      this.lblMonthlyRepaymentAmountYen.TabIndex = 0;
      this.lblMonthlyRepaymentAmountYen.Text = "円";
      // 
      // btnRegistration
      // 
      this.btnRegistration.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.btnRegistration.Location = new System.Drawing.Point(1046, 608);
      this.btnRegistration.Name = "btnRegistration";
      this.btnRegistration.Size = new System.Drawing.Size(110, 41);
      this.btnRegistration.TabIndex = 32;
      this.btnRegistration.Text = "登録";
      this.btnRegistration.UseVisualStyleBackColor = true;
      // 
      // btnReturn
      // 
      this.btnReturn.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.btnReturn.Location = new System.Drawing.Point(1162, 608);
      this.btnReturn.Name = "btnReturn";
      this.btnReturn.Size = new System.Drawing.Size(110, 41);
      this.btnReturn.TabIndex = 33;
      this.btnReturn.Text = "戻る";
      this.btnReturn.UseVisualStyleBackColor = true;
      // 
      // btnReflect
      // 
      this.btnReflect.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.btnReflect.Location = new System.Drawing.Point(930, 608);
      this.btnReflect.Name = "btnReflect";
      this.btnReflect.Size = new System.Drawing.Size(110, 41);
      this.btnReflect.TabIndex = 31;
      this.btnReflect.Text = "反映";
      this.btnReflect.UseVisualStyleBackColor = true;
      // 
      // txtLoanName
      // 
      this.txtLoanName.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.txtLoanName.Location = new System.Drawing.Point(174, 65);
      this.txtLoanName.MaxLength = 20;
      this.txtLoanName.Name = "txtLoanName";
      this.txtLoanName.Size = new System.Drawing.Size(361, 23);
      this.txtLoanName.TabIndex = 2;
      this.txtLoanName.Text = "１２３４５６７８９０１２３４５６７８９０";
      // 
      // lblMonthlyRepaymentAmount
      // 
      this.lblMonthlyRepaymentAmount.BackColor = System.Drawing.SystemColors.ControlLight;
      this.lblMonthlyRepaymentAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lblMonthlyRepaymentAmount.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.lblMonthlyRepaymentAmount.Location = new System.Drawing.Point(248, 551);
      this.lblMonthlyRepaymentAmount.Name = "lblMonthlyRepaymentAmount";
      this.lblMonthlyRepaymentAmount.Size = new System.Drawing.Size(176, 28);
      this.lblMonthlyRepaymentAmount.TabIndex = 0;
      this.lblMonthlyRepaymentAmount.Text = "9,999,999,999";
      this.lblMonthlyRepaymentAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txtBalanceBorrowingAmount
      // 
      this.txtBalanceBorrowingAmount.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.txtBalanceBorrowingAmount.Location = new System.Drawing.Point(174, 216);
      this.txtBalanceBorrowingAmount.Name = "txtBalanceBorrowingAmount";
      this.txtBalanceBorrowingAmount.Size = new System.Drawing.Size(170, 23);
      this.txtBalanceBorrowingAmount.TabIndex = 7;
      this.txtBalanceBorrowingAmount.Text = "9,999,999,999";
      this.txtBalanceBorrowingAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // BorrowingsRepaymentSimulation
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1284, 661);
      this.Controls.Add(this.btnReturn);
      this.Controls.Add(this.lblMonthlyRepaymentAmount);
      this.Controls.Add(this.lblMonthlyRepaymentAmountTitle);
      this.Controls.Add(this.btnReflect);
      this.Controls.Add(this.btnRegistration);
      this.Controls.Add(this.grpRepaymentAmountCalculation);
      this.Controls.Add(this.lblTitle);
      this.Controls.Add(this.lblMonthlyRepaymentAmountYen);
      this.Name = "BorrowingsRepaymentSimulation";
      this.Text = "借入金　返済シミュレーション";
      this.Load += new System.EventHandler(this.BorrowingsRepaymentSimulation_Load);
      this.grpRepaymentAmountCalculation.ResumeLayout(false);
      this.grpRepaymentAmountCalculation.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    public System.Windows.Forms.Label lblTitle;
    private System.Windows.Forms.GroupBox grpRepaymentAmountCalculation;
    public System.Windows.Forms.Label lblDateOfBorrowing;
    public System.Windows.Forms.Label lblRepaymentMethod;
    public System.Windows.Forms.Label lblBalanceBorrowingAmountYen;
    public System.Windows.Forms.Label lblBalanceBorrowingAmount;
    public System.Windows.Forms.Label lblAllBorrowingAmountYen;
    public System.Windows.Forms.TextBox txtAllBorrowingAmount;
    public System.Windows.Forms.Label lblAllBorrowingAmount;
    public System.Windows.Forms.Label txtRepaymentCompletionFromEnd;
    public System.Windows.Forms.Label lblRepaymentPeriodEnd;
    public System.Windows.Forms.Label lblRepaymentCompletionDateMonth;
    public System.Windows.Forms.Label lblRepaymentPeriodMonth;
    public System.Windows.Forms.Label lblRepaymentCompletionDateYear;
    public System.Windows.Forms.Label lblRepaymentPeriodYear;
    public System.Windows.Forms.TextBox txtRepaymentCompletionDateMonth;
    public System.Windows.Forms.TextBox txtRepaymentCompletionDateYear;
    public System.Windows.Forms.TextBox txtRepaymentPeriodMonth;
    public System.Windows.Forms.TextBox txtRepaymentPeriodYear;
    public System.Windows.Forms.Label lblRepaymentFrequencyKai;
    public System.Windows.Forms.TextBox txtRepaymentFrequency;
    public System.Windows.Forms.Label lblInterestOnBorrowingPercent;
    public System.Windows.Forms.TextBox txtInterestOnBorrowing;
    public System.Windows.Forms.Label lblInterestOnBorrowing;
    public System.Windows.Forms.TextBox txtBorrowingsRepaymentSimulationNumber;
    public System.Windows.Forms.Label lblBorrowingsRepaymentSimulationNumber;
    public System.Windows.Forms.Label lblBranchName;
    public System.Windows.Forms.Label lblBorrowingFinancialInstitution;
    public System.Windows.Forms.Label lblLoanName;
    public System.Windows.Forms.Label lblConditionChangeDate;
    public System.Windows.Forms.Label lblRepaymentStartDate;
    public System.Windows.Forms.Label lblTransferSpecifiedDateSetting;
    public System.Windows.Forms.Label lblRepaymentDate;
    public System.Windows.Forms.Label lblConditionChangeDateMonth;
    public System.Windows.Forms.Label lblRepaymentStartDateMonth;
    public System.Windows.Forms.Label lblDateOfBorrowingMonth;
    public System.Windows.Forms.Label lblConditionChangeDateYear;
    public System.Windows.Forms.Label lblRepaymentStartDateYear;
    public System.Windows.Forms.Label lblDateOfBorrowingYear;
    public System.Windows.Forms.TextBox txtConditionChangeDateMonth;
    public System.Windows.Forms.TextBox txtRepaymentStartDateMonth;
    public System.Windows.Forms.TextBox txtDateOfBorrowingMonth;
    public System.Windows.Forms.TextBox txtConditionChangeDateYear;
    public System.Windows.Forms.TextBox txtRepaymentStartDateYear;
    public System.Windows.Forms.TextBox txtDateOfBorrowingYear;
    public System.Windows.Forms.Label lblDesignatedDate;
    public System.Windows.Forms.TextBox txtDesignatedDate;
    private System.Windows.Forms.Button btnClear;
    private System.Windows.Forms.Button btnCalculation;
    public System.Windows.Forms.Label lblMonthlyRepaymentAmountTitle;
    public System.Windows.Forms.Label lblMonthlyRepaymentAmountYen;
    private System.Windows.Forms.Button btnRegistration;
    private System.Windows.Forms.Button btnReturn;
    private System.Windows.Forms.Button btnReflect;
    public System.Windows.Forms.TextBox txtLoanName;
    public System.Windows.Forms.Label lblMonthlyRepaymentAmount;
    public System.Windows.Forms.RadioButton radRepaymentMethodEquality;
    public System.Windows.Forms.RadioButton radRepaymentCompletionDate;
    public System.Windows.Forms.RadioButton radRepaymentPeriod;
    public System.Windows.Forms.RadioButton radRepaymentFrequency;
    public System.Windows.Forms.RadioButton radRepaymentMethodAverage;
    public System.Windows.Forms.ComboBox cmbBranchName;
    public System.Windows.Forms.ComboBox cmbBorrowingFinancialInstitution;
    public System.Windows.Forms.RadioButton radDesignatedDate;
    public System.Windows.Forms.RadioButton radAdvance;
    public System.Windows.Forms.RadioButton radCarryForward;
    public System.Windows.Forms.RadioButton radEndOfMonth;
    public System.Windows.Forms.TextBox txtBalanceBorrowingAmount;
    private System.Windows.Forms.Panel pnlRepaymentMethod;
    private System.Windows.Forms.Panel pnlRepaymentFrequency;
    private System.Windows.Forms.Panel pnlRepaymentDate;
    private System.Windows.Forms.Panel pnlTransferSpecifiedDateSetting;
  }
}
