/*
 * Shows the financial institution master form modally over the menu and disposes it when it
 * closes, with no InitialProcess check first. The button is visible only when BillCollectPayON was
 * set at load. In multi-company mode it stays disabled until an accounting period exists.
 */
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon.Business;

namespace FinancialConditionManagementSystem.Business.FinancialConditionManagementSystemMenu_Bz
{
    /// <summary>
    /// 金融機関
    /// </summary>
    /// <remarks>金融機関</remarks>
    public class btnFinancialInstitutionSetting_Click_Bz : ControlProcessCommon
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

                FinancialInstitutionMaster financialInstitutionMasterFrm = new FinancialInstitutionMaster();
                financialInstitutionMasterFrm.ShowDialog(parentForm);
                financialInstitutionMasterFrm.Dispose();
            }
            catch
            {
                throw;
            }
        }
    }
}
