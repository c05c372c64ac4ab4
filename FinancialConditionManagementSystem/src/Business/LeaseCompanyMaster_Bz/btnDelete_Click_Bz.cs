/*
 * Puts the lease company master screen into Delete mode when the delete button is pressed: it sets
 * the shared StaticDataCommon.processMode and has LeaseCompanyMaster_Common_Bz reapply the control
 * settings; the record is only removed later, when btnConfirm_Click_Bz runs in that mode.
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
    /// 削除ボタン押下処理クラス
    /// </summary>
    public class btnDelete_Click_Bz : ControlProcessCommon
    {
        public LeaseCompanyMaster parentForm { get; set; }
        public override void InitialProcess()
        {
            try
            {
                base.InitialProcess();
                //削除モード選択
                StaticDataCommon.processMode = ProcessMode.Delete;
                
                //リース会社情報一覧コントロール設定処理
                LeaseCompanyMaster_Common_Bz leaseCompanyMaster_Common_Bz = new LeaseCompanyMaster_Common_Bz();
                leaseCompanyMaster_Common_Bz.parentForm = parentForm;
                // The mode is assigned before ControlSettings is called, so the helper sees Delete
                // mode.
                leaseCompanyMaster_Common_Bz.ControlSettings();

            }
            catch
            {
                throw;
            }
        }
    }
}
