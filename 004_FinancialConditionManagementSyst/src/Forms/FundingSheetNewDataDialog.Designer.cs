namespace FinancialConditionManagementSystem.Forms
{
    partial class FundingSheetNewDataDialog
    {
        private void InitializeComponent()
        {
        }
    }
}
