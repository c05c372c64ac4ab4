/*
 * Copies from the grid by sending Ctrl+C through SendKeys.SendWait, which targets the window that
 * has focus and waits until the keystroke is processed.
 */
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon.Business;
using System.Windows.Forms;

namespace FinancialConditionManagementSystem.Business.DepositCashBalance_Bz
{
    public class spdDepositCashBalance_Data_Copy_Bz : ControlProcessCommon
    {
        #region プロパティ
        public DepositCashBalance parentForm { get; set; }
        #endregion

        #region メイン処理
        /// <summary>
        /// メイン処理
        /// </summary>
        public override void MainProcess()
        {
            try
            {
                #region 共通処理
                base.MainProcess();
                #endregion

                #region 処理詳細
                // The keystroke reaches the spread only if it has focus when this runs.
                SendKeys.SendWait("^c");
                #endregion
            }
            catch
            {
                throw;
            }
        }
        #endregion
    }
}
