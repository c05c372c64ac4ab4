/*
 * Drives the backup and restore screen by handing each event to a matching object in
 * Business.BackupRestore_Bz, which gets this form as parentForm and then runs ControlProsess. Load
 * and execute also pass restoreFlg, so the caller must set that field before the form loads; file
 * selection does not pass it. CancelFlg keeps its default of true unless the execute step reports
 * success, so a caller reads it after the form closes to learn whether anything ran. Any exception
 * shows its message and stack trace and closes the form.
 */
using System;
using Milestone.Dialog;

namespace FinancialConditionManagementSystem.Forms
{
    /// <summary>
    /// バックアップ・リストア画面
    /// </summary>
    public partial class BackupRestore : FinancialConditionManagementSystemCommon.Forms.FinancialConditionManagementSystemFormCommon
    {
        /// <summary>
        /// リストアフラグ (初回起動のリストア時は true: リストアのみ行える)
        /// </summary>
        public bool restoreFlg = false;

        /// <summary>
        /// キャンセルフラグ (実行せずに閉じた時は true)
        /// </summary>
        public bool CancelFlg = true;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BackupRestore()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ロードイベント
        /// </summary>
        /// <param name="sender">イベント発生コントロール</param>
        /// <param name="e">イベント引数</param>
        private void BackupRestore_Load(object sender, EventArgs e)
        {
            try
            {
                Business.BackupRestore_Bz.BackupRestore_Load_Bz _Bz = new Business.BackupRestore_Bz.BackupRestore_Load_Bz();
                _Bz.parentForm = this;
                // The flag is copied here and copied again on each execute click, so a later
                // change to restoreFlg reaches execute but not this load step.
                _Bz.restoreFlg = restoreFlg;
                _Bz.ControlProsess();
            }
            catch (Exception ex)
            {
                // A failure during load closes the form before the user can act, with CancelFlg
                // still true.
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                //フォームを閉じる
                this.Close();
            }
        }

        /// <summary>
        /// 対象ファイル選択ボタンクリックイベント
        /// </summary>
        /// <param name="sender">イベント発生コントロール</param>
        /// <param name="e">イベント引数</param>
        private void btnTargetDialog_Click(object sender, EventArgs e)
        {
            try
            {
                Business.BackupRestore_Bz.btnTargetDialog_Click_Bz _Bz = new Business.BackupRestore_Bz.btnTargetDialog_Click_Bz();
                _Bz.parentForm = this;
                _Bz.ControlProsess();
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                //フォームを閉じる
                this.Close();
            }
        }

        /// <summary>
        /// 実行ボタンクリックイベント
        /// </summary>
        /// <param name="sender">イベント発生コントロール</param>
        /// <param name="e">イベント引数</param>
        private void btnRegistration_Click(object sender, EventArgs e)
        {
            try
            {
                Business.BackupRestore_Bz.btnRegistration_Click_Bz _Bz = new Business.BackupRestore_Bz.btnRegistration_Click_Bz();
                _Bz.parentForm = this;
                _Bz.restoreFlg = restoreFlg;
                _Bz.ControlProsess();
                // When controlFlg is false the form stays open and CancelFlg keeps its default of
                // true.
                if (_Bz.controlFlg)
                {
                    // Cleared only here, just before Close, so the caller sees false only after a
                    // run the business object reported as done.
                    CancelFlg = false;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // An error here also closes the form, but CancelFlg stays true.
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                //フォームを閉じる
                this.Close();
            }
        }

        /// <summary>
        /// 戻るボタンクリックイベント
        /// </summary>
        /// <param name="sender">イベント発生コントロール</param>
        /// <param name="e">イベント引数</param>
        private void btnReturn_Click(object sender, EventArgs e)
        {
            // Closing without running leaves CancelFlg true.
            this.Close();
        }
    }
}
