/*
 * 使用許諾契約書の同意画面の「次へ」(「同意する」の時だけ押せる): プロダクトキーの入力画面へ進む。
 */
using Installer.Base;
using Installer.Forms;

namespace Installer.Business.Installer02_Bz
{
    /// <summary>
    /// 使用許諾契約書の同意画面次へボタン業務クラス
    /// </summary>
    class btnNext_Click_Bz : ControlProcessCommonBase
    {
        /// <summary>
        /// 親画面の参照
        /// </summary>
        public Installer02 parentForm { get; set; }

        /// <summary>
        /// メイン処理
        /// </summary>
        public override void MainProcess()
        {
            //プロダクトキーの入力画面へ
            parentForm.ShowNextForm(new Installer03());
        }
    }
}
