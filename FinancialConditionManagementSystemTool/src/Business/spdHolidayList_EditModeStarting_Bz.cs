/*
 * A holiday grid cell enters edit mode: the cell loses its error colour, and a date is shown in
 * its input form (yyyyMMdd) while it is edited.
 */
using FarPoint.Win.Spread;
using Milestone.Utility;
using System;
using System.Drawing;

namespace FinancialConditionManagementSystemTool.Business
{
    /// <summary>
    /// spdHolidayList_EditModeStartingイベント
    /// </summary>
    public class spdHolidayList_EditModeStarting_Bz : FinancialConditionManagementSystemCommon.Business.ControlProcessCommon
    {
        #region プロパティ
        public FinancialConditionManagementSystemTool.Forms.ToolMain parentForm { get; set; }
        #endregion

        #region ControlProsessオーバーライド
        /// <summary>
        /// メイン処理
        /// </summary>
        public override void MainProcess()
        {
            try
            {
                base.MainProcess();

                SheetView sheetView = parentForm.spdHolidayList.Sheets[0];
                int targetRow = sheetView.ActiveRowIndex;
                int targetCol = sheetView.ActiveColumnIndex;

                // セル色替え
                sheetView.Cells[targetRow, targetCol].BackColor = Color.White;

                // 日付は入力用の形式 (yyyyMMdd) にする
                if (targetCol == 0)
                {
                    DateTimeUtil dateTimeUtil = new DateTimeUtil();
                    string targetDate = sheetView.Cells[targetRow, targetCol].Text.Trim();
                    if (!String.IsNullOrEmpty(targetDate) && dateTimeUtil.CheckDateFormat(targetDate))
                    {
                        sheetView.Cells[targetRow, targetCol].Text = dateTimeUtil.ChangeDateStr(targetDate, (int)DateTimeUtil.MODE_CHANGE_DATE_STR.DataInputDate);
                    }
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
