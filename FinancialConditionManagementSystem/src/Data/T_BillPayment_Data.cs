namespace FinancialConditionManagementSystem.Data {
    /// <summary>
    /// 支払手形登録データ
    /// </summary>
    internal class T_BillPayment_Data {
        /// <summary>
        /// 管理番号
        /// </summary>
        /// <remarks>
        /// 0固定      ユーザーごとのデータ分割管理用
        /// </remarks>
        public string ManagementNumber { get; set; }
        /// <summary>
        /// 資金名ID
        /// </summary>
        /// <remarks>外部キー：(T_FundingName.FundingNameID)T_FUNDING_NAME</remarks>
        public string FundingNameID { get; set; }
        /// <summary>
        /// 支払手形支払ID
        /// </summary>
        /// <remarks>外部キー：(M_Data.DataID)MASTER_RECEIVED</remarks>
        public string BillPaymentID { get; set; }
        /// <summary>
        /// 入出金年月
        /// </summary>
        public string DepositWithdrawalYM { get; set; }
        /// <summary>
        /// 計画実績区分
        /// </summary>
        public string PlanPerformanceClassification { get; set; }
        /// <summary>
        /// 期間区分
        /// </summary>
        public string PeriodTerm { get; set; }
        /// <summary>
        /// 科目ID
        /// </summary>
        public string SubjectID { get; set; }
        /// <summary>
        /// 入出金年月日
        /// </summary>
        public string DepositWithdrawalYMD { get; set; }
        /// <summary>
        /// 帳票番号
        /// </summary>
        public string BillNumber { get; set; }
        /// <summary>
        /// 決済日
        /// </summary>
        public string SettlementDate { get; set; }
        /// <summary>
        /// 支払期日
        /// </summary>
        public string PaymentDate { get; set; }
        /// <summary>
        /// 期日
        /// </summary>
        public string IssueDate { get; set; }
        /// <summary>
        /// 受取人ID
        /// </summary>
        public string ReceiverID { get; set; }
        /// <summary>
        /// 手形摘要
        /// </summary>
        public string BillMaterials { get; set; }
        /// <summary>
        /// 手形金額
        /// </summary>
        public string Amount { get; set; }
        /// <summary>
        /// 振込後支払手形支払ID
        /// </summary>
        public string TransferBillCollectID { get; set; }
        /// <summary>
        /// 振込フラグ
        /// </summary>
        public string TransferFlg { get; set; }
        /// <summary>
        /// 振込日
        /// </summary>
        public string TransferDate { get; set; }
        /// <summary>
        /// 振込ID
        /// </summary>
        public string TransferID { get; set; }
        /// <summary>
        /// 分割フラグ
        /// </summary>
        public string SplitFlg { get; set; }
        /// <summary>
        /// 分割管理番号
        /// </summary>
        public string SplitManagementNumber { get; set; }
        /// <summary>
        /// 予実用受取手形回収ID
        /// </summary>
        public string PerformanceTransferBillCollectID { get; set; }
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
