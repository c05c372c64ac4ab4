namespace FinancialConditionManagementSystem.Data {
    /// <summary>
    /// 金融機関マスタデータ
    /// </summary>
    internal class M_FinancialInstitution_Data {
        /// <summary>
        /// 管理番号
        /// </summary>
        /// <remarks>
        /// 0固定      ユーザーごとのデータ分割管理用
        /// </remarks>
        public string ManagementNumber { get; set; }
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
