/*
 * Opens the backup/restore dialog over the list form and then refreshes the list. The mode is set
 * to ALL through the shared static StaticDataCommon before the dialog is created. The list is
 * searched again only when the dialog does not report a cancel, so the grid shows data as it
 * stands after the backup or restore.
 */
using Milestone.Business;
using Milestone.Dialog;
using Milestone.Utility;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystemCommon.Data;
using FinancialConditionManagementSystemCommon.Business;
using FinancialConditionManagementSystemCommon.DB;
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystem.Forms;

namespace FinancialConditionManagementSystem.Business.ManagementList_Bz
{
    /// <summary>
    /// バックアップ/リストアボタン
    /// </summary>
    public class btnBackupRestore_Click_Bz:ControlProcessCommon
    {
        /// <summary>
        /// 親フォーム
        /// </summary>
        public ManagementList parentForm { get; set; }

        /// <summary>
        /// メイン処理
        /// </summary>
        public override void MainProcess()
        {
            try
            {
                // Runs the shared base main step before this handler's own work.
                base.MainProcess();
                // The mode is written to shared static state before the dialog is constructed, so
                // it is already in place when the dialog is built and shown.
                StaticDataCommon.BackupRestoreMode = BackupRestoreMode.ALL;
                BackupRestore bankupRestoreForm = new BackupRestore();
                //バックアップ処理画面を開く
                bankupRestoreForm.ShowDialog(parentForm);
                // CancelFlg is read after ShowDialog returns, so it holds the outcome of the
                // closed dialog.
                if(bankupRestoreForm.CancelFlg == false)
                {
                    // Reuses the search handler on the same parent form, so the criteria still in
                    // the text boxes pick the rows to reload.
                    btnSearch_Click_Bz btnSearchClick_Bz = new btnSearch_Click_Bz();
                    btnSearchClick_Bz.parentForm = parentForm;
                    btnSearchClick_Bz.ControlProsess();
                }

            }
            catch
            {
                // A bare throw rethrows the same exception with its original stack trace.
                throw;
            }
        }

    }
}
