using System.Threading;
using System.Windows.Forms;

namespace FinancialConditionManagementSystemCommon.Forms
{
    /// <summary>
    /// 概要説明　：　資金繰り管理システムの画面共通の基底フォーム
    /// </summary>
    public class FinancialConditionManagementSystemFormCommon : Form
    {
        /// <summary>画面を作ったスレッド (UI スレッド)</summary>
        private readonly Thread uiThread = Thread.CurrentThread;

        /// <summary>
        /// 破棄されずに閉じた画面をファイナライザーが破棄するとき (disposing が false) は基底へ渡さない
        /// (Mono は所有者の再配置を UI スレッドの外で行い、GDI+ の例外で落ちる)
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// 再配置は UI スレッドでだけ行う
        /// (Mono は閉じたメッセージボックスをファイナライザーで所有者から外し、所有者を再配置する)
        /// </summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            if (Thread.CurrentThread == uiThread)
            {
                base.OnLayout(levent);
            }
        }
    }
}
