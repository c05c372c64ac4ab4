namespace FinancialConditionManagementSystem.Data
{
    class AddItem_Data
    {
        /// <summary>
        /// 管理番号
        /// </summary>
        public string ManagementNumber { get; set; }
        /// <summary>
        /// 資金名ID
        /// </summary>
        public long FundingNameID { get; set; }
        /// <summary>
        /// 科目ID
        /// </summary>
        public int SubjectID { get; set; }
        /// <summary>
        /// 任意科目フラグ
        /// 非表示（false）0
        /// 表示（true）1
        /// </summary>
        public bool AddItemFlg { get; set; }
        /// <summary>
        /// 任意科目名
        /// </summary>
        public string AddItemName { get; set; }
    }
}
