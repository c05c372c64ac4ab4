/*
 * Searches lease repayment simulations for the current management number and funding name ID,
 * joins each to its lease company and leaves the rows in dataSet. Callers set the four filter
 * properties before calling getLeaseSimulationData. A non-empty LeaseSimulationID selects exactly
 * that ID and the other three filters are then ignored. Otherwise each non-empty text filter adds
 * its own partial-match condition.
 */
using System.Text;

using System.Data;
using Milestone.DB;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Drawing.Imaging;
using FinancialConditionManagementSystem.Data;
using Milestone.Utility;
using FinancialConditionManagementSystemCommon.Business;

namespace FinancialConditionManagementSystem.DB
{
    /// <summary>
    /// クラス名 　　　：　リース弁済シミュレーション照会_DB
    /// クラス概要　　 ：　リース弁済シミュレーション、リース会社について行われるデータ処理
    /// </summary>
    internal class LeaseRepaymentSimulationList_DB
    {
        #region プロパティ

        /// <summary>取得データセット</summary>
        public System.Data.DataSet dataSet { get; set; }

        /// <summary>リース弁済シミュレーションID</summary>
        public string LeaseSimulationID { get; set; }

        /// <summary>リース物件名</summary>
        public string LeaseName { get; set; }

        /// <summary>リース会社</summary>
        public string LeaseCompanyName { get; set; }

        /// <summary>リース会社支店名</summary>
        public string LeaseCompanyBranchName { get; set; }

        #endregion プロパティ

        #region メソッド

        /// <summary>
        /// リース弁済シミュレーションデータ取得
        /// </summary>
        public void getLeaseSimulationData()
        {
            // Null or empty filter properties add no condition, but a value of only spaces still
            // counts, e.g. a LeaseName of one space adds LIKE '% %'.
            try
            {
                StringUtil stringUtil = new StringUtil();

                StringBuilder sb = new StringBuilder();
                sb.Append("SELECT ");
                sb.Append("    T_LeaseSimulation.LeaseSimulationID, ");
                sb.Append("    T_LeaseSimulation.LeaseSimulationNumber, ");
                sb.Append("    T_LeaseSimulation.LeaseName, ");
                sb.Append("    T_LeaseSimulation.LeaseCompanyID, ");
                sb.Append("    M_LeaseCompany.LeaseCompanyName, ");
                sb.Append("    M_LeaseCompany.LeaseCompanyBranchName, ");
                sb.Append("    T_LeaseSimulation.LeasePropertyAmount, ");
                sb.Append("    T_LeaseSimulation.LeaseAmountAll ");
                sb.Append("FROM ");
                sb.Append("    T_LeaseSimulation ");
                // LEFT JOIN keeps simulations with no matching M_LeaseCompany row, and their
                // company columns come back NULL; the company is matched on both ManagementNumber
                // and LeaseCompanyID.
                sb.Append("LEFT JOIN ");
                sb.Append("    M_LeaseCompany ");
                sb.Append("ON ");
                sb.Append("    T_LeaseSimulation.ManagementNumber = M_LeaseCompany.ManagementNumber ");
                sb.Append("AND T_LeaseSimulation.LeaseCompanyID = M_LeaseCompany.LeaseCompanyID ");
                sb.Append("WHERE 1 = 1 ");
                sb.Append("  AND T_LeaseSimulation.ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString());
                // ver5.0.2.2 add
                sb.Append("  AND T_LeaseSimulation.FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");

                //条件抽出
                //①リース弁済シミュレーションID
                if (!string.IsNullOrEmpty(LeaseSimulationID))
                {
                    // long.Parse turns the ID into a bare number. Text that is not an integer
                    // throws FormatException, and a value beyond the long range throws
                    // OverflowException; the catch rethrows either to the caller.
                    sb.Append("AND T_LeaseSimulation.LeaseSimulationID = " + long.Parse(LeaseSimulationID).ToString() + " ");
                }
                else
                {
                    //②リース物件名
                    if (!string.IsNullOrEmpty(LeaseName))
                    {
                        // Each text filter is wrapped in % on both sides, so it matches anywhere
                        // in the column, and the conditions combine with AND.
                        sb.Append("AND T_LeaseSimulation.LeaseName Like '%" + stringUtil.ConvertSingleQuoteString(LeaseName) + "%' ");
                    }

                    //③リース会社
                    if (!string.IsNullOrEmpty(LeaseCompanyName))
                    {
                        // A simulation without a matching company row has NULL here, which LIKE
                        // never matches. Setting this filter or the branch filter therefore drops
                        // such rows even though the LEFT JOIN kept them.
                        sb.Append("AND M_LeaseCompany.LeaseCompanyName Like '%" + stringUtil.ConvertSingleQuoteString(LeaseCompanyName) + "%' ");
                    }

                    //④リース会社支店名
                    if (!string.IsNullOrEmpty(LeaseCompanyBranchName))
                    {
                        sb.Append("AND M_LeaseCompany.LeaseCompanyBranchName Like '%" + stringUtil.ConvertSingleQuoteString(LeaseCompanyBranchName) + "%' ");
                    }
                }

                // SQL発行
                DbCls.sqlStr = sb.ToString();
                DbCls.ExecuteSelect();
                // The result replaces any earlier dataSet; the query has no ORDER BY, so the
                // database decides the row order.
                this.dataSet = DbCls.dataSet;
            }
            catch
            {
                throw;
            }
        }

        #endregion メソッド
    }
}
