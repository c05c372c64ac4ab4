namespace FinancialConditionManagementSystem.Data {
    /// <summary>
    /// 管理リスト一覧データ
    /// </summary>
    internal class ManagementList_Data {
        /// <summary>
        /// 管理番号
        /// </summary>
        public int ManagementNumber { get; set; }
        /// <summary>
        /// 企業名
        /// </summary>
        public string CompanyName { get; set; }
        /// <summary>
        /// 郵便番号
        /// </summary>
        public string PostNumber { get; set; }
        /// <summary>
        /// 住所01
        /// </summary>
        public string Address1 { get; set; }
        /// <summary>
        /// 住所02
        /// </summary>
        public string Address2 { get; set; }
    }
}
