/*
 * Declares an empty processing class for the funding carry-forward input form, holding only a
 * parentForm reference and a constructor that does nothing.
 */
using Milestone.Business;
using Milestone.Dialog;
using Milestone.DB;
using FinancialConditionManagementSystemCommon.Business;
using Milestone.Utility;
using FarPoint.Win.Spread;

namespace FinancialConditionManagementSystem.Business.FundingCarryForwardInput_Bz
{
    public class original : FinancialConditionManagementSystemCommon.Business.ControlProcessCommon
    {
        public Forms.FundingCarryForwardInput parentForm { get; set; }

        public original()
        {
        }
    }
}
