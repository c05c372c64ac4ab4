namespace FinancialConditionManagementSystem.Forms
{
    public partial class FundingSheet : FinancialConditionManagementSystemCommon.Forms.FinancialConditionManagementSystemFormCommon
    {
        public FundingSheet()
        {
            InitializeComponent();
        }
    }
}
