namespace FinancialConditionManagementSystem.Forms
{
    partial class FundingSheet
    {
        private void InitializeComponent()
        {
        }
    }
}
