namespace FinancialConditionManagementSystem.Data {
    /// <summary>
    /// 集金・支払先会社一覧（カード）データ
    /// </summary>
    internal class CollectPaymentCompany_Data {
        /// <summary>
        /// 検索条件：集金・支払先名
        /// </summary>
        public string CollectPaymentCompanyNameSearch { get; set; }
        /// <summary>
        /// 検索条件：集金・支払先支店名
        /// </summary>
        public string CollectPaymentCompanyBranchNameSearch { get; set; }
        /// <summary>
        /// 検索条件：集金・支払先区分
        /// </summary>
        public int CollectPaymentKbnSearch { get; set; }
        /// <summary>
        /// 集金・支払先会社ID
        /// </summary>
        public string CollectPaymentCompanyID { get; set; }
        /// <summary>
        /// 集金先フラグ
        /// </summary>
        public string CollectFlg { get; set; }
        /// <summary>
        /// 支払先フラグ
        /// </summary>
        public string PaymentFlg { get; set; }
        /// <summary>
        /// 集金・支払先名
        /// </summary>
        public string CollectPaymentCompanyName { get; set; }
        /// <summary>
        /// 集金・支払先支店名
        /// </summary>
        public string CollectPaymentCompanyBranchName { get; set; }
    }
}
