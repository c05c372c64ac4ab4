namespace FinancialConditionManagementSystem.Data {
    /// <summary>
    /// 企業情報データ
    /// </summary>
    public class CompanyInfomation_Data {
        /// <summary>
        /// 管理番号
        /// </summary>
        /// <remarks>
        /// 0固定      ユーザーごとのデータ分割管理用
        /// </remarks>
        public string ManagementNumber { get; set; }
        /// <summary>
        /// 企業名
        /// </summary>
        public string CompanyName { get; set; }
        /// <summary>
        /// 郵便番号
        /// </summary>
        public string PostNumber { get; set; }
        /// <summary>
        /// 住所（１）
        /// </summary>
        public string Address1 { get; set; }
        /// <summary>
        /// 住所（２）
        /// </summary>
        public string Address2 { get; set; }
        /// <summary>
        /// 連絡先１
        /// </summary>
        public string Contact1 { get; set; }
        /// <summary>
        /// 連絡先２
        /// </summary>
        public string Contact2 { get; set; }
        /// <summary>
        /// 連絡先３
        /// </summary>
        public string Contact3 { get; set; }
        /// <summary>
        /// 資金名ID
        /// </summary>
        /// <remarks>外部キー：(T_FundingName.FundingNameID)T_FUNDING_NAME</remarks>
        public long FundingNameID { get; set; }
        /// <summary>
        /// 資金名
        /// </summary>
        public string FundingName { get; set; }
        /// <summary>
        /// 会計年月日
        /// </summary>
        public System.DateTime AccountingPeriodDate { get; set; }
        /// <summary>
        /// 会計年月
        /// </summary>
        public string AccountingPeriod { get; set; }
        /// <summary>
        /// 決算日
        /// </summary>
        public string ClosingDate { get; set; }
        /// <summary>
        /// 決算日分類
        /// </summary>
        public string ClosingDateClassification { get; set; }
    }
}
