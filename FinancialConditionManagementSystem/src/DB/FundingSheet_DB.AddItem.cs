/*
 * Loads the AddItemFlg values from M_AddItem for the current ManagementNumber and FundingNameID,
 * one row per subject in SubjectID order, into this class's dataSet. The SQL text goes to DbCls
 * through its shared sqlStr field, is run, and the result is copied back.
 */
using FinancialConditionManagementSystemCommon.Business;
using Milestone.DB;
using System.Linq;
using System.Text;

namespace FinancialConditionManagementSystem.DB
{
    /// <summary>
    /// ファイナンスシート情報DBアクセスクラス
    /// </summary>
    partial class FundingSheet_DB
    {
        /// <summary>
        /// M_AddItemを取得
        /// </summary>
        public void getAddItem()
        {
            try
            {
                //SQL文を生成する保存先
                StringBuilder sb = new StringBuilder();

                sb.Append("SELECT ");
                sb.Append("    AddItemFlg ");
                sb.Append("FROM ");
                sb.Append("    M_AddItem ");
                // "1 = 1" lets each following condition begin with AND.
                sb.Append("WHERE 1 = 1 ");
                sb.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber + " ");
                sb.Append("  AND FundingNameID = " + StaticDataCommon.FundingNameID + " ");
                sb.Append("ORDER BY ");
                sb.Append("    SubjectID ");

                // The query reaches DbCls only through this field, so it is set before
                // ExecuteSelect.
                DbCls.sqlStr = sb.ToString();
                DbCls.ExecuteSelect();

                dataSet = DbCls.dataSet;
            }
            catch
            {
                // Errors go to the caller with their original stack trace, and dataSet keeps its
                // earlier value.
                throw;
            }
        }
    }
}
