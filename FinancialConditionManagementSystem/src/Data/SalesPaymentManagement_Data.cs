using FinancialConditionManagementSystemCommon.Business;

namespace FinancialConditionManagementSystem.Data {
    /// <summary>
    /// 売上仕入管理
    /// </summary>
    public class SalesPaymentManagement_Data {
        /// <summary>
        /// 資金名ID
        /// </summary>
        /// <remarks>外部キー：(T_FundingName.FundingNameID)T_FUNDING_NAME</remarks>
        public long FundingNameID { get; set; }
        /// <summary>
        /// 売上仕入管理ID
        /// </summary>
        /// <remarks>外部キー：(M_Data.DataID)MASTER_SALES</remarks>
        public long SalesPaymentManagementID { get; set; }
        /// <summary>
        /// 計画実績区分
        /// </summary>
        public PlanPerformanceClassification PlanPerformanceClassification { get; set; }
        /// <summary>
        /// 期間区分
        /// </summary>
        public PeriodTerm PeriodTerm { get; set; }
        /// <summary>
        /// 科目ID
        /// </summary>
        public int SubjectID { get; set; }
        /// <summary>
        /// 入出金年月
        /// </summary>
        public string DepositWithdrawalYM { get; set; }
        /// <summary>
        /// 入出金年月日
        /// </summary>
        public string DepositWithdrawalYMD { get; set; }
        /// <summary>
        /// 内容
        /// </summary>
        public string Contents { get; set; }
        /// <summary>
        /// 金額
        /// </summary>
        public long Amount { get; set; }
        /// <summary>
        /// リースシミュレーションID
        /// </summary>
        public int LeaseSimulationID { get; set; }
        /// <summary>
        /// 対象の月次列（スプレッドの列INDEX）
        /// </summary>
        public int targetRow { get; set; }
    }
    public class Contents_Data {
        /// <summary>
        /// 分類
        /// </summary>
        public DataID dataID { get; set; }
        /// <summary>
        /// 計画実績区分
        /// </summary>
        public PlanPerformanceClassification PlanPerformanceClassification { get; set; }
        /// <summary>
        /// 期間
        /// </summary>
        public int Period { get; set; }
        /// <summary>
        /// 対象年月
        /// </summary>
        public string targetYM { get; set; }
        /// <summary>
        /// 期間区分
        /// </summary>
        public PeriodTerm PeriodTerm { get; set; }
        /// <summary>
        /// 科目ID
        /// </summary>
        public int SubjectID { get; set; }
    }
}
