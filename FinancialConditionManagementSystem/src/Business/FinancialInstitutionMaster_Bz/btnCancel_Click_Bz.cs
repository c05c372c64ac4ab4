/*
 * Cancel handler. It returns the screen to Init mode, re-enables the search side through
 * ControlSettings, and then discards anything typed into the edit area. It does this by reloading
 * the edit area from the active list row, or emptying it when the list has no rows.
 */
using Milestone.Business;
using FinancialConditionManagementSystemCommon.Business;
using FarPoint.Win.Spread;
using System.Windows.Forms;

namespace FinancialConditionManagementSystem.Business.FinancialInstitutionMaster_Bz
{
    public class btnCancel_Click_Bz : FinancialConditionManagementSystemCommon.Business.ControlProcessCommon
    {
        public Forms.FinancialInstitutionMaster parentForm { get; set; }

        public btnCancel_Click_Bz() 
        {
            
        }

        /// <summary>
        /// The mode is reset before ControlSettings runs so that the Init layout is applied.
        /// </summary>
        public override void InitialProcess()
        {
            try 
            {
                base.InitialProcess();
                StaticDataCommon.processMode = ProcessMode.Init;

                FinancialInstitutionMaster_Common_Bz financialInstitutionMaster_Common_Bz = new FinancialInstitutionMaster_Common_Bz();
                financialInstitutionMaster_Common_Bz.parentForm = parentForm;

                financialInstitutionMaster_Common_Bz.ControlSettings();

            }
            catch 
            {
                throw;
            }
        }

        public override void MainProcess()
        {
            base.MainProcess();
            try 
            {
                SheetView SheetView_9 = parentForm.spdFinancialInstitutionList.Sheets[0];

                // The edit boxes and ID label are refilled from the three columns of the active
                // row, which undoes edits made in New or Update mode; with no rows there is
                // nothing to restore, so they are blanked.
                if (SheetView_9.Rows.Count > 0)
                {
                    parentForm.txtFinancialInstitutionName.Text = SheetView_9.Cells[SheetView_9.ActiveRowIndex, 0].Text;
                    parentForm.txtBranchName.Text = SheetView_9.Cells[SheetView_9.ActiveRowIndex, 1].Text;
                    parentForm.lblFinancialInstitutionID.Text = SheetView_9.Cells[SheetView_9.ActiveRowIndex, 2].Text;
                }
                else 
                {
                    parentForm.txtFinancialInstitutionName.Text = "";
                    parentForm.txtBranchName.Text = "";
                    parentForm.lblFinancialInstitutionID.Text = "";
                }



            }
            catch 
            {
                throw;
            }
        }

    }
}
