namespace FinancialConditionManagementSystem.Forms
{
    partial class BillPaymentManagementCopyDialog
    {
        private void InitializeComponent()
        {
        }
    }
}
