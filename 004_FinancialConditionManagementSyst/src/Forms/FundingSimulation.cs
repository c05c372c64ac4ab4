namespace FinancialConditionManagementSystem.Forms
{
    public partial class FundingSimulation : FinancialConditionManagementSystemCommon.Forms.FinancialConditionManagementSystemFormCommon
    {
        public FundingSimulation()
        {
            InitializeComponent();
        }
    }
}
