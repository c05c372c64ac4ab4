namespace FinancialConditionManagementSystem.Forms
{
    partial class InitialSetting
    {
        private void InitializeComponent()
        {
        }
    }
}
