/*
 * Search handler. InitialProcess empties the list. MainProcess then reuses the load class's
 * MainProcess to query with the current search texts and refill the list and edit area, sets the
 * mode to Init, and applies the control layout.
 */
using Milestone.Business;
using FarPoint.Win.Spread;
using FinancialConditionManagementSystemCommon.Business;

namespace FinancialConditionManagementSystem.Business.FinancialInstitutionMaster_Bz
{
    public class btnSearch_Click_Bz : FinancialConditionManagementSystemCommon.Business.ControlProcessCommon
    {
        public Forms.FinancialInstitutionMaster parentForm { get; set; }

        public btnSearch_Click_Bz() 
        {
            
        }

        public override void InitialProcess()
        {
            try
            {
                base.InitialProcess();

                SheetView SheetView_9 = parentForm.spdFinancialInstitutionList.Sheets[0];
                // Clearing first is needed because the load routine inserts each result at its own
                // row index; any older rows would otherwise be pushed down below the new results.
                SheetView_9.Rows.Count = 0;

            }
            catch 
            {
                throw;
            }
        }

        public override void MainProcess()
        {
            try
            {
                base.MainProcess();

                FinancialInstitutionMaster_Load_Bz financialInstitutionMaster_Load_Bz = new FinancialInstitutionMaster_Load_Bz();
                financialInstitutionMaster_Load_Bz.parentForm = parentForm;

                // Only MainProcess is called, not the load class's InitialProcess, so the search
                // boxes keep their text.
                financialInstitutionMaster_Load_Bz.MainProcess();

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
    }
}
