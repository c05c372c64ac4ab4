namespace FinancialConditionManagementSystem.Data {
    /// <summary>
    /// 入金口座一覧（カード）データ
    /// </summary>
    internal class FinancialInstitution_Data {
        /// <summary>
        /// 検索条件：金融機関名
        /// </summary>
        public string FinancialInstitutionNameSearch { get; set; }
        /// <summary>
        /// 検索条件：金融機関支店名
        /// </summary>
        public string FinancialInstitutionBranchNameSearch { get; set; }
        /// <summary>
        /// 金融機関ID
        /// </summary>
        public string FinancialInstitutionID { get; set; }
        /// <summary>
        /// 金融機関名
        /// </summary>
        public string FinancialInstitutionName { get; set; }
        /// <summary>
        /// 金融機関支店名
        /// </summary>
        public string FinancialInstitutionBranchName { get; set; }
    }
}
