/*
 * Shared helpers for the financial institution master screen. One inserts and formats a row in the
 * list spread's first sheet. The other sets the mode label, enabled flags and back colours on the
 * form from the shared StaticDataCommon.processMode. Most of the screen's handler classes create
 * their own instance, assign parentForm, change processMode and then call ControlSettings, so the
 * control layout follows that single shared value. parentForm must be assigned before either
 * method is called, because both dereference it.
 */
using Milestone.Business;
using System;
using System.Linq;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using System.Windows.Forms;
using FinancialConditionManagementSystemCommon.Business;
using System.Drawing;

namespace FinancialConditionManagementSystem.Business.FinancialInstitutionMaster_Bz
{
    public class FinancialInstitutionMaster_Common_Bz : FinancialConditionManagementSystemCommon.Business.ControlProcessCommon
    {
        /// <summary>
        /// The form whose controls both methods read and write; it is null until the caller assigns
        /// it.
        /// </summary>
        public Forms.FinancialInstitutionMaster parentForm { get; set; }

        public FinancialInstitutionMaster_Common_Bz() 
        {
            
        }


        /// <summary>
        /// Inserts one row before rowindex, so later rows shift down, and formats it: height 20, a
        /// 12-point font, centred vertically, left aligned, and a locked text cell type. The loader
        /// appends with it by passing the current row count on an empty sheet. The confirm handler
        /// uses it to insert a saved new record at the active row.
        /// </summary>
        public void SpreadAddRow(int rowindex)
        {
            try
            {
                SheetView sheetView_1 = parentForm.spdFinancialInstitutionList.Sheets[0];

                sheetView_1.AddRows(rowindex, 1);
                sheetView_1.Rows[rowindex].Height = 20;
                sheetView_1.Rows[rowindex].Font = new System.Drawing.Font("ＭＳ ゴシック", 12);
                sheetView_1.Rows[rowindex].VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
                sheetView_1.Rows[rowindex].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
               
                TextCellType sheetView_1_TextCellType = new TextCellType();
                sheetView_1.Rows[rowindex].CellType = sheetView_1_TextCellType;
                // Locked cells cannot be typed into in the grid, so list values change only
                // through the edit boxes and the confirm handler.
                sheetView_1.Rows[rowindex].Locked = true;

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// New and Update lock the search area, list and other buttons, and open the two edit boxes
        /// plus Confirm and Cancel. Del does the same but keeps the edit boxes disabled, so the
        /// shown record can only be confirmed, not edited. Init reverses all of this. A mode
        /// outside these four leaves every control unchanged.
        /// </summary>
        public void ControlSettings()
        {
            if (StaticDataCommon.processMode == ProcessMode.New || StaticDataCommon.processMode == ProcessMode.Update)
            {
                if (StaticDataCommon.processMode == ProcessMode.New)
                {
                    parentForm.lblMode.Text = "［　新規　］";
                    parentForm.lblMode.ForeColor = System.Drawing.Color.Blue;
                }
                else
                {
                    parentForm.lblMode.Text = "［　訂正　］";
                    parentForm.lblMode.ForeColor = System.Drawing.Color.Green;
                }

                parentForm.txtFinancialInstitutionNameSearch.Enabled = false;
                parentForm.txtBranchNameSearch.Enabled = false;
                parentForm.btnSearch.Enabled = false;
                parentForm.btnClear.Enabled = false;
                parentForm.spdFinancialInstitutionList.Enabled = false;
                parentForm.btnDelete.Enabled = false;
                parentForm.btnNew.Enabled = false;
                parentForm.btnUpdate.Enabled = false;
                parentForm.btnCancel.Enabled = true;
                parentForm.txtFinancialInstitutionName.Enabled = true;
                parentForm.txtBranchName.Enabled = true;
                parentForm.btnConfirm.Enabled = true;

                // White here clears the red marks that a failed required-field check in the
                // confirm handler leaves on the edit boxes.
                parentForm.txtFinancialInstitutionName.BackColor = System.Drawing.Color.White;
                parentForm.txtBranchName.BackColor = System.Drawing.Color.White;

             }

            if (StaticDataCommon.processMode == ProcessMode.Del)
            {
                parentForm.lblMode.Text = "［　削除　］";
                parentForm.lblMode.ForeColor = System.Drawing.Color.Red;

                parentForm.txtFinancialInstitutionNameSearch.Enabled = false;
                parentForm.txtBranchNameSearch.Enabled = false;
                parentForm.btnSearch.Enabled = false;
                parentForm.btnClear.Enabled = false;
                parentForm.spdFinancialInstitutionList.Enabled = false;
                parentForm.btnDelete.Enabled = false;
                parentForm.btnNew.Enabled = false;
                parentForm.btnUpdate.Enabled = false;
                parentForm.btnCancel.Enabled = true;
                parentForm.txtFinancialInstitutionName.Enabled = false;
                parentForm.txtBranchName.Enabled = false;
                parentForm.btnConfirm.Enabled = true;

                parentForm.txtFinancialInstitutionName.BackColor = System.Drawing.Color.White;
                parentForm.txtBranchName.BackColor = System.Drawing.Color.White;

            }


            if (StaticDataCommon.processMode == ProcessMode.Init)
            {
                parentForm.lblMode.Text = "";

                parentForm.txtFinancialInstitutionNameSearch.Enabled = true;
                parentForm.txtBranchNameSearch.Enabled = true;
                parentForm.btnSearch.Enabled = true;
                parentForm.btnClear.Enabled = true;

                // When the list has no rows, only New is offered, because Update and Delete act on
                // a record taken from the list.
                if (parentForm.spdFinancialInstitutionList.Sheets[0].Rows.Count <= 0)
                {
                    parentForm.spdFinancialInstitutionList.Enabled = false;
                    parentForm.btnDelete.Enabled = false;
                    parentForm.btnNew.Enabled = true;
                    parentForm.btnUpdate.Enabled = false;
                }
                else 
                {
                    parentForm.spdFinancialInstitutionList.Enabled = true;
                    parentForm.btnDelete.Enabled = true;
                    parentForm.btnNew.Enabled = true;
                    parentForm.btnUpdate.Enabled = true;
                }
                parentForm.btnCancel.Enabled = false;
                parentForm.txtFinancialInstitutionName.Enabled = false;
                parentForm.txtBranchName.Enabled = false;
                parentForm.btnConfirm.Enabled = false;

                // Only the search boxes are reset to white here; the edit boxes get white again
                // when New, Update or Del is entered.
                parentForm.txtFinancialInstitutionNameSearch.BackColor = System.Drawing.Color.White;
                parentForm.txtBranchNameSearch.BackColor = System.Drawing.Color.White;
            }
            
        }

    }
}
