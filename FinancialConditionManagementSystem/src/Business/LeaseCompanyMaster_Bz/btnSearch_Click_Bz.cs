/*
 * Reloads the lease company list when the search button is pressed. InitialProcess empties the
 * first sheet of the list spread; MainProcess then runs LeaseCompanyMaster_Load_Bz.MainProcess
 * against the same form, sets processMode back to Search and reapplies the control settings, which
 * also leaves any New, Update or Delete mode that was in progress.
 */
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using Milestone.Business;
using Milestone.DB;
using Milestone.Dialog;
using System.Windows.Forms;
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon.Business;


namespace FinancialConditionManagementSystem.Business.LeaseCompanyMaster_Bz
{
    /// <summary>
    /// 検索ボタン押下処理クラス
    /// </summary>
    public class btnSearch_Click_Bz : ControlProcessCommon
    {
        public LeaseCompanyMaster parentForm { get; set; }
        public override void InitialProcess()
        {
            try
            {
                base.InitialProcess();

                SheetView sheetView = parentForm.spdLeaseCompanyMasterList.Sheets[0];
                // Setting the row count to 0 removes every existing row, so rows from an earlier
                // search do not remain when the load runs.
                sheetView.Rows.Count = 0;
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

                LeaseCompanyMaster_Load_Bz bz = new LeaseCompanyMaster_Load_Bz();
                bz.parentForm = parentForm;
                // Only the load class's main step is invoked here, not its initial or post steps,
                // and it receives the same form instance.
                bz.MainProcess();

                // The mode is set after the load and before ControlSettings, so the helper sees
                // Search.
                StaticDataCommon.processMode = ProcessMode.Search;
                    
                //リース会社情報一覧コントロール設定処理
                LeaseCompanyMaster_Common_Bz leaseCompanyMaster_Common_Bz = new LeaseCompanyMaster_Common_Bz();
                leaseCompanyMaster_Common_Bz.parentForm = parentForm;
                leaseCompanyMaster_Common_Bz.ControlSettings();
               
            }
            catch
            {
                throw;
            }
        }

    }
}
