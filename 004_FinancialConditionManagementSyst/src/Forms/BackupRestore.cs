namespace FinancialConditionManagementSystem.Forms
{
    public partial class BackupRestore : FinancialConditionManagementSystemCommon.Forms.FinancialConditionManagementSystemFormCommon
    {
        public BackupRestore()
        {
            InitializeComponent();
        }
    }
}
