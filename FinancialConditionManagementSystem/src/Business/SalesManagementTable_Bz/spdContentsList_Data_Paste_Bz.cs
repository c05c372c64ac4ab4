/*
 * Performs a paste into the spread in two steps. It first runs the pasting handler, which may
 * rewrite the clipboard and adds and flags rows, then sends Ctrl+V so the control's own paste
 * reads the prepared clipboard.
 */
using System.Windows.Forms;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystemCommon.Business;
using FinancialConditionManagementSystem.Forms;

namespace FinancialConditionManagementSystem.Business.SalesManagementTable_Bz
{
    /// <summary>
    /// スプレッド貼り付け時にクリップボードの内容を張り付ける前に発生する事前処理を行います。
    /// </summary>
    public class spdContentsList_Data_Paste_Bz : ControlProcessCommon
    {
        #region プロパティ

        /// <summary>
        /// parentFormを取得/設定
        /// </summary>
        public FinancialConditionManagementSystem.Forms.SalesManagementTable parentForm { get; set; }
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public spdContentsList_Data_Paste_Bz()
        {
        }

        /// <summary>
        /// メイン処理を行います。
        /// </summary>
        public override void MainProcess()
        {
            try
            {
                // 継承元のメソッドを呼び出す。
                base.MainProcess();

                spdContentsList_ClipboardPasting_Bz
                    bz = new spdContentsList_ClipboardPasting_Bz();
                bz.parentForm = this.parentForm;
                // The pasting handler must finish before the keystroke, since it may reshape the
                // clipboard text and must add the rows the paste will fill.
                bz.ControlProsess();

                // クリップボードにある内容を貼り付ける(デフォルトのイベント呼び出し)
                SendKeys.SendWait("^v");
            }
            catch
            {
                throw;
            }
        }
    }
}
