/*
 * 設定画面の「設定」: プログラムのインストール (ショートカットの作成) とデータベースの設定を行い、
 * 各行に結果を表示して、ボタンを「次へ」に戻す。「次へ」: 完了画面へ進む。
 * データベースの設定: 本体のデータベース (SQLite) にテーブルを作り、試用期間 (本日から TRIAL_PERIOD 日間)
 * を登録する (再インストールは更新、行が無ければ登録)。これができない場合は先へ進まない。
 * 新規インストールでは続けて SQL Server の sa パスワード変更とデータベース作成を行い、失敗はエラーコードで示す。
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Installer.Base;
using Installer.Common;
using Installer.Forms;

namespace Installer.Business.Installer05_Bz
{
    /// <summary>
    /// 設定画面設定ボタン業務クラス
    /// </summary>
    class btnNext_Click_Bz : ControlProcessCommonBase
    {
        /// <summary>
        /// 親画面の参照
        /// </summary>
        public Installer05 parentForm { get; set; }

        /// <summary>
        /// メイン処理
        /// </summary>
        public override void MainProcess()
        {
            //設定済みの場合は完了画面へ
            if (parentForm.btnNext.Text != "設定")
            {
                // The button text doubles as state. The first press, while the text is "設定", runs
                // the setup. The setup then changes the text, so the next press comes here and
                // moves to the completion screen.
                parentForm.ShowNextForm(new Installer06());
                return;
            }

            //プログラムのインストール (ショートカットの作成)
            parentForm.lblProgramInst.Visible = true;
            parentForm.txtProgramInst.Visible = true;
            bool programResult = true;
            try
            {
                new CommonProc().MakeShortCut();
                parentForm.txtProgramInst.Text = "完了";
            }
            catch
            {
                // A shortcut failure does not stop the database setup. It is only recorded in
                // programResult for the final explanation.
                programResult = false;
                parentForm.txtProgramInst.Text = "エラー";
                parentForm.lblProgramInstErrMsg.Text = StaticCommon.MakeMessage(MessageConst.INSTALLER05_W_002, CommonConst.ERR_DOCE_DB0040);
            }

            //データベースの設定
            parentForm.lblDatabaseSetting.Visible = true;
            parentForm.txtDatabaseSetting.Visible = true;
            parentForm.txtDatabaseSetting.Text = "設定中";
            // The form is repainted here so that "設定中" is visible before the blocking database
            // work begins.
            parentForm.Refresh();

            Common_DB common_DB = new Common_DB();
            // errCode names the step in progress, so the catch can report which step failed. It
            // starts with the code used for CreateTables, switches before the update, and switches
            // again before the insert.
            string errCode = CommonConst.ERR_DOCE_DB0022;
            try
            {
                //テーブルの作成
                common_DB.CreateTables();

                //試用期間
                string startDate = DateTime.Today.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
                // The start day counts as day 1. For example, with TRIAL_PERIOD 30 the end date is
                // today plus 29 days. The invariant culture keeps the "/" separators whatever the
                // system culture is.
                string endDate = DateTime.Today.AddDays(CommonConst.TRIAL_PERIOD - 1).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
                long count = 0;
                if (StaticCommon.VerKbn == VersionMode.ReInstall)
                {
                    errCode = CommonConst.ERR_DOCE_DB0036;
                    count = common_DB.UpdateTrialPeriod(startDate, endDate);
                }
                // Zero covers two cases: a new install, where no update was attempted, and a
                // reinstall whose update matched no row. Either way, the period is inserted.
                if (count == 0)
                {
                    errCode = CommonConst.ERR_DOCE_DB0031;
                    common_DB.InsertTrialPeriod(startDate, endDate);
                }
            }
            catch
            {
                parentForm.txtDatabaseSetting.Text = "エラー";
                parentForm.lblDatabaseSettingErrMsg.Text = StaticCommon.MakeMessage(MessageConst.INSTALLER05_W_002, errCode);
                // The button still reads "設定" after this return. Pressing it again reruns every
                // step, including the shortcut creation.
                controlFlg = false;
                return;
            }

            //SQL Server の設定 (新規インストール時)
            List<string> errCodes = new List<string>();
            // The sa password change and the database creation are each tried separately. A
            // failure in one does not skip the other; each failure adds its own code.
            if (StaticCommon.VerKbn == VersionMode.NewInstall)
            {
                try
                {
                    common_DB.ChangeSaPassword();
                }
                catch
                {
                    errCodes.Add(CommonConst.ERR_DOCE_DB0021);
                }
                try
                {
                    common_DB.CreateDatabase();
                }
                catch
                {
                    errCodes.Add(CommonConst.ERR_DOCE_DB0022);
                }
            }
            if (errCodes.Count == 0)
            {
                parentForm.txtDatabaseSetting.Text = "完了";
            }
            else
            {
                parentForm.txtDatabaseSetting.Text = "エラー";
                // When both steps fail, the message carries both codes joined by a comma, with
                // DB0021 before DB0022.
                parentForm.lblDatabaseSettingErrMsg.Text = StaticCommon.MakeMessage(MessageConst.INSTALLER05_W_002, string.Join(",", errCodes));
            }

            //完了画面へ進める
            parentForm.lblExplanation.Text = programResult && errCodes.Count == 0
                ? MessageConst.INSTALLER05_I_002
                : "一部の設定でエラーが発生しました。\r\n「次へ」ボタンを押してください。";
            // Any text other than "設定" sends the next press to the completion screen.
            parentForm.btnNext.Text = "次へ >";
        }
    }
}
