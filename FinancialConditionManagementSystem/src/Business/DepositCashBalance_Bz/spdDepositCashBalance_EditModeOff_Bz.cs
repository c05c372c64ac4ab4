/*
 * Runs when a grid cell leaves edit mode. After an edit in the amount column, it recomputes the
 * total label from every row's value. After an edit outside the name column on the last row, it
 * appends a blank row, so a fresh entry row follows the one just filled.
 */
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon.Business;
using Milestone.Utility;
using System;

namespace FinancialConditionManagementSystem.Business.DepositCashBalance_Bz
{
    public class spdDepositCashBalance_EditModeOff_Bz : ControlProcessCommon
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
                int RowIndex = sheetView.ActiveRowIndex;
                int ColumnIndex = sheetView.ActiveColumnIndex;

                if (ColumnIndex == 1)
                {
                    long totalCount = 0;
                    // The total is summed again over all rows rather than adjusted, and null
                    // values add nothing; 1000, null and 250 give 1250.
                    for (int i = 0; i < sheetView.Rows.Count; i++)
                    {
                        if (sheetView.Cells[i, 1].Value != null)
                        {
                            totalCount += long.Parse(sheetView.Cells[i, 1].Value.ToString());
                        }
                    }

                    StringUtil su = new StringUtil();
                    parentForm.lblTotalAmount.Text = su.ChangeKingakuStr(totalCount.ToString().Trim(), 0);
                }

                DepositCashBalance_Common_Bz depositCashBalanceCommon = new DepositCashBalance_Common_Bz();
                depositCashBalanceCommon.parentForm = parentForm;

                // Editing column 1 of the last row appends a row at RowCount: with rows 0–2,
                // leaving cell [2,1] adds row 3. Editing a name in column 0 adds nothing.
                if (ColumnIndex != 0 && RowIndex == sheetView.RowCount - 1)
                {
                    depositCashBalanceCommon.SpreadAddRow(sheetView.RowCount);
                }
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
