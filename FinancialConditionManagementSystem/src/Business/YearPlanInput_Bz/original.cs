/*
 * Declares a processing class for the yearly plan input screen that only holds the screen it
 * belongs to. With no overridden processing step, it adds nothing to ControlProcessCommon.
 */
using FinancialConditionManagementSystemCommon.Business;

namespace FinancialConditionManagementSystem.Business.YearPlanInput_Bz
{
    /// <summary>
    /// Follows the same parentForm property shape as the other handlers in this folder.
    /// </summary>
    public class original : ControlProcessCommon
    {
        //--------------------------------------------------------------------------------
        /// <summary>
        /// 親画面
        /// </summary>
        //--------------------------------------------------------------------------------
        public FinancialConditionManagementSystem.Forms.YearPlanInput parentForm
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
