/*
 * データベースの確認画面の「次へ」: プログラムのインストールとデータベースの設定画面へ進む。
 */
using Installer.Base;
using Installer.Forms;

namespace Installer.Business.Installer04_Bz
{
    /// <summary>
    /// データベースの確認画面次へボタン業務クラス
    /// </summary>
    class btnNext_Click_Bz : ControlProcessCommonBase
    {
        /// <summary>
        /// 親画面の参照
        /// </summary>
        public Installer04 parentForm { get; set; }

        /// <summary>
        /// メイン処理
        /// </summary>
        public override void MainProcess()
        {
            //設定画面へ
            parentForm.ShowNextForm(new Installer05());
        }
    }
}
