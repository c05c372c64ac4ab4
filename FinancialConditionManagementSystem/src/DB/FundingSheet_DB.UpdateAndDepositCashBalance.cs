/*
 * Writes one funding-sheet row back to T_Funding and reads deposit and cash balance rows from
 * T_DepositCashBalance. Each statement is built as literal SQL text and run through DbCls. All
 * three queries scope rows by StaticDataCommon.ManagementNumber and FundingNameID plus values held
 * in fundingSheet_Data, so these must be set before any call. UpdateFunding relies on
 * ZeroCahgeNull to turn zero amounts into NULL and on EscapeSql to double quotes in text values.
 * Both select methods leave their result in dataSet, which each call overwrites, and no method
 * handles database errors itself: any exception reaches the caller.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using Milestone.DB;
using Milestone.Utility;
using FinancialConditionManagementSystemCommon.Business;
using FinancialConditionManagementSystem.Data;

namespace FinancialConditionManagementSystem.DB
{
    /// <summary>
    /// 資金表TBLへのアクセス処理クラス
    /// </summary>
    partial class FundingSheet_DB
    {
        /// <summary>
        /// Overwrites every amount column of the T_Funding row picked by management number, funding
        /// name ID, month and period term with the current values of fundingSheet_Data. All columns
        /// are set in one statement, so a value left unchanged in fundingSheet_Data is written back
        /// as it stands. When no row matches, nothing changes and no row is inserted.
        /// </summary>
        public void UpdateFunding()
        {
            // The catch only rethrows with throw;, which keeps the original stack trace; the other
            // methods here except EscapeSql follow the same pattern.
            try
            {
                // sql_text collects the statement piece by piece, and each fragment ends with a
                // space or comma so the pieces join without running words together.
                StringBuilder sql_text = new StringBuilder();

                //////////////////////////////////
                // UPDATE
                sql_text.Append("UPDATE T_Funding SET ");

                // Each amount goes through ZeroCahgeNull, so an amount of zero is stored as NULL
                // rather than 0, and code reading these columns back sees NULL for it; every SET
                // item ends with a comma because another item follows.
                sql_text.Append("    CashSales = " + ZeroCahgeNull(fundingSheet_Data.CashSales) + ", ");
                sql_text.Append("    SalesProceedsCollection = " + ZeroCahgeNull(fundingSheet_Data.SalesProceedsCollection) + ", ");
                sql_text.Append("    BillCollection = " + ZeroCahgeNull(fundingSheet_Data.BillCollection) + ", ");
                sql_text.Append("    AddItem01 = " + ZeroCahgeNull(fundingSheet_Data.AddItem01) + ", ");
                sql_text.Append("    AddItem02 = " + ZeroCahgeNull(fundingSheet_Data.AddItem02) + ", ");
                sql_text.Append("    AddItem03 = " + ZeroCahgeNull(fundingSheet_Data.AddItem03) + ", ");
                sql_text.Append("    AddItem04 = " + ZeroCahgeNull(fundingSheet_Data.AddItem04) + ", ");
                sql_text.Append("    AddItem05 = " + ZeroCahgeNull(fundingSheet_Data.AddItem05) + ", ");
                sql_text.Append("    AddItem06 = " + ZeroCahgeNull(fundingSheet_Data.AddItem06) + ", ");
                sql_text.Append("    AddItem07 = " + ZeroCahgeNull(fundingSheet_Data.AddItem07) + ", ");
                sql_text.Append("    AddItem08 = " + ZeroCahgeNull(fundingSheet_Data.AddItem08) + ", ");
                sql_text.Append("    AddItem09 = " + ZeroCahgeNull(fundingSheet_Data.AddItem09) + ", ");
                sql_text.Append("    AddItem10 = " + ZeroCahgeNull(fundingSheet_Data.AddItem10) + ", ");
                sql_text.Append("    EtcIncome = " + ZeroCahgeNull(fundingSheet_Data.EtcIncome) + ", ");
                sql_text.Append("    CashPayment = " + ZeroCahgeNull(fundingSheet_Data.CashPayment) + ", ");
                sql_text.Append("    AccountsPayablePayment = " + ZeroCahgeNull(fundingSheet_Data.AccountsPayablePayment) + ", ");
                sql_text.Append("    BillPickingUp = " + ZeroCahgeNull(fundingSheet_Data.BillPickingUp) + ", ");
                sql_text.Append("    PersonnelExpenses = " + ZeroCahgeNull(fundingSheet_Data.PersonnelExpenses) + ", ");
                sql_text.Append("    AddItem11 = " + ZeroCahgeNull(fundingSheet_Data.AddItem11) + ", ");
                sql_text.Append("    AddItem12 = " + ZeroCahgeNull(fundingSheet_Data.AddItem12) + ", ");
                sql_text.Append("    AddItem13 = " + ZeroCahgeNull(fundingSheet_Data.AddItem13) + ", ");
                sql_text.Append("    AddItem14 = " + ZeroCahgeNull(fundingSheet_Data.AddItem14) + ", ");
                sql_text.Append("    AddItem15 = " + ZeroCahgeNull(fundingSheet_Data.AddItem15) + ", ");
                sql_text.Append("    AddItem16 = " + ZeroCahgeNull(fundingSheet_Data.AddItem16) + ", ");
                sql_text.Append("    AddItem17 = " + ZeroCahgeNull(fundingSheet_Data.AddItem17) + ", ");
                sql_text.Append("    AddItem18 = " + ZeroCahgeNull(fundingSheet_Data.AddItem18) + ", ");
                sql_text.Append("    AddItem19 = " + ZeroCahgeNull(fundingSheet_Data.AddItem19) + ", ");
                sql_text.Append("    AddItem20 = " + ZeroCahgeNull(fundingSheet_Data.AddItem20) + ", ");
                sql_text.Append("    EtcPayment = " + ZeroCahgeNull(fundingSheet_Data.EtcPayment) + ", ");
                sql_text.Append("    InterestPayment = " + ZeroCahgeNull(fundingSheet_Data.InterestPayment) + ", ");
                sql_text.Append("    EquipmentSaleIncom = " + ZeroCahgeNull(fundingSheet_Data.EquipmentSaleIncom) + ", ");
                sql_text.Append("    AddItem21 = " + ZeroCahgeNull(fundingSheet_Data.AddItem21) + ", ");
                sql_text.Append("    AddItem22 = " + ZeroCahgeNull(fundingSheet_Data.AddItem22) + ", ");
                sql_text.Append("    AddItem23 = " + ZeroCahgeNull(fundingSheet_Data.AddItem23) + ", ");
                sql_text.Append("    AddItem24 = " + ZeroCahgeNull(fundingSheet_Data.AddItem24) + ", ");
                sql_text.Append("    AddItem25 = " + ZeroCahgeNull(fundingSheet_Data.AddItem25) + ", ");
                sql_text.Append("    AddItem26 = " + ZeroCahgeNull(fundingSheet_Data.AddItem26) + ", ");
                sql_text.Append("    AddItem27 = " + ZeroCahgeNull(fundingSheet_Data.AddItem27) + ", ");
                sql_text.Append("    AddItem28 = " + ZeroCahgeNull(fundingSheet_Data.AddItem28) + ", ");
                sql_text.Append("    AddItem29 = " + ZeroCahgeNull(fundingSheet_Data.AddItem29) + ", ");
                sql_text.Append("    AddItem30 = " + ZeroCahgeNull(fundingSheet_Data.AddItem30) + ", ");
                sql_text.Append("    EtcEquipmentSaleIncom = " + ZeroCahgeNull(fundingSheet_Data.EtcEquipmentSaleIncom) + ", ");
                sql_text.Append("    EquipmentPurchaseSpending = " + ZeroCahgeNull(fundingSheet_Data.EquipmentPurchaseSpending) + ", ");
                sql_text.Append("    AddItem31 = " + ZeroCahgeNull(fundingSheet_Data.AddItem31) + ", ");
                sql_text.Append("    AddItem32 = " + ZeroCahgeNull(fundingSheet_Data.AddItem32) + ", ");
                sql_text.Append("    AddItem33 = " + ZeroCahgeNull(fundingSheet_Data.AddItem33) + ", ");
                sql_text.Append("    AddItem34 = " + ZeroCahgeNull(fundingSheet_Data.AddItem34) + ", ");
                sql_text.Append("    AddItem35 = " + ZeroCahgeNull(fundingSheet_Data.AddItem35) + ", ");
                sql_text.Append("    AddItem36 = " + ZeroCahgeNull(fundingSheet_Data.AddItem36) + ", ");
                sql_text.Append("    AddItem37 = " + ZeroCahgeNull(fundingSheet_Data.AddItem37) + ", ");
                sql_text.Append("    AddItem38 = " + ZeroCahgeNull(fundingSheet_Data.AddItem38) + ", ");
                sql_text.Append("    AddItem39 = " + ZeroCahgeNull(fundingSheet_Data.AddItem39) + ", ");
                sql_text.Append("    AddItem40 = " + ZeroCahgeNull(fundingSheet_Data.AddItem40) + ", ");
                sql_text.Append("    EtcEquipmentPurchaseSpending = " + ZeroCahgeNull(fundingSheet_Data.EtcEquipmentPurchaseSpending) + ", ");
                sql_text.Append("    LoanFinancialInstitution = " + ZeroCahgeNull(fundingSheet_Data.LoanFinancialInstitution) + ", ");
                sql_text.Append("    LoanEtc = " + ZeroCahgeNull(fundingSheet_Data.LoanEtc) + ", ");
                sql_text.Append("    DepositDeposit = " + ZeroCahgeNull(fundingSheet_Data.DepositDeposit) + ", ");
                sql_text.Append("    AddItem41 = " + ZeroCahgeNull(fundingSheet_Data.AddItem41) + ", ");
                sql_text.Append("    AddItem42 = " + ZeroCahgeNull(fundingSheet_Data.AddItem42) + ", ");
                sql_text.Append("    AddItem43 = " + ZeroCahgeNull(fundingSheet_Data.AddItem43) + ", ");
                sql_text.Append("    AddItem44 = " + ZeroCahgeNull(fundingSheet_Data.AddItem44) + ", ");
                sql_text.Append("    AddItem45 = " + ZeroCahgeNull(fundingSheet_Data.AddItem45) + ", ");
                sql_text.Append("    AddItem46 = " + ZeroCahgeNull(fundingSheet_Data.AddItem46) + ", ");
                sql_text.Append("    AddItem47 = " + ZeroCahgeNull(fundingSheet_Data.AddItem47) + ", ");
                sql_text.Append("    AddItem48 = " + ZeroCahgeNull(fundingSheet_Data.AddItem48) + ", ");
                sql_text.Append("    AddItem49 = " + ZeroCahgeNull(fundingSheet_Data.AddItem49) + ", ");
                sql_text.Append("    AddItem50 = " + ZeroCahgeNull(fundingSheet_Data.AddItem50) + ", ");
                sql_text.Append("    EtcFinancialIncome = " + ZeroCahgeNull(fundingSheet_Data.EtcFinancialIncome) + ", ");
                sql_text.Append("    LoanRepaymentFinancialInstitution = " + ZeroCahgeNull(fundingSheet_Data.LoanRepaymentFinancialInstitution) + ", ");
                sql_text.Append("    LoanRepaymentEtc = " + ZeroCahgeNull(fundingSheet_Data.LoanRepaymentEtc) + ", ");
                sql_text.Append("    LeaseRepayment = " + ZeroCahgeNull(fundingSheet_Data.LeaseRepayment) + ", ");
                sql_text.Append("    SavingsExpenses = " + ZeroCahgeNull(fundingSheet_Data.SavingsExpenses) + ", ");
                sql_text.Append("    TaxPayment = " + ZeroCahgeNull(fundingSheet_Data.TaxPayment) + ", ");
                sql_text.Append("    AddItem51 = " + ZeroCahgeNull(fundingSheet_Data.AddItem51) + ", ");
                sql_text.Append("    AddItem52 = " + ZeroCahgeNull(fundingSheet_Data.AddItem52) + ", ");
                sql_text.Append("    AddItem53 = " + ZeroCahgeNull(fundingSheet_Data.AddItem53) + ", ");
                sql_text.Append("    AddItem54 = " + ZeroCahgeNull(fundingSheet_Data.AddItem54) + ", ");
                sql_text.Append("    AddItem55 = " + ZeroCahgeNull(fundingSheet_Data.AddItem55) + ", ");
                sql_text.Append("    AddItem56 = " + ZeroCahgeNull(fundingSheet_Data.AddItem56) + ", ");
                sql_text.Append("    AddItem57 = " + ZeroCahgeNull(fundingSheet_Data.AddItem57) + ", ");
                sql_text.Append("    AddItem58 = " + ZeroCahgeNull(fundingSheet_Data.AddItem58) + ", ");
                sql_text.Append("    AddItem59 = " + ZeroCahgeNull(fundingSheet_Data.AddItem59) + ", ");
                sql_text.Append("    AddItem60 = " + ZeroCahgeNull(fundingSheet_Data.AddItem60) + ", ");
                sql_text.Append("    OtherFinancialExpenditure = " + ZeroCahgeNull(fundingSheet_Data.OtherFinancialExpenditure) + ", ");

                // Text values are wrapped in single quotes after EscapeSql doubles any embedded
                // quote, e.g. a PC name ab'c is written as 'ab''c'.
                sql_text.Append("    UpdPcName = '" + EscapeSql(StaticDataCommon.pcName) + "', ");
                // The program name is a fixed literal, so every update made here is tagged
                // FundingSheet.
                sql_text.Append("    UpdPgName = 'FundingSheet', ");
                sql_text.Append("    UpdPerson = '" + EscapeSql(StaticDataCommon.userName) + "', ");
                // UpdDateTime is the last SET item and has no trailing comma before WHERE, so a
                // column added after it needs a comma here. The timestamp is local time formatted
                // by DateTime.ToString in the current culture and sent as a quoted string for the
                // server to convert.
                sql_text.Append("    UpdDateTime = '" + DateTime.Now.ToString() + "' ");
                
                // WHERE 1 = 1 is always true and lets every condition after it begin with AND.
                sql_text.Append("WHERE 1 = 1 ");
                // ManagementNumber and FundingNameID come from the shared StaticDataCommon state
                // rather than fundingSheet_Data, so they must already be set for the sheet being
                // edited.
                sql_text.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sql_text.Append("  AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                // The month is compared as a quoted string, so it must match the stored text
                // exactly.
                sql_text.Append("  AND DepositWithdrawalYM = '" + EscapeSql(fundingSheet_Data.DepositWithdrawalYM) + "'");
                // PeriodTerm is cast to int so that its numeric value, not a name, is written into
                // the statement.
                sql_text.Append("  AND PeriodTerm = " + ((int)fundingSheet_Data.PeriodTerm).ToString() + " ");

                DbCls.sqlStr = sql_text.ToString();
                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        // 預金現預金_最大の行№取得
        public void getDepositCashBalanceLineMax()
        {
            // Finds the highest LineNumber among balance rows of the current management number,
            // funding name ID and accounting period. DepositWithdrawalYM is not filtered, so every
            // month of the period counts. An aggregate without GROUP BY still returns one row when
            // nothing matches, with LineNumber_MAX as NULL, so whoever reads dataSet must handle
            // DBNull.
            try
            {
                StringBuilder sql_text = new StringBuilder();

                //////////////////////////////////
                // SELECT
                sql_text.Append("SELECT ");
                sql_text.Append("    MAX(LineNumber) AS LineNumber_MAX ");   // 最大

                //////////////////////////////////
                // FORM
                sql_text.Append("FROM ");
                sql_text.Append("    T_DepositCashBalance ");

                //////////////////////////////////
                // WHERE
                sql_text.Append("WHERE 1 = 1 ");
                sql_text.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sql_text.Append("  AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                // AccountingPeriod is written without quotes and compared as a number.
                sql_text.Append("  AND AccountingPeriod = " + fundingSheet_Data.AccountingPeriod.ToString() + " ");

                // The query text is passed through DbCls.sqlStr, and after ExecuteSelect this
                // class's dataSet is set from DbCls.dataSet, replacing any earlier result.
                DbCls.sqlStr = sql_text.ToString();

                // SQL実行
                DbCls.ExecuteSelect();

                // データセット
                dataSet = DbCls.dataSet;
            }
            catch
            {
                throw;
            }
        }

        // 預金現預金_データ
        public void getDepositCashBalanceData()
        {
            // Reads the balance lines of one month, using the same management number, funding name
            // ID and accounting period as getDepositCashBalanceLineMax, narrowed by
            // fundingSheet_Data.DepositWithdrawalYM.
            try
            {
                StringBuilder sql_text = new StringBuilder();

                //////////////////////////////////
                // SELECT
                sql_text.Append("SELECT ");
                sql_text.Append("    AccountingPeriod, ");                   // 会計期間
                sql_text.Append("    DepositWithdrawalYM, ");                // 入出金月
                sql_text.Append("    LineNumber, ");                         // 行№
                sql_text.Append("    DepositCashBalanceName, ");             // 預金現預金名
                sql_text.Append("    DepositCashBalance ");                  // 預金現預金

                //////////////////////////////////
                // FORM
                sql_text.Append("FROM ");
                sql_text.Append("    T_DepositCashBalance ");

                //////////////////////////////////
                // WHERE
                sql_text.Append("WHERE 1 = 1 ");
                sql_text.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sql_text.Append("  AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                sql_text.Append("  AND AccountingPeriod = " + fundingSheet_Data.AccountingPeriod.ToString() + " ");
                // Unlike the numeric filters, the month is a quoted string literal passed through
                // EscapeSql.
                sql_text.Append("  AND DepositWithdrawalYM = '" + EscapeSql(fundingSheet_Data.DepositWithdrawalYM) + "' ");

                //////////////////////////////////
                // ORDER BY
                sql_text.Append("ORDER BY ");
                // The WHERE clause fixes the month, so sorting by DepositWithdrawalYM first
                // changes nothing and rows come back in LineNumber order.
                sql_text.Append("    DepositWithdrawalYM, ");
                sql_text.Append("    LineNumber ");

                DbCls.sqlStr = sql_text.ToString();

                // SQL実行
                DbCls.ExecuteSelect();

                // データセット
                dataSet = DbCls.dataSet;
            }
            catch
            {
                throw;
            }
        }

        // 数値ゼロをNULLに変換
        private string ZeroCahgeNull(long target)
        {
            // Returns the SQL literal for an amount: 0 becomes the keyword NULL and any other
            // value becomes its decimal text, e.g. 0 gives NULL, 1500 gives 1500 and -200 gives
            // -200. The caller inserts the result unquoted, so it must stay a bare number or NULL.
            string ret = "";

            try
            {
                // Only exact zero becomes NULL; negative amounts are written as they are.
                if (target == 0)
                {
                    ret = "NULL";
                }
                else
                {
                    ret = target.ToString();
                }
            }
            catch
            {
                throw;
            }

            return ret;
        }

        // SQL文字列リテラル用のエスケープ
        private string EscapeSql(object value)
        {
            // A null value gives an empty string, so a quoted field becomes '' rather than NULL.
            if (value == null)
            {
                return "";
            }

            // Any other value is converted with ToString and each single quote is doubled, the
            // form SQL uses for a quote inside a string literal, e.g. ab'c becomes ab''c; no other
            // character is changed.
            return value.ToString().Replace("'", "''");
        }
    }
}
