/*
 * Searches loan repayment simulations for the current management number and funding name, joining
 * each one to its financial institution for the institution name and branch name. The caller sets
 * the filter properties, calls getLoansSimulationData, and then reads the rows from dataSet after
 * the query has run through DbCls.
 */
using FinancialConditionManagementSystemCommon.Business;
using Milestone.DB;
using Milestone.Utility;
using System.Data;
using System.Text;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;

namespace FinancialConditionManagementSystem.DB
{
    internal class BorrowingsRepaymentSimulationList_DB
    {
        public DataSet dataSet { get; set; }
        /// <summary>
        /// When non-empty, this ID alone selects the row and the three name filters are ignored.
        /// </summary>
        public string LoansRepaymentSimulationID { get; set; }
        public string LoanName { get; set; }
        public string LoanFinancialInstitutionName { get; set; }
        public string LoanFinancialInstitutionBranchName { get; set; }

        /// <summary>
        /// Each empty or null filter is skipped; with all of them empty, every simulation for the
        /// management number and funding name is returned.
        /// </summary>
        public void getLoansSimulationData()
        {
            try
            {
                StringUtil su = new StringUtil();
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
                // LEFT JOIN keeps simulations that have no matching institution; their institution
                // columns come back NULL.
                sb.Append("LEFT JOIN ");
                sb.Append("    M_FinancialInstitution ");
                sb.Append("ON ");
                sb.Append("    T_LoansRepaymentSimulation.LoanFinancialInstitutionID = M_FinancialInstitution.FinancialInstitutionID ");
                sb.Append("WHERE 1 = 1 ");

                sb.Append("  AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");
                sb.Append("  AND FundingNameID = " + StaticDataCommon.FundingNameID.ToString() + " ");

                if(!string.IsNullOrEmpty(LoansRepaymentSimulationID))
                {
                    long simulationID;
                    // A value that does not parse leaves simulationID at 0, so "abc" searches for
                    // ID 0.
                    long.TryParse(LoansRepaymentSimulationID, out simulationID);
                    sb.Append("AND T_LoansRepaymentSimulation.LoansRepaymentSimulationID = " + simulationID.ToString() + " ");
                }
                else
                {
                    if(!string.IsNullOrEmpty(LoanName))
                    {
                        // Each name filter is a substring match of the form '%text%', and all
                        // filters that are set are combined with AND.
                        sb.Append("AND T_LoansRepaymentSimulation.LoanName Like '%" + su.ConvertSingleQuoteString(LoanName) + "%' ");
                    }
                    if (!string.IsNullOrEmpty(LoanFinancialInstitutionName))
                    {
                        // A NULL institution name from the LEFT JOIN never matches LIKE, so
                        // setting either institution filter drops simulations that have no
                        // institution.
                        sb.Append("AND M_FinancialInstitution.FinancialInstitutionName Like '%" + su.ConvertSingleQuoteString(LoanFinancialInstitutionName) + "%' ");
                    }
                    if (!string.IsNullOrEmpty(LoanFinancialInstitutionBranchName))
                    {
                        sb.Append("AND M_FinancialInstitution.FinancialInstitutionBranchName Like '%" + su.ConvertSingleQuoteString(LoanFinancialInstitutionBranchName) + "%' ");
                    }
                }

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
