namespace FinancialConditionManagementSystem.Data {
    /// <summary>
    /// リース返済シミュレーションデータ
    /// </summary>
    public class LeaseRepaymentSimulation_Data {
        /// <summary>
        /// リースシミュレーションID
        /// </summary>
        public string LeaseSimulationID { get; set; }
        /// <summary>
        /// リースシミュレーション番号
        /// </summary>
        public string LeaseSimulationNumber { get; set; }
        /// <summary>
        /// リース名
        /// </summary>
        public string LeaseName { get; set; }
        /// <summary>
        /// リース会社ID
        /// </summary>
        public string LeaseCompanyID { get; set; }
        /// <summary>
        /// リース法定耐用年数（年）
        /// </summary>
        public string ServiceLifeY { get; set; }
        /// <summary>
        /// リース法定耐用年数（月）
        /// </summary>
        public string ServiceLifeM { get; set; }
        /// <summary>
        /// リース料率
        /// </summary>
        public string LeaseRate { get; set; }
        /// <summary>
        /// リース物件価格
        /// </summary>
        public string LeasePropertyAmount { get; set; }
        /// <summary>
        /// リース開始（年）
        /// </summary>
        public string LeaseStartY { get; set; }
        /// <summary>
        /// リース開始（月）
        /// </summary>
        public string LeaseStartM { get; set; }
        /// <summary>
        /// リース支払の指定分類
        /// </summary>
        public string LeaseDesignationClassification { get; set; }
        /// <summary>
        /// リース支払の指定年
        /// </summary>
        public string YearDesignationYear { get; set; }
        /// <summary>
        /// リース支払の指定月
        /// </summary>
        public string YearDesignationMonth { get; set; }
        /// <summary>
        /// リース終了年月の指定年
        /// </summary>
        public string EndYMDesignationYear { get; set; }
        /// <summary>
        /// リース終了年月の指定月
        /// </summary>
        public string EndYMDesignationMonth { get; set; }
        /// <summary>
        /// リース料支払回数
        /// </summary>
        public string LeasePaymentsNumber { get; set; }
        /// <summary>
        /// リース料支払分類
        /// </summary>
        public string LeasePaymentsClassification { get; set; }
        /// <summary>
        /// リース料支払日
        /// </summary>
        public string LeasePaymentsDate { get; set; }
        /// <summary>
        /// 支払収入予定の振込日分類
        /// </summary>
        public string TransferDateClassification { get; set; }
        /// <summary>
        /// リース料計算金額
        /// </summary>
        public string LeaseAmountAll { get; set; }
        /// <summary>
        /// リース返済予定金額
        /// </summary>
        public string LeaseAmount { get; set; }
        /// <summary>
        /// 回数情報
        /// </summary>
        public string NumberOfTimes { get; set; }
    }
}
