/*
 * Builds the layout and input settings for one row of the first sheet of the parent form's
 * management list grid. The load and add processes both call it, so their rows are formatted
 * alike. SpreadAddRow inserts a blank row at the given index, which pushes later rows down. It
 * then sets the row's height, font, vertical centering and lock state, and gives each of the six
 * columns a text cell with its own maximum length and horizontal alignment. parentForm must be set
 * before the call, and any exception is rethrown unchanged.
 */
using System.Drawing;
using Milestone.DB;
using Milestone.Business;
using Milestone.Dialog;
using Milestone.Utility;
using FinancialConditionManagementSystemCommon.Data;
using FinancialConditionManagementSystemCommon.Business;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystem.Forms;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;

namespace FinancialConditionManagementSystem.Business.ManagementList_Bz
{
    /// <summary>
    /// ControlProcessCommon  共通Process
    /// </summary>
    public class ManagementList_Common_Bz : ControlProcessCommon
    {

        /// <summary>
        /// 親フォーム
        /// </summary>
        public ManagementList parentForm { get; set; }

        /// <summary>
        /// スプレッdテキストボックスの追加
        /// </summary>
        /// <param name="rowindex"></param>
        public void SpreadAddRow(int rowindex)
        {
            try
            {
                FarPoint.Win.Spread.SheetView sheet = parentForm.spdCollectPaymentCompanyMasterList.Sheets[0];
                // AddRows inserts at rowindex. An index equal to the current row count appends,
                // and a smaller one shifts the existing rows down; the add process uses this to
                // insert at the active row.
                sheet.AddRows(rowindex, 1);  // 1行追加
                sheet.Rows[rowindex].Height = 20;                               // 行の高さ
                sheet.Rows[rowindex].Font = new Font("ＭＳ ゴシック", 12, FontStyle.Regular);             // 文字のフォント
                sheet.Rows[rowindex].VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
                // The new row's cells are marked locked; the callers fill their text in code right
                // after this call.
                sheet.Rows[rowindex].Locked = true;

                // These are column-level settings, applied again on every call, for the file-name
                // and date-time columns that the callers fill.
                sheet.Columns[4].TextIndent = 5;
                sheet.Columns[5].TextIndent = 5;

                // Each column gets its own TextCellType instance because the maximum length
                // differs per column. Column 0 holds the six-digit zero-padded management number,
                // so a limit of 6 fits it exactly.
                TextCellType tb_RowString = new TextCellType();
                tb_RowString.MaxLength = 6;
                sheet.Cells[rowindex, 0].CellType = tb_RowString;
                sheet.Cells[rowindex, 0].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;

                tb_RowString = new TextCellType();
                tb_RowString.MaxLength = 40;
                sheet.Cells[rowindex, 1].CellType = tb_RowString;
                sheet.Cells[rowindex, 1].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;

                tb_RowString = new TextCellType();
                tb_RowString.MaxLength = 8;
                sheet.Cells[rowindex, 2].CellType = tb_RowString;
                sheet.Cells[rowindex, 2].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;

                tb_RowString = new TextCellType();
                tb_RowString.MaxLength = 40;
                sheet.Cells[rowindex, 3].CellType = tb_RowString;
                sheet.Cells[rowindex, 3].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;

                // Column 4 shows the last captured data file name, hence the longer 256-character
                // limit.
                tb_RowString = new TextCellType();
                tb_RowString.MaxLength = 256;
                sheet.Cells[rowindex, 4].CellType = tb_RowString;
                sheet.Cells[rowindex, 4].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;

                tb_RowString = new TextCellType();
                tb_RowString.MaxLength = 40;
                sheet.Cells[rowindex, 5].CellType = tb_RowString;
                sheet.Cells[rowindex, 5].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            }
            catch
            {
                throw;
            }
        }

    }

}
