/*
 * Prepares the lease company master screen for a new entry: it blanks the name and branch text
 * boxes, switches the shared processMode to New and has LeaseCompanyMaster_Common_Bz reapply the
 * control settings for that mode. The record itself is inserted later by btnConfirm_Click_Bz.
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
    /// 新規ボタン押下処理クラス
    /// </summary>
    public class btnNew_Click_Bz : ControlProcessCommon
    {
        public LeaseCompanyMaster parentForm { get; set; }
        public override void InitialProcess()
        {
            try
            {
                base.InitialProcess();

                //リース会社情報入力クリア
                parentForm.txtLeasingCompanyName.Text = "";
                // The ID label is left as it is; in New mode btnConfirm_Click_Bz replaces the ID
                // with a freshly allocated one before inserting and then writes it back to the
                // label.
                parentForm.txtBranchName.Text = "";

                //新規モード選択
                StaticDataCommon.processMode = ProcessMode.New;
                
                //リース会社情報一覧設定処理
                LeaseCompanyMaster_Common_Bz leaseCompanyMaster_Common_Bz = new LeaseCompanyMaster_Common_Bz();
                leaseCompanyMaster_Common_Bz.parentForm = parentForm;
                // Called after the mode change so the helper sees New.
                leaseCompanyMaster_Common_Bz.ControlSettings();

            }
            catch
            {
                throw;
            }
        }
    }
}
