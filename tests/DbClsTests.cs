/*
 * Checks the static DbCls helper on SQLite: the statement goes into sqlStr, a select fills
 * dataSet, and TranStart and Rollback bracket a transaction. The second test checks that a SQL
 * Server style UPDATE ... FROM with table-qualified SET columns updates only the intended rows.
 */
using System.Data;
using Milestone.DB;
using Xunit;

namespace Tests
{
    /// <summary>
    /// 007 DbCls: SQLite (Database Type 3) での接続・検索・採番・トランザクション
    /// </summary>
    public class DbClsTests : TestDb
    {
        [Fact]
        public void SelectInsertIdentityAndRollback()
        {
            DbCls.DbOpen();
            DbCls.sqlStr = "INSERT INTO T_FundingName (ManagementNumber, FundingName) VALUES (0, 'テスト資金繰り')";
            // The returned value is the new row's generated ID, which is then used to read the
            // same row back.
            long id = DbCls.ExecuteNonQueryIdentity();
            Assert.True(id > 0);

            DbCls.sqlStr = "SELECT FundingName FROM T_FundingName WHERE FundingNameID = " + id;
            DbCls.ExecuteSelect();
            DataSet ds = DbCls.dataSet;
            Assert.Equal("テスト資金繰り", ds.Tables[0].Rows[0][0]);

            DbCls.TranStart();
            DbCls.sqlStr = "DELETE FROM T_FundingName";
            DbCls.ExecuteNonQuery();
            // トランザクション中の検索はそのトランザクションで読む
            DbCls.sqlStr = "SELECT COUNT(*) AS CNT FROM T_FundingName";
            DbCls.ExecuteSelect();
            Assert.Equal("0", DbCls.dataSet.Tables[0].Rows[0]["CNT"]);
            DbCls.Rollback();
            Assert.Equal("1", Scalar("SELECT COUNT(*) FROM T_FundingName"));
        }
    
        [Fact]
        public void SqlServerUpdateFromRunsOnSqlite()
        {
            DbCls.DbOpen();
            DbCls.sqlStr = "INSERT INTO T_Funding (FundingNameID, FundingID, DepositWithdrawalYM, PeriodTerm) VALUES (1, 1, '202404', 0), (1, 2, '202405', 0)";
            DbCls.ExecuteNonQuery();
            DbCls.sqlStr = "UPDATE T_Funding SET T_Funding.[CashSales] = S.SUM_Amount, T_Funding.UpdPgName = 'x' FROM T_Funding INNER JOIN "
                + "(SELECT 1 AS FundingNameID, '202405' AS DepositWithdrawalYM, SUM(5) AS SUM_Amount) AS S ON T_Funding.FundingNameID = S.FundingNameID AND T_Funding.DepositWithdrawalYM = S.DepositWithdrawalYM";
            // Only the row with DepositWithdrawalYM 202405 joins the derived table, so one row
            // changes.
            Assert.Equal(1, DbCls.ExecuteNonQuery());
            DbCls.sqlStr = "UPDATE T_Funding SET T_Funding.UpdPgName = 'y' FROM T_Funding WHERE FundingID = 1";
            Assert.Equal(1, DbCls.ExecuteNonQuery());
            // Row 1 has no CashSales, giving "-", and UpdPgName y. Row 2 has CashSales 5 and
            // UpdPgName x, giving "-y,5x".
            Assert.Equal("-y,5x", Scalar("SELECT group_concat(IFNULL(CashSales, '-') || UpdPgName) FROM (SELECT * FROM T_Funding ORDER BY FundingID)"));
        }
    }
}
