namespace FinancialConditionManagementSystem.Data {
    /// <summary>
    /// 売掛金回収一覧検索データ
    /// </summary>
    public class ElectricBillCollect_Search_Data {
        /// <summary>
        /// 売掛金回収ID
        /// </summary>
        public string ElectricBillCollectID { get; set; }
        /// <summary>
        /// 帳票番号
        /// </summary>
        public string BillNumber { get; set; }
        /// <summary>
        /// 分割管理番号
        /// </summary>
        public string SplitManagementNumber { get; set; }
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
        /// 割引日指定FROM
        /// </summary>
        public string DiscountDateFrom { get; set; }
        /// <summary>
        /// 割引日指定TO
        /// </summary>
        public string DiscountDateTo { get; set; }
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
    /// 売掛金回収登録データ
    /// </summary>
    public class ElectricBillCollect_Data {
        /// <summary>
        /// 資金名ID
        /// </summary>
        public long FundingNameID { get; set; }
        /// <summary>
        /// 売掛金回収ID
        /// </summary>
        /// <remarks>外部キー：(M_Data.DataID)MASTER_PAYABLE</remarks>
        public long ElectricBillCollectID { get; set; }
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
        /// 割引フラグ
        /// </summary>
        public bool DiscountFlg { get; set; }
        /// <summary>
        /// 割引日
        /// </summary>
        public string DiscountDate { get; set; }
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
        /// 分割フラグ
        /// </summary>
        public bool SplitFlg { get; set; }
        /// <summary>
        /// 分割管理番号
        /// </summary>
        public string SplitManagementNumber { get; set; }
        /// <summary>
        /// 分割前売掛金回収ID
        /// </summary>
        public long SplitBillCollectID { get; set; }
        /// <summary>
        /// 分割金額
        /// </summary>
        public long SplitAmount { get; set; }
        /// <summary>
        /// 資金繰り反映金額
        /// </summary>
        public long FundingApplicableAmount { get; set; }
        /// <summary>
        /// 予実用売掛金回収ID
        /// </summary>
        public long PerformanceBillCollectID { get; set; }
    }
}
