/*
 * Defines a process class for the lease repayment simulation list whose MainProcess only calls the
 * base implementation and rethrows any exception, with the list form kept in parentForm.
 */
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using Milestone.Business;
using Milestone.DB;
using Milestone.Dialog;
using System.Windows.Forms;
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon.Business;
using FinancialConditionManagementSystemCommon.Data;


namespace FinancialConditionManagementSystem.Business.LeaseRepaymentSimulationList_Bz
{
    /// <summary>
    /// 処理クラス雛形
    /// </summary>
    public class original : ControlProcessCommon
    {
        public LeaseRepaymentSimulationList parentForm { get; set; }

        public override void MainProcess()
        {
            try
            {
                // No list-specific work follows the base step.
                base.MainProcess();
               
            }
            catch
            {
                throw;
            }
        }
    }
}
