/*
 * Builds and runs SQL against the funding-sheet tables for the input screen, keyed by the
 * management number and funding name ID held in StaticDataCommon. Each method assembles its
 * statement in a StringBuilder, passes the text to DbCls.sqlStr and then calls ExecuteSelect or
 * ExecuteNonQuery on DbCls. The two read methods copy DbCls.dataSet into the dataSet property for
 * the caller to read. Every method except the period-list query also reads fundingSheet_Data, so
 * the caller must assign it first, with the accounting period, date range or month and term filled
 * in as each method needs. The delete methods remove one accounting period's rows from T_Funding
 * and T_DepositCashBalance, or one date range's rows from the sales payment and bill tables, and
 * the update method rewrites one carry-forward amount.
 */
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystemCommon.Business;
using Milestone.DB;
using System.Data;
using System.Linq;

namespace FinancialConditionManagementSystem.DB
{
    /// <summary>
    /// 資金繰り表：入力画面
    /// </summary>
    /// <created>2020/11/11 No.38965</created>
    /// <updated>2020/11/25 No.38965</updated>
    /// <updated>2021/11/09 No.38968</updated>
    /// <updated>2021/12/13 No.38968</updated>
    /// <updated>2022/04/20 No.38968</updated>
    /// <updated>2022/06/22 No.38968</updated>
    partial class FundingSheet_DB
    {
        #region プロパティ

        /// <summary>
        /// データセット
        /// </summary>
        public DataSet dataSet { get; set; }

        /// <summary>
        /// 資金繰り表 データ
        /// </summary>
        public FundingSheet_Data fundingSheet_Data { get; set; }

        #endregion

        #region getFundingAccountingPeriodList

