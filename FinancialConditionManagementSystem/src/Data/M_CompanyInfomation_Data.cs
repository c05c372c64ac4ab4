namespace FinancialConditionManagementSystem.Data {
    /// <summary>
    /// 企業情報マスタデータ
    /// </summary>
    internal class M_CompanyInfomation_Data {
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
        public string FundingNameID { get; set; }
        /// <summary>
        /// 会計年月日
        /// </summary>
        public string AccountingPeriodDate { get; set; }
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
        /// <summary>
        /// 最終取込日時
        /// </summary>
        public string LastCaptureDateTime { get; set; }
        /// <summary>
        /// 最終取込ファイル名
        /// </summary>
        public string LastCaptureDataFileName { get; set; }
        /// <summary>
        /// 最終作成日時
        /// </summary>
        public string LastOutputDateTime { get; set; }
        /// <summary>
        /// 最終作成ファイル名
        /// </summary>
        public string LastOutputDataFileName { get; set; }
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
