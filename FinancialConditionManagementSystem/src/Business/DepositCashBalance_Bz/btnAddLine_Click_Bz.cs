/*
 * Handles the add-line button by inserting one formatted blank row at the grid's active row
 * through DepositCashBalance_Common_Bz.SpreadAddRow, pushing that row and those below it down by
 * one.
 */
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon.Business;

namespace FinancialConditionManagementSystem.Business.DepositCashBalance_Bz
{
    public class btnAddLine_Click_Bz : ControlProcessCommon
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

                FarPoint.Win.Spread.SheetView sheetView = parentForm.spdDepositCashBalance.Sheets[0];

                // The new row takes the active row's index, so it appears above the selected row.
                int rowindex = sheetView.ActiveRowIndex;

                DepositCashBalance_Common_Bz depositCashBalanceCommon = new DepositCashBalance_Common_Bz();
                // Only parentForm is set, since SpreadAddRow does not read contents_Data.
                depositCashBalanceCommon.parentForm = parentForm;

                depositCashBalanceCommon.SpreadAddRow(rowindex);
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
