namespace FinancialConditionManagementSystem.Forms
{
    partial class BillSelect
    {
        private void InitializeComponent()
        {
        }
    }
}
