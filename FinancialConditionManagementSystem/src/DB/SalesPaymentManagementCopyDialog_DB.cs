/*
 * Backs a dialog that copies sales payment entries, together with the database work to add funding
 * rows for an accounting period. Every method writes SQL text into the static DbCls.sqlStr and
 * runs it, and select results are taken from DbCls.dataSet into dataSet.
 * getFundingAccountingPeriod counts T_Funding rows for accountingPeriod, the two MAX methods read
 * the highest existing IDs, and the two insert methods write salesPaymentManagement_Data and
 * fundingSheet_Data as given, IDs included. The management number in every statement comes from
 * StaticDataCommon.
 */
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystemCommon.Business;
using Milestone.DB;
using System;
using System.Data;
using System.Text;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;
using Milestone.Utility;

namespace FinancialConditionManagementSystem.DB
{
    /// <summary>
    /// Keeps no state beyond its properties; DbCls's sqlStr and dataSet are static members, shared
    /// with every other caller and overwritten on each call.
    /// </summary>
    internal class SalesPaymentManagementCopyDialog_DB
    {
        /// <summary>
        /// Replaced by each select method, so it holds only the latest result.
        /// </summary>
        public DataSet dataSet { get; set; }
        /// <summary>
        /// The period that getFundingAccountingPeriod counts; it must be set before that call.
        /// </summary>
        public int accountingPeriod { get; set; }
        public SalesPaymentManagement_Data salesPaymentManagement_Data { get; set; }
        public FundingSheet_Data fundingSheet_Data { get; set; }

