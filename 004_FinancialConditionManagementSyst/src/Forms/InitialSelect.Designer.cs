namespace FinancialConditionManagementSystem.Forms
{
    partial class InitialSelect
    {
        private void InitializeComponent()
        {
        }
    }
}
