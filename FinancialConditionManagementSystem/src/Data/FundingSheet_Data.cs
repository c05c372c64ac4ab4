namespace FinancialConditionManagementSystem.Data {
    /// <summary>
    /// 資金繰り表データ
    /// </summary>
    public class FundingSheet_Data {
        /// <summary>
        /// 資金名ID
        /// </summary>
        public long FundingNameID { get; set; }
        /// <summary>
        /// 資金ID
        /// </summary>
        /// <remarks>主キー::(T_Method.MethodID)動的計算</remarks>
        public long FundingID { get; set; }
        /// <summary>
        /// 会計年月
        /// </summary>
        public int AccountingPeriod { get; set; }
        /// <summary>
        /// 入出金年月
        /// </summary>
        public string DepositWithdrawalYM { get; set; }
        /// <summary>
        /// 計画実績区分
        /// </summary>
        public FinancialConditionManagementSystemCommon.Business.PlanPerformanceClassification PlanPerformanceClassification { get; set; }
        /// <summary>
        /// 期間区分
        /// </summary>
        public FinancialConditionManagementSystemCommon.Business.PeriodTerm PeriodTerm { get; set; }
        /// <summary>
        /// 確定フラグ
        /// </summary>
        public bool ConfirmFlg { get; set; }
        /// <summary>
        /// 前月繰越金
        /// </summary>
        public long CarryForwardAmount { get; set; }
        /// <summary>
        /// 現金売上
        /// </summary>
        public long CashSales { get; set; }
        /// <summary>
        /// 売掛金回収
        /// </summary>
        public long SalesProceedsCollection { get; set; }
        /// <summary>
        /// 受取手形回収
        /// </summary>
        public long BillCollection { get; set; }
        /// <summary>
        /// 項目収入01
        /// </summary>
        public long AddItem01 { get; set; }
        /// <summary>
        /// 項目収入02
        /// </summary>
        public long AddItem02 { get; set; }
        /// <summary>
        /// 項目収入03
        /// </summary>
        public long AddItem03 { get; set; }
        /// <summary>
        /// 項目収入04
        /// </summary>
        public long AddItem04 { get; set; }
        /// <summary>
        /// 項目収入05
        /// </summary>
        public long AddItem05 { get; set; }
        /// <summary>
        /// 項目収入06
        /// </summary>
        public long AddItem06 { get; set; }
        /// <summary>
        /// 項目収入07
        /// </summary>
        public long AddItem07 { get; set; }
        /// <summary>
        /// 項目収入08
        /// </summary>
        public long AddItem08 { get; set; }
        /// <summary>
        /// 項目収入09
        /// </summary>
        public long AddItem09 { get; set; }
        /// <summary>
        /// 項目収入10
        /// </summary>
        public long AddItem10 { get; set; }
        /// <summary>
        /// その他収入
        /// </summary>
        public long EtcIncome { get; set; }
        /// <summary>
        /// （経費支払）－現金支出
        /// </summary>
        public long CashPayment { get; set; }
        /// <summary>
        /// 買掛金支払
        /// </summary>
        public long AccountsPayablePayment { get; set; }
        /// <summary>
        /// 支払手形支払
        /// </summary>
        public long BillPickingUp { get; set; }
        /// <summary>
        /// 人件費支払
        /// </summary>
        public long PersonnelExpenses { get; set; }
        /// <summary>
        /// 項目支出11
        /// </summary>
        public long AddItem11 { get; set; }
        /// <summary>
        /// 項目支出12
        /// </summary>
        public long AddItem12 { get; set; }
        /// <summary>
        /// 項目支出13
        /// </summary>
        public long AddItem13 { get; set; }
        /// <summary>
        /// 項目支出14
        /// </summary>
        public long AddItem14 { get; set; }
        /// <summary>
        /// 項目支出15
        /// </summary>
        public long AddItem15 { get; set; }
        /// <summary>
        /// 項目支出16
        /// </summary>
        public long AddItem16 { get; set; }
        /// <summary>
        /// 項目支出17
        /// </summary>
        public long AddItem17 { get; set; }
        /// <summary>
        /// 項目支出18
        /// </summary>
        public long AddItem18 { get; set; }
        /// <summary>
        /// 項目支出19
        /// </summary>
        public long AddItem19 { get; set; }
        /// <summary>
        /// 項目支出20
        /// </summary>
        public long AddItem20 { get; set; }
        /// <summary>
        /// その他支出
        /// </summary>
        public long EtcPayment { get; set; }
        /// <summary>
        /// 利払
        /// </summary>
        public long InterestPayment { get; set; }
        /// <summary>
        /// 設備売却収入
        /// </summary>
        public long EquipmentSaleIncom { get; set; }
        /// <summary>
        /// 項目設備投資収入21
        /// </summary>
        public long AddItem21 { get; set; }
        /// <summary>
        /// 項目設備投資収入22
        /// </summary>
        public long AddItem22 { get; set; }
        /// <summary>
        /// 項目設備投資収入23
        /// </summary>
        public long AddItem23 { get; set; }
        /// <summary>
        /// 項目設備投資収入24
        /// </summary>
        public long AddItem24 { get; set; }
        /// <summary>
        /// 項目設備投資収入25
        /// </summary>
        public long AddItem25 { get; set; }
        /// <summary>
        /// 項目設備投資収入26
        /// </summary>
        public long AddItem26 { get; set; }
        /// <summary>
        /// 項目設備投資収入27
        /// </summary>
        public long AddItem27 { get; set; }
        /// <summary>
        /// 項目設備投資収入28
        /// </summary>
        public long AddItem28 { get; set; }
        /// <summary>
        /// 項目設備投資収入29
        /// </summary>
        public long AddItem29 { get; set; }
        /// <summary>
        /// 項目設備投資収入30
        /// </summary>
        public long AddItem30 { get; set; }
        /// <summary>
        /// その他設備投資収入
        /// </summary>
        public long EtcEquipmentSaleIncom { get; set; }
        /// <summary>
        /// 設備購入支出
        /// </summary>
        public long EquipmentPurchaseSpending { get; set; }
        /// <summary>
        /// 項目設備投資支出31
        /// </summary>
        public long AddItem31 { get; set; }
        /// <summary>
        /// 項目設備投資支出32
        /// </summary>
        public long AddItem32 { get; set; }
        /// <summary>
        /// 項目設備投資支出33
        /// </summary>
        public long AddItem33 { get; set; }
        /// <summary>
        /// 項目設備投資支出34
        /// </summary>
        public long AddItem34 { get; set; }
        /// <summary>
        /// 項目設備投資支出35
        /// </summary>
        public long AddItem35 { get; set; }
        /// <summary>
        /// 項目設備投資支出36
        /// </summary>
        public long AddItem36 { get; set; }
        /// <summary>
        /// 項目設備投資支出37
        /// </summary>
        public long AddItem37 { get; set; }
        /// <summary>
        /// 項目設備投資支出38
        /// </summary>
        public long AddItem38 { get; set; }
        /// <summary>
        /// 項目設備投資支出39
        /// </summary>
        public long AddItem39 { get; set; }
        /// <summary>
        /// 項目設備投資支出40
        /// </summary>
        public long AddItem40 { get; set; }
        /// <summary>
        /// その他設備投資支出
        /// </summary>
        public long EtcEquipmentPurchaseSpending { get; set; }
        /// <summary>
        /// 金融機関
        /// </summary>
        public long LoanFinancialInstitution { get; set; }
        /// <summary>
        /// その他
        /// </summary>
        public long LoanEtc { get; set; }
        /// <summary>
        /// 入金
        /// </summary>
        public long DepositDeposit { get; set; }
        /// <summary>
        /// 項目財務収入41
        /// </summary>
        public long AddItem41 { get; set; }
        /// <summary>
        /// 項目財務収入42
        /// </summary>
        public long AddItem42 { get; set; }
        /// <summary>
        /// 項目財務収入43
        /// </summary>
        public long AddItem43 { get; set; }
        /// <summary>
        /// 項目財務収入44
        /// </summary>
        public long AddItem44 { get; set; }
        /// <summary>
        /// 項目財務収入45
        /// </summary>
        public long AddItem45 { get; set; }
        /// <summary>
        /// 項目財務収入46
        /// </summary>
        public long AddItem46 { get; set; }
        /// <summary>
        /// 項目財務収入47
        /// </summary>
        public long AddItem47 { get; set; }
        /// <summary>
        /// 項目財務収入48
        /// </summary>
        public long AddItem48 { get; set; }
        /// <summary>
        /// 項目財務収入49
        /// </summary>
        public long AddItem49 { get; set; }
        /// <summary>
        /// 項目財務収入50
        /// </summary>
        public long AddItem50 { get; set; }
        /// <summary>
        /// その他財務収入
        /// </summary>
        public long EtcFinancialIncome { get; set; }
        /// <summary>
        /// 金融機関
        /// </summary>
        public long LoanRepaymentFinancialInstitution { get; set; }
        /// <summary>
        /// その他
        /// </summary>
        public long LoanRepaymentEtc { get; set; }
        /// <summary>
        /// リース返済
        /// </summary>
        public long LeaseRepayment { get; set; }
        /// <summary>
        /// 預貯金等出捐
        /// </summary>
        public long SavingsExpenses { get; set; }
        /// <summary>
        /// 税金納付
        /// </summary>
        public long TaxPayment { get; set; }
        /// <summary>
        /// 項目財務支出51
        /// </summary>
        public long AddItem51 { get; set; }
        /// <summary>
        /// 項目財務支出52
        /// </summary>
        public long AddItem52 { get; set; }
        /// <summary>
        /// 項目財務支出53
        /// </summary>
        public long AddItem53 { get; set; }
        /// <summary>
        /// 項目財務支出54
        /// </summary>
        public long AddItem54 { get; set; }
        /// <summary>
        /// 項目財務支出55
        /// </summary>
        public long AddItem55 { get; set; }
        /// <summary>
        /// 項目財務支出56
        /// </summary>
        public long AddItem56 { get; set; }
        /// <summary>
        /// 項目財務支出57
        /// </summary>
        public long AddItem57 { get; set; }
        /// <summary>
        /// 項目財務支出58
        /// </summary>
        public long AddItem58 { get; set; }
        /// <summary>
        /// 項目財務支出59
        /// </summary>
        public long AddItem59 { get; set; }
        /// <summary>
        /// 項目財務支出60
        /// </summary>
        public long AddItem60 { get; set; }
        /// <summary>
        /// その他財務支出
        /// </summary>
        public long OtherFinancialExpenditure { get; set; }
        /// <summary>
        /// 翌月繰越金
        /// </summary>
        public long CarryNextAmount { get; set; }
        /// <summary>
        /// 期間【自】年月日
        /// </summary>
        public string PeriodYMDFrom { get; set; }
        /// <summary>
        /// 期間【至】年月日
        /// </summary>
        public string PeriodYMDTo { get; set; }
        /// <summary>
        /// 科目ID
        /// </summary>
        public int SubjectID { get; set; }
        /// <summary>
        /// 入出金年月【自】
        /// </summary>
        public string DepositWithdrawalYMFrom { get; set; }
        /// <summary>
        /// 入出金年月【至】
        /// </summary>
        public string DepositWithdrawalYMTo { get; set; }
    }
}
