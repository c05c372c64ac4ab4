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
            long id = DbCls.ExecuteNonQueryIdentity();
            Assert.True(id > 0);

            DbCls.sqlStr = "SELECT FundingName FROM T_FundingName WHERE FundingNameID = " + id;
            DbCls.ExecuteSelect();
            DataSet ds = DbCls.dataSet;
            Assert.Equal("テスト資金繰り", ds.Tables[0].Rows[0][0]);

            DbCls.TranStart();
            DbCls.sqlStr = "DELETE FROM T_FundingName";
            DbCls.ExecuteNonQuery();
            DbCls.Rollback();
            Assert.Equal("1", Scalar("SELECT COUNT(*) FROM T_FundingName"));
        }
    }
}
