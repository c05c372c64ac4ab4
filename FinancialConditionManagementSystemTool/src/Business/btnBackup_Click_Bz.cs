/*
 * Handles the backup button. InitialProcess checks that server, database, user and password are
 * filled in, marks the empty ones red and warns. MainProcess then tests a connection to master on
 * that server, asks where to write the .bak file and backs the named database up to it with
 * BackupRestore_DB. The path is opened by the SQL Server service, so it names a place on the
 * server machine. Every early exit clears controlFlg, and exceptions are rethrown to the form,
 * which reports them.
 */
using Milestone.DB;
using System;
using System.Windows.Forms;

namespace FinancialConditionManagementSystemTool.Business
{
    /// <summary>
    /// バックアップボタンクリック
    /// </summary>
    public class btnBackup_Click_Bz : FinancialConditionManagementSystemCommon.Business.ControlProcessCommon
    {
        #region プロパティ
        public FinancialConditionManagementSystemTool.Forms.ToolMain parentForm { get; set; }
        #endregion

        #region ControlProsessオーバーライド
        /// <summary>
        /// 初期処理
        /// </summary>
        public override void InitialProcess()
        {
            try
            {
                base.InitialProcess();
                bool errFlg = false;

                if (String.IsNullOrEmpty(parentForm.txtServerName.Text.Trim()))
                {
                    parentForm.txtServerName.BackColor = System.Drawing.Color.Red;
                    errFlg = true;
                }
                if (String.IsNullOrEmpty(parentForm.txtDatabaseName.Text.Trim()))
                {
                    parentForm.txtDatabaseName.BackColor = System.Drawing.Color.Red;
                    errFlg = true;
                }
                if (String.IsNullOrEmpty(parentForm.txtUserName.Text.Trim()))
                {
                    parentForm.txtUserName.BackColor = System.Drawing.Color.Red;
                    errFlg = true;
                }
                if (String.IsNullOrEmpty(parentForm.txtPassWord.Text.Trim()))
                {
                    parentForm.txtPassWord.BackColor = System.Drawing.Color.Red;
                    errFlg = true;
                }

                if (errFlg)
                {
                    Milestone.Dialog.DialogMessage.ShowWarningMessage("必須入力項目が未入力です。", "", parentForm.Text);
                    this.controlFlg = false;
                    return;
                }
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
                base.MainProcess();
                Milestone.Utility.SystemUtil utilFunc = new Milestone.Utility.SystemUtil();
                parentForm.Cursor = Cursors.WaitCursor;
                // BACKUP DATABASE は master への接続から実行する
                DbCls.DatabaseType = "1";
                DbCls.svName = parentForm.txtServerName.Text;
                DbCls.dbName = "master";
                DbCls.user = parentForm.txtUserName.Text;
                DbCls.passwd = utilFunc.StringDecode(parentForm.txtPassWord.Text);
                DbCls.connectStr = null;

                try
                {
                    DbCls.DbOpen();
                }
                catch
                {
                    Milestone.Dialog.DialogMessage.ShowWarningMessage("データベースを開けません。", "", parentForm.Text);
                    this.controlFlg = false;
                    return;
                }

                DbCls.DbClose();
                parentForm.Cursor = Cursors.Default;

                SaveFileDialog sfd = new SaveFileDialog();
                sfd.FileName = parentForm.txtDatabaseName.Text.Trim() + "_" + DateTime.Now.ToString("yyyyMMdd_HHmm") + ".bak";
                sfd.Title = "保存先のファイルを選択してください";
                sfd.Filter = "バックアップファイル(*.bak)|*.bak";
                sfd.RestoreDirectory = true;

                // キャンセル時はデータベースに触れずに終了する
                if (sfd.ShowDialog() == DialogResult.Cancel)
                {
                    this.controlFlg = false;
                    return;
                }
                parentForm.Cursor = Cursors.WaitCursor;

                FinancialConditionManagementSystemTool.DB.BackupRestore_DB backupRestore_DB =
                    new DB.BackupRestore_DB();
                backupRestore_DB.BackupFName = sfd.FileName;
                backupRestore_DB.dbName = parentForm.txtDatabaseName.Text;
                DbCls.DbOpen();
                try
                {
                    backupRestore_DB.Backup();
                }
                finally
                {
                    DbCls.DbClose();
                }

                parentForm.Cursor = Cursors.Default;

                Milestone.Dialog.DialogMessage.ShowInfoMessage("バックアップが完了しました。", "", parentForm.Text);
            }
            catch
            {
                throw;
            }
            finally
            {
                parentForm.Cursor = Cursors.Default;
            }
        }
        #endregion
    }
}
