/*
 * プロダクトキーの入力画面の初期表示。入力欄と「再インストール」の選択はデザイナの初期状態のまま。
 */
using Installer.Base;
using Installer.Forms;

namespace Installer.Business.Installer03_Bz
{
    /// <summary>
    /// プロダクトキーの入力画面初期表示業務クラス
    /// </summary>
    class Installer03_Load_Bz : ControlProcessCommonBase
    {
        /// <summary>
        /// 親画面の参照
        /// </summary>
        public Installer03 parentForm { get; set; }
    }
}
