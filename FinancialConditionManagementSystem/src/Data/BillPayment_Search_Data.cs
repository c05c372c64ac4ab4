namespace FinancialConditionManagementSystem.Data {
    /// <summary>
    /// 支払手形支払照会（一覧）データ
    /// </summary>
    public class BillPayment_Search_Data {
        /// <summary>
        /// 支払手形支払ＩＤ
        /// </summary>
        public string BillPaymentID { get; set; }
        /// <summary>
        /// 帳票番号
        /// </summary>
        public string BillNumber { get; set; }
        /// <summary>
        /// 決済日指定FROM
        /// </summary>
        public string SettlementDateFrom { get; set; }
        /// <summary>
        /// 決済日指定TO
        /// </summary>
        public string SettlementDateTo { get; set; }
        /// <summary>
        /// 支払期日指定FROM
        /// </summary>
        public string PaymentDateFrom { get; set; }
        /// <summary>
        /// 支払期日指定TO
        /// </summary>
        public string PaymentDateTo { get; set; }
        /// <summary>
        /// 期日指定FROM
        /// </summary>
        public string IssueDateFrom { get; set; }
        /// <summary>
        /// 期日指定TO
        /// </summary>
        public string IssueDateTo { get; set; }
        /// <summary>
        /// 振込日指定FROM
        /// </summary>
        public string TransferDateFrom { get; set; }
        /// <summary>
        /// 振込日指定TO
        /// </summary>
        public string TransferDateTo { get; set; }
        /// <summary>
        /// 手形金額FROM
        /// </summary>
        public string AmountFrom { get; set; }
        /// <summary>
        /// 手形金額TO
        /// </summary>
        public string AmountTo { get; set; }
    }
    /// <summary>
    /// 支払手形支払登録データ
    /// </summary>
    public class BillPayment_Data {
        /// <summary>
        /// 資金名ID
        /// </summary>
        public long FundingNameID { get; set; }
        /// <summary>
        /// 支払手形支払ID
        /// </summary>
        public long BillPaymentID { get; set; }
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
        /// 科目ID
        /// </summary>
        public int SubjectID { get; set; }
        /// <summary>
        /// 入出金年月日
        /// </summary>
        public string DepositWithdrawalYMD { get; set; }
        /// <summary>
        /// 帳票番号
        /// </summary>
        public string BillNumber { get; set; }
        /// <summary>
        /// 振出人区分
        /// </summary>
        public bool TransferFlg { get; set; }
        /// <summary>
        /// 決済日
        /// </summary>
        public string SettlementDate { get; set; }
        /// <summary>
        /// 支払期日
        /// </summary>
        public string PaymentDate { get; set; }
        /// <summary>
        /// 期日
        /// </summary>
        public string IssueDate { get; set; }
        /// <summary>
        /// 受取人ID
        /// </summary>
        public int ReceiverID { get; set; }
        /// <summary>
        /// 手形摘要
        /// </summary>
        public string BillMaterials { get; set; }
        /// <summary>
        /// 手形金額
        /// </summary>
        public long Amount { get; set; }
        /// <summary>
        /// 振込後支払手形支払ID
        /// </summary>
        public long TransferBillCollectID { get; set; }
        /// <summary>
        /// 振込日
        /// </summary>
        public string TransferDate { get; set; }
        /// <summary>
        /// 振込ID
        /// </summary>
        public int TransferID { get; set; }
        /// <summary>
        /// 分割フラグ
        /// </summary>
        public bool SplitFlg { get; set; }
        /// <summary>
        /// 分割管理番号
        /// </summary>
        public string SplitManagementNumber { get; set; }
    }
}
