/*
 * Handles the database side of a payment management table. It lists, adds, changes and deletes
 * T_SalesPaymentManagement entries, and writes their total back into T_Funding. Each method builds
 * SQL text, hands it to the static DbCls through sqlStr and runs it; selects leave their result in
 * dataSet. The property objects must be set before the methods that read them: contents_Data for
 * listing, salesPaymentManagement_Data for insert, update and delete, and indexName with
 * fundingSheet_Data for UpdateT_Funding, which sums the entries again from the table.
 */
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystemCommon.Business;
using Milestone.DB;
using Milestone.Utility;
using System;
using System.Data;
using System.Text;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;

namespace FinancialConditionManagementSystem.DB
{
    internal class PaymentManagementTable_DB
    {
        /// <summary>
        /// Holds the latest select result; each select method replaces it.
        /// </summary>
        public DataSet dataSet { get; set; }
        public Contents_Data contents_Data { get; set; }
        public SalesPaymentManagement_Data salesPaymentManagement_Data { get; set; }
        /// <summary>
        /// Name of the T_Funding column that UpdateT_Funding writes the total into.
        /// </summary>
        public string indexName { get; set; }
        public FundingSheet_Data fundingSheet_Data { get; set; }

        /// <summary>
        /// Lists the entries for contents_Data.SubjectID in month contents_Data.targetYM under the
        /// current management number and funding name, ordered by day.
        /// </summary>
        public void getSalesPaymentManagementData()
        {
            try
            {
                StringUtil su = new StringUtil();
                StringBuilder sb = new StringBuilder();

                sb.Append("SELECT ");
                sb.Append("    SalesPaymentManagementID, ");
                sb.Append("    DepositWithdrawalYMD, ");
                sb.Append("    Contents, ");
                sb.Append("    Amount ");
                sb.Append("FROM ");
                sb.Append("    T_SalesPaymentManagement ");
                // 1 = 1 lets each filter follow as an AND clause.
                sb.Append("WHERE 1 = 1 ");
                sb.Append(" AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sb.Append(" AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                sb.Append(" AND SubjectID = " + contents_Data.SubjectID.ToString() + " ");
                sb.Append(" AND DepositWithdrawalYM = '" + su.ConvertSingleQuoteString(contents_Data.targetYM) + "' ");
                sb.Append("ORDER BY ");
                sb.Append("    DepositWithdrawalYMD ");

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
        /// Returns the highest SalesPaymentManagementID across every funding name under the
        /// management number, as SalesPaymentManagementID_MAX; with no rows, the single result
        /// value is NULL.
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
        /// Rewrites the month, term, day, contents and amount of the entry whose
        /// SalesPaymentManagementID matches, and returns the value of DbCls.ExecuteNonQuery.
        /// SubjectID and FundingNameID are not changed.
        /// </summary>
        public int UpdateSalesPaymentManagement()
        {
            try
            {
                StringUtil su = new StringUtil();
                StringBuilder sb = new StringBuilder();

                sb.Append("UPDATE T_SalesPaymentManagement SET ");
                sb.Append("    DepositWithdrawalYM = '" + su.ConvertSingleQuoteString(salesPaymentManagement_Data.DepositWithdrawalYM) + "', ");
                // PeriodTerm is written as its integer value.
                sb.Append("    PeriodTerm = " + ((int)salesPaymentManagement_Data.PeriodTerm).ToString() + ", ");
                sb.Append("    DepositWithdrawalYMD = '" + su.ConvertSingleQuoteString(salesPaymentManagement_Data.DepositWithdrawalYMD) + "', ");
                sb.Append("    Contents = '" + su.ConvertSingleQuoteString(salesPaymentManagement_Data.Contents) + "', ");
                sb.Append("    Amount = " + salesPaymentManagement_Data.Amount.ToString() + ", ");
                sb.Append("    UpdPcName = '" + su.ConvertSingleQuoteString(StaticDataCommon.pcName) + "', ");
                sb.Append("    UpdPgName = 'PaymentManagementTable', ");
                sb.Append("    UpdPerson = '" + su.ConvertSingleQuoteString(StaticDataCommon.userName) + "', ");
                // UpdDateTime uses DateTime.Now in the current culture's default text form.
                sb.Append("    UpdDateTime = '" + DateTime.Now.ToString() + "' ");
                sb.Append("WHERE 1 = 1 ");
                sb.Append(" AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sb.Append(" AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                // The WHERE uses StaticDataCommon.FundingNameID, while
                // InsertSalesPaymentManagement stores salesPaymentManagement_Data.FundingNameID,
                // so an entry inserted under a different funding name is not reached here.
                sb.Append(" AND SalesPaymentManagementID = " + salesPaymentManagement_Data.SalesPaymentManagementID.ToString() + " ");

                DbCls.sqlStr = sb.ToString();
                return DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Adds salesPaymentManagement_Data as a new row, writing the ID as given; unlike the
        /// update and delete, FundingNameID is taken from the data object rather than from
        /// StaticDataCommon.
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
                sb.Append("    " + salesPaymentManagement_Data.FundingNameID.ToString() + ", ");
                sb.Append("    " + salesPaymentManagement_Data.SalesPaymentManagementID.ToString() + ", ");
                sb.Append("    " + ((int)salesPaymentManagement_Data.PeriodTerm).ToString() + ", ");
                sb.Append("    " + salesPaymentManagement_Data.SubjectID.ToString() + ", ");
                // Text fields pass through ConvertSingleQuoteString before being quoted.
                sb.Append("    '" + su.ConvertSingleQuoteString(salesPaymentManagement_Data.DepositWithdrawalYM) + "', ");
                sb.Append("    '" + su.ConvertSingleQuoteString(salesPaymentManagement_Data.DepositWithdrawalYMD) + "', ");
                sb.Append("    '" + su.ConvertSingleQuoteString(salesPaymentManagement_Data.Contents) + "', ");
                sb.Append("    " + salesPaymentManagement_Data.Amount.ToString() + ", ");
                sb.Append("    '" + su.ConvertSingleQuoteString(StaticDataCommon.pcName) + "', ");
                sb.Append("    'PaymentManagementTable', ");
                sb.Append("    '" + su.ConvertSingleQuoteString(StaticDataCommon.userName) + "', ");
                // The Make and Upd timestamps come from two separate DateTime.Now calls and can
                // differ slightly.
                sb.Append("    '" + DateTime.Now.ToString() + "', ");
                sb.Append("    '" + su.ConvertSingleQuoteString(StaticDataCommon.pcName) + "', ");
                sb.Append("    'PaymentManagementTable', ");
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
        /// Removes one entry by SalesPaymentManagementID within the current management number and
        /// funding name; the T_Funding total is not touched here and changes only when
        /// UpdateT_Funding runs.
        /// </summary>
        public void DeleteSalesPaymentManagement()
        {
            try
            {
                StringUtil su = new StringUtil();
                StringBuilder sb = new StringBuilder();

                sb.Append("DELETE FROM T_SalesPaymentManagement ");
                sb.Append("WHERE 1 = 1 ");
                sb.Append(" AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sb.Append(" AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                sb.Append(" AND SalesPaymentManagementID = " + salesPaymentManagement_Data.SalesPaymentManagementID.ToString() + " ");

                DbCls.sqlStr = sb.ToString();

                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Copies the sum of Amount for one funding name, month, term and subject (taken from
        /// fundingSheet_Data) into the T_Funding column named by indexName, on the T_Funding row
        /// with the same funding name, month and term. For example, entries of 30000 and 20000 give
        /// 50000. When no entry exists for that group, the first statement matches nothing and the
        /// second statement sets the column to NULL instead.
        /// </summary>
        public void UpdateT_Funding()
        {
            try
            {
                StringUtil su = new StringUtil();
                StringBuilder sb = new StringBuilder();

                sb.Append("UPDATE T_Funding SET ");
                // indexName is bracket-quoted with any ']' doubled, so the name stays a single
                // identifier.
                sb.Append("    T_Funding.[" + indexName.Replace("]", "]]") + "] = SUM_SalesPaymentManagement.SUM_Amount, ");
                sb.Append("    T_Funding.UpdPcName = '" + su.ConvertSingleQuoteString(StaticDataCommon.pcName) + "', ");
                sb.Append("    T_Funding.UpdPgName = 'PaymentManagementTable', ");
                sb.Append("    T_Funding.UpdPerson = '" + su.ConvertSingleQuoteString(StaticDataCommon.userName) + "', ");
                sb.Append("    T_Funding.UpdDateTime = '" + DateTime.Now.ToString() + "' ");
                sb.Append("FROM ");
                sb.Append("    T_Funding ");
                sb.Append("INNER JOIN ");
                // The subquery also groups by SubjectID, and HAVING keeps only the one group for
                // the requested funding name, month, term and subject, so it yields at most one
                // sum row.
                sb.Append("    (SELECT ");
                sb.Append("        FundingNameID, ");
                sb.Append("        PeriodTerm, ");
                sb.Append("        DepositWithdrawalYM, ");
                sb.Append("        SUM(Amount) AS SUM_Amount ");
                sb.Append("     FROM ");
                sb.Append("        T_SalesPaymentManagement ");
                // The management number filter sits in WHERE, before grouping; the other
                // conditions are applied to the groups in HAVING.
                sb.Append("     WHERE ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sb.Append("     GROUP BY ");
                sb.Append("        FundingNameID, ");
                sb.Append("        DepositWithdrawalYM, ");
                sb.Append("        PeriodTerm, ");
                sb.Append("        SubjectID ");
                sb.Append("     HAVING FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                sb.Append("        AND DepositWithdrawalYM = '" + su.ConvertSingleQuoteString(fundingSheet_Data.DepositWithdrawalYM) + "'");
                sb.Append("        AND PeriodTerm = " + ((int)fundingSheet_Data.PeriodTerm).ToString() + " ");
                sb.Append("        AND SubjectID = " + fundingSheet_Data.SubjectID.ToString() + " ");
                sb.Append("    ) AS SUM_SalesPaymentManagement ");
                // SubjectID is not part of the join, so which T_Funding column receives the sum
                // depends only on indexName.
                sb.Append("ON ");
                sb.Append("    T_Funding.FundingNameID = SUM_SalesPaymentManagement.FundingNameID ");
                sb.Append("AND T_Funding.DepositWithdrawalYM = SUM_SalesPaymentManagement.DepositWithdrawalYM ");
                sb.Append("AND T_Funding.PeriodTerm = SUM_SalesPaymentManagement.PeriodTerm ");
                sb.Append("AND T_Funding.ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");

                DbCls.sqlStr = sb.ToString();

                var res = DbCls.ExecuteNonQuery();
                // A result of 0 is read as "no matching sum", for example after the group's last
                // entry is deleted, and the column is then cleared to NULL instead of keeping its
                // old total. If no T_Funding row exists for that month and term, this second
                // statement changes nothing either.
                if (res == 0)
                {
                    sb = new StringBuilder();

                    sb.Append("UPDATE T_Funding SET ");
                    sb.Append("    T_Funding.[" + indexName.Replace("]", "]]") + "] = NULL, ");
                    sb.Append("    T_Funding.UpdPcName = '" + su.ConvertSingleQuoteString(StaticDataCommon.pcName) + "', ");
                    sb.Append("    T_Funding.UpdPgName = 'PaymentManagementTable', ");
                    sb.Append("    T_Funding.UpdPerson = '" + su.ConvertSingleQuoteString(StaticDataCommon.userName) + "', ");
                    sb.Append("    T_Funding.UpdDateTime = '" + DateTime.Now.ToString() + "' ");
                    sb.Append("FROM ");
                    sb.Append("    T_Funding ");
                    sb.Append("WHERE ");
                    sb.Append("    FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                    sb.Append("AND DepositWithdrawalYM = '" + su.ConvertSingleQuoteString(fundingSheet_Data.DepositWithdrawalYM) + "'");
                    sb.Append("AND PeriodTerm = " + ((int)fundingSheet_Data.PeriodTerm).ToString() + " ");
                    sb.Append("AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");

                    DbCls.sqlStr = sb.ToString();

                    DbCls.ExecuteNonQuery();
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads the distinct accounting periods present in T_Funding for the current management
        /// number and funding name, largest first.
        /// </summary>
        public void getPeriodFromFunding()
        {
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("SELECT DISTINCT ");
                sb.Append("    AccountingPeriod ");
                sb.Append("FROM ");
                sb.Append("    T_Funding ");
                sb.Append("WHERE 1 = 1 ");
                sb.Append(" AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sb.Append(" AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                sb.Append("ORDER BY ");
                sb.Append("    AccountingPeriod DESC ");

                DbCls.sqlStr = sb.ToString();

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
