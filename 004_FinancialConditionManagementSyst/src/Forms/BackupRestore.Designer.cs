namespace FinancialConditionManagementSystem.Forms
{
    partial class BackupRestore
    {
        private void InitializeComponent()
        {
        }
    }
}
