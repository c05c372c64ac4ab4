/*
 * Shows the collect-payment company master form modally over the menu and disposes it after it
 * closes. There is no InitialProcess override, so no funding-data check runs first.
 */
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon.Business;

namespace FinancialConditionManagementSystem.Business.FinancialConditionManagementSystemMenu_Bz
{
    /// <summary>
    /// 回収支払会社
    /// </summary>
    /// <remarks>回収支払会社</remarks>
    public class btnCollectPaymentSetting_Click_Bz : ControlProcessCommon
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

                CollectPaymentCompanyMaster collectPaymentCompanyMasterFrm = new CollectPaymentCompanyMaster();
                collectPaymentCompanyMasterFrm.ShowDialog(parentForm);
                // ShowDialog blocks until the form closes, so Dispose runs only after the user has
                // left it.
                collectPaymentCompanyMasterFrm.Dispose();
            }
            catch
            {
                throw;
            }
        }
    }
}
