/*
 * Copies the clicked row of the lease company list into the edit boxes and the ID label, so the
 * record picked in the list becomes the one shown in the edit area.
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
    /// リース会社情報一覧セルクリック処理クラス
    /// </summary>
    public class spdLeaseCompanyMasterList_CellClick_Bz : ControlProcessCommon
    {
        /// <summary>
        /// Row index of the click, set by the caller before MainProcess; it must lie within the
        /// sheet's current rows.
        /// </summary>
        public int clickRow { get; set; }
        public LeaseCompanyMaster parentForm { get; set; }

        public override void MainProcess()
        {
            try
            {
                base.MainProcess();

                //リース会社情報一覧
                SheetView sheetView = parentForm.spdLeaseCompanyMasterList.Sheets[0];

                // Column order matches what the load handler writes: 0 is the name, 1 the branch
                // name and 2 the ID.
                parentForm.txtLeasingCompanyName.Text = sheetView.Cells[clickRow, 0].Text;
                parentForm.txtBranchName.Text = sheetView.Cells[clickRow, 1].Text;
                parentForm.lblLeaseCompanyMasterID.Text = sheetView.Cells[clickRow, 2].Text;

            }
            catch
            {
                throw;
            }
        }
    }
}
