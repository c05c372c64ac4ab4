namespace FinancialConditionManagementSystem.Data {
    /// <summary>
    /// リース会社（一覧）データ
    /// </summary>
    internal class LeaseCompany_Data {
        /// <summary>
        /// 検索条件：リース会社名
        /// </summary>
        public string LeaseCompanyNameSearch { get; set; }
        /// <summary>
        /// 検索条件：リース会社支店名
        /// </summary>
        public string LeaseCompanyBranchNameSearch { get; set; }
        /// <summary>
        /// リース会社ID
        /// </summary>
        public string LeaseCompanyID { get; set; }
        /// <summary>
        /// リース会社名
        /// </summary>
        public string LeaseCompanyName { get; set; }
        /// <summary>
        /// リース会社支店名
        /// </summary>
        public string LeaseCompanyBranchName { get; set; }
    }
}
