/*
 * Builds SQL statements from the instance's properties and runs them through DbCls to copy
 * funding-sheet data: it reads a row count and an earliest unconfirmed month from T_Funding, reads
 * sales/payment rows, deposit balance rows and the highest sales/payment ID, inserts sales/payment
 * and deposit balance rows, deletes a period's deposit balances, and writes summed amounts into a
 * chosen T_Funding column. Each method assigns its SQL to DbCls.sqlStr and then runs it, and the
 * read methods copy DbCls.dataSet into dataSet, so each read replaces the previous result and the
 * caller must use it before the next call. Callers set the inputs a method reads (period, the date
 * range, a data object or indexName) before calling it. Every statement is limited to
 * StaticDataCommon.ManagementNumber, and all except the max-ID lookup also use
 * StaticDataCommon.FundingNameID.
 */
namespace FinancialConditionManagementSystem.DB
{
    using System;
    using System.Linq;
    using System.Text;
    using System.Data;
    using Milestone.DB;
    using Milestone.Utility;
    using FinancialConditionManagementSystem.Data;
    using FinancialConditionManagementSystemCommon.Business;

    /// <summary>
    /// 資金繰り表データコピーDBクラス
    /// </summary>
    class FundingContentCopy_DB
    {
        /// <summary>
        /// データ取得用
        /// </summary>
        public DataSet dataSet { get; set; }

        /// <summary>
        /// 会計期
        /// </summary>
        public int period { get; set; }

        /// <summary>
        /// 抽出開始日
        /// </summary>
        public string startYMD { get; set; }

        /// <summary>
        /// 抽出終了日
        /// </summary>
        public string endYMD { get; set; }

        /// <summary>
        /// 売上・入金管理データクラス
        /// </summary>
        /// <value>
        /// 売上・入金管理データクラス
        /// </value>
        public SalesPaymentManagement_Data salesPaymentManagement_Data { get; set; }

        /// <summary>
        /// 指数名
        /// </summary>
        public string indexName { get; set; }

        /// <summary>
        /// 資金繰り表データクラス
        /// </summary>
        public FundingSheet_Data fundingSheet_Data { get; set; }

        /// <summary>
        /// 預金・手元現預金データクラス
        /// </summary>
        public DepositCashBalance_Data depositCashBalance_Data { get; set; }

