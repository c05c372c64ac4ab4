/*
 * Resets the lease simulation list screen and then loads it. InitialProcess empties the three
 * search boxes and the spread and disables delete and update. MainProcess then gives the same form
 * to the search handler and runs it, so the list shows what the search returns for the boxes'
 * current text, which InitialProcess leaves empty.
 */
using System.Windows.Forms;
using FarPoint.Win.Spread.CellType;
using Milestone;
using Milestone.Business;
using Milestone.DB;
using Milestone.Dialog;
using Milestone.Utility;
using FinancialConditionManagementSystem;
using FinancialConditionManagementSystemCommon.Business;
using FinancialConditionManagementSystem.DB;

namespace FinancialConditionManagementSystem.Business.LeaseRepaymentSimulationList_Bz
{
    /// <summary>
    /// ロード処理が呼び出されます。
    /// </summary>
    public class LeaseRepaymentSimulationList_Load_Bz : ControlProcessCommon
    {
        // 本クラスを作成している帳票フォーム
        public FinancialConditionManagementSystem.Forms.LeaseRepaymentSimulationList parentForm { get; set; }

        /// <summary>
        /// 初期処理
        /// </summary>
        public override void InitialProcess()
        {
            try
            {
                // 継承元の処理を行う
                base.InitialProcess();

                // 入力項目の初期化
                parentForm.txtLeaseName.Text = "";
                parentForm.txtLeaseCompanyName.Text = "";
                parentForm.txtLeaseCompanyBranchName.Text = "";

                // 画面Spread初期化
                parentForm.spdLeaseRepaymentSimulationList.Sheets[0].RowCount = 0;

                // 削除/更新ボタンを使用不可にする。
                parentForm.btnDelete.Enabled = false;
                // Delete and update stay off until a search puts rows in the spread; the search's
                // PostProcess turns them back on.
                parentForm.btnUpdate.Enabled = false; 
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// メイン処理
        /// </summary>
        public override void MainProcess()
        {
            try
            {
                // 継承元の処理を行う
                base.MainProcess();

                // 検索ボタン押下の処理を行う
                btnSearch_Click_Bz btnSearch_Click_Bz = new btnSearch_Click_Bz();
                // The handler reads the text boxes and writes the spread through parentForm, so
                // parentForm must be set before ControlProsess runs.
                btnSearch_Click_Bz.parentForm = parentForm;
                btnSearch_Click_Bz.ControlProsess();
            }
            catch
            {
                throw;
            }
        }
    }
}