        /// <summary>
        /// Returns one row with CNT, the number of T_Funding rows for accountingPeriod under the
        /// current management number and funding name; COUNT gives 0, not an empty table, when none
        /// exist.
        /// </summary>
        public void getFundingAccountingPeriod()
        {
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("SELECT ");
                sb.Append("    COUNT(FundingID) AS CNT ");
                sb.Append("FROM ");
                sb.Append("    T_Funding ");
                sb.Append("WHERE 1 = 1 ");
                sb.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sb.Append("  AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                // accountingPeriod is an int appended directly, so this filter is numeric.
                sb.Append("  AND AccountingPeriod = " + accountingPeriod.ToString() + " ");

                DbCls.sqlStr = sb.ToString();

                DbCls.ExecuteSelect();
                dataSet = DbCls.dataSet;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Reads the highest SalesPaymentManagementID across all funding names of the management
        /// number, so one maximum covers every funding name; with no rows, the single value is
        /// NULL.
        /// </summary>
        public void getSalesPaymentManagementMaxID()
        {
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("SELECT ");
                sb.Append("    MAX(SalesPaymentManagementID) AS SalesPaymentManagementID_MAX ");
                sb.Append("FROM ");
                sb.Append("    T_SalesPaymentManagement ");
                sb.Append("WHERE 1 = 1 ");
                sb.Append(" AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");

                DbCls.sqlStr = sb.ToString();

                DbCls.ExecuteSelect();
                dataSet = DbCls.dataSet;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Writes salesPaymentManagement_Data as a new entry under StaticDataCommon's funding name,
        /// ignoring any FundingNameID the data object carries.
        /// </summary>
        public void InsertSalesPaymentManagement()
        {
            try
            {
                StringUtil su = new StringUtil();
                StringBuilder sb = new StringBuilder();

                sb.Append("INSERT INTO T_SalesPaymentManagement (");
                sb.Append("    ManagementNumber, ");
                sb.Append("    FundingNameID, ");
                sb.Append("    SalesPaymentManagementID, ");
                sb.Append("    PeriodTerm, ");
                sb.Append("    SubjectID, ");
                sb.Append("    DepositWithdrawalYM, ");
                sb.Append("    DepositWithdrawalYMD, ");
                sb.Append("    Contents, ");
                sb.Append("    Amount, ");
                sb.Append("    MakePcName, ");
                sb.Append("    MakePgName, ");
                sb.Append("    MakePerson, ");
                sb.Append("    MakeDateTime, ");
                sb.Append("    UpdPcName, ");
                sb.Append("    UpdPgName, ");
                sb.Append("    UpdPerson, ");
                sb.Append("    UpdDateTime ");
                sb.Append(") VALUES (");
                sb.Append("    " + StaticDataCommon.ManagementNumber.ToString() + ", ");
                sb.Append("    " + StaticDataCommon.FundingNameID.ToString() + ", ");
                sb.Append("    " + salesPaymentManagement_Data.SalesPaymentManagementID.ToString() + ", ");
                sb.Append("    " + ((int)salesPaymentManagement_Data.PeriodTerm).ToString() + ", ");
                // Text fields go through ConvertSingleQuoteString before quoting; PeriodTerm is
                // stored as its integer value.
                sb.Append("    " + salesPaymentManagement_Data.SubjectID.ToString() + ", ");
                sb.Append("    '" + su.ConvertSingleQuoteString(salesPaymentManagement_Data.DepositWithdrawalYM) + "', ");
                sb.Append("    '" + su.ConvertSingleQuoteString(salesPaymentManagement_Data.DepositWithdrawalYMD) + "', ");
                sb.Append("    '" + su.ConvertSingleQuoteString(salesPaymentManagement_Data.Contents) + "', ");
                sb.Append("    " + salesPaymentManagement_Data.Amount.ToString() + ", ");
                sb.Append("    '" + su.ConvertSingleQuoteString(StaticDataCommon.pcName) + "', ");
                sb.Append("    'SalesManagementTabl', ");
                sb.Append("    '" + su.ConvertSingleQuoteString(StaticDataCommon.userName) + "', ");
                // Timestamps are DateTime.Now in the current culture's default text form, taken by
                // separate calls.
                sb.Append("    '" + DateTime.Now.ToString() + "', ");
                sb.Append("    '" + su.ConvertSingleQuoteString(StaticDataCommon.pcName) + "', ");
                sb.Append("    'SalesManagementTabl', ");
                sb.Append("    '" + su.ConvertSingleQuoteString(StaticDataCommon.userName) + "', ");
                sb.Append("    '" + DateTime.Now.ToString() + "' ");
                sb.Append(")");

                DbCls.sqlStr = sb.ToString();

                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Unlike the sales payment maximum, this one is limited to both the management number and
        /// the funding name; the value comes back as FundingID_MAX, and is NULL when no rows exist.
        /// </summary>
        public void getFundingMaxID()
        {
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("SELECT ");
                sb.Append("    MAX(FundingID) AS FundingID_MAX ");
                sb.Append("FROM ");
                sb.Append("    T_Funding ");
                sb.Append("WHERE 1 = 1 ");
                sb.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sb.Append("  AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");

                DbCls.sqlStr = sb.ToString();

                DbCls.ExecuteSelect();
                dataSet = DbCls.dataSet;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Adds one T_Funding row from fundingSheet_Data with its FundingID, accounting period,
        /// month, term and carry-forward amount; any other columns, such as ConfirmFlg, are not set
        /// by this statement.
        /// </summary>
        public void InsertFunding()
        {
            try
            {
                StringUtil su = new StringUtil();
                StringBuilder sb = new StringBuilder();

                sb.Append("INSERT INTO T_Funding (");
                sb.Append("    ManagementNumber, ");
                sb.Append("    FundingNameID, ");
                sb.Append("    FundingID, ");
                sb.Append("    AccountingPeriod, ");
                sb.Append("    DepositWithdrawalYM, ");
                sb.Append("    PeriodTerm, ");
                sb.Append("    CarryForwardAmount, ");
                sb.Append("    MakePcName, ");
                sb.Append("    MakePgName, ");
                sb.Append("    MakePerson, ");
                sb.Append("    MakeDateTime, ");
                sb.Append("    UpdPcName, ");
                sb.Append("    UpdPgName, ");
                sb.Append("    UpdPerson, ");
                sb.Append("    UpdDateTime ");
                sb.Append(") VALUES (");
                sb.Append("    " + StaticDataCommon.ManagementNumber.ToString() + ", ");
                sb.Append("    " + StaticDataCommon.FundingNameID.ToString() + ", ");
                // FundingID is written as given rather than generated here.
                sb.Append("    " + fundingSheet_Data.FundingID.ToString() + ", ");
                sb.Append("    " + fundingSheet_Data.AccountingPeriod.ToString() + ", ");
                // The month text goes through ConvertSingleQuoteString, while AccountingPeriod and
                // CarryForwardAmount are numeric and appended through ToString.
                sb.Append("    '" + su.ConvertSingleQuoteString(fundingSheet_Data.DepositWithdrawalYM) + "', ");
                sb.Append("    " + ((int)fundingSheet_Data.PeriodTerm).ToString() + ", ");
                sb.Append("    " + fundingSheet_Data.CarryForwardAmount.ToString() + ", ");
                sb.Append("    '" + su.ConvertSingleQuoteString(StaticDataCommon.pcName) + "', ");
                sb.Append("    'SalesManagementTabl', ");
                sb.Append("    '" + su.ConvertSingleQuoteString(StaticDataCommon.userName) + "', ");
                sb.Append("    '" + DateTime.Now.ToString() + "', ");
                sb.Append("    '" + su.ConvertSingleQuoteString(StaticDataCommon.pcName) + "', ");
                sb.Append("    'SalesManagementTabl', ");
                sb.Append("    '" + su.ConvertSingleQuoteString(StaticDataCommon.userName) + "', ");
                sb.Append("    '" + DateTime.Now.ToString() + "' ");
                sb.Append(")");

                DbCls.sqlStr = sb.ToString();

                // No row count or ID is returned, so a failure shows up only as the exception
                // rethrown below.
                DbCls.ExecuteNonQuery();
            }
            catch
            {
                // throw; rethrows while keeping the original stack trace.
                throw;
            }
        }
    }
}
