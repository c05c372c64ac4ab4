/*
 * A holiday grid cell leaves edit mode: a date typed as yyyyMMdd is shown as yyyy/MM/dd, and an
 * edit in the last row adds a new empty row below it.
 */
using FarPoint.Win.Spread;
using Milestone.Utility;
using System;

namespace FinancialConditionManagementSystemTool.Business
{
    /// <summary>
    /// spdHolidayList_EditModeOffイベント
    /// </summary>
    public class spdHolidayList_EditModeOff_Bz : FinancialConditionManagementSystemCommon.Business.ControlProcessCommon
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

                // The cell that has just left edit mode is taken as the active cell of the first
                // sheet.
                SheetView sheetView = parentForm.spdHolidayList.Sheets[0];
                int targetRow = sheetView.ActiveRowIndex;
                int targetCol = sheetView.ActiveColumnIndex;

                // 日付を表示用の形式 (yyyy/MM/dd) にする
                if (targetCol == 0)
                {
                    DateTimeUtil dateTimeUtil = new DateTimeUtil();
                    string targetDate = sheetView.Cells[targetRow, targetCol].Text.Trim();
                    if (!String.IsNullOrEmpty(targetDate))
                    {
                        // The typed text is converted first and then checked, so only a valid date
                        // is rewritten as yyyy/MM/dd; invalid text is left as typed so the build
                        // button's check can mark it red.
                        targetDate = dateTimeUtil.ChangeDateStr(targetDate, (int)DateTimeUtil.MODE_CHANGE_DATE_STR.DisplayInputDate);
                        if (dateTimeUtil.CheckDateFormat(targetDate))
                        {
                            sheetView.Cells[targetRow, targetCol].Text = DateTime.Parse(targetDate).ToString("yyyy/MM/dd");
                        }
                    }
                }

                // 最終行への入力で行を追加する
                if (targetRow == sheetView.RowCount - 1 && !String.IsNullOrEmpty(sheetView.Cells[targetRow, targetCol].Text.Trim()))
                {
                    ToolMain_Common_Bz toolMain_Common_Bz = new ToolMain_Common_Bz();
                    toolMain_Common_Bz.parentForm = parentForm;
                    toolMain_Common_Bz.SpreadAddRow(sheetView.RowCount);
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
