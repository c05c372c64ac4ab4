using FinancialConditionManagementSystemCommon.Business;

namespace FinancialConditionManagementSystem.Data
{
    public class ElectricBillPayment_Data
    {
        /// <summary>
        /// 資金名ID（PK）
        /// 資金名ID
        /// </summary>
        public long FundingNameID { get; set; }
        /// <summary>
        /// 電気代支払ID
        /// </summary>
        public long ElectricBillPaymentID { get; set; }
        /// <summary>
        /// 入出金年月
        /// </summary>
        public string DepositWithdrawalYM { get; set; }
        /// <summary>
        /// 実績予定区分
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
        /// 入出金年月日
        /// </summary>
        public string DepositWithdrawalYMD { get; set; }
        /// <summary>
        /// 手形番号
        /// </summary>
        public string BillNumber { get; set; }
        /// <summary>
        /// 振込フラグ
        /// </summary>
        public bool TransferFlg { get; set; }
        /// <summary>
        /// 決済年月日
        /// </summary>
        public string SettlementDate { get; set; }
        /// <summary>
        /// 支払年月日
        /// </summary>
        public string PaymentDate { get; set; }
        /// <summary>
        /// 請求年月日
        /// </summary>
        public string IssueDate { get; set; }
        /// <summary>
        /// 請求先ID
        /// </summary>
        public int ReceiverID { get; set; }
        /// <summary>
        /// 手形期日
        /// </summary>
        public string BillMaterials { get; set; }
        /// <summary>
        /// 金額
        /// </summary>
        public long Amount { get; set; }
    }
}
