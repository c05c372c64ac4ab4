namespace FinancialConditionManagementSystem.Forms
{
    public partial class FundingConfirm : FinancialConditionManagementSystemCommon.Forms.FinancialConditionManagementSystemFormCommon
    {
        public FundingConfirm()
        {
            InitializeComponent();
        }
    }
}
