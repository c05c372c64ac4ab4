namespace FinancialConditionManagementSystem.Forms
{
    partial class FundingContentCopy
    {
        private void InitializeComponent()
        {
        }
    }
}
