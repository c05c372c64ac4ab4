namespace FinancialConditionManagementSystem.Data {
    /// <summary>
    /// セグメントマスタデータ
    /// </summary>
    internal class M_Segment_Data {
        /// <summary>
        /// 大セグメント
        /// </summary>
        public string LargeSegment { get; set; }
        /// <summary>
        /// 中セグメント
        /// </summary>
        public string MediumSegment { get; set; }
        /// <summary>
        /// 小セグメント
        /// </summary>
        public string SmallSegment { get; set; }
        /// <summary>
        /// セグメントコード
        /// </summary>
        public string SegmentCode { get; set; }
        /// <summary>
        /// 値01
        /// </summary>
        public string Value1 { get; set; }
        /// <summary>
        /// 値02
        /// </summary>
        public string Value2 { get; set; }
        /// <summary>
        /// 値03
        /// </summary>
        public string Value3 { get; set; }
        /// <summary>
        /// ソート
        /// </summary>
        public string SortBy { get; set; }
        /// <summary>
        /// 備考
        /// </summary>
        public string Remark { get; set; }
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
