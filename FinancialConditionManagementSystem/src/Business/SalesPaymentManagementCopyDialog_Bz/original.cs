/*
 * Declares a processing class for the sales/payment copy dialog that only stores the dialog it
 * belongs to. It overrides no processing step, so running it does only what ControlProcessCommon
 * does.
 */
using FinancialConditionManagementSystemCommon.Business;

namespace FinancialConditionManagementSystem.Business.SalesPaymentManagementCopyDialog_Bz
{
    /// <summary>
    /// Shares the parentForm property shape of the other handler classes in this folder.
    /// </summary>
    public class original : ControlProcessCommon
    {
        //--------------------------------------------------------------------------------
        /// <summary>
        /// 親画面
        /// </summary>
        //--------------------------------------------------------------------------------
        public FinancialConditionManagementSystem.Forms.SalesPaymentManagementCopyDialog parentForm
        {
            get;
            set;
        }

        //--------------------------------------------------------------------------------
        /// <summary>
        /// コンストラクタ
        /// </summary>
        //--------------------------------------------------------------------------------
        public original()
        {
        }
    }
}
