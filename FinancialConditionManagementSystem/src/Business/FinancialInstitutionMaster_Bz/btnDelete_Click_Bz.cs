/*
 * Delete button handler. It switches the shared mode to Del and lets ControlSettings lock the
 * search area and list while keeping the edit boxes read-only. The record currently shown is then
 * what the confirm handler removes after its confirmation dialog.
 */
using Milestone.Business;
using FinancialConditionManagementSystemCommon.Business;

namespace FinancialConditionManagementSystem.Business.FinancialInstitutionMaster_Bz
{
    public class btnDelete_Click_Bz : FinancialConditionManagementSystemCommon.Business.ControlProcessCommon
    {
        public Forms.FinancialInstitutionMaster parentForm { get; set; }

        public btnDelete_Click_Bz() 
        {
            
        }

        public override void InitialProcess()
        {
            try 
            {
                base.InitialProcess();
                StaticDataCommon.processMode = ProcessMode.Del;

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
