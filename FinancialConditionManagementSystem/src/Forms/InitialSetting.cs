/*
 * Runs the initial setting screen by handing each event to a new business object, which gets this
 * form as parentForm and does its work in ControlProsess. Because every event builds a fresh
 * object, the period-change flag is read back after the load and period-change steps and passed
 * into the next period-change or registration step. That way registration sees any period or
 * closing-day change made earlier while the screen was open. cancelFlg turns false only when
 * registration reports success, so a return, an error close or the window's own close all leave it
 * true.
 */
using System;
using System.Windows.Forms;
using FinancialConditionManagementSystem.Business.InitialSetting_Bz;
using Milestone.Dialog;

namespace FinancialConditionManagementSystem.Forms
{
    /// <summary>
    /// 初期設定画面 (会社情報・資金繰りの期と締め日・システム設定)
    /// 初回起動・メニュー・管理一覧 (追加・修正・削除) から開かれる
    /// </summary>
    public partial class InitialSetting : FinancialConditionManagementSystemCommon.Forms.FinancialConditionManagementSystemFormCommon
    {
        /// <summary>
        /// キャンセルフラグ (登録せずに閉じた時は true)
        /// </summary>
        public bool cancelFlg = true;

        /// <summary>
        /// 期変更フラグ (イベントごとに新しいビジネスクラスを作るため画面で保持する)
        /// </summary>
        private bool chgPeriodFlg = false;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public InitialSetting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ロードイベント
        /// </summary>
        /// <param name="sender">イベント発生コントロール</param>
        /// <param name="e">イベント引数</param>
        private void InitialSetting_Load(object sender, EventArgs e)
        {
            try
            {
                InitialSetting_Load_Bz _Bz = new InitialSetting_Load_Bz();
                _Bz.parentForm = this;
                //呼出元フォーム名称 (ShowDialog の親フォーム)
                _Bz.owenerFrmNam = this.Owner != null ? this.Owner.Name : "";
                // When the form is shown without an owner, the business object receives an empty
                // caller name rather than null.
                _Bz.ControlProsess();
                // Keeps the flag the load step set, so the first period-change or registration
                // object starts from it.
                chgPeriodFlg = _Bz.chgPeriodFlg;
            }
            catch (Exception ex)
            {
                // A failure during load is shown with its stack trace and the form closes with
                // cancelFlg still true, so the caller treats it as cancelled.
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                //フォームを閉じる
                this.Close();
            }
        }

        /// <summary>
        /// 期・締め日変更ボタンクリックイベント
        /// </summary>
        /// <param name="sender">イベント発生コントロール</param>
        /// <param name="e">イベント引数</param>
        private void btnChgPeriod_Click(object sender, EventArgs e)
        {
            try
            {
                btnChgPeriod_Click_Bz _Bz = new btnChgPeriod_Click_Bz();
                _Bz.parentForm = this;
                // The current flag goes in and the updated one comes out, so repeated presses
                // build on each other's result.
                _Bz.chgPeriodFlg = chgPeriodFlg;
                _Bz.ControlProsess();
                chgPeriodFlg = _Bz.chgPeriodFlg;
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                //フォームを閉じる
                this.Close();
            }
        }

        /// <summary>
        /// 登録ボタンクリックイベント
        /// </summary>
        /// <param name="sender">イベント発生コントロール</param>
        /// <param name="e">イベント引数</param>
        private void btnRegistration_Click(object sender, EventArgs e)
        {
            try
            {
                btnRegistration_Click_Bz _Bz = new btnRegistration_Click_Bz();
                _Bz.parentForm = this;
                _Bz.chgPeriodFlg = chgPeriodFlg;
                _Bz.ControlProsess();
                // When controlFlg is false the form stays open with its input, so the user can
                // correct it and press again.
                if (_Bz.controlFlg)
                {
                    // Cleared before Close, so code that reads cancelFlg after the dialog returns
                    // sees the registration as done.
                    cancelFlg = false;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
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
            try
            {
                btnReturn_Click_Bz _Bz = new btnReturn_Click_Bz();
                _Bz.parentForm = this;
                _Bz.ControlProsess();
                // Closing depends on controlFlg, so the return step can keep the form open;
                // cancelFlg is left true either way.
                if (_Bz.controlFlg)
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                //フォームを閉じる
                this.Close();
            }
        }

        #region テキストボックス共通処理

        /// <summary>
        /// テキストの全選択
        /// </summary>
        /// <param name="sender">イベント発生コントロール</param>
        /// <param name="e">イベント引数</param>
        private void txtBox_Enter(object sender, EventArgs e)
        {
            FinancialConditionManagementSystemCommon.Business.ProcessCommon processCommon = new FinancialConditionManagementSystemCommon.Business.ProcessCommon();
            // The cast assumes this handler is attached only to TextBox controls; any other sender
            // raises InvalidCastException here.
            processCommon.textBox = (TextBox)sender;
            processCommon.SelectAllTextBox();
        }

        /// <summary>
        /// テキスト変更時の処理 (エラー表示の背景色を戻す)
        /// </summary>
        /// <param name="sender">イベント発生コントロール</param>
        /// <param name="e">イベント引数</param>
        private void txtBox_Cheanged(object sender, EventArgs e)
        {
            FinancialConditionManagementSystemCommon.Business.ProcessCommon processCommon = new FinancialConditionManagementSystemCommon.Business.ProcessCommon();
            processCommon.textBox = (TextBox)sender;
            // A new ProcessCommon is built for each event, so no state is carried from one text
            // box to another.
            processCommon.TextBoxChanged();
        }

        #endregion
    }
}
