/*
 * Runs the licence agreement screen. Loading and the next click are each passed to a new business
 * object that gets this form through parentForm and is run by ControlProsess; any exception shows
 * its message and stack trace before the application exits. The two radio buttons switch btnNext
 * on or off. Each handler sets a fixed value without reading Checked, and it fires whenever its
 * own button changes state in either direction. The designer checks radLicenseNG before attaching
 * its handler, so that initial choice does not run it.
 */
using Installer.Business.Installer02_Bz;
using Milestone.Dialog;
using System;
using System.Windows.Forms;

namespace Installer.Forms
{
    public partial class Installer02 : Installer.Base.FormBase
    {
        #region 初期化

        public Installer02()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 初期表示処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Installer02_Load(object sender, EventArgs e)
        {
            try
            {
                Installer02_Load_Bz ibz = new Installer02_Load_Bz();
                // parentForm is assigned before ControlProsess runs, so the business object can
                // already reach this form's public controls, such as rtxLicense and the two radio
                // buttons.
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

        #region ラジオボタン選択時変更処理

        /// <summary>
        /// 同意ラジオボタン変更処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radLicenseOK_CheckedChanged(object sender, EventArgs e)
        {
            //「同意する」の場合
            btnNext.Enabled = true;
        }

        /// <summary>
        /// 同意しないラジオボタン変更処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radLicenseNG_CheckedChanged(object sender, EventArgs e)
        {
            //「同意しない」の場合
            btnNext.Enabled = false;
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
    }
}
