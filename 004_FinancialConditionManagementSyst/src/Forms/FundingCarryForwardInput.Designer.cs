namespace FinancialConditionManagementSystem.Forms
{
    partial class FundingCarryForwardInput
    {
        private void InitializeComponent()
        {
        }
    }
}
