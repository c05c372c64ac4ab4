/*
 * Runs the install-and-setup screen of the wizard, where load and Next each hand their work to a
 * separate business step. Each handler makes a new step, sets its parentForm to this form and
 * calls ControlProsess, so the step can use the public status boxes and error labels. Unlike the
 * check screen, Next is not disabled in the designer. Any exception is shown with its stack trace
 * and the application exits.
 */
using System;
using System.Windows.Forms;
using Installer.Base;
using Milestone.Dialog;

namespace Installer.Forms
{
    public partial class Installer05 : FormBase
    {
        #region 初期化

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Installer05()
        {
            InitializeComponent();
        }
        #endregion

        #region イベント

        /// <summary>
        /// Loadイベント
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントデータを格納しているオブジェクト</param>
        private void Installer05_Load(object sender, EventArgs e)
        {
            // Covers both the creation of the step and its ControlProsess call, so a failure in
            // either ends the application after the error dialog.
            try
            {
                Installer.Business.Installer05_Bz.Installer05_Load_Bz Installer05_Load_IBz =
                    new Installer.Business.Installer05_Bz.Installer05_Load_Bz();
                Installer05_Load_IBz.parentForm = this;
                Installer05_Load_IBz.ControlProsess();
            }
            catch (Exception ex)
            {
                //エラーメッセージ表示
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                //アプリケーションを強制終了する
                Application.Exit();
            }
        }

        /// <summary>
        /// 「次へ」ボタンのClickイベント
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントデータを格納しているオブジェクト</param>
        private void btnNext_Click(object sender, EventArgs e)
        {
            // A new step object is built on each click rather than reused.
            try
            {
                Installer.Business.Installer05_Bz.btnNext_Click_Bz btnNext_Click_IBz =
                      new Installer.Business.Installer05_Bz.btnNext_Click_Bz();
                btnNext_Click_IBz.parentForm = this;
                btnNext_Click_IBz.ControlProsess();
            }
            catch (Exception ex)
            {
                //エラーメッセージ表示
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                //アプリケーションを強制終了する
                Application.Exit();
            }
        }

        #endregion
    }
}
