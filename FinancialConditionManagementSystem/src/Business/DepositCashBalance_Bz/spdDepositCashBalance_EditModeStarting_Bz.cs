/*
 * When a grid cell enters edit mode, resets that cell's background to white, clearing the red
 * marking that registration validation puts on invalid cells.
 */
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon.Business;

namespace FinancialConditionManagementSystem.Business.DepositCashBalance_Bz
{
    public class spdDepositCashBalance_EditModeStarting_Bz : ControlProcessCommon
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
                // Only the active cell is reset; other red cells keep their color until each one
                // is edited.
                FarPoint.Win.Spread.SheetView sheetView = parentForm.spdDepositCashBalance.Sheets[0];
                int RowIndex = sheetView.ActiveRowIndex;
                int ColumnIndex = sheetView.ActiveColumnIndex;

                //入力初期化
                sheetView.Cells[RowIndex, ColumnIndex].BackColor = System.Drawing.Color.White;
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
