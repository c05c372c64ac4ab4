/*
 * Clear handler. In one MainProcess it resets the mode to Init, empties the search and edit boxes,
 * ID label, mode label and list, and then calls ControlSettings. With zero rows, ControlSettings
 * leaves only New enabled besides the search controls.
 */
using Milestone.Business;
using FinancialConditionManagementSystemCommon.Business;

namespace FinancialConditionManagementSystem.Business.FinancialInstitutionMaster_Bz
{
    public class btnClear_Click_Bz : FinancialConditionManagementSystemCommon.Business.ControlProcessCommon
    {
        public Forms.FinancialInstitutionMaster parentForm { get; set; }

        public btnClear_Click_Bz() 
        {
            
        }

        public override void MainProcess()
        {
            try 
            {
                base.MainProcess();

                StaticDataCommon.processMode = ProcessMode.Init;

                parentForm.txtFinancialInstitutionNameSearch.Text = "";
                parentForm.txtBranchNameSearch.Text = "";
                parentForm.txtFinancialInstitutionName.Text = "";
                parentForm.txtBranchName.Text = "";
                // Dropping every row is what makes ControlSettings disable the list, Update and
                // Delete.
                parentForm.spdFinancialInstitutionList.Sheets[0].Rows.Count = 0;
                parentForm.lblMode.Text = "";
                parentForm.lblFinancialInstitutionID.Text = "";

                FinancialInstitutionMaster_Common_Bz financialInstitutionMaster_Common_Bz = new FinancialInstitutionMaster_Common_Bz();
                financialInstitutionMaster_Common_Bz.parentForm = parentForm;

                financialInstitutionMaster_Common_Bz.ControlSettings();
            }
            catch 
            {
                throw;
            }
        }
    }
}
