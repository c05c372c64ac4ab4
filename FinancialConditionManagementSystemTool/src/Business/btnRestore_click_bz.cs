/*
 * Handles the restore button. InitialProcess checks that server, database, user and password are
 * filled in, marks the empty ones red and warns. MainProcess then tests a connection to master on
 * that server, asks for a .bak file and restores the named database from it. Both steps share the
 * connection settings held statically on DbCls. Every early exit clears controlFlg, and exceptions
 * are rethrown to the form, which reports them.
 */
using Milestone.DB;
using System;
using System.Windows.Forms;

namespace FinancialConditionManagementSystemTool.Business
{
    /// <summary>
    /// リストアボタンクリック
    /// </summary>
    public class btnRestore_Click_Bz : FinancialConditionManagementSystemCommon.Business.ControlProcessCommon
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

                // Trim makes a value of only spaces count as empty, and all four fields are
                // checked before returning, so every missing one is marked at once.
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
                    Milestone.Dialog.DialogMessage.ShowWarningMessage("必須入力項目が未入力です。","",parentForm.Text);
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
                // The session connects to master rather than to the database being restored,
                // because SQL Server cannot restore a database that this connection is using.
                DbCls.DatabaseType = "1";
                DbCls.svName = parentForm.txtServerName.Text;
                DbCls.dbName = "master";
                DbCls.user = parentForm.txtUserName.Text;
                // The password text is passed through StringDecode before it is used for the
                // connection.
                DbCls.passwd = utilFunc.StringDecode(parentForm.txtPassWord.Text);
                DbCls.connectStr = null;

                try
                {
                    // A trial open checks the login before the file dialog appears; any failure
                    // becomes a single warning and the original error is dropped.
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

                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Title = "リストアするバックアップファイルを選択してください";
                ofd.Filter = "バックアップファイル(*.bak)|*.bak";
                ofd.RestoreDirectory = true;

                // Cancel ends the operation without touching the database.
                if (ofd.ShowDialog() == DialogResult.Cancel)
                {
                    this.controlFlg = false;
                    return;
                }
                parentForm.Cursor = Cursors.WaitCursor;

                FinancialConditionManagementSystemTool.DB.BackupRestore_DB backupRestore_DB =
                    new DB.BackupRestore_DB();
                backupRestore_DB.BackupFName = ofd.FileName;
                backupRestore_DB.dbName = parentForm.txtDatabaseName.Text;
                // The connection is opened again with the same settings for the restore itself.
                DbCls.DbOpen();
                try
                {
                    backupRestore_DB.Restore();
                }
                finally
                {
                    DbCls.DbClose();
                }


                parentForm.Cursor = Cursors.Default;

                Milestone.Dialog.DialogMessage.ShowInfoMessage("リストアが完了しました。","", parentForm.Text);
        }
            catch
            {
                throw;
            }
            finally
            {
                // The finally block restores the cursor even after an early return or an
                // exception.
                parentForm.Cursor = Cursors.Default;

            }
        }
        #endregion
    }
}
