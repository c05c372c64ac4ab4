/*
 * Prepares the final wizard screen. After the base initialization it shows a completion sentence
 * with the application name, hides the Return and Next buttons and relabels the cancel button as
 * 終了.
 */
using Installer.Base;
using Milestone.Utility;
using Installer.Common;
using Installer.Forms;

namespace Installer.Business.Installer06_Bz
{
    /// <summary>
    /// 完了画面業務クラス
    /// </summary>
    class Installer06_Load_Bz : ControlProcessCommonBase
    {
        /// <summary>
        /// 親画面の参照
        /// </summary>
        public Installer06 parentForm { get; set; }

        /// <summary>
        /// 初期化
        /// </summary>
        public override void InitialProcess()
        {
            base.InitialProcess();
            try
            {
                //完了画面説明
                parentForm.lblEndExplanation.Text = "\"" + Common.CommonConst.APP_NAME + "\"のセットアップが完了しました。";

                //完了ボタン変更
                parentForm.btnReturn.Visible = false;
                // With both navigation buttons hidden, the relabeled cancel button is the only one
                // of the three left visible.
                parentForm.btnNext.Visible = false;
                parentForm.btnCancel.Text = "終了";


            }
            catch
            {
                throw;
            }
        }
    }
}
