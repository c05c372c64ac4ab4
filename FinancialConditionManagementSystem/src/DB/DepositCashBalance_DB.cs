/*
 * Builds SQL text for the T_DepositCashBalance table and runs it through the static DbCls helper.
 * There are two reads for the monthly figures and the line names, a count of a line's rows in
 * other months, deletes by month or by single line, and a single-row insert. Every statement is
 * limited to StaticDataCommon.ManagementNumber and FundingNameID, read at call time. Callers set
 * contents_Data for the two reads, or depositCashBalance_Data for the count, deletes and insert,
 * before calling, and read query results from dataSet afterwards. Values go into the SQL as
 * literals: strings through EscapeSql, numbers through SqlNumber.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.Text;
using Milestone.DB;
using Milestone.Utility;
using FinancialConditionManagementSystemCommon.Business;
using FinancialConditionManagementSystem.Data;

namespace FinancialConditionManagementSystem.DB
{
    /// <summary>
    /// 預金入出高差異DB
    /// </summary>
    internal class DepositCashBalance_DB
    {
        /// <summary>
        /// データセット
        /// </summary>
        public DataSet dataSet { get; set; }
        /// <summary>
        /// コンテンツクラス情報クラス
        /// </summary>
        public Contents_Data contents_Data { get; set; }
        /// <summary>
        /// 預金入出高差異クラス
        /// </summary>
        public DepositCashBalance_Data depositCashBalance_Data { get; set; }

        /// <summary>
        /// SQL文字列エスケープ
        /// </summary>
        private static string EscapeSql(object value)
        {
            // Doubles every single quote so the value can sit inside a '...' literal, e.g. O'Neil
            // becomes O''Neil. Non-string values go through ToString first, and null yields an
            // empty string, so a missing name is written as '' rather than NULL.
            return value == null ? string.Empty : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// SQL数値リテラル変換
        /// </summary>
        private static string SqlNumber(object value)
        {
            // Parses with the current culture and prints with the invariant culture, so the
            // literal uses '.' as decimal point and has no group separators: under en-US the text
            // "1,234.5" becomes 1234.5. A null value converts to 0, and text that is not a number
            // throws FormatException before any SQL is sent.
            return Convert.ToDecimal(value, CultureInfo.CurrentCulture).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 預金入出高差異出力データ取得
        /// </summary>
        public void getDepositCashBalanceData()
        {
            // The catch only rethrows with a bare throw, which keeps the original stack trace, so
            // errors from DbCls reach the caller unchanged; every method in this class uses the
            // same wrapper.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("SELECT ");
                sb.Append("    DepositCashBalance_Data.DepositCashBalanceName, ");
                sb.Append("    SUM(DepositCashBalance_Data.DepositCashBalance) AS DepositCashBalance, ");
                sb.Append("    DepositCashBalance_Data.LineNumber ");
                sb.Append("FROM ");
                sb.Append("    (SELECT ");
                sb.Append("        LineNumber, ");
                sb.Append("        DepositCashBalanceName, ");
                sb.Append("        DepositCashBalance ");
                sb.Append("    FROM ");
                sb.Append("        T_DepositCashBalance ");
                sb.Append("    WHERE 1 = 1 ");
                sb.Append("      AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sb.Append("      AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                // The month branch is matched on DepositWithdrawalYM alone, compared as a quoted
                // literal; contents_Data must be set or this line throws NullReferenceException.
                sb.Append("      AND DepositWithdrawalYM = '" + EscapeSql(contents_Data.targetYM) + "' ");
                sb.Append("    UNION ");
                sb.Append("    SELECT ");
                sb.Append("        LineNumber, ");
                sb.Append("        DepositCashBalanceName, ");
                // Zero placeholder so that a line with no row in the target month still appears
                // after the outer SUM.
                sb.Append("        '0' AS DepositCashBalance ");
                sb.Append("    FROM ");
                sb.Append("        T_DepositCashBalance ");
                sb.Append("    WHERE 1 = 1 ");
                sb.Append("      AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sb.Append("      AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                sb.Append("      AND AccountingPeriod = '" + EscapeSql(contents_Data.Period.ToString()) + "' ");
                // Grouping collapses the period's rows to one per name and line, so each line adds
                // a single zero to the outer sum, however many months store it.
                sb.Append("    GROUP BY ");
                sb.Append("        DepositCashBalanceName, ");
                sb.Append("        LineNumber ");
                sb.Append("    ) AS DepositCashBalance_Data ");
                sb.Append("GROUP BY ");
                sb.Append("    DepositCashBalance_Data.DepositCashBalanceName, ");
                sb.Append("    DepositCashBalance_Data.LineNumber ");
                sb.Append("ORDER BY ");
                sb.Append("    DepositCashBalance_Data.LineNumber " );

                // The SQL is handed over through DbCls's static sqlStr, so it must be assigned
                // right before ExecuteSelect; the result is then read from DbCls.dataSet and kept
                // in this class's dataSet.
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
        /// 預金入出高差異名称取得データ
        /// </summary>
        public void getDepositCashBalanceNameData()
        {
            try
            {
                StringBuilder sb = new StringBuilder();

                // Lists the name and line pairs defined for the accounting period, one row per
                // pair, ordered by LineNumber. GROUP BY with no aggregate acts as DISTINCT, so a
                // line number stored under two different names gives two rows.
                sb.Append("SELECT ");
                sb.Append("    LineNumber, ");
                sb.Append("    DepositCashBalanceName ");
                sb.Append("FROM ");
                sb.Append("    T_DepositCashBalance ");
                sb.Append("WHERE 1 = 1 ");
                sb.Append(" AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sb.Append(" AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                // No month filter applies here, so rows from every month of the period count;
                // contents_Data must be set before the call.
                sb.Append(" AND AccountingPeriod = '" + EscapeSql(contents_Data.Period.ToString()) + "' ");
                sb.Append("GROUP BY ");
                sb.Append("    DepositCashBalanceName, ");
                sb.Append("    LineNumber ");
                sb.Append("ORDER BY ");
                sb.Append("    LineNumber ");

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
        /// 預金入出高差異データ取得件数
        /// </summary>
        public void getDepositCashBalanceDataCnt()
        {
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("SELECT ");
                sb.Append("    COUNT(DepositCashBalanceName) AS CNT ");
                sb.Append("FROM ");
                sb.Append("    T_DepositCashBalance ");
                sb.Append("WHERE 1 = 1 ");
                sb.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sb.Append("  AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                sb.Append("  AND AccountingPeriod = '" + EscapeSql(depositCashBalance_Data.AccountingPeriod) + "' ");
                sb.Append("  AND DepositWithdrawalYM <> " + SqlNumber(depositCashBalance_Data.DepositWithdrawalYM) + " ");
                sb.Append("  AND LineNumber = " + SqlNumber(depositCashBalance_Data.LineNumber));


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
        /// 預金入出高差異データ削除
        /// </summary>
        public void DeleteDepositCashBalanceData()
        {
            try
            {
                StringUtil strUtil = new StringUtil();
                StringBuilder sb = new StringBuilder();

                // Removes every line stored for one month of one accounting period under the
                // current management number and funding ID; the method returns nothing about how
                // many rows went.
                sb.Append("DELETE FROM T_DepositCashBalance ");
                sb.Append("WHERE 1 = 1 ");
                // No trailing space is added here; the next fragment begins with spaces, which
                // keeps the two conditions apart.
                sb.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() );
                sb.Append("  AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                sb.Append("  AND AccountingPeriod = " + SqlNumber(depositCashBalance_Data.AccountingPeriod) + " ");
                sb.Append("  AND DepositWithdrawalYM = " + SqlNumber(depositCashBalance_Data.DepositWithdrawalYM) + " ");

                DbCls.sqlStr = sb.ToString();
                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 預金入出高差異データ削除(行単位)
        /// </summary>
        public void DeleteDepositCashBalanceDataLine()
        {
            try
            {
                StringUtil strUtil = new StringUtil();
                StringBuilder sb = new StringBuilder();

                // Same key as DeleteDepositCashBalanceData plus LineNumber, so only the rows of
                // that one line in that month are removed.
                sb.Append("DELETE FROM T_DepositCashBalance ");
                sb.Append("WHERE 1 = 1 ");
                sb.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString());
                sb.Append("  AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                sb.Append("  AND AccountingPeriod = " + SqlNumber(depositCashBalance_Data.AccountingPeriod) + " ");
                sb.Append("  AND DepositWithdrawalYM = " + SqlNumber(depositCashBalance_Data.DepositWithdrawalYM) + " ");
                sb.Append(" AND LineNumber = " + SqlNumber(depositCashBalance_Data.LineNumber));


                DbCls.sqlStr = sb.ToString();
                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 預金入出高差異データ登録
        /// </summary>
        public void InsertDepositCashBalanceData()
        {
            try
            {
                StringUtil strUtil = new StringUtil();
                StringBuilder sb = new StringBuilder();

                // Writes one row from depositCashBalance_Data plus audit columns. The creator and
                // updater columns both get the current PC name, user name and the fixed program
                // name 'DepositCashBalance'.
                sb.Append("INSERT INTO T_DepositCashBalance(");
                sb.Append("    ManagementNumber, ");
                sb.Append("    FundingNameID, ");
                sb.Append("    AccountingPeriod, ");
                sb.Append("    DepositWithdrawalYM, ");
                sb.Append("    LineNumber, ");
                sb.Append("    DepositCashBalanceName, ");
                sb.Append("    DepositCashBalance, ");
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
                sb.Append("    " + SqlNumber(depositCashBalance_Data.AccountingPeriod) + ", ");
                sb.Append("    " + SqlNumber(depositCashBalance_Data.DepositWithdrawalYM) + ", ");
                sb.Append("    " + SqlNumber(depositCashBalance_Data.LineNumber) + ", ");
                // A null name becomes an empty string through EscapeSql, and a null amount becomes
                // 0 through SqlNumber.
                sb.Append("    '" + EscapeSql(depositCashBalance_Data.DepositCashBalanceName) + "', ");
                sb.Append("    " + SqlNumber(depositCashBalance_Data.DepositCashBalance) + ", ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.pcName) + "', ");
                sb.Append("    'DepositCashBalance', ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.userName) + "', ");
                // DateTime.Now.ToString() uses the current culture's format, so the timestamp text
                // follows the machine's regional settings. The Make and Upd times come from two
                // separate calls to Now.
                sb.Append("    '" + System.DateTime.Now.ToString() + "', ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.pcName) + "', ");
                sb.Append("    'DepositCashBalance', ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.userName) + "', ");
                sb.Append("    '" + System.DateTime.Now.ToString() + "' ");
                sb.Append(")");

                DbCls.sqlStr = sb.ToString();
                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }
    }
}
