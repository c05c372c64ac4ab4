/*
 * Lets the user pick the target file for the backup/restore form and writes the chosen path into
 * txtTargetName. Backup mode opens a save dialog with a suggested name, and restore mode opens an
 * open dialog that starts from the current path. Cancelling either dialog sets controlFlg to false
 * and leaves the text box unchanged.
 */
using System;

/// <summary>
/// バックアップ・リストア画面のbtnTargetDialog_Click処理を行う
/// </summary>
namespace FinancialConditionManagementSystem.Business.BackupRestore_Bz
{
    public class btnTargetDialog_Click_Bz : FinancialConditionManagementSystemCommon.Business.ControlProcessCommon
    {
        /// <summary> 親フォーム </summary>
        public FinancialConditionManagementSystem.Forms.BackupRestore parentForm { get; set; }

        public override void MainProcess()
        {
            try
            {
                if (parentForm.radBackup.Checked)
                {
                    using (System.Windows.Forms.SaveFileDialog saveFileDialog = new System.Windows.Forms.SaveFileDialog())
                    {

                    // A name is suggested only when the box is empty. Otherwise the existing file
                    // name is kept without its folder, because this branch sets the initial folder
                    // to Personal in every case.
                    if (string.IsNullOrEmpty(parentForm.txtTargetName.Text))
                    {
                        //全システムバックアップの場合
                        if (FinancialConditionManagementSystemCommon.Business.StaticDataCommon.BackupRestoreMode == FinancialConditionManagementSystemCommon.Business.BackupRestoreMode.ALL)
                        {
                            // The name is the prefix, then the culture's short date with "/"
                            // removed, "_", the short time with ":" removed, and ".BAK". Any other
                            // separators the culture uses, such as "-" or ".", stay in the name.
                            // The _ALL_ prefix is used only while BackupRestoreMode is ALL.
                            saveFileDialog.FileName = "FinancialCondition_ALL_" + DateTime.Now.ToShortDateString().Replace("/", "") + "_" + DateTime.Now.ToShortTimeString().Replace(":", "") + ".BAK";
                        }
                        else
                        {
                            saveFileDialog.FileName = "FinancialCondition_" + DateTime.Now.ToShortDateString().Replace("/", "") + "_" + DateTime.Now.ToShortTimeString().Replace(":", "") + ".BAK";
                        }
                    }
                    else
                    {
                        saveFileDialog.FileName = System.IO.Path.GetFileName(parentForm.txtTargetName.Text);
                    }

                    saveFileDialog.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    saveFileDialog.Filter = "バックアップファイル(*.bak)|*.bak";
                    saveFileDialog.FilterIndex = 2;
                    saveFileDialog.Title = "保存先のファイルを選択してください";

                    saveFileDialog.RestoreDirectory = true;

                    if (saveFileDialog.ShowDialog(parentForm) == System.Windows.Forms.DialogResult.Cancel)
                    {
                        this.controlFlg = false;
                        return;
                    }


                    parentForm.txtTargetName.Text = saveFileDialog.FileName;
                    }
                }
                else
                {
                    using (System.Windows.Forms.OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog())
                    {

                    openFileDialog.FileName = System.IO.Path.GetFileName(parentForm.txtTargetName.Text);

                    // With an empty box the initial folder is left empty; otherwise the dialog
                    // opens in the folder of the current path.
                    openFileDialog.InitialDirectory = string.IsNullOrEmpty(parentForm.txtTargetName.Text) ? string.Empty : System.IO.Path.GetDirectoryName(parentForm.txtTargetName.Text);

                    openFileDialog.Title = "リストアするバックアップファイルを選択してください";

                    openFileDialog.Filter = "バックアップファイル(*.bak)|*.bak";
                    openFileDialog.RestoreDirectory = true;

                    if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                    {
                        this.controlFlg = false;
                        return;
                    }

                    // The full chosen path is stored, and btnRegistration_Click_Bz later checks it
                    // for existence and a .BAK extension.
                    parentForm.txtTargetName.Text = openFileDialog.FileName;
                    }
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        
    }
}
