/*
 * Holds only the FundingSimulation form that this process class works on.
 */
using FinancialConditionManagementSystemCommon.Business;

namespace FinancialConditionManagementSystem.Business.FundingSimulation_Bz
{
    public class original : ControlProcessCommon
    {
        public Forms.FundingSimulation parentForm { get; set; }
    }
}
