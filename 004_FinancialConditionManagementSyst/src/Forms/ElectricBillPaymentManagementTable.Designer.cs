namespace FinancialConditionManagementSystem.Forms
{
    partial class ElectricBillPaymentManagementTable
    {
        private void InitializeComponent()
        {
        }
    }
}
