/*
 * Holds a reference to the FundingSimulationNewDataDialog and adds no processing of its own.
 */
using FinancialConditionManagementSystemCommon.Business;

namespace FinancialConditionManagementSystem.Business.FundingSimulationNewDataDialog_Bz
{
    public class original : ControlProcessCommon
    {
        public Forms.FundingSimulationNewDataDialog parentForm { get; set; }

    }
}
