namespace FinancialConditionManagementSystem.Data {
    /// <summary>
    /// 預金現金有高データ
    /// </summary>
    public class T_DepositCashBalance_Data {
        /// <summary>
        /// 管理番号
        /// </summary>
        public string ManagementNumber { get; set; }
        /// <summary>
        /// 資金名ID
        /// </summary>
        public string FundingNameID { get; set; }
        /// <summary>
        /// 会計年月
        /// </summary>
        public string AccountingPeriod { get; set; }
        /// <summary>
        /// 入出金年月
        /// </summary>
        public string DepositWithdrawalYM { get; set; }
        /// <summary>
        /// 行番号
        /// </summary>
        public string LineNumber { get; set; }
        /// <summary>
        /// 預金現金有高科目
        /// </summary>
        public string DepositCashBalanceName { get; set; }
        /// <summary>
        /// 勘定科目名
        /// </summary>
        public string DepositCashBalance { get; set; }
        /// <summary>
        /// 作成PC名
        /// </summary>
        public string MakePcName { get; set; }
        /// <summary>
        /// 作成PG名
        /// </summary>
        public string MakePgName { get; set; }
        /// <summary>
        /// 作成担当者
        /// </summary>
        public string MakePerson { get; set; }
        /// <summary>
        /// 作成日時
        /// </summary>
        public string MakeDateTime { get; set; }
        /// <summary>
        /// 更新PC名
        /// </summary>
        public string UpdPcName { get; set; }
        /// <summary>
        /// 更新PG名
        /// </summary>
        public string UpdPgName { get; set; }
        /// <summary>
        /// 更新担当者
        /// </summary>
        public string UpdPerson { get; set; }
        /// <summary>
        /// 更新日時
        /// </summary>
        public string UpdDateTime { get; set; }
    }
}
