namespace FinancialConditionManagementSystem.Forms
{
    partial class FundingConfirm
    {
        private void InitializeComponent()
        {
        }
    }
}
