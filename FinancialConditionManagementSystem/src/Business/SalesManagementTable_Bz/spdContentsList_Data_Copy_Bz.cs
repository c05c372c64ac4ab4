/*
 * Performs a copy from the spread by sending Ctrl+C to the focused control and waiting until the
 * keystroke is processed, so the control's own copy runs.
 */
using System.Windows.Forms;
using FinancialConditionManagementSystemCommon.Business;
using FinancialConditionManagementSystem.Forms;

namespace FinancialConditionManagementSystem.Business.SalesManagementTable_Bz
{
    /// <summary>
    /// 年間入力画面コピー処理中に発生するイベント処理を行います。
    /// </summary>
    public class spdContentsList_Data_Copy_Bz : ControlProcessCommon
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
        public spdContentsList_Data_Copy_Bz()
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

                // コピー処理(デフォルトのイベント呼び出し)
                SendKeys.SendWait("^c");
            }
            catch
            {
                throw;
            }
        }
    }
}
