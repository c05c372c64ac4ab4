namespace FinancialConditionManagementSystem.Data {
    /// <summary>
    /// 集金・支払先会社マスタデータ
    /// </summary>
    internal class M_CollectPaymentCompany_Data {
        /// <summary>
        /// 管理番号【一レコード目：管理番号が０】
        /// </summary>
        /// <remarks>
        /// 0固定      ユーザーごとのデータ分割管理用
        /// </remarks>
        public string ManagementNumber { get; set; }
        /// <summary>
        /// 取引先会社ID
        /// </summary>
        public string CollectPaymentCompanyID { get; set; }
        /// <summary>
        /// 集金フラグ
        /// </summary>
        public string CollectFlg { get; set; }
        /// <summary>
        /// 支払フラグ
        /// </summary>
        public string PaymentFlg { get; set; }
        /// <summary>
        /// 集金・支払先会社名
        /// </summary>
        public string CollectPaymentCompanyName { get; set; }
        /// <summary>
        /// 集金・支払先会社支店名
        /// </summary>
        public string CollectPaymentCompanyBranchName { get; set; }
        /// <summary>
        /// 削除フラグ
        /// </summary>
        public string DeleteFlg { get; set; }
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