        /// <summary>
        /// 会計期間リスト取得処理
        /// </summary>
        public void getFundingAccountingPeriodList()
        {
            // The catch block only rethrows with a bare throw, which keeps the original stack
            // trace, so any failure in building or running the query reaches the caller unchanged.
            try
            {
                System.Text.StringBuilder sql = new System.Text.StringBuilder();
                // DISTINCT collapses the several rows a period holds (one per month and term, as
                // getFundingData reads them) into one row per accounting period.
                sql.Append("SELECT DISTINCT ");
                sql.Append("    AccountingPeriod ");
                sql.Append("FROM ");
                sql.Append("    T_Funding ");
                // WHERE 1 = 1 is always true, so every real filter below can be appended the same
                // way, each starting with AND.
                sql.Append("WHERE 1 = 1 ");
                // Both key values are converted with ToString and concatenated straight into the
                // text as unquoted literals; the same pair narrows every statement in this class
                // to the current management number and funding name.
                sql.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sql.Append("  AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                sql.Append("ORDER BY ");
                // DESC returns the largest period value first; for example, stored periods 5, 6
                // and 7 come back as 7, 6, 5.
                sql.Append("    AccountingPeriod DESC ");

                // ExecuteSelect runs whatever text DbCls.sqlStr holds at that moment, so the
                // statement must be set immediately before the call.
                DbCls.sqlStr = sql.ToString();

                DbCls.ExecuteSelect();

                // This assignment is reached only if ExecuteSelect returned normally; on failure,
                // dataSet keeps whatever it held before.
                this.dataSet = DbCls.dataSet;
            }
            catch
            {
                throw;
            }
        }

        #endregion

        #region getFundingData

        /// <summary>
        /// 資金繰り表入力データ取得処理
        /// </summary>
        /// <updated>2021/12/13 No.38968</updated>
        public void getFundingData()
        {
            try
            {
                System.Text.StringBuilder sql = new System.Text.StringBuilder();
                // The columns are the fixed items of each income and payment group, each followed
                // by a block of ten AddItem columns, from AddItem01 to AddItem60, and they appear
                // in this order in the returned table.
                sql.Append("SELECT ");
                sql.Append("    FundingNameID, ");
                sql.Append("    FundingID, ");
                sql.Append("    AccountingPeriod, ");
                sql.Append("    DepositWithdrawalYM, ");
                sql.Append("    PeriodTerm, ");
                sql.Append("    CarryForwardAmount, ");
                sql.Append("    CashSales, ");
                sql.Append("    SalesProceedsCollection, ");
                sql.Append("    BillCollection, ");
                sql.Append("    AddItem01, ");
                sql.Append("    AddItem02, ");
                sql.Append("    AddItem03, ");
                sql.Append("    AddItem04, ");
                sql.Append("    AddItem05, ");
                sql.Append("    AddItem06, ");
                sql.Append("    AddItem07, ");
                sql.Append("    AddItem08, ");
                sql.Append("    AddItem09, ");
                sql.Append("    AddItem10, ");
                sql.Append("    EtcIncome, ");
                sql.Append("    CashPayment, ");
                sql.Append("    AccountsPayablePayment, ");
                sql.Append("    BillPickingUp, ");
                sql.Append("    PersonnelExpenses, ");
                sql.Append("    AddItem11, ");
                sql.Append("    AddItem12, ");
                sql.Append("    AddItem13, ");
                sql.Append("    AddItem14, ");
                sql.Append("    AddItem15, ");
                sql.Append("    AddItem16, ");
                sql.Append("    AddItem17, ");
                sql.Append("    AddItem18, ");
                sql.Append("    AddItem19, ");
                sql.Append("    AddItem20, ");
                sql.Append("    EtcPayment, ");
                sql.Append("    InterestPayment, ");
                sql.Append("    EquipmentSaleIncom, ");
                sql.Append("    AddItem21, ");
                sql.Append("    AddItem22, ");
                sql.Append("    AddItem23, ");
                sql.Append("    AddItem24, ");
                sql.Append("    AddItem25, ");
                sql.Append("    AddItem26, ");
                sql.Append("    AddItem27, ");
                sql.Append("    AddItem28, ");
                sql.Append("    AddItem29, ");
                sql.Append("    AddItem30, ");
                sql.Append("    EtcEquipmentSaleIncom, ");
                sql.Append("    EquipmentPurchaseSpending, ");
                sql.Append("    AddItem31, ");
                sql.Append("    AddItem32, ");
                sql.Append("    AddItem33, ");
                sql.Append("    AddItem34, ");
                sql.Append("    AddItem35, ");
                sql.Append("    AddItem36, ");
                sql.Append("    AddItem37, ");
                sql.Append("    AddItem38, ");
                sql.Append("    AddItem39, ");
                sql.Append("    AddItem40, ");
                sql.Append("    EtcEquipmentPurchaseSpending, ");
                sql.Append("    LoanFinancialInstitution, ");
                sql.Append("    LoanEtc, ");
                sql.Append("    DepositDeposit, ");
                sql.Append("    AddItem41, ");
                sql.Append("    AddItem42, ");
                sql.Append("    AddItem43, ");
                sql.Append("    AddItem44, ");
                sql.Append("    AddItem45, ");
                sql.Append("    AddItem46, ");
                sql.Append("    AddItem47, ");
                sql.Append("    AddItem48, ");
                sql.Append("    AddItem49, ");
                sql.Append("    AddItem50, ");
                sql.Append("    EtcFinancialIncome, ");
                sql.Append("    LoanRepaymentFinancialInstitution, ");
                sql.Append("    LoanRepaymentEtc, ");
                sql.Append("    LeaseRepayment, ");
                sql.Append("    SavingsExpenses, ");
                sql.Append("    TaxPayment, ");
                sql.Append("    AddItem51, ");
                sql.Append("    AddItem52, ");
                sql.Append("    AddItem53, ");
                sql.Append("    AddItem54, ");
                sql.Append("    AddItem55, ");
                sql.Append("    AddItem56, ");
                sql.Append("    AddItem57, ");
                sql.Append("    AddItem58, ");
                sql.Append("    AddItem59, ");
                sql.Append("    AddItem60, ");
                sql.Append("    OtherFinancialExpenditure ");
                sql.Append("FROM ");
                sql.Append("    T_Funding ");
                sql.Append("WHERE 1 = 1 ");
                sql.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sql.Append("  AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                // AccountingPeriod is read from fundingSheet_Data, so that property must be
                // assigned before this call or the access throws NullReferenceException.
                sql.Append("  AND AccountingPeriod = " + this.fundingSheet_Data.AccountingPeriod.ToString() + " ");
                sql.Append("ORDER BY ");
                // Rows are sorted by DepositWithdrawalYM and, within the same month, by
                // PeriodTerm; for example, rows (month B, term 1), (month A, term 2) and (month A,
                // term 1) come back as A1, A2, B1.
                sql.Append("    DepositWithdrawalYM, PeriodTerm ");

                DbCls.sqlStr = sql.ToString();

                DbCls.ExecuteSelect();

                // This overwrites any period list that getFundingAccountingPeriodList stored
                // earlier, so a caller needing both must read the list before calling this method.
                this.dataSet = DbCls.dataSet;
            }
            catch
            {
                throw;
            }
        }

        #endregion

        #region DeleteFunding

        /// <summary>
        /// 資金繰りデータ削除処理
        /// </summary>
        public void DeleteFunding()
        {
            try
            {
                var sql = new System.Text.StringBuilder();
                // Uses the same three filters as getFundingData, so every row that getFundingData
                // returns for the period is removed, across all months and terms.
                sql.Append("DELETE FROM T_Funding ");
                sql.Append("WHERE 1 = 1 ");
                sql.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sql.Append("  AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                sql.Append("  AND AccountingPeriod = " + this.fundingSheet_Data.AccountingPeriod.ToString() + " ");

                DbCls.sqlStr = sql.ToString();

                // No affected-row count is read here, so this method cannot tell the caller
                // whether any row matched.
                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        #endregion

        #region DeleteSalesPaymentManagement

        /// <summary>
        /// 売上収納管理(テーブル)データ削除処理
        /// </summary>
        public void DeleteSalesPaymentManagement()
        {
            try
            {
                var sql = new System.Text.StringBuilder();
                // Unlike DeleteFunding, this table is cleared by a date range taken from
                // fundingSheet_Data rather than by accounting period, so PeriodYMDFrom and
                // PeriodYMDTo must both be set.
                sql.Append("DELETE FROM T_SalesPaymentManagement ");
                sql.Append("WHERE 1 = 1 ");
                sql.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sql.Append("  AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                // Both bounds are inclusive (>= and <=), so a row dated exactly on PeriodYMDFrom
                // or on PeriodYMDTo is deleted as well; the bounds are concatenated without
                // quotes.
                sql.Append("  AND DepositWithdrawalYMD >= " + fundingSheet_Data.PeriodYMDFrom + " ");
                sql.Append("  AND DepositWithdrawalYMD <= " + fundingSheet_Data.PeriodYMDTo + " ");

                DbCls.sqlStr = sql.ToString();

                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        #endregion

        #region DeleteBillCollect

        /// <summary>
        /// 受取手形(テーブル)データ削除処理
        /// </summary>
        public void DeleteBillCollect()
        {
            try
            {
                var sql = new System.Text.StringBuilder();
                // Applies the same inclusive date-range filter as DeleteSalesPaymentManagement, so
                // calling both with the same fundingSheet_Data clears the same span in each table.
                sql.Append("DELETE FROM T_BillCollect ");
                sql.Append("WHERE 1 = 1 ");
                sql.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sql.Append("  AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                sql.Append("  AND DepositWithdrawalYMD >= " + fundingSheet_Data.PeriodYMDFrom + " ");
                sql.Append("  AND DepositWithdrawalYMD <= " + fundingSheet_Data.PeriodYMDTo + " ");

                DbCls.sqlStr = sql.ToString();

                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        #endregion

        #region DeleteBillPayment

        /// <summary>
        /// 支払手形(テーブル)データ削除処理
        /// </summary>
        public void DeleteBillPayment()
        {
            try
            {
                var sql = new System.Text.StringBuilder();
                // Third table cleared by the same range, with the same management number and
                // funding name filters.
                sql.Append("DELETE FROM T_BillPayment ");
                sql.Append("WHERE 1 = 1 ");
                sql.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sql.Append("  AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                sql.Append("  AND DepositWithdrawalYMD >= " + fundingSheet_Data.PeriodYMDFrom + " ");
                sql.Append("  AND DepositWithdrawalYMD <= " + fundingSheet_Data.PeriodYMDTo + " ");

                DbCls.sqlStr = sql.ToString();

                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        #endregion

        #region DeleteDepositCashBalance

        /// <summary>
        /// 期別入出金現金残高(テーブル)データ削除処理
        /// </summary>
        public void DeleteDepositCashBalance()
        {
            try
            {
                var sql = new System.Text.StringBuilder();
                // Filtered by AccountingPeriod like DeleteFunding rather than by date range, so it
                // needs fundingSheet_Data.AccountingPeriod and not the YMD bounds.
                sql.Append("DELETE FROM T_DepositCashBalance ");
                sql.Append("WHERE 1 = 1 ");
                sql.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sql.Append("  AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                sql.Append("  AND AccountingPeriod = " + this.fundingSheet_Data.AccountingPeriod.ToString() + " ");

                DbCls.sqlStr = sql.ToString();

                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        #endregion

        #region UpdateFundingCarryForwardAmount

        /// <summary>
        /// 資金繰りデータ(繰越額)更新処理
        /// </summary>
        /// <created>2022/06/22 No.38968</created>
        /// <updated>2022/06/22 No.38968</updated>
        public void UpdateFundingCarryForwardAmount()
        {
            try
            {
                var sql = new System.Text.StringBuilder();
                // Only CarryForwardAmount is written; every other column of the matched rows keeps
                // its stored value.
                sql.Append("UPDATE T_Funding SET ");
                // The new amount comes from fundingSheet_Data.CarryForwardAmount, converted with
                // ToString and written unquoted.
                sql.Append("CarryForwardAmount = " + fundingSheet_Data.CarryForwardAmount.ToString() + " ");
                // If no row meets all five conditions, nothing is changed and no row is inserted,
                // so this only takes effect on a row that already exists in T_Funding.
                sql.Append("WHERE 1 = 1 ");
                sql.Append("AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sql.Append("AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                sql.Append("AND AccountingPeriod = " + this.fundingSheet_Data.AccountingPeriod.ToString() + " ");
                // DepositWithdrawalYM is the only value here wrapped in single quotes, so it is
                // compared as text and must match the stored month exactly.
                sql.Append("AND DepositWithdrawalYM = '" + this.fundingSheet_Data.DepositWithdrawalYM + "' ");
                // PeriodTerm is cast to int so that its integer value, not its ToString text, is
                // written into the condition.
                sql.Append("AND PeriodTerm = " + ((int)this.fundingSheet_Data.PeriodTerm).ToString() + " ");

                DbCls.sqlStr = sql.ToString();

                // As in the delete methods, the affected-row count is not read, so a call that
                // matched no row cannot be told apart from one that updated a row.
                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        #endregion
    }
}
