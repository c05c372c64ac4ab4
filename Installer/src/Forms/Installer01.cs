/*
 * Runs the welcome screen by handing each of its two events, form load and the next click, to a
 * new business object. Each object gets this form through parentForm and is then driven by
 * ControlProsess. Because a new object is built for each event, nothing carries over between the
 * two calls except what is held on the form itself. Any exception from either path is shown with
 * its stack trace in an error dialog captioned with the form's title, and then the whole
 * application closes.
 */
using Installer.Business.Installer01_Bz;
using Milestone.Dialog;
using System;
using System.Windows.Forms;

namespace Installer.Forms
{
    public partial class Installer01 : Installer.Base.FormBase
    {
        #region 初期化

        public Installer01()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 初期表示処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Installer01_Load(object sender, EventArgs e)
        {
            try
            {
                Installer01_Load_Bz ibz = new Installer01_Load_Bz();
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
    }
}
