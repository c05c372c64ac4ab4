/*
 * ようこそ画面の初期表示。画面タイトルを以降の画面のために保持し、開始の文言にプログラム名を入れる。
 */
using Installer.Base;
using Installer.Common;
using Installer.Forms;

namespace Installer.Business.Installer01_Bz
{
    /// <summary>
    /// ようこそ画面初期表示業務クラス
    /// </summary>
    class Installer01_Load_Bz : ControlProcessCommonBase
    {
        /// <summary>
        /// 親画面の参照
        /// </summary>
        public Installer01 parentForm { get; set; }

        /// <summary>
        /// 初期化
        /// </summary>
        public override void InitialProcess()
        {
            // This screen's designer title becomes the shared title that FormBase.OnLoad copies
            // onto each later screen. The start text wraps APP_NAME in double quotes.
            base.InitialProcess();

            //画面タイトル (以降の画面で使用)
            StaticCommon.FormTitle = parentForm.Text;

            //開始画面説明
            parentForm.lblStartExplanation.Text = "\"" + CommonConst.APP_NAME + "\"のセットアップを開始します。";
        }
    }
}
