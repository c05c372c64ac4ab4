/*
 * Shows the lease repayment simulation list modally over the menu and disposes it once the user
 * closes it. There is no InitialProcess override, so the funding-data check used by the bill
 * handlers does not apply; only the base MainProcess runs first.
 */
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon.Business;

namespace FinancialConditionManagementSystem.Business.FinancialConditionManagementSystemMenu_Bz
{
    /// <summary>
    /// リース支払シミュレーション
    /// </summary>
    /// <remarks>リース支払シミュレーション</remarks>
    public class btnLeaseRrepaymentSimulation_Click_Bz : ControlProcessCommon
    {
        /// <summary>
        /// 親フォーム
        /// </summary>
        public Forms.FinancialConditionManagementSystemMenu parentForm { get; set; }

        /// <summary>
        /// メイン処理
        /// </summary>
        /// <remarks>メイン処理用</remarks>
        public override void MainProcess()
        {
            try
            {
                base.MainProcess();

                LeaseRepaymentSimulationList leaseRepaymentSimulationListFrm = new LeaseRepaymentSimulationList();
                leaseRepaymentSimulationListFrm.ShowDialog(parentForm);
                leaseRepaymentSimulationListFrm.Dispose();
            }
            catch
            {
                throw;
            }
        }

    }
}
