/*
 * Runs the product key screen with the same load and next pattern as the other setup screens: each
 * event goes to a new business object that holds this form, and any exception is reported before
 * the application ends. The two radio buttons choose between reinstalling and uninstalling. The
 * first makes the key boxes editable and shows the key prompt; the second greys them out and shows
 * the removal message. radUpdInstall starts checked in the designer, which matches the boxes being
 * enabled and the prompt shown at start.
 */
using Installer.Business.Installer03_Bz;
using Milestone.Dialog;
using System;
using System.Windows.Forms;

namespace Installer.Forms
{
    public partial class Installer03 : Installer.Base.FormBase
    {
        #region 初期化

        public Installer03()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 初期表示処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Installer03_Load(object sender, EventArgs e)
        {
            try
            {
                Installer03_Load_Bz ibz = new Installer03_Load_Bz();
                ibz.parentForm = this;
                ibz.ControlProsess();
            }
            catch (Exception ex)
            {
                //エラーメッセージ表示
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                Application.Exit();
            }

        }
        #endregion

        #region 次へボタン押下

        /// <summary>
        /// 次へボタン押下時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNext_Click(object sender, EventArgs e)
        {
            try
            {
                btnNext_Click_Bz ibz = new btnNext_Click_Bz();
                ibz.parentForm = this;
                ibz.ControlProsess();
            }
            catch (Exception ex)
            {
                //エラーメッセージ表示
                DialogMessage.ShowErrorMessage(ex.Message + "\r\n" + ex.StackTrace, "", this.Text);
                Application.Exit();
            }

        }
        #endregion

        #region ラジオボタンチェック変更時

        private void radUpdInstall_CheckedChanged(object sender, EventArgs e)
        {
            // 文言の入力ボックスを有効に
            lblProductKeytxt.Text = "プロダクトキーの入力を行ってください。";
            // インストールにチェックが付いてる時
            txtProductKey1.Enabled  = true;
            txtProductKey2.Enabled  = true;
        }

        private void radUnInstall_CheckedChanged(object sender, EventArgs e)
        {
            // 文言の入力ボックスを無効に
            lblProductKeytxt.Text = "インストールプログラムを削除します。";
            // アンインストールにチェックが付いてる時
            txtProductKey1.Enabled  = false;
            // Disabling or re-enabling the boxes leaves any text already typed in them, so a key
            // entered before choosing uninstall is still there afterwards.
            txtProductKey2.Enabled  = false;
        }
        #endregion
    }
}
