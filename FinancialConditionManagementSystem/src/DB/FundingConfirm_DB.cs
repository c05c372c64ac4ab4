/*
 * Marks funding rows as confirmed by setting ConfirmFlg to true on every T_Funding row of the
 * current management number and funding name whose DepositWithdrawalYM is at or before targetYM.
 */
using FinancialConditionManagementSystemCommon.Business;
using Milestone.DB;
using Milestone.Utility;
using System.Data;

namespace FinancialConditionManagementSystem.DB
{
    internal class FundingConfirm_DB
    {
        public DataSet dataSet { get; set; }
        public string targetYM { get; set; }

        public void setFundingConfirm()
        {
            try
            {
                StringUtil su = new StringUtil();
                string strSql = "";

                strSql = @"UPDATE T_Funding SET ";
                strSql += @"    ConfirmFlg = 'true' ";
                strSql += @"WHERE 1 = 1 ";

                strSql += @"  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ";
                strSql += @"  AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ";
                // This comparison is on text, so it follows month order only when all values share
                // one fixed-width, year-first form.
                strSql += @"  AND DepositWithdrawalYM <= '" + su.ConvertSingleQuoteString(targetYM) + "' ";

                DbCls.sqlStr = strSql;

                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }
    }
}
