/*
 * Reacts to a button-cell click in the payment sheet. A click in column 0, the tick column, resets
 * that cell's background to white, and clicks in any other column change nothing.
 */
using System.Windows.Forms;
using FinancialConditionManagementSystem.Forms;
using FarPoint.Win.Spread;

using FinancialConditionManagementSystemCommon.Business;
using System.Drawing;

namespace FinancialConditionManagementSystem.Business.PaymentManagementTable_Bz
{
    /// <summary>
    /// spdContentsList_ButtonClicked
    /// </summary>
    public class spdContentsList_ButtonClicked_Bz : ControlProcessCommon
    {
        #region プロパティ

        /// <summary>
        /// メイン画面
        /// </summary>
        public FinancialConditionManagementSystem.Forms.PaymentManagementTable parentForm { get; set; }

        /// <summary>
        /// イベント引数
        /// </summary>
        public EditorNotifyEventArgs e { get; set; }
        

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public spdContentsList_ButtonClicked_Bz()
        {
        }

        #endregion

        #region 処理

        /// <summary>
        /// 主要処理
        /// </summary>
        public override void MainProcess()
        {
            try
            {
                // 共通の主要処理を行う
                base.MainProcess();

                SheetView sv = parentForm.spdContentsList.Sheets[0];

                // Row and column come from the event arguments in e, which must be assigned before
                // the run; only the cell in the clicked row is touched.
                if (e.Column == 0)
                {

                    sv.Cells[e.Row, 0].BackColor = Color.White;

                }

            }
            catch
            {
                throw;
            }
        }

        #endregion
    }
}
