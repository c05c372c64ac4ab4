namespace FinancialConditionManagementSystem.Data {
    /// <summary>
    /// 受取手形回収登録データ
    /// </summary>
    public class BillCollect_Data {
        /// <summary>
        /// 資金名ID
        /// </summary>
        public long FundingNameID { get; set; }
        /// <summary>
        /// 受取手形回収ID
        /// </summary>
        /// <remarks>外部キー：(M_Data.DataID)MASTER_RECEIVED</remarks>
        public long BillCollectID { get; set; }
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
        /// 出納機関ID
        /// </summary>
        public int CashierID { get; set; }
        /// <summary>
        /// 手形摘要
        /// </summary>
        public string BillMaterials { get; set; }
        /// <summary>
        /// 手形金額
        /// </summary>
        public long Amount { get; set; }
        /// <summary>
        /// 割引日
        /// </summary>
        public string DiscountDate { get; set; }
        /// <summary>
        /// 割引フラグ
        /// </summary>
        public bool DiscountFlg { get; set; }
        /// <summary>
        /// 割引金額
        /// </summary>
        public long DiscountAmount { get; set; }
        /// <summary>
        /// 割引先金融機関ID
        /// </summary>
        public int DiscountFinancialInstitutionID { get; set; }
        /// <summary>
        /// 振込フラグ
        /// </summary>
        public bool TransferFlg { get; set; }
        /// <summary>
        /// 振込日
        /// </summary>
        public string TransferDate { get; set; }
        /// <summary>
        /// 振込ID
        /// </summary>
        public int TransferID { get; set; }
        /// <summary>
        /// 資金繰り反映金額
        /// </summary>
        public long FundingApplicableAmount { get; set; }
        /// <summary>
        /// 予実用受取手形回収ID
        /// </summary>
        public long PerformanceBillCollectID { get; set; }
    }
}
