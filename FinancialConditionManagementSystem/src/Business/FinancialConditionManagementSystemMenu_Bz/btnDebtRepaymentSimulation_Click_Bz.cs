/*
 * Shows the borrowings repayment simulation list modally over the menu and disposes it afterwards,
 * with no InitialProcess check first. The load step hides this button unless
 * StaticDataCommon.BorrowingsRepaymentSimuON was set.
 */
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon.Business;

namespace FinancialConditionManagementSystem.Business.FinancialConditionManagementSystemMenu_Bz
{
    /// <summary>
    /// 借入金返済シミュレーション
    /// </summary>
    /// <remarks>借入金返済シミュレーション</remarks>
    public class btnDebtRepaymentSimulation_Click_Bz : ControlProcessCommon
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

                BorrowingsRepaymentSimulationList borrowingsRepaymentSimulationListFrm = new BorrowingsRepaymentSimulationList();
                // ShowDialog blocks until the list closes, so Dispose runs only once the user has
                // left it.
                borrowingsRepaymentSimulationListFrm.ShowDialog(parentForm);
                borrowingsRepaymentSimulationListFrm.Dispose();
            }
            catch
            {
                throw;
            }
        }

    }
}
