/*
 * Handles the delete button of the lease repayment simulation list. InitialProcess disables the
 * delete and update buttons when the list's first sheet has no rows. MainProcess sets the shared
 * processMode to 削除, opens the LeaseRepaymentSimulation form modally for the simulation ID in the
 * active row, and removes that row from the list only when the form reports RegistrationFlg after
 * it closes.
 */
using System.Collections.Generic;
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
    /// 削除ボタンが押下された時に呼ばれます。
    /// </summary>
    public class btnDelete_Click_Bz : ControlProcessCommon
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

                SheetView sv = parentForm.spdLeaseRepaymentSimulationList.Sheets[0];
                // The shared mode is set before the dialog is created and is not reset by this
                // class afterwards.
                StaticDataCommon.processMode = ProcessMode.削除;

                int iSelectedRow = sv.ActiveRowIndex;

                // 選択したリースシミュレーションIDを呼ばれるフォームに渡す
                FinancialConditionManagementSystem.Forms.LeaseRepaymentSimulation LeaseRepaymentSimulationForm = new FinancialConditionManagementSystem.Forms.LeaseRepaymentSimulation();
                // The ID is read from column 6 of the active row, the column where the new and
                // continuation classes store LeaseSimulationID.
                LeaseRepaymentSimulationForm.LeaseSimulationID = sv.Cells[iSelectedRow, 6].Text;

                // リースシミュレーションへ遷移
                LeaseRepaymentSimulationForm.ShowDialog(parentForm);

                // 削除処理にて、「削除した」の場合に該当行を削除
                if (LeaseRepaymentSimulationForm.RegistrationFlg)
                {
                    // Removal happens only after the modal dialog has closed, and only if it set
                    // RegistrationFlg; otherwise the list is unchanged.
                    sv.Rows[iSelectedRow].Remove();
                }
                // The form is disposed explicitly because a form shown with ShowDialog is not
                // disposed when it closes.
                LeaseRepaymentSimulationForm.Dispose();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 初期処理
        /// </summary>
        public override void InitialProcess()
        {
            try
            {
                // 継承元の処理を行う
                base.InitialProcess();

                SheetView sv = parentForm.spdLeaseRepaymentSimulationList.Sheets[0];
                // With zero rows there is no row for a delete or an update to target, so both
                // buttons are turned off; with rows present their state is left as it is.
                if (sv.RowCount == 0)
                {
                    // 削除/更新ボタンを使用不可にする。
                    parentForm.btnDelete.Enabled = false;
                    parentForm.btnUpdate.Enabled = false;
                }
            }
            catch
            {
                throw;
            }
        }
    }
}
