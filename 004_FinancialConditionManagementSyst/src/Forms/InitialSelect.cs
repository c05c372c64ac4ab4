namespace FinancialConditionManagementSystem.Forms
{
    public partial class InitialSelect : FinancialConditionManagementSystemCommon.Forms.FinancialConditionManagementSystemFormCommon
    {
        public InitialSelect()
        {
            InitializeComponent();
        }
    }
}
