using FinancialConditionManagementSystemCommon.Business;

namespace FinancialConditionManagementSystemCommon.Common
{
    /// <summary>
    /// 資金繰り表の集計で使う列挙型
    /// </summary>
    public static class Enums
    {
        public static class Fanding
        {
            /// <summary>
            /// 資金繰り表の科目 (科目ID SubjectID の別名)
            /// </summary>
            public enum Subject
            {
                CASHSALES = SubjectID.CashSales, SALESRECEIVABLES = SubjectID.SalesProceedsCollection, NOTESCOLLECTIONS = SubjectID.BillCollection, NOTESCOLLECTIONS2 = SubjectID.ElectricBillCollection
                , OTHERINCOMEMARU1 = SubjectID.AddItem01, OTHERINCOMEMARU2 = SubjectID.AddItem02, OTHERINCOMEMARU3 = SubjectID.AddItem03, OTHERINCOMEMARU4 = SubjectID.AddItem04
                , OTHERINCOMEMARU5 = SubjectID.AddItem05, OTHERINCOMEMARU6 = SubjectID.AddItem06, OTHERINCOMEMARU7 = SubjectID.AddItem07, OTHERINCOMEMARU8 = SubjectID.AddItem08
                , OTHERINCOMEMARU9 = SubjectID.AddItem09, OTHERINCOMEMARU10 = SubjectID.AddItem10, OTHERINCOME3 = SubjectID.EtcIncome, CASHPAYMENT = SubjectID.CashPayment
                , ACCOUNTSPAYABLE = SubjectID.AccountsPayablePayment, NOTESPICKEDUP = SubjectID.BillPickingUp, NOTESPICKEDUP2 = SubjectID.ElectricBillPickingUp, PERSONNELCOST = SubjectID.PersonnelExpenses
                , OTHERPAYMENTMARU1 = SubjectID.AddItem11, OTHERPAYMENTMARU2 = SubjectID.AddItem12, OTHERPAYMENTMARU3 = SubjectID.AddItem13, OTHERPAYMENTMARU4 = SubjectID.AddItem14
                , OTHERPAYMENTMARU5 = SubjectID.AddItem15, OTHERPAYMENTMARU6 = SubjectID.AddItem16, OTHERPAYMENTMARU7 = SubjectID.AddItem17, OTHERPAYMENTMARU8 = SubjectID.AddItem18
                , OTHERPAYMENTMARU9 = SubjectID.AddItem19, OTHERPAYMENTMARU10 = SubjectID.AddItem20, OTHERPAYMENT8 = SubjectID.EtcPayment, OTHERPAYMENT9 = SubjectID.InterestPayment
                , EQUIPMENTSALES = SubjectID.EquipmentSaleIncom, OTHERINCOMEEQUIPMENT1 = SubjectID.AddItem21, OTHERINCOMEEQUIPMENT2 = SubjectID.AddItem22, OTHERINCOMEEQUIPMENT3 = SubjectID.AddItem23
                , OTHERINCOMEEQUIPMENT4 = SubjectID.AddItem24, OTHERINCOMEEQUIPMENT5 = SubjectID.AddItem25, OTHERINCOMEEQUIPMENT6 = SubjectID.AddItem26, OTHERINCOMEEQUIPMENT7 = SubjectID.AddItem27
                , OTHERINCOMEEQUIPMENT8 = SubjectID.AddItem28, OTHERINCOMEEQUIPMENT9 = SubjectID.AddItem29, OTHERINCOMEEQUIPMENT10 = SubjectID.AddItem30, OTHERINCOME11 = SubjectID.EtcEquipmentSaleIncom
                , OTHERINCOME12 = SubjectID.EquipmentPurchaseSpending, OTHERPAYMENTMARU11 = SubjectID.AddItem31, OTHERPAYMENTMARU12 = SubjectID.AddItem32, OTHERPAYMENTEQUIPMENT13 = SubjectID.AddItem33
                , OTHERPAYMENTEQUIPMENT14 = SubjectID.AddItem34, OTHERPAYMENTEQUIPMENT15 = SubjectID.AddItem35, OTHERPAYMENTEQUIPMENT16 = SubjectID.AddItem36, OTHERPAYMENTEQUIPMENT17 = SubjectID.AddItem37
                , OTHERPAYMENTEQUIPMENT18 = SubjectID.AddItem38, OTHERPAYMENTEQUIPMENT19 = SubjectID.AddItem39, OTHERPAYMENTEQUIPMENT20 = SubjectID.AddItem40, OTHERPAYMENT13 = SubjectID.EtcEquipmentPurchaseSpending
                , OTHERINCOME14 = SubjectID.LoanFinancialInstitution, OTHERINCOME15 = SubjectID.LoanEtc, OTHERINCOME16 = SubjectID.DepositDeposit, OTHERINCOME21 = SubjectID.AddItem41
                , OTHERINCOME22 = SubjectID.AddItem42, OTHERINCOME23 = SubjectID.AddItem43, OTHERINCOME24 = SubjectID.AddItem44, OTHERINCOME25 = SubjectID.AddItem45
                , OTHERINCOME26 = SubjectID.AddItem46, OTHERINCOME27 = SubjectID.AddItem47, OTHERINCOMEMARU28 = SubjectID.AddItem48, OTHERINCOMEMARU29 = SubjectID.AddItem49
                , OTHERINCOMEMARU30 = SubjectID.AddItem50, OTHERINCOME17 = SubjectID.EtcFinancialIncome, OTHERPAYMENT18 = SubjectID.LoanRepaymentFinancialInstitution, OTHERPAYMENT19 = SubjectID.LoanRepaymentEtc
                , OTHERPAYMENT20 = SubjectID.LeaseRepayment, OTHERPAYMENT21 = SubjectID.SavingsExpenses, OTHERPAYMENT22 = SubjectID.TaxPayment, OTHERPAYMENTMARU23 = SubjectID.AddItem51
                , OTHERPAYMENTMARU24 = SubjectID.AddItem52, OTHERPAYMENTMARU25 = SubjectID.AddItem53, OTHERPAYMENTMARU26 = SubjectID.AddItem54, OTHERPAYMENTMARU27 = SubjectID.AddItem55
                , OTHERPAYMENTMARU28 = SubjectID.AddItem56, OTHERPAYMENTMARU29 = SubjectID.AddItem57, OTHERPAYMENTMARU30 = SubjectID.AddItem58, OTHERPAYMENTMARU31 = SubjectID.AddItem59
                , OTHERPAYMENTMARU32 = SubjectID.AddItem60, OTHERPAYMENT23 = SubjectID.OtherFinancialExpenditure
            }
        }
    }
}

namespace FinancialConditionManagementSystemCommon.Define
{
    /// <summary>
    /// 上位科目ID (手形の科目)
    /// </summary>
    public enum UpperSubjectID
    {
        BillCollect = SubjectID.BillCollection,     //手形回収・割引
        BillPay = SubjectID.BillPickingUp           //手形振出
    }
}
