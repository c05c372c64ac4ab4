/*
 * Copies the name, branch name and ID from the clicked list row into the edit area and ID label,
 * which is how a record is chosen for a later Update or Delete.
 */
using Milestone.Business;
using FarPoint.Win.Spread;

namespace FinancialConditionManagementSystem.Business.FinancialInstitutionMaster_Bz
{
    public class spdFinancialInstitutionList_CellClick_Bz : FinancialConditionManagementSystemCommon.Business.ControlProcessCommon
    {
        public Forms.FinancialInstitutionMaster parentForm { get; set; }

        /// <summary>
        /// Row index of the clicked cell, set by the caller before MainProcess runs; it must be a
        /// valid row of the list's first sheet.
        /// </summary>
        public int clickRow { get; set; }
        
        public spdFinancialInstitutionList_CellClick_Bz() 
        {
            
        }


        public override void MainProcess()
        {
            try 
            {
                base.MainProcess();

                SheetView SheetView_1 = parentForm.spdFinancialInstitutionList.Sheets[0];
                parentForm.txtFinancialInstitutionName.Text = SheetView_1.Cells[clickRow, 0].Text;
                parentForm.txtBranchName.Text = SheetView_1.Cells[clickRow, 1].Text;
                parentForm.lblFinancialInstitutionID.Text = SheetView_1.Cells[clickRow, 2].Text;
            }
            catch 
            {
                throw;
            }
        }
    }
}
