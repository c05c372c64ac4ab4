/*
 * Updates the add, delete and register buttons as focus moves between rows. This happens only for
 * yearly input in the annual view and outside reference mode. The buttons are first enabled, then
 * disabled again if the destination row (e.NewRow) holds a valid date and isLockDesignation is
 * true. The final condition is that isPassClosingTargetDate is true for that date with slashes
 * removed. parentForm, contents_Data and e must all be set before MainProcess.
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
    /// spdContentsList_LeaveCellイベント
    /// </summary>
    public class spdContentsList_LeaveCell_Bz : ControlProcessCommon
    {
    #region プロパティ定義
        /// <summary>
        /// 親フォーム
        /// </summary>
        public SalesManagementTable parentForm { get; set; }
        /// <summary>
        /// コンテンツデータ
        /// </summary>
        public Contents_Data contents_Data { get; set; }
        /// <summary>
        /// イベント
        /// </summary>
        public FarPoint.Win.Spread.LeaveCellEventArgs e { get; set; }
    #endregion

    #region コンストラクタ
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public spdContentsList_LeaveCell_Bz()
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
                ProcessCommon objCommon = new ProcessCommon();
                DateTimeUtil dateTimeUtil = new DateTimeUtil();

                if (StaticDataCommon.processMode != ProcessMode.REFERENCE)
                {
                    if (contents_Data.dataID == DataID.YEARLY_INPUT)
                    {
                        // 年次入力画面
                        if (parentForm.cmdMonth.Text == "年間表示")
                        {
                            // The buttons are enabled first, so moving from a closed row to an
                            // open or blank row turns them back on.
                            parentForm.btnAddLine.Enabled = true;
                            parentForm.btnDelete.Enabled = true;
                            parentForm.btnRegistrarion.Enabled = true;

                            // Both checks must pass before any closing check is made: the date
                            // text must be non-empty once slashes are removed, and it must pass
                            // the date-format check. Otherwise the buttons stay enabled.
                            if (!String.IsNullOrEmpty(objSheet.Cells[e.NewRow, 1].Text.Replace("/", "")) && dateTimeUtil.CheckDateFormat(objSheet.Cells[e.NewRow, 1].Text)) {
                                if (objCommon.isLockDesignation()) {
                                    // Only this check decides closure for the destination row's
                                    // date.
                                    if (objCommon.isPassClosingTargetDate(objSheet.Cells[e.NewRow, 1].Text.Replace("/", ""))) {
                                        parentForm.btnAddLine.Enabled = false;
                                        parentForm.btnDelete.Enabled = false;
                                        parentForm.btnRegistrarion.Enabled = false;
                                    }
                                }
                            }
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
