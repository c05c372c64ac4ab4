namespace FinancialConditionManagementSystem.Forms
{
    partial class BillCollectManagementCopyDialog
    {
        private void InitializeComponent()
        {
        }
    }
}
