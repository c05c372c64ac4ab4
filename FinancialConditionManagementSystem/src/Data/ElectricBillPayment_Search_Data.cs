namespace FinancialConditionManagementSystem.Data {
    /// <summary>
    /// 電気代支払照会（一覧）データ
    /// </summary>
    public class ElectricBillPayment_Search_Data {
        /// <summary>
        /// 電気代支払ＩＤ
        /// </summary>
        public string ElectricBillPaymentID { get; set; }
        /// <summary>
        /// 帳票番号
        /// </summary>
        public string BillNumber { get; set; }
        /// <summary>
        /// 決済日指定FROM
        /// </summary>
        public string SettlementDateFrom { get; set; }
        /// <summary>
        /// 決済日指定TO
        /// </summary>
        public string SettlementDateTo { get; set; }
        /// <summary>
        /// 支払期日指定FROM
        /// </summary>
        public string PaymentDateFrom { get; set; }
        /// <summary>
        /// 支払期日指定TO
        /// </summary>
        public string PaymentDateTo { get; set; }
        /// <summary>
        /// 期日指定FROM
        /// </summary>
        public string IssueDateFrom { get; set; }
        /// <summary>
        /// 期日指定TO
        /// </summary>
        public string IssueDateTo { get; set; }
        /// <summary>
        /// 振込日指定FROM
        /// </summary>
        public string TransferDateFrom { get; set; }
        /// <summary>
        /// 振込日指定TO
        /// </summary>
        public string TransferDateTo { get; set; }
        /// <summary>
        /// 手形金額FROM
        /// </summary>
        public string AmountFrom { get; set; }
        /// <summary>
        /// 手形金額TO
        /// </summary>
        public string AmountTo { get; set; }
    }
}
