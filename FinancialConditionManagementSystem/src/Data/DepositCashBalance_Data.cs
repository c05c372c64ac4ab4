using FinancialConditionManagementSystemCommon.Business;
using System;

namespace FinancialConditionManagementSystem.Data
{
    public class DepositCashBalance_Data
    {

        /// <summary>
        /// 会計年月(DateTime⇒String)
        /// (PK)
        /// </summary>
        public string AccountingPeriod { get; set; }

        /// <summary>
        /// 入出金年月
        /// (PK)
        /// </summary>
        public string DepositWithdrawalYM { get; set; }

        /// <summary>
        /// 行番号 （PK）
        /// (PK)
        /// </summary>
        public string LineNumber { get; set; }

        /// <summary>
        /// 預金現金残高名
        /// </summary>
        public string DepositCashBalanceName { get; set; }

        /// <summary>
        /// 預金現金残高
        /// </summary>
        public string DepositCashBalance { get; set; }
    }
}
