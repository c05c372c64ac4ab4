namespace FinancialConditionManagementSystem.Forms
{
    partial class FundingSimulation
    {
        private void InitializeComponent()
        {
        }
    }
}
