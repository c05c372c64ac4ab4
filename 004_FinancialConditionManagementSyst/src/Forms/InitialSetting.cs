namespace FinancialConditionManagementSystem.Forms
{
    public partial class InitialSetting : FinancialConditionManagementSystemCommon.Forms.FinancialConditionManagementSystemFormCommon
    {
        public InitialSetting()
        {
            InitializeComponent();
        }
    }
}
