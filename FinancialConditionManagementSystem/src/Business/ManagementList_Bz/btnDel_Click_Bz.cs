/*
 * Deletes the company in the active row through the InitialSetting dialog in delete mode. The
 * active row's column 0 text is parsed into StaticDataCommon.ManagementNumber before the dialog
 * opens. The row is removed from the grid only when the dialog was not cancelled, and the row
 * buttons are turned off once the grid is empty.
 */
using System.Collections.Generic;
using Milestone.Business;
using Milestone.Dialog;
using Milestone.Utility;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystemCommon.Data;
using FinancialConditionManagementSystemCommon.Business;
using FinancialConditionManagementSystemCommon.DB;
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystem.Forms;

namespace FinancialConditionManagementSystem.Business.ManagementList_Bz
{
    /// <summary>
    /// 削除ボタン
    /// </summary>
    public class btnDel_Click_Bz : ControlProcessCommon
    {
        /// <summary>
        /// 親フォーム
        /// </summary>
        public ManagementList parentForm { get; set; }

        /// <summary>
        /// メイン処理
        /// </summary>
        public override void MainProcess()
        {
            try
            {
                base.MainProcess();

                FarPoint.Win.Spread.SheetView sheet = parentForm.spdCollectPaymentCompanyMasterList.Sheets[0];

                StaticDataCommon.processMode = ProcessMode.Delete;
                InitialSetting initialSetting = new InitialSetting();
                // Column 0 holds the zero-padded number, which int.Parse reads back, so "000042"
                // gives 42. It is set before ShowDialog opens.
                StaticDataCommon.ManagementNumber = int.Parse(sheet.Cells[sheet.ActiveRowIndex, 0].Text);
                initialSetting.ShowDialog(parentForm);
                if (initialSetting.cancelFlg == true)
                {
                    controlFlg = false;
                    return;
                }
                // This method makes no database call of its own; it only removes the grid row
                // after the dialog returns without cancel.
                sheet.Rows[sheet.ActiveRowIndex].Remove();

                // After the last row is gone, update, delete and select have no row to act on.
                if (sheet.RowCount <= 0)
                {
                    parentForm.btnUpd.Enabled = false;
                    parentForm.btnDel.Enabled = false;
                    parentForm.btnSelect.Enabled = false;
                }
            }
            catch
            {
                throw;
            }
        }

    }
}
