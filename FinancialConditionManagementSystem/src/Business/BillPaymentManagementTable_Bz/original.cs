/*
 * Declares a ControlProcessCommon subclass whose only member is a settable reference to an
 * ElectricBillPaymentManagementTable parent form. It overrides nothing, so everything it does
 * comes from the inherited base class.
 */
using System.Windows.Forms;
using Milestone.Dialog;
using FarPoint.Win.Spread;
using FinancialConditionManagementSystemCommon.Business;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystem.Forms;
using Milestone.Utility;
using FinancialConditionManagementSystem.DB;
using Milestone.Business;

namespace FinancialConditionManagementSystem.Business.BillPaymentManagementTable_Bz
{
    /// <summary>
    /// 電気料支払表/確定ボタンクリック
    /// </summary>
    public class original : ControlProcessCommon
    {
        /// <summary>
        /// 親画面
        /// </summary>
        public ElectricBillPaymentManagementTable parentForm
        {
            get;
            set;
        }
    }
}