        /// <summary>
        /// 表示対象期別件数を取得する
        /// </summary>
        public void getFundingTargetPeriodDataCount()
        {
            // Counts the T_Funding rows for this.period under the current management number and
            // funding name. The bare catch with throw passes any exception on to the caller with
            // its stack trace unchanged; every method here uses the same pattern, so no method
            // handles errors itself.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("SELECT ");
                // COUNT over a column counts only rows where that column is not NULL. The result
                // is one row whose AccountingPeriod_CNT column is 0 when the period has no rows.
                sb.Append("    COUNT(AccountingPeriod) AS AccountingPeriod_CNT ");
                sb.Append("FROM ");
                sb.Append("    T_Funding ");
                sb.Append("WHERE 1 = 1 ");
                // The numeric keys are appended without quotes. period must be set before the
                // call, because its value goes straight into the filter.
                sb.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sb.Append("  AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                sb.Append("  AND AccountingPeriod = " + this.period.ToString() + " ");

                DbCls.sqlStr = sb.ToString();
                DbCls.ExecuteSelect();

                // This copies the result into dataSet, and the next read method will overwrite it.
                this.dataSet = DbCls.dataSet;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 資金繰り表開始年月を取得する
        /// </summary>
        public void getFundingStartYM()
        {
            // Finds the earliest DepositWithdrawalYM among unconfirmed T_Funding rows for
            // this.period.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("SELECT ");
                // MIN still returns one row when nothing matches, but its DepositWithdrawalYM_MIN
                // value is then NULL. The caller gets a row either way and has to check that
                // value.
                sb.Append("    MIN(DepositWithdrawalYM) AS DepositWithdrawalYM_MIN ");
                sb.Append("FROM ");
                sb.Append("    T_Funding ");
                sb.Append("WHERE 1 = 1 ");
                sb.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sb.Append("  AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                sb.Append("  AND AccountingPeriod = " + this.period.ToString() + " ");
                // Only rows whose ConfirmFlg equals the text 'false' are included, so confirmed
                // months do not affect the start month.
                sb.Append("  AND ConfirmFlg = 'false' ");

                DbCls.sqlStr = sb.ToString();
                DbCls.ExecuteSelect();

                this.dataSet = DbCls.dataSet;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 売上・入金管理データを取得する
        /// </summary>
        public void getSalesPaymentManagementData()
        {
            // Reads the sales/payment rows whose dates fall between startYMD and endYMD. Both
            // properties must be set first.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("SELECT ");
                sb.Append("    DepositWithdrawalYM, ");
                sb.Append("    PeriodTerm, ");
                sb.Append("    DepositWithdrawalYMD, ");
                sb.Append("    SubjectID, ");
                sb.Append("    Contents, ");
                sb.Append("    Amount ");
                sb.Append("FROM ");
                sb.Append("    T_SalesPaymentManagement ");
                sb.Append("WHERE 1 = 1 ");
                sb.Append(" AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sb.Append(" AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                // Both bounds are inclusive and are compared as text. The range only follows
                // calendar order when the stored dates and both bounds use the same fixed-width,
                // zero-padded format. EscapeSql doubles any quote in the bounds so each one stays
                // a single literal.
                sb.Append(" AND DepositWithdrawalYMD >= '" + EscapeSql(this.startYMD) + "' ");
                sb.Append(" AND DepositWithdrawalYMD <= '" + EscapeSql(this.endYMD) + "' ");
                // Rows whose SubjectID is in this fixed list are left out of the result.
                sb.Append(" AND SubjectID NOT IN (2, 6, 18, 19, 20, 24, 25) ");
                sb.Append("ORDER BY ");
                // The rows come back in date order, so a caller reading dataSet in sequence
                // handles them chronologically.
                sb.Append("    DepositWithdrawalYMD ");

                DbCls.sqlStr = sb.ToString();
                DbCls.ExecuteSelect();

                this.dataSet = DbCls.dataSet;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 預金・手元現預金データを取得する
        /// </summary>
        public void getDepositCashBalanceData()
        {
            // Reads the deposit and cash balance rows for one accounting period.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("SELECT ");
                sb.Append("    DepositWithdrawalYM, ");
                sb.Append("    LineNumber, ");
                sb.Append("    DepositCashBalanceName, ");
                sb.Append("    DepositCashBalance ");
                sb.Append("FROM ");
                sb.Append("    T_DepositCashBalance ");
                sb.Append("WHERE 1 = 1 ");
                sb.Append(" AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sb.Append(" AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                // The period comes from depositCashBalance_Data.AccountingPeriod, not from period.
                // That object must therefore be assigned even for this read, or the property
                // access throws a NullReferenceException.
                sb.Append(" AND AccountingPeriod = " + this.depositCashBalance_Data.AccountingPeriod + " ");
                sb.Append("ORDER BY ");
                // The rows are sorted by month and then by LineNumber, which is the order
                // InsertDepositCashBalance takes LineNumber from.
                sb.Append("    DepositWithdrawalYM, ");
                sb.Append("    LineNumber ");

                DbCls.sqlStr = sb.ToString();
                DbCls.ExecuteSelect();

                this.dataSet = DbCls.dataSet;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 売上・入金管理データの最大IDを取得する
        /// </summary>
        public void getSalesPaymentManagementMaxID()
        {
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("SELECT ");
                // The MAX is taken over every funding name under the management number, not just
                // the current one. If the management number has no rows,
                // SalesPaymentManagementID_MAX is NULL.
                sb.Append("    MAX(SalesPaymentManagementID) AS SalesPaymentManagementID_MAX ");
                sb.Append("FROM ");
                sb.Append("    T_SalesPaymentManagement ");
                sb.Append("WHERE 1 = 1 ");
                sb.Append(" AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");

                DbCls.sqlStr = sb.ToString();
                DbCls.ExecuteSelect();

                this.dataSet = DbCls.dataSet;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 売上・入金管理データに登録する
        /// </summary>
        public void InsertSalesPaymentManagement()
        {
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("INSERT INTO T_SalesPaymentManagement (");
                sb.Append("    ManagementNumber, ");
                sb.Append("    FundingNameID, ");
                sb.Append("    SalesPaymentManagementID, ");
                sb.Append("    DepositWithdrawalYM, ");
                sb.Append("    PeriodTerm, ");
                sb.Append("    SubjectID, ");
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
                // The ID is written exactly as it appears in salesPaymentManagement_Data. This
                // method does not compute the ID or check it against
                // getSalesPaymentManagementMaxID.
                sb.Append("    " + this.salesPaymentManagement_Data.SalesPaymentManagementID.ToString() + ", ");
                sb.Append("    '" + EscapeSql(this.salesPaymentManagement_Data.DepositWithdrawalYM) + "', ");
                // The cast writes PeriodTerm as its integer value, and the WHERE clauses in
                // UpdateFunding compare against the same integer form.
                sb.Append("    " + ((int)this.salesPaymentManagement_Data.PeriodTerm).ToString() + ", ");
                sb.Append("    " + this.salesPaymentManagement_Data.SubjectID.ToString() + ", ");
                sb.Append("    '" + EscapeSql(this.salesPaymentManagement_Data.DepositWithdrawalYMD) + "', ");
                // When the value is null, EscapeSql returns null, and string concatenation treats
                // null as empty. A null Contents is therefore stored as an empty string ('')
                // rather than as SQL NULL.
                sb.Append("    '" + EscapeSql(this.salesPaymentManagement_Data.Contents) + "', ");
                sb.Append("    " + this.salesPaymentManagement_Data.Amount.ToString() + ", ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.pcName) + "', ");
                sb.Append("    'public const string', ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.userName) + "', ");
                // DateTime.Now.ToString() uses the current culture's format, so the database has
                // to accept that text as a date/time. The creation and update times come from
                // separate calls and can differ by a few ticks.
                sb.Append("    '" + System.DateTime.Now.ToString() + "', ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.pcName) + "', ");
                sb.Append("    'public const string', ");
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

        /// <summary>
        /// 資金繰り表データを更新する
        /// </summary>
        public void UpdateFunding()
        {
            // Writes the total Amount for one month, term and subject into the T_Funding column
            // named by indexName. If no total row is found, it sets that column to NULL instead.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("UPDATE T_Funding SET ");
                // indexName selects the target column and is bracket-quoted by QuoteIdentifier.
                // With indexName "ColA", the SET clause becomes [ColA] =
                // SUM_SalesPaymentManagement.SUM_Amount.
                sb.Append("    " + QuoteIdentifier(this.indexName) + " = SUM_SalesPaymentManagement.SUM_Amount, ");
                sb.Append("    UpdPcName = '" + EscapeSql(StaticDataCommon.pcName) + "', ");
                sb.Append("    UpdPgName = 'SalesManagementTabl', ");
                sb.Append("    UpdPerson = '" + EscapeSql(StaticDataCommon.userName) + "', ");
                sb.Append("    UpdDateTime = '" + System.DateTime.Now.ToString() + "' ");
                sb.Append("FROM ");
                sb.Append("    T_Funding AS T_Funding2 ");
                sb.Append("INNER JOIN ");
                sb.Append("    (SELECT ");
                sb.Append("        ManagementNumber, ");
                sb.Append("        FundingNameID, ");
                sb.Append("        PeriodTerm, ");
                sb.Append("        DepositWithdrawalYM, ");
                // The inner query sums Amount per management number, funding name, month, term and
                // subject. The HAVING clause then keeps only the group for fundingSheet_Data's
                // month, term and SubjectID.
                sb.Append("        SUM(Amount) AS SUM_Amount ");
                sb.Append("     FROM ");
                sb.Append("        T_SalesPaymentManagement ");
                sb.Append("     GROUP BY ");
                sb.Append("        ManagementNumber, ");
                sb.Append("        FundingNameID, ");
                sb.Append("        DepositWithdrawalYM, ");
                sb.Append("        PeriodTerm, ");
                sb.Append("        SubjectID ");
                sb.Append("     HAVING 1 = 1 ");
                sb.Append("        AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sb.Append("        AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                sb.Append("        AND DepositWithdrawalYM = '" + EscapeSql(this.fundingSheet_Data.DepositWithdrawalYM) + "'");
                sb.Append("        AND PeriodTerm = " + ((int)this.fundingSheet_Data.PeriodTerm).ToString() + " ");
                sb.Append("        AND SubjectID = " + this.fundingSheet_Data.SubjectID.ToString() + " ");
                sb.Append("    ) AS SUM_SalesPaymentManagement ");
                // The join uses four keys and leaves out SubjectID, so the sum selected by
                // SubjectID goes into the funding row for that month and term.
                sb.Append("ON ");
                sb.Append("    T_Funding2.ManagementNumber = SUM_SalesPaymentManagement.ManagementNumber ");
                sb.Append("AND T_Funding2.FundingNameID = SUM_SalesPaymentManagement.FundingNameID ");
                sb.Append("AND T_Funding2.DepositWithdrawalYM = SUM_SalesPaymentManagement.DepositWithdrawalYM ");
                sb.Append("AND T_Funding2.PeriodTerm = SUM_SalesPaymentManagement.PeriodTerm ");

                DbCls.sqlStr = sb.ToString();
                // ret is the affected-row count from ExecuteNonQuery and is used to tell whether
                // any summed group matched.
                int ret = DbCls.ExecuteNonQuery();

                // If ret is 0, no sales/payment rows exist for that month, term and subject. For
                // example, if the column held 5000 and all matching rows were removed, the second
                // statement clears it to NULL instead of leaving 5000 behind.
                if (ret == 0)
                {
                    sb = new StringBuilder();

                    sb.Append("UPDATE T_Funding SET ");
                    sb.Append("    " + QuoteIdentifier(this.indexName) + " = NULL, ");
                    sb.Append("    UpdPcName = '" + EscapeSql(StaticDataCommon.pcName) + "', ");
                    sb.Append("    UpdPgName = 'SalesManagementTabl', ");
                    sb.Append("    UpdPerson = '" + EscapeSql(StaticDataCommon.userName) + "', ");
                    sb.Append("    UpdDateTime = '" + System.DateTime.Now.ToString() + "' ");
                    sb.Append("FROM ");
                    sb.Append("    T_Funding AS T_Funding2 ");
                    sb.Append("WHERE 1 = 1 ");
                    sb.Append("AND T_Funding2.ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                    sb.Append("AND T_Funding2.FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                    // This statement uses the same month and term filters as the join above, so it
                    // clears the same funding row the first statement would have updated.
                    sb.Append("AND T_Funding2.DepositWithdrawalYM = '" + EscapeSql(this.fundingSheet_Data.DepositWithdrawalYM) + "'");
                    sb.Append("AND T_Funding2.PeriodTerm = " + ((int)this.fundingSheet_Data.PeriodTerm).ToString() + " ");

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
        /// 預金・手元現預金データを削除する
        /// </summary>
        public void DelteDepositCashBalance()
        {
            // Deletes every deposit balance row for depositCashBalance_Data.AccountingPeriod.
            // Calling InsertDepositCashBalance afterwards rebuilds that period's rows instead of
            // adding to the existing ones.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("DELETE FROM T_DepositCashBalance ");
                sb.Append("WHERE 1 = 1 ");
                sb.Append("AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sb.Append("AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                sb.Append("AND AccountingPeriod = " + this.depositCashBalance_Data.AccountingPeriod + " ");

                DbCls.sqlStr = sb.ToString();
                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// 預金・手元現預金データに登録する
        /// </summary>
        public void InsertDepositCashBalance()
        {
            // Inserts one deposit balance row from depositCashBalance_Data, so building a period's
            // rows takes one call per row.
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("INSERT INTO T_DepositCashBalance (");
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
                // AccountingPeriod, LineNumber and DepositCashBalance are turned into text by
                // string concatenation and are written without quotes. Only the month and the name
                // are quoted and escaped.
                sb.Append("    " + this.depositCashBalance_Data.AccountingPeriod + ", ");
                sb.Append("    '" + EscapeSql(this.depositCashBalance_Data.DepositWithdrawalYM) + "', ");
                sb.Append("    " + this.depositCashBalance_Data.LineNumber + ", ");
                sb.Append("    '" + EscapeSql(this.depositCashBalance_Data.DepositCashBalanceName) + "', ");
                sb.Append("    " + this.depositCashBalance_Data.DepositCashBalance + ", ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.pcName) + "', ");
                sb.Append("    'FundingSheetNewDataDialog', ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.userName) + "', ");
                sb.Append("    '" + System.DateTime.Now.ToString() + "', ");
                sb.Append("    '" + EscapeSql(StaticDataCommon.pcName) + "', ");
                sb.Append("    'FundingSheetNewDataDialog', ");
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

        /// <summary>
        /// SQL文字列リテラル用に単一引用符をエスケープする
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value stays inside one SQL string literal. For
            // example, "O'Neil" becomes "O''Neil". A null input returns null.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// SQL識別子として列名を角括弧で囲む
        /// </summary>
        private static string QuoteIdentifier(string name)
        {
            // Wraps the name in square brackets and doubles any closing bracket inside it. For
            // example, "A]B" becomes "[A]]B]", and a null name becomes "[]".
            return "[" + (name ?? string.Empty).Replace("]", "]]") + "]";
        }
    }
}
