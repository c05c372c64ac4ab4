/*
 * Reads the additional-item rows (FundingNameID, SubjectID, AddItemFlg, AddItemName) from
 * M_AddItem for the current StaticDataCommon management number and funding ID. It runs the query
 * through the static DbCls helper, orders it by SubjectID, and keeps the result in dataSet for the
 * caller.
 */
using System.Data;
using System.Data.OleDb;
using System.Text;
using Milestone.DB;
using FinancialConditionManagementSystemCommon.Business;

namespace FinancialConditionManagementSystem.DB
{
    /// <summary>
    /// 年次計画取込DB
    /// </summary>
    internal class YearPlanInput_DB
    {
        /// <summary>
        /// データセット
        /// </summary>
        public DataSet dataSet { get; set; }

        /// <summary>
        /// 追加項目取得
        /// </summary>
        public void getAddItemData()
        {
            try
            {
                StringBuilder sb = new StringBuilder();

                // Takes no input besides the two StaticDataCommon values, both written as bare
                // numbers, so the result changes only when they or the table do.
                sb.Append("SELECT ");
                sb.Append("    FundingNameID, ");
                sb.Append("    SubjectID, ");
                sb.Append("    AddItemFlg, ");
                sb.Append("    AddItemName ");
                sb.Append("FROM ");
                sb.Append("    M_AddItem ");
                sb.Append("WHERE 1 = 1 ");
                sb.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sb.Append("  AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");
                sb.Append("ORDER BY ");
                sb.Append("    SubjectID ");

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
