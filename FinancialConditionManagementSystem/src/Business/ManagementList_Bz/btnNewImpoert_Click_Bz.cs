/*
 * Handles the new-import button on the management list: the user picks a .bak backup file,
 * BackupRestore_Common_Bz.Restore processes it, and the company record for the next management
 * number is shown as a row in the company grid. Order matters here: first the working folder
 * Temp\NewImport under the executable's folder is recreated, then the next management number is
 * stored in StaticDataCommon.ManagementNumber, then Restore runs, and only then is the company
 * record for that number read back. Any failure before the grid update shows a warning, clears
 * controlFlg and returns, and the cursor is reset in finally on every exit.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Milestone.Dialog;
using Milestone.Utility;
using FinancialConditionManagementSystemCommon.Business;
using FarPoint.Win.Spread;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystem.Forms;

namespace FinancialConditionManagementSystem.Business.ManagementList_Bz
{
  /// <summary>
  /// 【画面】管理画面（バックアップファイル新規取込）
  /// 【処理区分】新規取込ボタン押下
  /// </summary>
    public class btnNewImpoert_Click_Bz : ControlProcessCommon
    {
        #region プロパティ

        // 呼出し元フォーム
        public ManagementList parentForm { get; set; }

        #endregion

        /// <summary>
        /// Exceptions are rethrown unchanged, and the finally block still restores the default
        /// cursor.
        /// </summary>
        public override void MainProcess()
        {
            try
            {
                base.MainProcess();

                // バックアップ/復元画面の規定の整理・取込形態(=1:新規取込)として画面を起動する
                StaticDataCommon.BackupRestoreMode = BackupRestoreMode.Import;

                SystemUtil clsSystemUtil = new SystemUtil();

                string[] msgPrm = new string[1];
                msgPrm[0] = "\"~%~\"";

                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Title = "対象のファイルを選択してください";
                ofd.Filter = "バックアップファイル(*.bak)|*.bak";
                ofd.RestoreDirectory = true;

                // Cancelling the dialog clears controlFlg and returns before any folder or data is
                // touched.
                if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                {
                    controlFlg = false;
                    return;
                }

                string fileName = ofd.FileName;

                parentForm.Cursor = Cursors.WaitCursor;

                //==================================================
                // 作業用フォルダの作成
                //--------------------------------------------------
                bool err = false;

                //新規取込のためフォルダがあれば削除
                //出力先フォルダのパス作成
                string TmpFolderName = clsSystemUtil.GetExePath() + "\\Temp";
                // The whole Temp folder is deleted recursively first so that leftovers from
                // earlier work cannot mix with this import; a failure here skips the creation
                // step.
                try
                {
                    //フォルダがあれば削除
                    if (System.IO.Directory.Exists(TmpFolderName))
                    {
                        System.IO.Directory.Delete(TmpFolderName, true);
                    }

                }
                catch
                {
                    err = true;
                }

                if (err == false)
                {
                    try
                    {
                        //出力先フォルダのパス作成
                        TmpFolderName = clsSystemUtil.GetExePath() + "\\Temp\\" + "NewImport";

                        //フォルダなければ作成
                        System.IO.Directory.CreateDirectory(TmpFolderName);

                    }
                    catch
                    {
                        err = true;
                    }
                }


                // The cursor is reset before the warning so it is not a wait cursor while the
                // dialog is open; finally would only reset it afterwards.
                if (err == true)
                {
                    parentForm.Cursor = System.Windows.Forms.Cursors.Default;
                    DialogMessage.ShowWarningMessage("作業用フォルダが作成できません。\r\n{0}に失敗しました。", "新規取込",
                                            parentForm.Text);

                    controlFlg = false;
                    return;
                }
                //====================================================

                StaticDataCommon.ManagementNumber = 1;
                //業績マスタ.管理番号の最大値(+1)を求める
                InitialSetting_DB initialSettingDB = new InitialSetting_DB();
                // The new number is the current maximum ManagementNumber plus one, so a maximum of
                // 5 gives 6; an empty maximum keeps the default of 1.
                initialSettingDB.getCompanyInfomationMaxManagementNumber();
                using (DataSet ds = initialSettingDB.dataSet)
                {
                    //取得データが空ではない場合
                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["ManagementNumber_MAX"].ToString()))
                    {
                        StaticDataCommon.ManagementNumber = int.Parse(ds.Tables[0].Rows[0]["ManagementNumber_MAX"].ToString()) + 1;
                    }
                }
                //新規取込処理を行う

                BackupRestore_Bz.BackupRestore_Common_Bz clsBaseBC = new BackupRestore_Bz.BackupRestore_Common_Bz();
                clsBaseBC.TmpFolderName = TmpFolderName;
                clsBaseBC.BackupFileName = fileName;
                // Restore reports failure through its return value; ErrorKbn 0 shows a general
                // failure warning and 1 says the file is not a backup file, while any other value
                // returns with no message.
                if (!clsBaseBC.Restore())
                {
                    parentForm.Cursor = System.Windows.Forms.Cursors.Default;

                    if (clsBaseBC.ErrorKbn == 0)
                    {
                        DialogMessage.ShowWarningMessage("新規取込に失敗しました。", "", parentForm.Text);
                    }

                    if (clsBaseBC.ErrorKbn == 1)
                    {
                        //指定したファイルがバックアップファイルでないのでエラー
                        DialogMessage.ShowWarningMessage("選択したファイルがバックアップファイルではありません。", "", parentForm.Text);
                    }
                    controlFlg = false;
                    return;

                }
                //spd
                var spd = this.parentForm.spdCollectPaymentCompanyMasterList.Sheets[0];
                //現在spdに設定されている行番号の取得
                int activeRow = 0;
                // The new row is inserted at the active row index, or at 0 when the grid is empty.
                if(spd.RowCount > 0)
                {
                    activeRow = spd.ActiveRowIndex;
                }

                ManagementList_Data managementList_Data = new ManagementList_Data();
                managementList_Data.ManagementNumber = StaticDataCommon.ManagementNumber;

                //管理一覧データベースインスタンスの作成
                ManagementList_DB managementList_DB = new ManagementList_DB();
                managementList_DB.managementList_Data = managementList_Data;
                //取り込んだ管理番号の会社情報を取得
                managementList_DB.getCompanyInfomation();
                using (DataSet ds = managementList_DB.dataSet)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        //データの編集
                        ManagementList_Common_Bz clsManagementList_Common_Bz = new ManagementList_Common_Bz();
                        clsManagementList_Common_Bz.parentForm = parentForm;

                        clsManagementList_Common_Bz.SpreadAddRow(activeRow);

                        // The management number is zero-padded to six digits, so 42 shows as
                        // 000042, and the two address lines are joined with a full-width space.
                        spd.Cells[(activeRow), 0].Text = int.Parse(ds.Tables[0].Rows[0]["ManagementNumber"].ToString()).ToString("000000");
                        spd.Cells[(activeRow), 1].Text = ds.Tables[0].Rows[0]["CompanyName"].ToString();
                        spd.Cells[(activeRow), 2].Text = ds.Tables[0].Rows[0]["PostNumber"].ToString();
                        spd.Cells[(activeRow), 3].Text = ds.Tables[0].Rows[0]["Address1"].ToString() + "　" + ds.Tables[0].Rows[0]["Address2"].ToString();
                        spd.Cells[(activeRow), 4].Text = ds.Tables[0].Rows[0]["LastCaptureDataFileName"].ToString();
                        // The last capture time is shown as a short date plus a short time only
                        // when it is not empty; otherwise column 5 stays blank.
                        if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["LastCaptureDateTime"].ToString()))
                        {
                            spd.Cells[(activeRow), 5].Text = DateTime.Parse(ds.Tables[0].Rows[0]["LastCaptureDateTime"].ToString()).ToShortDateString() + " " + DateTime.Parse(ds.Tables[0].Rows[0]["LastCaptureDateTime"].ToString()).ToShortTimeString();
                        }
                        // With a row now present, the update, delete and select buttons are
                        // enabled.
                        parentForm.btnUpd.Enabled = true;
                        parentForm.btnDel.Enabled = true;
                        parentForm.btnSelect.Enabled = true;
                    }
                }

            }
            catch
            {
                throw;
            }
            finally
            {
                // Runs on every exit from the try, including the cancel and failure returns.
                parentForm.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }
    }
}
