/*
 * Prepares the backup/restore form when it opens: it selects backup mode and clears the target
 * path, unless restoreFlg asks for restore mode instead.
 */
using System;

/// <summary>
/// バックアップ・リストア画面のLoad処理を行う
/// </summary>
namespace FinancialConditionManagementSystem.Business.BackupRestore_Bz
{
    public class BackupRestore_Load_Bz : FinancialConditionManagementSystemCommon.Business.ControlProcessCommon
    {
        /// <summary> リストアフラグ </summary>
        public bool restoreFlg { get; set; }
        /// <summary> 親フォーム </summary>
        public FinancialConditionManagementSystem.Forms.BackupRestore parentForm { get; set; }

        public override void InitialProcess()
        {
            try
            {
                parentForm.radBackup.Checked = true;
                parentForm.radRestore.Checked = false;
                parentForm.txtTargetName.Text = "";

                //その他→システム情報でのリストアの場合
                if (restoreFlg)
                {
                    parentForm.radBackup.Checked = false;
                    parentForm.radRestore.Checked = true;
                    // Disabling the backup radio locks the form into restore mode, so
                    // btnRegistration_Click_Bz and btnTargetDialog_Click_Bz, which both branch on
                    // radBackup.Checked, take their restore paths.
                    parentForm.radBackup.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
