using FinancialConditionManagementSystemCommon.Business;

namespace FinancialConditionManagementSystem.Data
{
    /// <summary>
    /// 売掛管理テーブル
    /// </summary>
    internal class T_SalesPaymentManagement_Data
    {
        /// <summary>
        /// 管理番号
        /// </summary>
        public string ManagementNumber { get; set; }

        /// <summary>
        /// ファンディング名称ID
        /// </summary>
        public string FundingNameID { get; set; }

        /// <summary>
        /// 売掛管理ID
        /// </summary>
        public string SalesPaymentManagementID { get; set; }

        /// <summary>
        /// 入出金年月
        /// </summary>
        public string DepositWithdrawalYM { get; set; }

        /// <summary>
        /// 期
        /// </summary>
        public string PeriodTerm { get; set; }

        public string SubjectID { get; set; }

        /// <summary>
        /// 入出金年月日
        /// </summary>
        public string DepositWithdrawalYMD { get; set; }

        /// <summary>
        /// 振込先口座
        /// </summary>
        public string Contents { get; set; }

        /// <summary>
        /// 金額
        /// </summary>
        public string Amount { get; set; }

        /// <summary>
        /// 作成端末
        /// </summary>
        public string MakePcName { get; set; }

        /// <summary>
        /// 作成プログラム
        /// </summary>
        public string MakePgName { get; set; }

        /// <summary>
        /// 作成者
        /// </summary>
        public string MakePerson { get; set; }

        /// <summary>
        /// 作成日時
        /// </summary>
        public string MakeDateTime { get; set; }

        /// <summary>
        /// 更新端末
        /// </summary>
        public string UpdPcName { get; set; }

        /// <summary>
        /// 更新プログラム
        /// </summary>
        public string UpdPgName { get; set; }

        /// <summary>
        /// 更新者
        /// </summary>
        public string UpdPerson { get; set; }

        /// <summary>
        /// 更新日時
        /// </summary>
        public string UpdDateTime { get; set; }

        public string LeaseSimulationID { get; set; }
    }
}
