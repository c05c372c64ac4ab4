namespace FinancialConditionManagementSystem.Data {
    /// <summary>
    /// 休日カレンダーマスタデータ
    /// </summary>
    internal class M_HolidayCalendar_Data {
        /// <summary>
        /// 管理番号【一レコード目：管理番号が０】
        /// </summary>
        /// <remarks>
        /// 0固定      ユーザーごとのデータ分割管理用
        /// </remarks>
        public string ManagementNumber { get; set; }
        /// <summary>
        /// 休日【yyyyMMdd】
        /// </summary>
        /// <remarks>
        /// 銀行休業日を除く。銀行休日カレンダーでも管理する
        /// </remarks>
        public string Holiday { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        /// <remarks>
        /// 休日日付の名称。表示用
        /// </remarks>
        public string HolidayName { get; set; }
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
