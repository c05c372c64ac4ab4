namespace FinancialConditionManagementSystem.Forms
{
    partial class ElectricBillCollectManagementCopyDialog
    {
        private void InitializeComponent()
        {
        }
    }
}
