namespace FinancialConditionManagementSystem.Forms
{
    public partial class FundingContentCopy : FinancialConditionManagementSystemCommon.Forms.FinancialConditionManagementSystemFormCommon
    {
        public FundingContentCopy()
        {
            InitializeComponent();
        }
    }
}
