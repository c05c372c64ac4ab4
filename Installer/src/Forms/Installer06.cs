/*
 * Shows the wizard's completion screen. Load hands its work to a business step, and btnCancel,
 * wired to btnCancel_Click in the designer, quits the application. The load handler sets the
 * step's parentForm to this form before calling ControlProsess, so the step can reach the public
 * completion label. No Next handler is attached here.
 */
using System;
using System.Windows.Forms;
using Installer.Base;
using Milestone.Dialog;

namespace Installer.Forms
{
    public partial class Installer06 : FormBase
    {
        #region 初期化

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Installer06()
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
        private void Installer06_Load(object sender, EventArgs e)
        {
            // If the load step throws, the error dialog shows the message and stack trace with
            // this form's title as caption, and then the application exits.
            try
            {
                Installer.Business.Installer06_Bz.Installer06_Load_Bz Installer06_Load_IBz =
                    new Installer.Business.Installer06_Bz.Installer06_Load_Bz();
                Installer06_Load_IBz.parentForm = this;
                Installer06_Load_IBz.ControlProsess();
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
        /// 「終了」ボタンのClickイベント
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントデータを格納しているオブジェクト</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            //アプリケーションを終了
            Application.Exit();
        }
        #endregion
    }
}
