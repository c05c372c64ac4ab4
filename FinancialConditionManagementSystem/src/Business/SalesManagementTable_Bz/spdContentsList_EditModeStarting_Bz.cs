/*
 * Runs when editing of a sales grid cell starts and works on the active cell. It resets the cell's
 * background to white, which clears any gray closing shading on that cell. If the cell is in
 * column 1 and holds a valid date, the date is rewritten into the data-input form for editing, the
 * counterpart of the display form restored when editing ends.
 */
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon.Business;
using Milestone.Utility;
using System;
using System.Drawing;
using System.Windows.Forms;
using FinancialConditionManagementSystem.Data;

namespace FinancialConditionManagementSystem.Business.SalesManagementTable_Bz
{
    /// <summary>
    /// spdContentsList_EditModeStartingイベント
    /// </summary>
    public class spdContentsList_EditModeStarting_Bz : ControlProcessCommon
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
        public spdContentsList_EditModeStarting_Bz()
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
                // セル色替え
                objSheet.Cells[targetRow, targetCol].BackColor = Color.White;
                
                DateTimeUtil dateTimeUtil = new DateTimeUtil();

                // Non-empty text that fails CheckDateFormat is left exactly as typed.
                if (objSheet.ActiveColumnIndex == 1) {
                    string targetDate = objSheet.Cells[targetRow, targetCol].Text.Trim();
                    if (!String.IsNullOrEmpty(targetDate)) {
                        if (dateTimeUtil.CheckDateFormat(targetDate))
                        {
                            objSheet.Cells[targetRow, targetCol].Text = dateTimeUtil.ChangeDateStr(targetDate, (int)DateTimeUtil.MODE_CHANGE_DATE_STR.DataInputDate);
                        }
                    }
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
