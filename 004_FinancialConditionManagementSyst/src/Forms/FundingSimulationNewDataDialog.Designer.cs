namespace FinancialConditionManagementSystem.Forms
{
    partial class FundingSimulationNewDataDialog
    {
        private void InitializeComponent()
        {
        }
    }
}
