/*
 * データベースの確認画面の初期表示。データベース (SQLite ファイル) があれば再インストール、
 * 無ければ新規インストールと判別し、あれば接続を確認する。確認できれば「次へ」を押せるようにする。
 */
using System.IO;
using Installer.Base;
using Installer.Common;
using Installer.Forms;

namespace Installer.Business.Installer04_Bz
{
    /// <summary>
    /// データベースの確認画面初期表示業務クラス
    /// </summary>
    class Installer04_Load_Bz : ControlProcessCommonBase
    {
        /// <summary>
        /// 親画面の参照
        /// </summary>
        public Installer04 parentForm { get; set; }

        /// <summary>
        /// 初期化
        /// </summary>
        public override void InitialProcess()
        {
            // The base initialisation runs before the version check.
            base.InitialProcess();

            //バージョン判別
            bool exists = File.Exists(Common_DB.FileName);
            // StaticCommon.VerKbn is shared state. The settings screen later reads it to choose
            // between updating and inserting the trial period, and to decide whether the SQL
            // Server steps run.
            StaticCommon.VerKbn = exists ? VersionMode.ReInstall : VersionMode.NewInstall;

            if (exists)
            {
                //データベースの接続確認
                try
                {
                    Common_DB common_DB = new Common_DB();
                    // The connection is opened and closed at once, only to prove it can be made.
                    common_DB.Open();
                    common_DB.Close();
                }
                catch
                {
                    parentForm.txtDatabaseCheck.Text = "NG";
                    parentForm.lblDatabaseCheckErrMsg.Text = MessageConst.INSTALLER04_W_003;
                    // The early return skips the explanation text and the line that enables
                    // btnNext.
                    controlFlg = false;
                    return;
                }
                parentForm.txtDatabaseCheck.Text = "OK";
            }
            else
            {
                //設定画面で作成する
                parentForm.txtDatabaseCheck.Text = "新規作成";
            }

            parentForm.lblExplanation.Text = MessageConst.INSTALLER04_I_001;
            parentForm.btnNext.Enabled = true;
        }
    }
}
