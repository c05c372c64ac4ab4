/*
 * Inserts and formats one row of the lease schedule grid on the calling form's first sheet.
 * Callers set parentForm first, then call SpreadAddRow with the index of the new row and fill its
 * cells themselves afterwards. The load process does this once per schedule record, passing 0, 1,
 * 2 and so on, so each row is appended at the end.
 */
using FarPoint.Win.Spread.CellType;
using FinancialConditionManagementSystem.Forms;
using System.Drawing;
using FarPoint.Win.Spread;
using FarPoint.Win;
using FinancialConditionManagementSystemCommon.Business;

namespace FinancialConditionManagementSystem.Business.LeaseRepaymentSimulation_Bz
{
    /// <summary>
    /// 【画面】リースシュミレーション_共通処理
    /// 【処理区分】共通処理
    /// </summary>
    public class LeaseRepaymentSimulation_Common_Bz : ControlProcessCommon
    {
        #region プロパティ

        /// <summary>
        /// 呼出し元フォーム
        /// </summary>
        public LeaseRepaymentSimulation parentForm { get; set; }
        #endregion
        /// <summary>
        /// 【画面】リースシュミレーション_共通処理
        /// 【処理区分】spread行追加
        /// </summary>
        public void SpreadAddRow(int row)
        {
            // Any exception is rethrown unchanged, so a failure surfaces in the calling process.
            try
            {
                // AddRows inserts at the given index and shifts any existing rows at or below it
                // down by one; the formatting that follows is applied to that same index.
                SheetView sheetView = parentForm.spdLeaseList.Sheets[0];

                //==========
                //文字列のspread定義
                //==========
                TextCellType textCellType = new TextCellType();
                //数値の定義
                NumberCellType numberCellType = new NumberCellType();
                //===================
                //spreadの行追加
                //===================
                sheetView.AddRows(row, 1);
                //================
                //spread書式設定
                //================
                //行の高さ
                sheetView.Rows[(row)].Height = 20;
                //フォント
                sheetView.Rows[(row)].Font = new Font("ＭＳ ゴシック", 12);
                //上下中央
                sheetView.Rows[(row)].VerticalAlignment = CellVerticalAlignment.Center;

                //整数部
                numberCellType = new NumberCellType();
                //スケジュール回数
                numberCellType.MaximumValue = 999999999999;
                // Column 0 holds the schedule count as a whole number from 0 upward with no
                // thousands separator, so a count of 1200 shows as 1200.
                numberCellType.MinimumValue = 0;
                numberCellType.DecimalPlaces = 0;
                numberCellType.ShowSeparator = false;
                //カンマ編集なし
                sheetView.Cells[row, 0].Locked = true;
                sheetView.Cells[row, 0].CellType = numberCellType;

                //文字定義(支払日)
                textCellType = new TextCellType();
                //最大文字数
                textCellType.MaxLength = 10;
                //折り返し表示
                textCellType.WordWrap = true;
                //文字定義
                sheetView.Cells[row, 1].Locked = true;
                // Column 1 holds the payment date as wrapped text limited to 10 characters.
                sheetView.Cells[row, 1].CellType = textCellType;

                //整数部
                numberCellType = new NumberCellType();
                //リース金額
                numberCellType.MaximumValue = 999999999999;
                numberCellType.MinimumValue = 0;
                numberCellType.DecimalPlaces = 0;
                // Column 2 holds the lease amount with a comma separator and no decimals, so
                // 1234567 displays as 1,234,567.
                numberCellType.Separator = ",";
                numberCellType.ShowSeparator = true;
                //カンマ編集
                sheetView.Cells[row, 2].Locked = true;
                sheetView.Cells[row, 2].CellType = numberCellType;
            }
            catch
            {
                throw;
            }
        }
    }
}
