/*
 * Runs when editing of a sales grid cell ends and works on the active cell. It normalises a typed
 * date in column 1 and sets the column-5 flag to "1" for any column except the checkbox. After an
 * amount edit it recomputes the total label from column 3. If the edited cell is on the last row,
 * it appends a new blank row so an empty entry row stays at the bottom.
 */
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon.Business;
using Milestone.Utility;
using System;
using System.Windows.Forms;
using FinancialConditionManagementSystem.Data;

namespace FinancialConditionManagementSystem.Business.SalesManagementTable_Bz
{
    /// <summary>
    /// spdContentsList_EditModeOffイベント
    /// </summary>
    public class spdContentsList_EditModeOff_Bz : ControlProcessCommon
    {
    #region プロパティ定義
        /// <summary>
        /// 親フォーム
        /// </summary>
        public SalesManagementTable parentForm { get; set; }
    #endregion

    #region コンストラクタ
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public spdContentsList_EditModeOff_Bz()
        {
        }
    #endregion

    #region メイン処理
        /// <summary>
        /// メイン処理
        /// </summary>
        public override void MainProcess()
        { 
            try
            {
                base.MainProcess();

                FarPoint.Win.Spread.SheetView objSheet = parentForm.spdContentsList.Sheets[0];
                int targetRow = objSheet.ActiveRowIndex;
                int targetCol = objSheet.ActiveColumnIndex;
                DateTimeUtil dateTimeUtil = new DateTimeUtil();

                if (targetCol == 1) {
                    string targetDate = objSheet.Cells[targetRow, targetCol].Text.Trim();
                    if (!String.IsNullOrEmpty(targetDate)) {
                        // The typed text is first converted to the display form. It is rewritten
                        // with ToShortDateString only if that form passes the date check;
                        // otherwise the text stays as typed.
                        targetDate = dateTimeUtil.ChangeDateStr(targetDate, (int)DateTimeUtil.MODE_CHANGE_DATE_STR.DisplayInputDate);
                        if (dateTimeUtil.CheckDateFormat(targetDate))
                        {
                            objSheet.Cells[targetRow, targetCol].Text = DateTime.Parse(targetDate).ToShortDateString();
                        }
                    }
                }

                // 更新フラグの設定
                if (targetCol >= 1)
                {
                    objSheet.Cells[targetRow, 5].Text = "1";

                }
                // 経過入金額の更新
                if (targetCol == 3)
                {
                    long totalAmount = 0;
                    for (int i = 0; i < objSheet.Rows.Count; i++)
                    {
                        // Empty amount cells are skipped. Each other value is parsed as a whole
                        // number, matching the zero-decimal amount cell type.
                        if (objSheet.Cells[i, 3].Value != null)
                        {
                            totalAmount = totalAmount + long.Parse(objSheet.Cells[i, 3].Value.ToString());
                        }
                    }
                    StringUtil stringUtil = new StringUtil();
                    parentForm.lblTotalAmount.Text = stringUtil.ChangeKingakuStr(totalAmount.ToString(), (int)Milestone.Common.StringUtil.MODE_CHANGE_KINGAKU_STR.DisplayYEN);

                }
                SalesManagementTable_Common_Bz salesManagementTable_Common_Bz = new SalesManagementTable_Common_Bz();
                salesManagementTable_Common_Bz.parentForm = parentForm;

                // Checkbox edits never trigger a new row. Any other edit on the last row appends a
                // blank row at index RowCount.
                if (targetCol != 0 && targetRow == objSheet.RowCount - 1)
                {
                    salesManagementTable_Common_Bz.SpreadAddRow(objSheet.RowCount);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
    #endregion
    }
}
