using FinancialConditionManagementSystemCommon.Business;

namespace FinancialConditionManagementSystemCommon.Data
{
    /// <summary>
    /// 資金繰り表用データクラス
    /// </summary>
    public class FundingSheet_Data_Common
    {
        /// <summary>
        /// 決算期
        /// </summary>
        public int AccountingPeriod { get; set; }
        /// <summary>
        /// 入出金年月
        /// </summary>
        public string DepositWithdrawalYM { get; set; }
        /// <summary>
        /// 期間
        /// </summary>
        public PeriodTerm PeriodTerm { get; set; }
    }
}
