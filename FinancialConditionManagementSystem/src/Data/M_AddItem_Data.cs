namespace FinancialConditionManagementSystem.Data {
    /// <summary>
    /// 項目マスタデータ
    /// </summary>
    internal class M_AddItem_Data {
        /// <summary>
        /// 管理番号
        /// </summary>
        public string ManagementNumber { get; set; }
        /// <summary>
        /// 資金名ID
        /// </summary>
        /// <remarks>外部キー：(T_FundingName.FundingNameID)T_FUNDING_NAME</remarks>
        public string FundingNameID { get; set; }
        /// <summary>
        /// 科目ID
        /// </summary>
        /// <remarks>外部キー：(T_Method.SubjectID)T_FUNDING_NAME</remarks>
        public string SubjectID { get; set; }
        /// <summary>
        /// 項目フラグ
        /// </summary>
        public string AddItemFlg { get; set; }
        /// <summary>
        /// 項目名
        /// </summary>
        public string AddItemName { get; set; }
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
