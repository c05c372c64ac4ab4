/*
 * Takes part in the shared control-process flow for the lease simulation form, with parentForm as
 * its form. Its only override, MainProcess, runs the base class's step and passes any exception up
 * unchanged.
 */
using System.Windows.Forms;
using Milestone;
using Milestone.Business;
using Milestone.DB;
using Milestone.Dialog;
using Milestone.Utility;
using FinancialConditionManagementSystem;
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystemCommon.Business;

namespace FinancialConditionManagementSystem.Business.LeaseRepaymentSimulation_Bz
{
    public class original : ControlProcessCommon
    {
        // 本クラスを作成している帳票フォーム
        public FinancialConditionManagementSystem.Forms.LeaseRepaymentSimulation parentForm { get; set; }

        /// <summary>
        /// メイン処理
        /// </summary>
        public override void MainProcess()
        {
            try
            {
                // 継承元の処理を行う
                base.MainProcess();
            }
            catch
            {
                throw;
            }
        }
    }
}
