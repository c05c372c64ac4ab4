/*
 * プロダクトキーの入力画面の「次へ」。
 * アンインストール: 確認 (INSTALLER03_Q_001) の後、ショートカットと SQL Server のデータベースを削除して終了する。
 * 再インストール (インストール): データベースが既にあれば、バックアップの確認 (INSTALLER03_Q_002) と
 * 試用期間の確認 (過ぎていればインストールしない) の後、データベースの確認画面へ進む。
 * プロダクトキーの確認はない (入力欄は読まない): 設定画面は常に試用期間を登録する。
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Installer.Base;
using Installer.Common;
using Installer.Forms;
using Milestone.Dialog;
using Milestone.Utility;

namespace Installer.Business.Installer03_Bz
{
    /// <summary>
    /// プロダクトキーの入力画面次へボタン業務クラス
    /// </summary>
    class btnNext_Click_Bz : ControlProcessCommonBase
    {
        /// <summary>
        /// 親画面の参照
        /// </summary>
        public Installer03 parentForm { get; set; }

        /// <summary>
        /// メイン処理
        /// </summary>
        public override void MainProcess()
        {
            // One Common_DB instance serves both branches: the uninstall path uses it to delete
            // the SQL Server database, and the install path uses it to read the trial period.
            Common_DB common_DB = new Common_DB();

            if (parentForm.radUnInstall.Checked)
            {
                //アンインストールの最終確認
                if (DialogMessage.ShowConfirmDialog(MessageConst.INSTALLER03_Q_001, "", parentForm.Text) != DialogResult.Yes)
                {
                    // Every path that stops without moving to another screen clears controlFlg
                    // before it returns.
                    controlFlg = false;
                    return;
                }

                //ショートカットの削除
                new CommonProc().DeleteShortCut();

                //データベースの削除 (SQL Server)
                try
                {
                    // The shortcut has already been deleted at this point. If the database delete
                    // throws, the installer stays open with the shortcut gone and the database
                    // still present.
                    common_DB.DeleteDatabase();
                }
                catch
                {
                    DialogMessage.ShowWarningMessage(MessageConst.INSTALLER03_W_002, CommonConst.ERR_DOCE_DB0020, parentForm.Text);
                    controlFlg = false;
                    return;
                }

                DialogMessage.ShowInfoMessage(MessageConst.INSTALLER03_I_001, "", parentForm.Text);
                // Uninstall ends the whole application here, so none of the later screens are
                // shown.
                Application.Exit();
                return;
            }

            // This is the same file-existence test Installer04 uses to choose ReInstall. So the
            // backup question and the trial check appear only when existing data will be
            // reinstalled over.
            if (File.Exists(Common_DB.FileName))
            {
                //インストールの最終確認 (登録済みのデータあり)
                if (DialogMessage.ShowConfirmDialog(MessageConst.INSTALLER03_Q_002, "", parentForm.Text) != DialogResult.Yes)
                {
                    controlFlg = false;
                    return;
                }

                //試用期間が過ぎている場合はインストールしない
                using (DataSet dataSet = common_DB.SelectTrialPeriod())
                {
                    // If the table has no trial-period row, no expiry check is made and
                    // installation continues.
                    if (dataSet.Tables[0].Rows.Count > 0)
                    {
                        string endDate = dataSet.Tables[0].Rows[0]["Value2"].ToString();
                        // Value2 holds the end date encoded. It is decoded and given the time
                        // 23:59:59, so installation is allowed through the whole end day and
                        // refused from the next day on. An empty value counts as expired.
                        if (string.IsNullOrEmpty(endDate) || DateTime.Parse(new SystemUtil().StringDecode(endDate) + " 23:59:59") < DateTime.Now)
                        {
                            DialogMessage.ShowWarningMessage(MessageConst.INSTALLER03_W_004, "", parentForm.Text);
                            controlFlg = false;
                            return;
                        }
                    }
                }
            }

            //データベースの確認画面へ
            parentForm.ShowNextForm(new Installer04());
        }
    }
}
