using FinancialConditionManagementSystemCommon.Business;
using System.Windows.Forms;

namespace FinancialConditionManagementSystem.Data
{
    /// <summary>
    /// ファンディングテーブル
    /// </summary>
    class T_Funding_Data
    {
        /// <summary>
        /// 管理番号
        /// </summary>
        public string ManagementNumber { get; set; }

        /// <summary>
        /// ファンディング名称ID
        /// </summary>
        public string FundingNameID { get; set; }

        /// <summary>
        /// ファンディングID
        /// </summary>
        public string FundingID { get; set; }

        /// <summary>
        /// 会計
        /// </summary>
        public string AccountingPeriod { get; set; }

        /// <summary>
        /// 入出金年月
        /// </summary>
        public string DepositWithdrawalYM { get; set; }

        /// <summary>
        /// 期
        /// </summary>
        public string PeriodTerm { get; set; }

        /// <summary>
        /// 確定フラグ
        /// </summary>
        public string ConfirmFlg { get; set; }

        /// <summary>
        /// 前月繰越残
        /// </summary>
        public string CarryForwardAmount { get; set; }

        /// <summary>
        /// 現金売上
        /// </summary>
        public string CashSales { get; set; }

        /// <summary>
        /// 売上代金回収
        /// </summary>
        public string SalesProceedsCollection { get; set; }

        /// <summary>
        /// 手形回収
        /// </summary>
        public string BillCollection { get; set; }

        /// <summary>
        /// 追加項目01
        /// </summary>
        public string AddItem01 { get; set; }

        /// <summary>
        /// 追加項目02
        /// </summary>
        public string AddItem02 { get; set; }

        /// <summary>
        /// 追加項目03
        /// </summary>
        public string AddItem03 { get; set; }

        /// <summary>
        /// 追加項目04
        /// </summary>
        public string AddItem04 { get; set; }

        /// <summary>
        /// 追加項目05
        /// </summary>
        public string AddItem05 { get; set; }

        /// <summary>
        /// 追加項目06
        /// </summary>
        public string AddItem06 { get; set; }

        /// <summary>
        /// 追加項目07
        /// </summary>
        public string AddItem07 { get; set; }

        /// <summary>
        /// 追加項目08
        /// </summary>
        public string AddItem08 { get; set; }

        /// <summary>
        /// 追加項目09
        /// </summary>
        public string AddItem09 { get; set; }

        /// <summary>
        /// 追加項目10
        /// </summary>
        public string AddItem10 { get; set; }

        /// <summary>
        /// その他営業収入
        /// </summary>
        public string EtcIncome { get; set; }

        /// <summary>
        /// 現金支払
        /// </summary>
        public string CashPayment { get; set; }

        /// <summary>
        /// 買掛金支払
        /// </summary>
        public string AccountsPayablePayment { get; set; }

        /// <summary>
        /// 手形支払
        /// </summary>
        public string BillPickingUp { get; set; }

        /// <summary>
        /// 人件費
        /// </summary>
        public string PersonnelExpenses { get; set; }

        /// <summary>
        /// 追加項目11
        /// </summary>
        public string AddItem11 { get; set; }

        /// <summary>
        /// 追加項目12
        /// </summary>
        public string AddItem12 { get; set; }

        /// <summary>
        /// 追加項目13
        /// </summary>
        public string AddItem13 { get; set; }

        /// <summary>
        /// 追加項目14
        /// </summary>
        public string AddItem14 { get; set; }

        /// <summary>
        /// 追加項目15
        /// </summary>
        public string AddItem15 { get; set; }

        /// <summary>
        /// 追加項目16
        /// </summary>
        public string AddItem16 { get; set; }

        /// <summary>
        /// 追加項目17
        /// </summary>
        public string AddItem17 { get; set; }

        /// <summary>
        /// 追加項目18
        /// </summary>
        public string AddItem18 { get; set; }

        /// <summary>
        /// 追加項目19
        /// </summary>
        public string AddItem19 { get; set; }

        /// <summary>
        /// 追加項目20
        /// </summary>
        public string AddItem20 { get; set; }

        /// <summary>
        /// その他営業支出
        /// </summary>
        public string EtcPayment { get; set; }

        /// <summary>
        /// 支払利息
        /// </summary>
        public string InterestPayment { get; set; }

        /// <summary>
        /// 設備売却収入
        /// </summary>
        public string EquipmentSaleIncom { get; set; }

        /// <summary>
        /// 追加項目21
        /// </summary>
        public string AddItem21 { get; set; }

        /// <summary>
        /// 追加項目22
        /// </summary>
        public string AddItem22 { get; set; }

        /// <summary>
        /// 追加項目23
        /// </summary>
        public string AddItem23 { get; set; }

        /// <summary>
        /// 追加項目24
        /// </summary>
        public string AddItem24 { get; set; }

        /// <summary>
        /// 追加項目25
        /// </summary>
        public string AddItem25 { get; set; }

        /// <summary>
        /// 追加項目26
        /// </summary>
        public string AddItem26 { get; set; }

        /// <summary>
        /// 追加項目27
        /// </summary>
        public string AddItem27 { get; set; }

        /// <summary>
        /// 追加項目28
        /// </summary>
        public string AddItem28 { get; set; }

        /// <summary>
        /// 追加項目29
        /// </summary>
        public string AddItem29 { get; set; }

        /// <summary>
        /// 追加項目30
        /// </summary>
        public string AddItem30 { get; set; }

        /// <summary>
        /// その他設備売却収入
        /// </summary>
        public string EtcEquipmentSaleIncom { get; set; }

