/*
 * Runs the database-check screen of the wizard by handing load and Next each to a separate
 * business step. Each handler builds a new step, points its parentForm at this form and then calls
 * ControlProsess. The designer makes the result boxes and error labels public, so the step can
 * reach them through that reference. Any exception from either step is shown with its stack trace
 * and ends the application.
 */
using System;
using System.Windows.Forms;
using Installer.Base;
using Milestone.Dialog;

namespace Installer.Forms
{
    public partial class Installer04 : FormBase
    {
        #region 初期化

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Installer04()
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
        private void Installer04_Load(object sender, EventArgs e)
        {
            // A failure in the step shows the message and stack trace, with this form's title as
            // caption, and then exits the application.
            try
            {
                //データベース状況表示
                Installer.Business.Installer04_Bz.Installer04_Load_Bz Installer04_Load_IBz =
                    new Installer.Business.Installer04_Bz.Installer04_Load_Bz();
                Installer04_Load_IBz.parentForm = this;
                Installer04_Load_IBz.ControlProsess();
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
            // The designer creates Next disabled, so this handler only runs after something
            // enables the button; a fresh step object is built on each click.
            try
            {
                Installer.Business.Installer04_Bz.btnNext_Click_Bz btnNext_Click_IBz =
                      new Installer.Business.Installer04_Bz.btnNext_Click_Bz();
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
