/*
 * ようこそ画面の「次へ」: 使用許諾契約書の同意画面へ進む。
 */
using Installer.Base;
using Installer.Forms;

namespace Installer.Business.Installer01_Bz
{
    /// <summary>
    /// ようこそ画面次へボタン業務クラス
    /// </summary>
    class btnNext_Click_Bz : ControlProcessCommonBase
    {
        /// <summary>
        /// 親画面の参照
        /// </summary>
        public Installer01 parentForm { get; set; }

        /// <summary>
        /// メイン処理
        /// </summary>
        public override void MainProcess()
        {
            //使用許諾契約書の同意画面へ
            parentForm.ShowNextForm(new Installer02());
        }
    }
}
