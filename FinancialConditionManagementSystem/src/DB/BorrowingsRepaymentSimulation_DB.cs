/*
 * Runs the read-only queries behind the borrowing repayment simulation screen. Each method builds
 * a SQL string, stores it in DbCls.sqlStr, calls DbCls.ExecuteSelect and copies DbCls.dataSet into
 * this class's dataSet, so the caller reads dataSet after the call and every call replaces the
 * previous result. The simulation query is limited to the management number and funding name held
 * in StaticDataCommon. Setting LoansRepaymentSimulationID beforehand narrows it to one simulation.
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
    /// クラス名 　　　：　借入弁済シミュレーション_DB
    /// クラス概要　　 ：　借入弁済シミュレーション、金融機関について行われるデータ処理
    /// </summary>
    internal class BorrowingsRepaymentSimulation_DB
    {
        #region プロパティ

        /// <summary>取得データセット</summary>
        public System.Data.DataSet dataSet { get; set; }

        /// <summary>借入弁済シミュレーションID</summary>
        public string LoansRepaymentSimulationID { get; set; }

        #endregion プロパティ

        #region メソッド

        /// <summary>
        /// 金融機関マスタ取得
        /// </summary>
        public void getFinancialInstitutionData()
        {
            // The catch block only rethrows, so any failure while building or running the query
            // reaches the caller unchanged.
            try
            {
                StringBuilder sb = new StringBuilder();
                // DISTINCT returns one row per ID and name pair, and the ORDER BY puts them in
                // ascending ID order.
                sb.Append("SELECT DISTINCT ");
                sb.Append("    M_FinancialInstitution.FinancialInstitutionID, ");
                sb.Append("    M_FinancialInstitution.FinancialInstitutionName ");
                sb.Append("FROM ");
                sb.Append("    M_FinancialInstitution ");
                sb.Append("ORDER BY ");
                sb.Append("    M_FinancialInstitution.FinancialInstitutionID ");

                // SQL発行
                DbCls.sqlStr = sb.ToString();
                // The statement is handed over through DbCls.sqlStr, so it must be assigned before
                // ExecuteSelect runs.
                DbCls.ExecuteSelect();
                // Keeps the shared result on this instance; the next query through DbCls does not
                // affect this reference, but the next call to this class does.
                this.dataSet = DbCls.dataSet;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 借入弁済シミュレーションデータ取得
        /// </summary>
        public void getLoansSimulationData()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("SELECT ");
                sb.Append("    T_LoansRepaymentSimulation.LoansRepaymentSimulationID, ");
                sb.Append("    T_LoansRepaymentSimulation.LoansRepaymentSimulationNumber, ");
                sb.Append("    T_LoansRepaymentSimulation.LoanName, ");
                sb.Append("    T_LoansRepaymentSimulation.LoanFinancialInstitutionID, ");
                sb.Append("    M_FinancialInstitution.FinancialInstitutionName, ");
                sb.Append("    M_FinancialInstitution.FinancialInstitutionBranchName, ");
                sb.Append("    T_LoansRepaymentSimulation.LoanAmountAll, ");
                sb.Append("    T_LoansRepaymentSimulation.LoanAmountRemainder ");
                sb.Append("FROM ");
                sb.Append("    T_LoansRepaymentSimulation ");
                // The LEFT JOIN keeps simulations whose institution ID has no match in
                // M_FinancialInstitution; for those rows the institution name and branch name come
                // back as NULL.
                sb.Append("LEFT JOIN ");
                sb.Append("    M_FinancialInstitution ");
                sb.Append("ON ");
                sb.Append("    T_LoansRepaymentSimulation.LoanFinancialInstitutionID = M_FinancialInstitution.FinancialInstitutionID ");
                // The always-true 1 = 1 lets every later condition, including the optional one,
                // start with AND.
                sb.Append("WHERE 1 = 1 ");
                // Limits rows to the management number currently held in StaticDataCommon.
                sb.Append("AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                // ver5.0.2.2 add
                sb.Append("AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");

                //条件抽出
                //①借入弁済シミュレーションID
                if (!string.IsNullOrEmpty(LoansRepaymentSimulationID))
                {
                    // long.Parse fails on text that is not a whole number, so only a number is
                    // placed in the SQL; for example "0042" is written as 42. Values outside the
                    // long range throw as well.
                    sb.Append("AND T_LoansRepaymentSimulation.LoansRepaymentSimulationID = " + long.Parse(LoansRepaymentSimulationID).ToString() + " ");
                }

                // SQL発行
                DbCls.sqlStr = sb.ToString();
                DbCls.ExecuteSelect();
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