        /// <summary>
        /// 設備購入・普請支出
        /// </summary>
        public string EquipmentPurchaseSpending { get; set; }

        /// <summary>
        /// 追加項目31
        /// </summary>
        public string AddItem31 { get; set; }

        /// <summary>
        /// 追加項目32
        /// </summary>
        public string AddItem32 { get; set; }

        /// <summary>
        /// 追加項目33
        /// </summary>
        public string AddItem33 { get; set; }

        /// <summary>
        /// 追加項目34
        /// </summary>
        public string AddItem34 { get; set; }

        /// <summary>
        /// 追加項目35
        /// </summary>
        public string AddItem35 { get; set; }

        /// <summary>
        /// 追加項目36
        /// </summary>
        public string AddItem36 { get; set; }

        /// <summary>
        /// 追加項目37
        /// </summary>
        public string AddItem37 { get; set; }

        /// <summary>
        /// 追加項目38
        /// </summary>
        public string AddItem38 { get; set; }

        /// <summary>
        /// 追加項目39
        /// </summary>
        public string AddItem39 { get; set; }

        /// <summary>
        /// 追加項目40
        /// </summary>
        public string AddItem40 { get; set; }

        /// <summary>
        /// その他設備購入・普請支出
        /// </summary>
        public string EtcEquipmentPurchaseSpending { get; set; }

        /// <summary>
        /// 借入（金融機関）
        /// </summary>
        public string LoanFinancialInstitution { get; set; }

        /// <summary>
        /// 借入（その他）
        /// </summary>
        public string LoanEtc { get; set; }

        /// <summary>
        /// 預り保証金
        /// </summary>
        public string DepositDeposit { get; set; }

        /// <summary>
        /// 追加項目41
        /// </summary>
        public string AddItem41 { get; set; }

        /// <summary>
        /// 追加項目42
        /// </summary>
        public string AddItem42 { get; set; }

        /// <summary>
        /// 追加項目43
        /// </summary>
        public string AddItem43 { get; set; }

        /// <summary>
        /// 追加項目44
        /// </summary>
        public string AddItem44 { get; set; }

        /// <summary>
        /// 追加項目45
        /// </summary>
        public string AddItem45 { get; set; }

        /// <summary>
        /// 追加項目46
        /// </summary>
        public string AddItem46 { get; set; }

        /// <summary>
        /// 追加項目47
        /// </summary>
        public string AddItem47 { get; set; }

        /// <summary>
        /// 追加項目48
        /// </summary>
        public string AddItem48 { get; set; }

        /// <summary>
        /// 追加項目49
        /// </summary>
        public string AddItem49 { get; set; }

        /// <summary>
        /// 追加項目50
        /// </summary>
        public string AddItem50 { get; set; }

        /// <summary>
        /// その他財務収入
        /// </summary>
        public string EtcFinancialIncome { get; set; }

        /// <summary>
        /// 借入返済（金融機関）
        /// </summary>
        public string LoanRepaymentFinancialInstitution { get; set; }

        /// <summary>
        /// 借入返済（その他）
        /// </summary>
        public string LoanRepaymentEtc { get; set; }

        /// <summary>
        /// リース返済
        /// </summary>
        public string LeaseRepayment { get; set; }

        /// <summary>
        /// 積立預金支出
        /// </summary>
        public string SavingsExpenses { get; set; }

        /// <summary>
        /// 租税公課支払
        /// </summary>
        public string TaxPayment { get; set; }

        /// <summary>
        /// 追加項目51
        /// </summary>
        public string AddItem51 { get; set; }

        /// <summary>
        /// 追加項目52
        /// </summary>
        public string AddItem52 { get; set; }

        /// <summary>
        /// 追加項目53
        /// </summary>
        public string AddItem53 { get; set; }

        /// <summary>
        /// 追加項目54
        /// </summary>
        public string AddItem54 { get; set; }

        /// <summary>
        /// 追加項目55
        /// </summary>
        public string AddItem55 { get; set; }

        /// <summary>
        /// 追加項目56
        /// </summary>
        public string AddItem56 { get; set; }

        /// <summary>
        /// 追加項目57
        /// </summary>
        public string AddItem57 { get; set; }

        /// <summary>
        /// 追加項目58
        /// </summary>
        public string AddItem58 { get; set; }

        /// <summary>
        /// 追加項目59
        /// </summary>
        public string AddItem59 { get; set; }

        /// <summary>
        /// 追加項目60
        /// </summary>
        public string AddItem60 { get; set; }

        /// <summary>
        /// その他財務支出
        /// </summary>
        public string OtherFinancialExpenditure { get; set; }

        /// <summary>
        /// 次月繰越残
        /// </summary>
        public string CarryNextAmount { get; set; }

        /// <summary>
        /// 作成端末
        /// </summary>
        public string MakePcName { get; set; }

        /// <summary>
        /// 作成プログラム
        /// </summary>
        public string MakePgName { get; set; }

        /// <summary>
        /// 作成者
        /// </summary>
        public string MakePerson { get; set; }

        /// <summary>
        /// 作成日時
        /// </summary>
        public string MakeDateTime { get; set; }

        /// <summary>
        /// 更新端末
        /// </summary>
        public string UpdPcName { get; set; }

        /// <summary>
        /// 更新プログラム
        /// </summary>
        public string UpdPgName { get; set; }

        /// <summary>
        /// 更新者
        /// </summary>
        public string UpdPerson { get; set; }

        /// <summary>
        /// 更新日時
        /// </summary>
        public string UpdDateTime { get; set; }
    }
}
