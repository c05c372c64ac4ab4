/*
 * Returns the list screen to its empty state when the clear button is pressed. The three search
 * boxes become empty, every spread row is removed, and delete and update are disabled because no
 * row is left to act on. These are the same steps as the load screen's InitialProcess.
 */
using System.Windows.Forms;
using FarPoint.Win.Spread;
using Milestone;
using Milestone.Business;
using Milestone.DB;
using Milestone.Dialog;
using Milestone.Utility;
using FinancialConditionManagementSystem;
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystemCommon.Business;

namespace FinancialConditionManagementSystem.Business.LeaseRepaymentSimulationList_Bz
{
    /// <summary>
    /// クリアボタンが押下された時に呼ばれます。
    /// </summary>
    public class btnClear_Click_Bz : ControlProcessCommon
    {
        // 本クラスを作成している帳票フォーム
        public FinancialConditionManagementSystem.Forms.LeaseRepaymentSimulationList parentForm { get; set; }

        /// <summary>
        /// メイン処理
        /// </summary>
        public override void MainProcess()
        {
            try
            {
                // 継承元の処理を行う
                base.MainProcess();

                // 入力項目の初期化
                parentForm.txtLeaseName.Text = "";
                parentForm.txtLeaseCompanyName.Text = "";
                parentForm.txtLeaseCompanyBranchName.Text = "";

                // 画面Spread初期化
                parentForm.spdLeaseRepaymentSimulationList.Sheets[0].RowCount = 0;

                // 削除/更新ボタンを使用不可にする。
                parentForm.btnDelete.Enabled = false;
                // Both buttons stay disabled until a later search finds at least one row.
                parentForm.btnUpdate.Enabled = false; 

            }
            catch
            {
                throw;
            }
        }
    }
}
