/*
 * Shared helpers for the lease company master screen: one inserts and formats a row of the lease
 * company list sheet, and the other enables or disables the form's controls according to the
 * static process mode. Both act on the form assigned to parentForm, which must be set before
 * either method is called. The load handler creates an instance, assigns the form, calls
 * SpreadAddRow once per result row while filling the list, and calls ControlSettings afterwards.
 * ControlSettings reads the list's row count in Search mode, so it gives the right button state
 * only once the list has been filled.
 */
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using Milestone.Business;
using Milestone.DB;
using Milestone.Dialog;
using System.Windows.Forms;
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon.Business;
using System.Drawing;

namespace FinancialConditionManagementSystem.Business.LeaseCompanyMaster_Bz
{
    /// <summary>
    /// 共通処理クラス
    /// </summary>
    public class LeaseCompanyMaster_Common_Bz : ControlProcessCommon
    {
        /// <summary>
        /// Form whose controls both methods read and write; if it is left null, every call fails
        /// with a NullReferenceException on the first access.
        /// </summary>
        public LeaseCompanyMaster parentForm { get; set; }


        /// <summary>
        /// スプレッド共通項目セット
        /// </summary>
        public void SpreadAddRow(int rowindex)
        {
            try
            {
                //リース会社情報一覧
                SheetView sheetView = parentForm.spdLeaseCompanyMasterList.Sheets[0];
                // Inserts one row at rowindex and then styles only that row; the load handler
                // passes i while the sheet holds exactly i rows, so each call appends at the end,
                // e.g. index 3 after rows 0 to 2.
                sheetView.AddRows(rowindex, 1);
                sheetView.Rows[rowindex].Height = 20;
                sheetView.Rows[rowindex].Font = new Font("ＭＳ ゴシック", 12);
                sheetView.Rows[rowindex].VerticalAlignment = CellVerticalAlignment.Center;
                sheetView.Rows[rowindex].HorizontalAlignment = CellHorizontalAlignment.Left;
                TextCellType celltype = new TextCellType();
                // A plain text cell type together with Locked makes the row read-only in the grid,
                // so values are changed through the edit text boxes rather than in the sheet.
                sheetView.Rows[rowindex].CellType = celltype;
                sheetView.Rows[rowindex].Locked = true;
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// リース会社情報一覧系コントロール設定メソッド
        /// </summary>
        public void ControlSettings()
        {
            // New and Update share one layout: the search controls, the list and the mode buttons
            // are locked, while Cancel, Confirm and both edit boxes are opened; only the label
            // text and its colour differ, blue for New and green for Update.
            if (StaticDataCommon.processMode == ProcessMode.New || StaticDataCommon.processMode == ProcessMode.Update)
            {
                if (StaticDataCommon.processMode == ProcessMode.New)
                {
                    parentForm.lblMode.Text = "［　新規　］";
                    parentForm.lblMode.ForeColor = Color.Blue;
                }
                else
                {
                    parentForm.lblMode.Text = "［　訂正　］";
                    parentForm.lblMode.ForeColor = Color.Green;
                }

                parentForm.txtLeasingCompanyNameSearch.Enabled = false;
                parentForm.txtBranchNameSearch.Enabled = false;
                parentForm.btnSearch.Enabled = false;
                parentForm.btnClear.Enabled = false;
                parentForm.spdLeaseCompanyMasterList.Enabled = false;
                parentForm.btnDelete.Enabled = false;
                parentForm.btnNew.Enabled = false;
                parentForm.btnUpdate.Enabled = false;
                parentForm.btnCancel.Enabled = true;
                parentForm.txtLeasingCompanyName.Enabled = true;
                parentForm.txtBranchName.Enabled = true;
                parentForm.btnConfirm.Enabled = true;

                parentForm.txtLeasingCompanyName.BackColor = Color.White;
                parentForm.txtBranchName.BackColor = Color.White;
            }

            // Delete uses the same layout except that both edit boxes stay disabled, so the
            // selected record is shown read-only and only Cancel or Confirm can be pressed; the
            // mode label turns red.
            if (StaticDataCommon.processMode == ProcessMode.Delete)
            {
                parentForm.lblMode.Text = "［　削除　］";
                parentForm.lblMode.ForeColor = Color.Red;
                parentForm.txtLeasingCompanyNameSearch.Enabled = false;
                parentForm.txtBranchNameSearch.Enabled = false;
                parentForm.btnSearch.Enabled = false;
                parentForm.btnClear.Enabled = false;
                parentForm.spdLeaseCompanyMasterList.Enabled = false;
                parentForm.btnDelete.Enabled = false;
                parentForm.btnNew.Enabled = false;
                parentForm.btnUpdate.Enabled = false;
                parentForm.btnCancel.Enabled = true;
                parentForm.txtLeasingCompanyName.Enabled = false;
                parentForm.txtBranchName.Enabled = false;
                parentForm.btnConfirm.Enabled = true;

                parentForm.txtLeasingCompanyName.BackColor = Color.White;
                parentForm.txtBranchName.BackColor = Color.White;
            }

            // Search mode reopens the search controls and closes the edit area; a mode other than
            // New, Update, Delete or Search leaves every control as it was.
            if (StaticDataCommon.processMode == ProcessMode.Search)
            {
                parentForm.lblMode.Text = "";
                parentForm.txtLeasingCompanyNameSearch.Enabled = true;
                parentForm.txtBranchNameSearch.Enabled = true;
                parentForm.btnSearch.Enabled = true;
                parentForm.btnClear.Enabled = true;

                //検索結果件数
                if (parentForm.spdLeaseCompanyMasterList.Sheets[0].Rows.Count > 0)
                {
                    // The list, Delete and Update are usable only when the sheet has rows; with
                    // zero rows, as after a search that matches nothing, New stays the only mode
                    // button enabled.
                    parentForm.spdLeaseCompanyMasterList.Enabled = true;
                    parentForm.btnDelete.Enabled = true;
                    parentForm.btnNew.Enabled = true;
                    parentForm.btnUpdate.Enabled = true;
                }
                else
                {
                    parentForm.spdLeaseCompanyMasterList.Enabled = false;
                    parentForm.btnDelete.Enabled = false;
                    parentForm.btnNew.Enabled = true;
                    parentForm.btnUpdate.Enabled = false;
                }

                parentForm.btnCancel.Enabled = false;
                parentForm.txtLeasingCompanyName.Enabled = false;
                parentForm.txtBranchName.Enabled = false;
                parentForm.btnConfirm.Enabled = false;

                parentForm.txtLeasingCompanyNameSearch.BackColor = Color.White;
                parentForm.txtBranchNameSearch.BackColor = Color.White;
            }
        }
    }
}
