/*
 * Handles the cancel button on the lease company master form. InitialProcess switches the shared
 * process mode back to Search and reapplies control settings through the common helper.
 * MainProcess then reloads the edit fields from the active row of the list, or blanks them when
 * the list is empty.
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
    /// 取消ボタン押下処理クラス
    /// </summary>
    public class btnCancel_Click_Bz : ControlProcessCommon
    {
        public LeaseCompanyMaster parentForm { get; set; }
        /// <summary>
        /// Sets StaticDataCommon.processMode before calling ControlSettings, so the settings are
        /// applied with Search mode already in place.
        /// </summary>
        public override void InitialProcess()
        {
            try
            {
                base.InitialProcess();

                //検索モード選択
                StaticDataCommon.processMode = ProcessMode.Search;

                //リース会社情報一覧処理
                LeaseCompanyMaster_Common_Bz leaseCompanyMaster_Common_Bz = new LeaseCompanyMaster_Common_Bz();
                leaseCompanyMaster_Common_Bz.parentForm = parentForm;
                leaseCompanyMaster_Common_Bz.ControlSettings();

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// base.MainProcess is called outside the try block, unlike in InitialProcess.
        /// </summary>
        public override void MainProcess()
        {
            base.MainProcess();
            try
            {
                //リース会社情報一覧
                SheetView sheetView = parentForm.spdLeaseCompanyMasterList.Sheets[0];
                // Columns 0, 1 and 2 of the active row fill the name, the branch and the hidden ID
                // label. With no rows, all three are cleared instead.
                if(sheetView.Rows.Count > 0)
                {
                    parentForm.txtLeasingCompanyName.Text = sheetView.Cells[sheetView.ActiveRowIndex, 0].Text;
                    parentForm.txtBranchName.Text = sheetView.Cells[sheetView.ActiveRowIndex, 1].Text;
                    parentForm.lblLeaseCompanyMasterID.Text = sheetView.Cells[sheetView.ActiveRowIndex, 2].Text;
                }
                else
                {
                    parentForm.txtLeasingCompanyName.Text = "";
                    parentForm.txtBranchName.Text = "";
                    parentForm.lblLeaseCompanyMasterID.Text = "";
                }

            }
            catch
            {
                throw;
            }
        }
    }
}
