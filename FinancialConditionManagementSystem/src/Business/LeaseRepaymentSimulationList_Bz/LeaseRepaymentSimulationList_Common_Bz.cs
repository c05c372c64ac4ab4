/*
 * Inserts one row into the first sheet of the list form's lease simulation spread and formats its
 * seven columns, each locked against editing. Callers insert the row first and write cell text
 * afterwards, so this column order must match the order the search fills: 0 number, 1 lease name,
 * 2 leasing company, 3 branch, 4 property amount, 5 total amount, 6 simulation ID. parentForm must
 * be set before the call.
 */
using System.Drawing;
using System.Windows.Forms;
using FarPoint.Win.Spread.CellType;
using Milestone;
using Milestone.Business;
using Milestone.DB;
using Milestone.Dialog;
using Milestone.Utility;
using FinancialConditionManagementSystem;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystemCommon;
using FinancialConditionManagementSystemCommon.Business;
using FinancialConditionManagementSystem.DB;

namespace FinancialConditionManagementSystem.Business.LeaseRepaymentSimulationList_Bz
{
    /// <summary>
    /// Spreadの行制御を行うクラスです
    /// </summary>
    public class LeaseRepaymentSimulationList_Common_Bz : ControlProcessCommon
    {
        // 本クラスを作成している帳票フォーム
        public FinancialConditionManagementSystem.Forms.LeaseRepaymentSimulationList parentForm { get; set; }

        /// <summary>
        /// Spreadに1行追加します。
        /// </summary>
        /// <param name="row"></param>
        public void SpreadAddRow(int row)
        {
            try
            {
                // Only sheet 0 is formatted. The row index is the insertion point, so passing the
                // current row count appends a row, and a smaller index pushes later rows down.
                FarPoint.Win.Spread.SheetView sv = parentForm.spdLeaseRepaymentSimulationList.Sheets[0];
                TextCellType tct = new TextCellType();
                NumberCellType nct = new NumberCellType();

                // 行を追加
                sv.AddRows(row, 1);
                // 行の高さを設定
                sv.Rows[row].Height = 40;

                //行の文字フォントを設定
                sv.Rows[row].Font = new System.Drawing.Font("ＭＳ ゴシック", 12F);

                // 縦位置を設定
                sv.Rows[row].VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;

                //[リースシミュレーションNo] TextCellType
                tct = new TextCellType();
                // The number column is centred and has no length limit, unlike the name columns
                // that follow.
                sv.Cells[row, 0].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
                sv.Cells[row, 0].Locked = true;
                sv.Cells[row, 0].CellType = tct;

                //[リース名] TextCellType20桁
                tct = new TextCellType();
                // Names are limited to 20 characters and wrap inside the taller row instead of
                // being clipped.
                tct.MaxLength = 20;
                tct.WordWrap = true;
                sv.Cells[row, 1].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
                sv.Cells[row, 1].Locked = true;
                sv.Cells[row, 1].CellType = tct;

                //[リース会社名] TextCellType20桁
                tct = new TextCellType();
                tct.MaxLength = 20;
                tct.WordWrap = true;
                sv.Cells[row, 2].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
                sv.Cells[row, 2].Locked = true;
                sv.Cells[row, 2].CellType = tct;

                //[リース会社支店] TextCellType20桁
                tct = new TextCellType();
                tct.MaxLength = 20;
                tct.WordWrap = true;
                sv.Cells[row, 3].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
                sv.Cells[row, 3].Locked = true;
                sv.Cells[row, 3].CellType = tct;

                //[リース物件金額] NumberCellType12桁まで・マイナス不可・カンマ編集
                nct = new NumberCellType();
                // Twelve nines is the largest 12-digit value. With zero decimals and the separator
                // shown, 1234567 displays as 1,234,567, and a negative value falls below the
                // minimum of 0.
                nct.MaximumValue = 999999999999;
                nct.MinimumValue = 0;
                nct.DecimalPlaces = 0;
                nct.Separator = ",";
                nct.ShowSeparator = true;
                sv.Cells[row, 4].Locked = true;
                sv.Cells[row, 4].CellType = nct;

                //[リース金額合計] NumberCellType12桁まで・マイナス不可・カンマ編集
                nct = new NumberCellType();
                // These are the same limits as the property amount, so both amounts display in the
                // same comma format.
                nct.MaximumValue = 999999999999;
                nct.MinimumValue = 0;
                nct.DecimalPlaces = 0;
                nct.Separator = ",";
                nct.ShowSeparator = true;
                sv.Cells[row, 5].Locked = true;
                sv.Cells[row, 5].CellType = nct;

                // [リースシミュレーションID] TextCellType20桁
                tct = new TextCellType();
                // This column holds the LeaseSimulationID text that the search writes into each
                // row.
                tct.MaxLength = 20;
                sv.Cells[row, 6].Locked = true;
                sv.Cells[row, 6].CellType = tct;
            }
            catch
            {
                // Exceptions are rethrown unchanged. A failure after AddRows leaves the inserted
                // row in place without the rest of its formatting.
                throw;
            }
        }
    }
}
