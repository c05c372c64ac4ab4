namespace FinancialConditionManagementSystem.Data {
    /// <summary>
    /// システム設定マスタデータ
    /// </summary>
    internal class M_SystemSetting_Data {
        /// <summary>
        /// 管理番号
        /// </summary>
        /// <remarks>
        /// 0固定      ユーザーごとのデータ分割管理用
        /// </remarks>
        public string ManagementNumber { get; set; }
        /// <summary>
        /// ＰＣ名
        /// </summary>
        public string PcName { get; set; }
        /// <summary>
        /// ＰＣユーザー名
        /// </summary>
        public string PcUserName { get; set; }
        /// <summary>
        /// システム設定分類
        /// </summary>
        public string SystemSettingClassification { get; set; }
        /// <summary>
        /// システム設定値
        /// </summary>
        public string SystemSettingValue { get; set; }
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
