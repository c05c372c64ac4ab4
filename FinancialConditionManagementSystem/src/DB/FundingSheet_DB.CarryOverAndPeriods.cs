/*
 * Reads and writes the carry-over figures and the period information of the funding sheet in
 * T_Funding. Most methods filter by the StaticDataCommon management number and funding name, and
 * some also filter by fundingSheet_Data.AccountingPeriod. Every select leaves its result in
 * dataSet, which replaces any earlier result. The closing balance of a period is computed in SQL
 * from all income and payment columns. UpdateFundingCarryNextAmount writes
 * fundingSheet_Data.CarryNextAmount back for one month and term, so the caller must fill the
 * amount, period, month and term first. Errors are only rethrown.
 */
using FinancialConditionManagementSystemCommon.Business;
using Milestone.DB;
using System;
using System.Text;

namespace FinancialConditionManagementSystem.DB
{
    internal partial class FundingSheet_DB
    {
        /// <summary>
        /// Computes the closing balance of one accounting period and returns at most one row with
        /// AccountingPeriod and CarryNextAmount_CALC. The inner query totals each column over the
        /// period, and the outer expression adds or subtracts those totals. For example, a
        /// carry-forward of 1,000, cash sales of 500 and a cash payment of 300, with all else zero,
        /// gives 1,200. If the period has no rows, the GROUP BY yields no row and dataSet holds an
        /// empty table.
        /// </summary>
        public void getFundingCarryNextAmount()
        {
            // The catch only rethrows, so SQL or data errors reach the caller unchanged.
            try
            {
                System.Text.StringBuilder sql = new System.Text.StringBuilder();

                sql.Append("SELECT ");
                sql.Append("    T_Funding_SUM.AccountingPeriod, ");
                // The signs come in three blocks, each adding its income columns and then
                // subtracting its payment columns: the sales block, the equipment block and the
                // loan block. AddItem01-10, 21-30 and 41-50 are added; AddItem11-20, 31-40 and
                // 51-60 are subtracted. A new column must be added here with the right sign and
                // also totalled in the inner query.
                sql.Append("    (T_Funding_SUM.CarryForwardAmount_SUM ");
                sql.Append("     + T_Funding_SUM.CashSales_SUM ");
                sql.Append("     + T_Funding_SUM.SalesProceedsCollection_SUM ");
                sql.Append("     + T_Funding_SUM.BillCollection_SUM ");
                sql.Append("     + T_Funding_SUM.AddItem01_SUM ");
                sql.Append("     + T_Funding_SUM.AddItem02_SUM ");
                sql.Append("     + T_Funding_SUM.AddItem03_SUM ");
                sql.Append("     + T_Funding_SUM.AddItem04_SUM ");
                sql.Append("     + T_Funding_SUM.AddItem05_SUM ");
                sql.Append("     + T_Funding_SUM.AddItem06_SUM ");
                sql.Append("     + T_Funding_SUM.AddItem07_SUM ");
                sql.Append("     + T_Funding_SUM.AddItem08_SUM ");
                sql.Append("     + T_Funding_SUM.AddItem09_SUM ");
                sql.Append("     + T_Funding_SUM.AddItem10_SUM ");
                sql.Append("     + T_Funding_SUM.EtcIncome_SUM ");
                sql.Append("     - T_Funding_SUM.CashPayment_SUM ");
                sql.Append("     - T_Funding_SUM.AccountsPayablePayment_SUM ");
                sql.Append("     - T_Funding_SUM.BillPickingUp_SUM ");
                sql.Append("     - T_Funding_SUM.PersonnelExpenses_SUM ");
                sql.Append("     - T_Funding_SUM.AddItem11_SUM ");
                sql.Append("     - T_Funding_SUM.AddItem12_SUM ");
                sql.Append("     - T_Funding_SUM.AddItem13_SUM ");
                sql.Append("     - T_Funding_SUM.AddItem14_SUM ");
                sql.Append("     - T_Funding_SUM.AddItem15_SUM ");
                sql.Append("     - T_Funding_SUM.AddItem16_SUM ");
                sql.Append("     - T_Funding_SUM.AddItem17_SUM ");
                sql.Append("     - T_Funding_SUM.AddItem18_SUM ");
                sql.Append("     - T_Funding_SUM.AddItem19_SUM ");
                sql.Append("     - T_Funding_SUM.AddItem20_SUM ");
                sql.Append("     - T_Funding_SUM.EtcPayment_SUM ");
                // InterestPayment is subtracted as part of the first block, before the equipment
                // columns start.
                sql.Append("     - T_Funding_SUM.InterestPayment_SUM ");
                sql.Append("     + T_Funding_SUM.EquipmentSaleIncom_SUM ");
                sql.Append("     + T_Funding_SUM.AddItem21_SUM ");
                sql.Append("     + T_Funding_SUM.AddItem22_SUM ");
                sql.Append("     + T_Funding_SUM.AddItem23_SUM ");
                sql.Append("     + T_Funding_SUM.AddItem24_SUM ");
                sql.Append("     + T_Funding_SUM.AddItem25_SUM ");
                sql.Append("     + T_Funding_SUM.AddItem26_SUM ");
                sql.Append("     + T_Funding_SUM.AddItem27_SUM ");
                sql.Append("     + T_Funding_SUM.AddItem28_SUM ");
                sql.Append("     + T_Funding_SUM.AddItem29_SUM ");
                sql.Append("     + T_Funding_SUM.AddItem30_SUM ");
                sql.Append("     + T_Funding_SUM.EtcEquipmentSaleIncom_SUM ");
                sql.Append("     - T_Funding_SUM.EquipmentPurchaseSpending_SUM ");
                sql.Append("     - T_Funding_SUM.AddItem31_SUM ");
                sql.Append("     - T_Funding_SUM.AddItem32_SUM ");
                sql.Append("     - T_Funding_SUM.AddItem33_SUM ");
                sql.Append("     - T_Funding_SUM.AddItem34_SUM ");
                sql.Append("     - T_Funding_SUM.AddItem35_SUM ");
                sql.Append("     - T_Funding_SUM.AddItem36_SUM ");
                sql.Append("     - T_Funding_SUM.AddItem37_SUM ");
                sql.Append("     - T_Funding_SUM.AddItem38_SUM ");
                sql.Append("     - T_Funding_SUM.AddItem39_SUM ");
                sql.Append("     - T_Funding_SUM.AddItem40_SUM ");
                sql.Append("     - T_Funding_SUM.EtcEquipmentPurchaseSpending_SUM ");
                // Loan and deposit inflows are added here, and the repayment, lease, savings and
                // tax columns below are subtracted.
                sql.Append("     + T_Funding_SUM.LoanFinancialInstitution_SUM ");
                sql.Append("     + T_Funding_SUM.LoanEtc_SUM ");
                sql.Append("     + T_Funding_SUM.DepositDeposit_SUM ");
                sql.Append("     + T_Funding_SUM.AddItem41_SUM ");
                sql.Append("     + T_Funding_SUM.AddItem42_SUM ");
                sql.Append("     + T_Funding_SUM.AddItem43_SUM ");
                sql.Append("     + T_Funding_SUM.AddItem44_SUM ");
                sql.Append("     + T_Funding_SUM.AddItem45_SUM ");
                sql.Append("     + T_Funding_SUM.AddItem46_SUM ");
                sql.Append("     + T_Funding_SUM.AddItem47_SUM ");
                sql.Append("     + T_Funding_SUM.AddItem48_SUM ");
                sql.Append("     + T_Funding_SUM.AddItem49_SUM ");
                sql.Append("     + T_Funding_SUM.AddItem50_SUM ");
                sql.Append("     + T_Funding_SUM.EtcFinancialIncome_SUM ");
                sql.Append("     - T_Funding_SUM.LoanRepaymentFinancialInstitution_SUM ");
                sql.Append("     - T_Funding_SUM.LoanRepaymentEtc_SUM ");
                sql.Append("     - T_Funding_SUM.LeaseRepayment_SUM ");
                sql.Append("     - T_Funding_SUM.SavingsExpenses_SUM ");
                sql.Append("     - T_Funding_SUM.TaxPayment_SUM ");
                sql.Append("     - T_Funding_SUM.AddItem51_SUM ");
                sql.Append("     - T_Funding_SUM.AddItem52_SUM ");
                sql.Append("     - T_Funding_SUM.AddItem53_SUM ");
                sql.Append("     - T_Funding_SUM.AddItem54_SUM ");
                sql.Append("     - T_Funding_SUM.AddItem55_SUM ");
                sql.Append("     - T_Funding_SUM.AddItem56_SUM ");
                sql.Append("     - T_Funding_SUM.AddItem57_SUM ");
                sql.Append("     - T_Funding_SUM.AddItem58_SUM ");
                sql.Append("     - T_Funding_SUM.AddItem59_SUM ");
                sql.Append("     - T_Funding_SUM.AddItem60_SUM ");
                sql.Append("     - T_Funding_SUM.OtherFinancialExpenditure_SUM) AS CarryNextAmount_CALC ");
                sql.Append("FROM ");
                // The inner query collapses the period's rows into one row of column totals, which
                // the outer SELECT then combines.
                sql.Append("    (SELECT  ");
                sql.Append("        AccountingPeriod, ");
                // SUM skips NULLs, but if every value in the period is NULL it returns NULL, which
                // would make the whole outer expression NULL. The CASE turns each NULL into 0 so
                // such a column counts as zero.
                sql.Append("        SUM(CASE WHEN CarryForwardAmount IS NULL THEN 0 ELSE CarryForwardAmount END) AS CarryForwardAmount_SUM, ");
                sql.Append("        SUM(CASE WHEN CashSales IS NULL THEN 0 ELSE CashSales END) AS CashSales_SUM, ");
                sql.Append("        SUM(CASE WHEN SalesProceedsCollection IS NULL THEN 0 ELSE SalesProceedsCollection END) AS SalesProceedsCollection_SUM, ");
                sql.Append("        SUM(CASE WHEN BillCollection IS NULL THEN 0 ELSE BillCollection END) AS BillCollection_SUM, ");
                sql.Append("        SUM(CASE WHEN AddItem01 IS NULL THEN 0 ELSE AddItem01 END) AS AddItem01_SUM, ");
                sql.Append("        SUM(CASE WHEN AddItem02 IS NULL THEN 0 ELSE AddItem02 END) AS AddItem02_SUM, ");
                sql.Append("        SUM(CASE WHEN AddItem03 IS NULL THEN 0 ELSE AddItem03 END) AS AddItem03_SUM, ");
                sql.Append("        SUM(CASE WHEN AddItem04 IS NULL THEN 0 ELSE AddItem04 END) AS AddItem04_SUM, ");
                sql.Append("        SUM(CASE WHEN AddItem05 IS NULL THEN 0 ELSE AddItem05 END) AS AddItem05_SUM, ");
                sql.Append("        SUM(CASE WHEN AddItem06 IS NULL THEN 0 ELSE AddItem06 END) AS AddItem06_SUM, ");
                sql.Append("        SUM(CASE WHEN AddItem07 IS NULL THEN 0 ELSE AddItem07 END) AS AddItem07_SUM, ");
                sql.Append("        SUM(CASE WHEN AddItem08 IS NULL THEN 0 ELSE AddItem08 END) AS AddItem08_SUM, ");
                sql.Append("        SUM(CASE WHEN AddItem09 IS NULL THEN 0 ELSE AddItem09 END) AS AddItem09_SUM, ");
                sql.Append("        SUM(CASE WHEN AddItem10 IS NULL THEN 0 ELSE AddItem10 END) AS AddItem10_SUM, ");
                sql.Append("        SUM(CASE WHEN EtcIncome IS NULL THEN 0 ELSE EtcIncome END) AS EtcIncome_SUM, ");
                sql.Append("        SUM(CASE WHEN CashPayment IS NULL THEN 0 ELSE CashPayment END) AS CashPayment_SUM, ");
                sql.Append("        SUM(CASE WHEN AccountsPayablePayment IS NULL THEN 0 ELSE AccountsPayablePayment END) AS AccountsPayablePayment_SUM, ");
                sql.Append("        SUM(CASE WHEN BillPickingUp IS NULL THEN 0 ELSE BillPickingUp END) AS BillPickingUp_SUM, ");
                sql.Append("        SUM(CASE WHEN PersonnelExpenses IS NULL THEN 0 ELSE PersonnelExpenses END) AS PersonnelExpenses_SUM, ");
                sql.Append("        SUM(CASE WHEN AddItem11 IS NULL THEN 0 ELSE AddItem11 END) AS AddItem11_SUM, ");
                sql.Append("        SUM(CASE WHEN AddItem12 IS NULL THEN 0 ELSE AddItem12 END) AS AddItem12_SUM, ");
                sql.Append("        SUM(CASE WHEN AddItem13 IS NULL THEN 0 ELSE AddItem13 END) AS AddItem13_SUM, ");
                sql.Append("        SUM(CASE WHEN AddItem14 IS NULL THEN 0 ELSE AddItem14 END) AS AddItem14_SUM, ");
                sql.Append("        SUM(CASE WHEN AddItem15 IS NULL THEN 0 ELSE AddItem15 END) AS AddItem15_SUM, ");
                sql.Append("        SUM(CASE WHEN AddItem16 IS NULL THEN 0 ELSE AddItem16 END) AS AddItem16_SUM, ");
                sql.Append("        SUM(CASE WHEN AddItem17 IS NULL THEN 0 ELSE AddItem17 END) AS AddItem17_SUM, ");
                sql.Append("        SUM(CASE WHEN AddItem18 IS NULL THEN 0 ELSE AddItem18 END) AS AddItem18_SUM, ");
                sql.Append("        SUM(CASE WHEN AddItem19 IS NULL THEN 0 ELSE AddItem19 END) AS AddItem19_SUM, ");
                sql.Append("        SUM(CASE WHEN AddItem20 IS NULL THEN 0 ELSE AddItem20 END) AS AddItem20_SUM, ");
                sql.Append("        SUM(CASE WHEN EtcPayment IS NULL THEN 0 ELSE EtcPayment END) AS EtcPayment_SUM, ");
                sql.Append("        SUM(CASE WHEN InterestPayment IS NULL THEN 0 ELSE InterestPayment END) AS InterestPayment_SUM, ");
                sql.Append("        SUM(CASE WHEN EquipmentSaleIncom IS NULL THEN 0 ELSE EquipmentSaleIncom END) AS EquipmentSaleIncom_SUM, ");
                sql.Append("        SUM(CASE WHEN AddItem21 IS NULL THEN 0 ELSE AddItem21 END) AS AddItem21_SUM, ");
                sql.Append("        SUM(CASE WHEN AddItem22 IS NULL THEN 0 ELSE AddItem22 END) AS AddItem22_SUM, ");
                sql.Append("        SUM(CASE WHEN AddItem23 IS NULL THEN 0 ELSE AddItem23 END) AS AddItem23_SUM, ");
                sql.Append("        SUM(CASE WHEN AddItem24 IS NULL THEN 0 ELSE AddItem24 END) AS AddItem24_SUM, ");
                sql.Append("        SUM(CASE WHEN AddItem25 IS NULL THEN 0 ELSE AddItem25 END) AS AddItem25_SUM, ");
                sql.Append("        SUM(CASE WHEN AddItem26 IS NULL THEN 0 ELSE AddItem26 END) AS AddItem26_SUM, ");
                sql.Append("        SUM(CASE WHEN AddItem27 IS NULL THEN 0 ELSE AddItem27 END) AS AddItem27_SUM, ");
                sql.Append("        SUM(CASE WHEN AddItem28 IS NULL THEN 0 ELSE AddItem28 END) AS AddItem28_SUM, ");
                sql.Append("        SUM(CASE WHEN AddItem29 IS NULL THEN 0 ELSE AddItem29 END) AS AddItem29_SUM, ");
                sql.Append("        SUM(CASE WHEN AddItem30 IS NULL THEN 0 ELSE AddItem30 END) AS AddItem30_SUM, ");
                sql.Append("        SUM(CASE WHEN EtcEquipmentSaleIncom IS NULL THEN 0 ELSE EtcEquipmentSaleIncom END) AS EtcEquipmentSaleIncom_SUM, ");
                sql.Append("        SUM(CASE WHEN EquipmentPurchaseSpending IS NULL THEN 0 ELSE EquipmentPurchaseSpending END) AS EquipmentPurchaseSpending_SUM, ");
                sql.Append("        SUM(CASE WHEN AddItem31 IS NULL THEN 0 ELSE AddItem31 END) AS AddItem31_SUM, ");
                sql.Append("        SUM(CASE WHEN AddItem32 IS NULL THEN 0 ELSE AddItem32 END) AS AddItem32_SUM, ");
                sql.Append("        SUM(CASE WHEN AddItem33 IS NULL THEN 0 ELSE AddItem33 END) AS AddItem33_SUM, ");
                sql.Append("        SUM(CASE WHEN AddItem34 IS NULL THEN 0 ELSE AddItem34 END) AS AddItem34_SUM, ");
                sql.Append("        SUM(CASE WHEN AddItem35 IS NULL THEN 0 ELSE AddItem35 END) AS AddItem35_SUM, ");
                sql.Append("        SUM(CASE WHEN AddItem36 IS NULL THEN 0 ELSE AddItem36 END) AS AddItem36_SUM, ");
                sql.Append("        SUM(CASE WHEN AddItem37 IS NULL THEN 0 ELSE AddItem37 END) AS AddItem37_SUM, ");
                sql.Append("        SUM(CASE WHEN AddItem38 IS NULL THEN 0 ELSE AddItem38 END) AS AddItem38_SUM, ");
                sql.Append("        SUM(CASE WHEN AddItem39 IS NULL THEN 0 ELSE AddItem39 END) AS AddItem39_SUM, ");
                sql.Append("        SUM(CASE WHEN AddItem40 IS NULL THEN 0 ELSE AddItem40 END) AS AddItem40_SUM, ");
                sql.Append("        SUM(CASE WHEN EtcEquipmentPurchaseSpending IS NULL THEN 0 ELSE EtcEquipmentPurchaseSpending END) AS EtcEquipmentPurchaseSpending_SUM, ");
                sql.Append("        SUM(CASE WHEN LoanFinancialInstitution IS NULL THEN 0 ELSE LoanFinancialInstitution END) AS LoanFinancialInstitution_SUM, ");
                sql.Append("        SUM(CASE WHEN LoanEtc IS NULL THEN 0 ELSE LoanEtc END) AS LoanEtc_SUM, ");
                sql.Append("        SUM(CASE WHEN DepositDeposit IS NULL THEN 0 ELSE DepositDeposit END) AS DepositDeposit_SUM, ");
                sql.Append("        SUM(CASE WHEN AddItem41 IS NULL THEN 0 ELSE AddItem41 END) AS AddItem41_SUM, ");
                sql.Append("        SUM(CASE WHEN AddItem42 IS NULL THEN 0 ELSE AddItem42 END) AS AddItem42_SUM, ");
                sql.Append("        SUM(CASE WHEN AddItem43 IS NULL THEN 0 ELSE AddItem43 END) AS AddItem43_SUM, ");
                sql.Append("        SUM(CASE WHEN AddItem44 IS NULL THEN 0 ELSE AddItem44 END) AS AddItem44_SUM, ");
                sql.Append("        SUM(CASE WHEN AddItem45 IS NULL THEN 0 ELSE AddItem45 END) AS AddItem45_SUM, ");
                sql.Append("        SUM(CASE WHEN AddItem46 IS NULL THEN 0 ELSE AddItem46 END) AS AddItem46_SUM, ");
                sql.Append("        SUM(CASE WHEN AddItem47 IS NULL THEN 0 ELSE AddItem47 END) AS AddItem47_SUM, ");
                sql.Append("        SUM(CASE WHEN AddItem48 IS NULL THEN 0 ELSE AddItem48 END) AS AddItem48_SUM, ");
                sql.Append("        SUM(CASE WHEN AddItem49 IS NULL THEN 0 ELSE AddItem49 END) AS AddItem49_SUM, ");
                sql.Append("        SUM(CASE WHEN AddItem50 IS NULL THEN 0 ELSE AddItem50 END) AS AddItem50_SUM, ");
                sql.Append("        SUM(CASE WHEN EtcFinancialIncome IS NULL THEN 0 ELSE EtcFinancialIncome END) AS EtcFinancialIncome_SUM, ");
                sql.Append("        SUM(CASE WHEN LoanRepaymentFinancialInstitution IS NULL THEN 0 ELSE LoanRepaymentFinancialInstitution END) AS LoanRepaymentFinancialInstitution_SUM, ");
                sql.Append("        SUM(CASE WHEN LoanRepaymentEtc IS NULL THEN 0 ELSE LoanRepaymentEtc END) AS LoanRepaymentEtc_SUM, ");
                sql.Append("        SUM(CASE WHEN LeaseRepayment IS NULL THEN 0 ELSE LeaseRepayment END) AS LeaseRepayment_SUM, ");
                sql.Append("        SUM(CASE WHEN SavingsExpenses IS NULL THEN 0 ELSE SavingsExpenses END) AS SavingsExpenses_SUM, ");
                sql.Append("        SUM(CASE WHEN TaxPayment IS NULL THEN 0 ELSE TaxPayment END) AS TaxPayment_SUM, ");
                sql.Append("        SUM(CASE WHEN AddItem51 IS NULL THEN 0 ELSE AddItem51 END) AS AddItem51_SUM, ");
                sql.Append("        SUM(CASE WHEN AddItem52 IS NULL THEN 0 ELSE AddItem52 END) AS AddItem52_SUM, ");
                sql.Append("        SUM(CASE WHEN AddItem53 IS NULL THEN 0 ELSE AddItem53 END) AS AddItem53_SUM, ");
                sql.Append("        SUM(CASE WHEN AddItem54 IS NULL THEN 0 ELSE AddItem54 END) AS AddItem54_SUM, ");
                sql.Append("        SUM(CASE WHEN AddItem55 IS NULL THEN 0 ELSE AddItem55 END) AS AddItem55_SUM, ");
                sql.Append("        SUM(CASE WHEN AddItem56 IS NULL THEN 0 ELSE AddItem56 END) AS AddItem56_SUM, ");
                sql.Append("        SUM(CASE WHEN AddItem57 IS NULL THEN 0 ELSE AddItem57 END) AS AddItem57_SUM, ");
                sql.Append("        SUM(CASE WHEN AddItem58 IS NULL THEN 0 ELSE AddItem58 END) AS AddItem58_SUM, ");
                sql.Append("        SUM(CASE WHEN AddItem59 IS NULL THEN 0 ELSE AddItem59 END) AS AddItem59_SUM, ");
                sql.Append("        SUM(CASE WHEN AddItem60 IS NULL THEN 0 ELSE AddItem60 END) AS AddItem60_SUM, ");
                sql.Append("        SUM(CASE WHEN OtherFinancialExpenditure IS NULL THEN 0 ELSE OtherFinancialExpenditure END) AS OtherFinancialExpenditure_SUM, ");
                // The stored CarryNextAmount is also totalled here, but the outer SELECT does not
                // return it.
                sql.Append("        SUM(CASE WHEN CarryNextAmount IS NULL THEN 0 ELSE CarryNextAmount END) AS CarryNextAmount_SUM ");
                sql.Append("    FROM ");
                sql.Append("        T_Funding ");
                sql.Append("    WHERE 1 = 1 ");
                // Limits the totals to the current management number from StaticDataCommon.
                sql.Append("      AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sql.Append("      AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                // This fragment has no trailing space; the SQL stays valid only because the next
                // fragment starts with spaces.
                sql.Append("      AND AccountingPeriod = " + fundingSheet_Data.AccountingPeriod.ToString());
                // The WHERE clause already fixes a single period, so grouping by it gives at most
                // one row.
                sql.Append("    GROUP BY  ");
                sql.Append("        AccountingPeriod ");
                sql.Append(") AS T_Funding_SUM ");

                // As in every method here, the SQL is assigned to DbCls.sqlStr before it is run,
                // and the shared result is then copied into dataSet.
                DbCls.sqlStr = sql.ToString();
                DbCls.ExecuteSelect();
                dataSet = DbCls.dataSet;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Writes fundingSheet_Data.CarryNextAmount into every T_Funding row that matches the
        /// management number, funding name, period, deposit and withdrawal month, and period term.
        /// If no row matches, nothing changes, and no row count is reported to the caller.
        /// </summary>
        public void UpdateFundingCarryNextAmount()
        {
            try
            {
                // Unlike the other methods, this one uses the StringBuilder brought in by the
                // using directive.
                StringBuilder sql = new StringBuilder();

                sql.Append("UPDATE T_Funding SET ");
                // The amount is written with the default ToString of its type, with no quotes.
                sql.Append("    CarryNextAmount = " + fundingSheet_Data.CarryNextAmount.ToString() + " ");
                sql.Append("WHERE 1 = 1 ");
                sql.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sql.Append("  AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                // The period, month and term together pick the rows to update, so all three must
                // match the values stored when the rows were created.
                sql.Append("  AND AccountingPeriod = " + fundingSheet_Data.AccountingPeriod.ToString() + " ");
                // A null month becomes an empty string, which matches only rows whose month is
                // empty. Single quotes are doubled so the value stays inside its SQL literal; for
                // example ab'c becomes ab''c.
                sql.Append("  AND DepositWithdrawalYM = '" + (fundingSheet_Data.DepositWithdrawalYM ?? "").Replace("'", "''") + "' ");
                // PeriodTerm is compared as its integer enum code, matching how the term is stored
                // as an integer.
                sql.Append("  AND PeriodTerm = " + ((int)fundingSheet_Data.PeriodTerm).ToString() + " ");

                DbCls.sqlStr = sql.ToString();
                // ExecuteNonQuery runs the update; the method returns nothing, so a caller cannot
                // tell whether any row changed.
                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Finds the latest deposit and withdrawal month that is confirmed in
        /// fundingSheet_Data.AccountingPeriod and returns it as DepositWithdrawalYM_MAX. An
        /// aggregate without GROUP BY always returns one row, so when no month is confirmed the row
        /// holds NULL rather than the table being empty.
        /// </summary>
        public void getFundingLockData()
        {
            try
            {
                System.Text.StringBuilder sql = new System.Text.StringBuilder();

                sql.Append("SELECT ");
                sql.Append("    MAX(DepositWithdrawalYM) AS DepositWithdrawalYM_MAX ");
                sql.Append("FROM ");
                sql.Append("    T_Funding ");
                sql.Append("WHERE 1 = 1 ");
                sql.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sql.Append("  AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                sql.Append("  AND AccountingPeriod = " + fundingSheet_Data.AccountingPeriod.ToString() + " ");
                // Confirmation is matched on the literal 'true', the same form in which flags are
                // written elsewhere.
                sql.Append("  AND ConfirmFlg = 'true' ");

                DbCls.sqlStr = sql.ToString();
                DbCls.ExecuteSelect();
                dataSet = DbCls.dataSet;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Reads CarryNextAmount for every row of the period just before
        /// fundingSheet_Data.AccountingPeriod, newest first, so the first row holds the last
        /// carry-next amount of the previous period. For the earliest period, or if the previous
        /// period has no rows, the result is empty.
        /// </summary>
        public void getFundingPreviousCarryAmount()
        {
            try
            {
                System.Text.StringBuilder sql = new System.Text.StringBuilder();

                sql.Append("SELECT ");
                sql.Append("    CarryNextAmount ");
                sql.Append("FROM ");
                sql.Append("    T_Funding ");
                sql.Append("WHERE 1 = 1 ");
                sql.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sql.Append("  AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                // The previous period is computed in C# before it goes into the SQL; for example,
                // period 5 reads period 4.
                sql.Append("  AND AccountingPeriod = " + (fundingSheet_Data.AccountingPeriod - 1).ToString() + " ");
                sql.Append("ORDER BY ");
                // Sorting by month and then by term, both descending, puts the last entry of the
                // period at row 0.
                sql.Append("    DepositWithdrawalYM DESC, PeriodTerm DESC ");

                DbCls.sqlStr = sql.ToString();
                DbCls.ExecuteSelect();
                dataSet = DbCls.dataSet;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the lowest accounting period for the current management number and funding name
        /// as AccountingPeriod_MIN. When there are no rows, the single result row holds NULL.
        /// </summary>
        public void getFundingMinPeriod()
        {
            try
            {
                System.Text.StringBuilder sql = new System.Text.StringBuilder();

                sql.Append("SELECT ");
                sql.Append("    MIN(AccountingPeriod) AS AccountingPeriod_MIN ");
                sql.Append("FROM ");
                sql.Append("    T_Funding ");
                sql.Append("WHERE 1 = 1 ");
                // Filters by the current management number from StaticDataCommon.
                sql.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sql.Append("  AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");

                DbCls.sqlStr = sql.ToString();
                DbCls.ExecuteSelect();
                dataSet = DbCls.dataSet;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Counts the confirmed months of the given period rather than the confirmed rows. The
        /// inner DISTINCT keeps one row per funding name, period, month and flag, and since the
        /// period, funding name and flag are fixed, that leaves one row per month. For example, two
        /// confirmed rows for one month and one for another give a count of 2; a period with
        /// nothing confirmed gives 0.
        /// </summary>
        public void getFundingConfirmCount(int period)
        {
            try
            {
                System.Text.StringBuilder sql = new System.Text.StringBuilder();

                sql.Append("SELECT ");
                sql.Append("    COUNT(Funding_WK.AccountingPeriod) AS AccountingPeriod_CNT ");
                sql.Append("FROM ");
                sql.Append("    (SELECT DISTINCT ");
                sql.Append("        FundingNameID, ");
                sql.Append("        AccountingPeriod, ");
                sql.Append("        DepositWithdrawalYM, ");
                sql.Append("        ConfirmFlg ");
                sql.Append("    FROM ");
                sql.Append("        T_Funding ");
                sql.Append("    WHERE 1 = 1 ");
                sql.Append("      AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sql.Append("      AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                // The period comes from the argument, not from fundingSheet_Data, so this method
                // works for any period the caller passes in.
                sql.Append("      AND AccountingPeriod = " + period.ToString() + " ");
                sql.Append("      AND ConfirmFlg = 'true' ");
                sql.Append("    ) AS  Funding_WK ");

                DbCls.sqlStr = sql.ToString();
                DbCls.ExecuteSelect();
                dataSet = DbCls.dataSet;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Lists every distinct period for the management number in ascending order. Unlike the
        /// other queries here, it does not filter by FundingNameID, so the periods of all funding
        /// names are merged.
        /// </summary>
        public void getFundingAllPeriod()
        {
            try
            {
                System.Text.StringBuilder sql = new System.Text.StringBuilder();

                sql.Append("SELECT DISTINCT ");
                sql.Append("    AccountingPeriod ");
                sql.Append("FROM ");
                sql.Append("    T_Funding ");
                sql.Append("WHERE 1 = 1 ");
                sql.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sql.Append("ORDER BY ");
                sql.Append("    AccountingPeriod ");

                DbCls.sqlStr = sql.ToString();
                DbCls.ExecuteSelect();
                dataSet = DbCls.dataSet;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Reads the funding name from T_FundingName for the current management number and funding
        /// name ID. DISTINCT folds duplicate names into one row, and if there is no match the
        /// result table is empty.
        /// </summary>
        public void getFundingName()
        {
            try
            {
                System.Text.StringBuilder sql = new System.Text.StringBuilder();

                sql.Append("SELECT DISTINCT ");
                sql.Append("    FundingName ");
                sql.Append("FROM ");
                sql.Append("    T_FundingName ");
                sql.Append("WHERE 1 = 1 ");
                // Filters by the current management number from StaticDataCommon.
                sql.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sql.Append("  AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");

                DbCls.sqlStr = sql.ToString();
                DbCls.ExecuteSelect();
                dataSet = DbCls.dataSet;
            }
            catch
            {
                throw;
            }
        }
    }
}
