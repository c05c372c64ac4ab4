/*
 * Runs the backup or restore chosen on the form when the register button is pressed.
 * InitialProcess checks the target path, and for a restore also its existence, its .BAK extension
 * and a confirmation; on any failure it sets controlFlg to false and returns early. MainProcess
 * rebuilds a work folder beside the executable, hands it and the target path to
 * BackupRestore_Common_Bz, and reports the outcome. Each method reads the mode from
 * radBackup.Checked on its own, and restoreFlg only changes the final restore message.
 */
using System;
using System.IO;

/// <summary>
/// バックアップ・リストア画面のbtnRegistration_Click処理を行う
/// </summary>
namespace FinancialConditionManagementSystem.Business.BackupRestore_Bz
{
    public class btnRegistration_Click_Bz : FinancialConditionManagementSystemCommon.Business.ControlProcessCommon
    {
        /// <summary> リストアフラグ </summary>
        public bool restoreFlg { get; set; }
        /// <summary> 親フォーム </summary>
        public FinancialConditionManagementSystem.Forms.BackupRestore parentForm { get; set; }
        /// <summary>
        /// 全てのデータやバックアップするか（設定等を含む）
        /// </summary>
        public bool AllDataBackupFlg { get; set; }

        public override void InitialProcess()
        {
            try
            {
                base.InitialProcess();

                // Backup mode checks only that the trimmed path is not blank; whether that file
                // already exists is not checked here.
                if (parentForm.radBackup.Checked)
                {
                    if (string.IsNullOrEmpty(parentForm.txtTargetName.Text.Trim()))
                    {
                        Milestone.Dialog.DialogMessage.ShowWarningMessage("対象となるファイルが指定されていません。", "", parentForm.Text);
                        this.controlFlg = false;
                        return;
                    }
                }
                else
                {
                    //対象ファイル入力チェック
                    if (string.IsNullOrEmpty(parentForm.txtTargetName.Text.Trim()))
                    {
                        Milestone.Dialog.DialogMessage.ShowWarningMessage("対象となるファイルが指定されていません。", "", parentForm.Text);
                        this.controlFlg = false;
                        return;
                    }

                    //ファイル存在チェック
                    if (!File.Exists(parentForm.txtTargetName.Text.Trim()))
                    {
                        Milestone.Dialog.DialogMessage.ShowWarningMessage("リストアするバックアップファイルが存在しません。", "", parentForm.Text);
                        this.controlFlg = false;
                        return;
                    }

                    //バックアップファイル拡張子チェック
                    if (System.IO.Path.GetExtension(parentForm.txtTargetName.Text.Trim()).ToUpper() != ".BAK")
                    {
                        Milestone.Dialog.DialogMessage.ShowWarningMessage("選択したファイルがバックアップファイルではありません。", "", parentForm.Text);
                        this.controlFlg = false;
                        return;
                    }


                    // The confirmation receives only the file name part, as the argument for the
                    // message's {0}; answering No stops the restore without a warning.
                    if (Milestone.Dialog.DialogMessage.ShowConfirmDialog("ファイル：{0} の内容を復元します。\r\n登録内容はバックアップ時に戻りますが、よろしいですか？", Path.GetFileName(parentForm.txtTargetName.Text), parentForm.Text) == System.Windows.Forms.DialogResult.No)
                    {
                        this.controlFlg = false;
                        return;
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        public override void MainProcess()
        {
            try
            {
                base.MainProcess();

                //tempパス算出
                Milestone.Utility.SystemUtil systemUtil = new Milestone.Utility.SystemUtil();
                bool ExceptionFlg = false;
                // The work folder lies under the executable's folder, and Temp is deleted
                // recursively in both modes, so anything left there from an earlier run is lost.
                string tmpFolderName = systemUtil.GetExePath() + "\\Temp";

                //Temp削除
                try
                {
                    if (System.IO.Directory.Exists(tmpFolderName))
                    {
                        System.IO.Directory.Delete(tmpFolderName, true);
                    }
                }
                catch
                {
                    // A delete failure, such as a locked file inside Temp, is only recorded;
                    // folder creation is then skipped and the warning below is shown instead.
                    ExceptionFlg = true;
                }

                //Tempフォルダ作成
                if (!ExceptionFlg)
                {
                    try
                    {
                        //バックアップモードで作成Temp直下
                        if (parentForm.radBackup.Checked)
                        {
                            // Backup works in Temp\Backup and restore uses Temp itself;
                            // CreateDirectory also recreates the Temp parent that the delete above
                            // removed.
                            tmpFolderName = systemUtil.GetExePath() + "\\Temp\\Backup";
                        }

                        System.IO.Directory.CreateDirectory(tmpFolderName);
                    }
                    catch
                    {
                        ExceptionFlg = true;
                    }
                }

                if (ExceptionFlg)
                {
                    string tmpStr = "";
                    if (parentForm.radBackup.Checked)
                    {
                        tmpStr = "バックアップ";
                    }
                    else
                    {
                        tmpStr = "リストア";
                    }

                    Milestone.Dialog.DialogMessage.ShowWarningMessage("作業用フォルダが作成できません。\r\n{0}に失敗しました。",tmpStr ,parentForm.Text);
                    this.controlFlg = false;
                    return;
                }
                // The wait cursor is set only after the folder checks have passed, and the finally
                // block resets it on every exit, including exceptions.
                parentForm.Cursor = System.Windows.Forms.Cursors.WaitCursor;


                BackupRestore_Common_Bz backupRestore_Common_Bz = new BackupRestore_Common_Bz();
                backupRestore_Common_Bz.TmpFolderName = tmpFolderName;
                backupRestore_Common_Bz.BackupFileName = parentForm.txtTargetName.Text;

                //バックアップ
                if (parentForm.radBackup.Checked)
                {
                    // The result of Backup is not checked here, so the completion message appears
                    // unless Backup throws.
                    backupRestore_Common_Bz.Backup();
                    parentForm.Cursor = System.Windows.Forms.Cursors.Default;
                    Milestone.Dialog.DialogMessage.ShowInfoMessage("バックアップが完了しました。", "", parentForm.Text);
                }
                else
                {
                    if (!backupRestore_Common_Bz.Restore())
                    {
                        parentForm.Cursor = System.Windows.Forms.Cursors.Default;

                        // ErrorKbn selects the message: 0 is a general failure, 1 is not a backup
                        // file, and 2 is a backup for a different management number. Any other
                        // value shows no message but still sets controlFlg to false.
                        if (backupRestore_Common_Bz.ErrorKbn == 0)
                        {
                            Milestone.Dialog.DialogMessage.ShowWarningMessage("リストアに失敗しました。", "", parentForm.Text);
                        }

                        if (backupRestore_Common_Bz.ErrorKbn == 1)
                        {
                            Milestone.Dialog.DialogMessage.ShowWarningMessage("選択したファイルがバックアップファイルではありません。", "", parentForm.Text);
                        }

                        if (backupRestore_Common_Bz.ErrorKbn == 2)
                        {
                            Milestone.Dialog.DialogMessage.ShowWarningMessage("選択したファイルがリストア対象としている管理番号のバックアップファイルではありません。", "", parentForm.Text);
                        }

                        this.controlFlg = false;
                        return;
                    }

                    parentForm.Cursor = System.Windows.Forms.Cursors.Default;

                    // When restoreFlg is true (the same flag BackupRestore_Load_Bz uses to lock
                    // the form into restore mode), the completion message also asks for an
                    // application restart.
                    if (restoreFlg)
                    {
                        Milestone.Dialog.DialogMessage.ShowInfoMessage("リストアが完了しました。\r\nアプリケーションを再起動してください。", "", parentForm.Text);

                    }
                    else
                    {
                        Milestone.Dialog.DialogMessage.ShowInfoMessage("リストアが完了しました。", "", parentForm.Text);
                    }

                }

            }
            catch
            {
                throw;
            }
            finally
            {
                parentForm.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }
    }
}
