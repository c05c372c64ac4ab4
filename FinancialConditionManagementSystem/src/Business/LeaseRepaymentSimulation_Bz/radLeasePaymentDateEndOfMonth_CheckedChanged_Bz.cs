/*
 * Disables the designated payment day input when the end-of-month payment option is chosen. Text
 * left in the box stays, but the reflect check ignores it while end of month is checked and uses
 * the last day of the lease start month.
 */
using System.Windows.Forms;
using Milestone;
using Milestone.Business;
using Milestone.DB;
using Milestone.Dialog;
using Milestone.Utility;
using FinancialConditionManagementSystem;
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystemCommon.Business;

namespace FinancialConditionManagementSystem.Business.LeaseRepaymentSimulation_Bz
{
    /// <summary>
    /// [リース支払日]のラジオボタンの［月末］が押下された場合に呼び出されます。
    /// </summary>
    public class radLeasePaymentDateEndOfMonth_CheckedChanged_Bz : ControlProcessCommon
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

                // [リース支払日]の入力欄を使用不可とする
                parentForm.txtLeasePaymentDateDesignatedDate.Enabled = false;
            }
            catch
            {
                throw;
            }
        }
    }
}
