/*
 * Shared work of the holiday tab: adds one input row to the holiday grid (column 0 the date,
 * column 1 the holiday name), the way the grids of the main program add their rows.
 */
using FarPoint.Win.Spread;
using System.Windows.Forms;

namespace FinancialConditionManagementSystemTool.Business
{
    /// <summary>
    /// ツールメイン共通処理
    /// </summary>
    public class ToolMain_Common_Bz : FinancialConditionManagementSystemCommon.Business.ControlProcessCommon
    {
        #region プロパティ
        public FinancialConditionManagementSystemTool.Forms.ToolMain parentForm { get; set; }
        #endregion

        #region スプレッド行追加
        /// <summary>
        /// スプレッド行追加
        /// </summary>
        /// <param name="rowindex">挿入行位置</param>
        public void SpreadAddRow(int rowindex)
        {
            try
            {
                SheetView sheetView = parentForm.spdHolidayList.Sheets[0];

                // 行の追加
                sheetView.AddRows(rowindex, 1);
                sheetView.Rows[rowindex].VerticalAlignment = CellVerticalAlignment.Center;

                // 1列目:日付 (yyyy/MM/dd)
                FarPoint.Win.Spread.CellType.TextCellType dateCellType = new FarPoint.Win.Spread.CellType.TextCellType();
                dateCellType.MaxLength = 10;
                sheetView.Cells[rowindex, 0].ImeMode = ImeMode.Disable;
                sheetView.Cells[rowindex, 0].CellType = dateCellType;
                sheetView.Cells[rowindex, 0].HorizontalAlignment = CellHorizontalAlignment.Center;

                // 2列目:祝日名 (本体の取込は40文字まで)
                FarPoint.Win.Spread.CellType.TextCellType nameCellType = new FarPoint.Win.Spread.CellType.TextCellType();
                nameCellType.MaxLength = 40;
                sheetView.Cells[rowindex, 1].ImeMode = ImeMode.On;
                sheetView.Cells[rowindex, 1].CellType = nameCellType;
                sheetView.Cells[rowindex, 1].HorizontalAlignment = CellHorizontalAlignment.Left;

                sheetView.Rows[rowindex].Locked = false;
            }
            catch
            {
                throw;
            }
        }
        #endregion
    }
}
