/*
 * New button handler. It blanks the two edit boxes, switches the shared mode to New and calls
 * ControlSettings to open them for input. The ID label is left as it was; the confirm handler
 * replaces it with the maximum ID plus 1 before inserting.
 */
using Milestone.Business;
using FinancialConditionManagementSystemCommon.Business;

namespace FinancialConditionManagementSystem.Business.FinancialInstitutionMaster_Bz
{
    public class btnNew_Click_Bz : FinancialConditionManagementSystemCommon.Business.ControlProcessCommon
    {
        public Forms.FinancialInstitutionMaster parentForm { get; set; }

        public btnNew_Click_Bz() 
        {
            
        }

        public override void InitialProcess()
        {
            try 
            {
                base.InitialProcess();

                parentForm.txtFinancialInstitutionName.Text = "";
                parentForm.txtBranchName.Text = "";
                StaticDataCommon.processMode = ProcessMode.New;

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
