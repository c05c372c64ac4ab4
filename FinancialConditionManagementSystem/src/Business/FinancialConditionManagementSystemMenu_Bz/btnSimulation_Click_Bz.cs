/*
 * Opens the funding simulation dialog modally over the menu form, handing it a new Contents_Data
 * whose dataID is set to DataID.Simulation.
 */
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon.Business;

namespace FinancialConditionManagementSystem.Business.FinancialConditionManagementSystemMenu_Bz
{
    /// <summary>
    /// シミュレーション
    /// </summary>
    /// <remarks>シミュレーション</remarks>
    public class btnSimulation_Click_Bz : ControlProcessCommon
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

                Contents_Data contents_Data = new Contents_Data();

                // 資金シミュレーション
                contents_Data.dataID = DataID.Simulation;

                // The using block disposes the dialog once ShowDialog returns after the user
                // closes it; parentForm becomes the owner, so it has to be assigned before
                // MainProcess runs.
                using (FundingSimulation fundingSimulation = new FundingSimulation())
                {
                    fundingSimulation.contents_Data = contents_Data;
                    fundingSimulation.ShowDialog(parentForm);
                }
            }
            catch
            {
                // A bare throw rethrows the exception with its original stack trace.
                throw;
            }
        }

    }
}
