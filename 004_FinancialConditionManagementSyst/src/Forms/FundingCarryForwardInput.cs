namespace FinancialConditionManagementSystem.Forms
{
    public partial class FundingCarryForwardInput : FinancialConditionManagementSystemCommon.Forms.FinancialConditionManagementSystemFormCommon
    {
        public FundingCarryForwardInput()
        {
            InitializeComponent();
        }
    }
}
