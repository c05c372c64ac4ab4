/*
 * Shows the lease company master form modally over the menu and disposes it after it closes, with
 * no funding-data check first. In multi-company mode its button stays disabled until the company
 * has an accounting period.
 */
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon.Business;

namespace FinancialConditionManagementSystem.Business.FinancialConditionManagementSystemMenu_Bz
{
    /// <summary>
    /// リース会社
    /// </summary>
    /// <remarks>リース会社</remarks>
    public class btnLeasingCompanySetting_Click_Bz : ControlProcessCommon
    {
        /// <summary>
        /// 親フォーム
        /// </summary>
        public Forms.FinancialConditionManagementSystemMenu parentForm { get; set; }

        /// <summary>
        /// メイン処理
        /// </summary>
        /// <remarks>メイン処理用</remarks>
        public override void MainProcess()
        {
            try
            {
                base.MainProcess();

                LeaseCompanyMaster leaseCompanyMasterFrm = new LeaseCompanyMaster();
                leaseCompanyMasterFrm.ShowDialog(parentForm);
                leaseCompanyMasterFrm.Dispose();
            }
            catch
            {
                throw;
            }
        }
    }
}
