/*
 * Each event handler builds a business-layer object, sets its parentForm to this form and calls
 * ControlProsess, so the screen logic lives in those objects rather than here. The designer
 * attaches one shared CheckedChanged handler to all 60 check boxes (chkAddItem26 to chkAddItem85),
 * and the shared Enter and TextChanged handlers to all 60 matching text boxes. The group boxes,
 * check boxes and text boxes are public fields, so code holding parentForm can read and set them.
 * A failure on load ends the whole application, while failures in the other handlers close only
 * this form.
 */
using Milestone.Dialog;
using System;
using System.Windows.Forms;
using FinancialConditionManagementSystem.Business.DispSetting_Bz;
using FinancialConditionManagementSystemCommon.Forms;
using FinancialConditionManagementSystemCommon.Business;

namespace FinancialConditionManagementSystem.Forms
{
    public partial class DispSetting : FinancialConditionManagementSystemFormCommon
    {
        public DispSetting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// フォームロードイベント
        /// </summary>
        /// <param name="sender">イベント発生コントロール</param>
        /// <param name="e">イベント引数</param>
        private void DispSetting_Load(object sender, EventArgs e)
        {
            try
            {
                DispSetting_Load_Bz _Bz = new DispSetting_Load_Bz();
                // parentForm must be set before ControlProsess, because it is the business
                // object's only link to this form's controls.
                _Bz.parentForm = this;
                _Bz.ControlProsess();
            }
            catch (Exception ex)
            {
                // The message carries the stack trace, and Application.Exit then closes every
                // form, not just this one.
                DialogMessage.ShowWarningMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                //アプリケーションを終了する
                System.Windows.Forms.Application.Exit();
            }
        }

        #region 項目イベント
        /// <summary>
        /// 項目Enterイベント
        /// </summary>
        /// <param name="sender">イベント発生コントロール</param>
        /// <param name="e">イベント引数</param>
        private void txtBox_Enter(object sender, EventArgs e)
        {
            try
            {
                ProcessCommon processCommon = new ProcessCommon();
                // The cast holds because the designer attaches this handler only to the txtAddItem
                // text boxes.
                processCommon.textBox = (TextBox)sender;
                processCommon.SelectAllTextBox();
            }
            catch
            {
                // The bare throw rethrows with its original stack, so the exception leaves the
                // event handler unhandled here.
                throw;
            }
        }

        /// <summary>
        /// 項目Cheanged
        /// </summary>
        /// <param name="sender">イベント発生コントロール</param>
        /// <param name="e">イベント引数</param>
        private void txtBox_Cheanged(object sender, EventArgs e)
        {
            try
            {
                ProcessCommon processCommon = new ProcessCommon();
                processCommon.textBox = (TextBox)sender;
                processCommon.TextBoxChanged();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 追加項目Chanegdイベント
        /// </summary>
        /// <param name="sender">イベント発生コントロール</param>
        /// <param name="e">イベント引数</param>
        private void AddIndexCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                AddIndexCheckBox_CheckedChanged_Bz _Bz = new AddIndexCheckBox_CheckedChanged_Bz();
                _Bz.parentForm = this;
                // The sender tells the shared handler which of the 60 check boxes changed.
                _Bz.sender = sender;
                _Bz.ControlProsess();
            }
            catch (Exception ex)
            {
                // Unlike a load failure, this closes only this form, and the application keeps
                // running.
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
                _Bz.ControlProsess();
                // The form closes only when the business object sets controlFlg; otherwise it
                // stays open with its input intact.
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
                // As with registration, the form closes only when controlFlg comes back set.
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

        #endregion

    }
}
