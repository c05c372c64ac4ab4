namespace FinancialConditionManagementSystem.Forms
{
    public partial class FundingSheetNewDataDialog : FinancialConditionManagementSystemCommon.Forms.FinancialConditionManagementSystemFormCommon
    {
        public FundingSheetNewDataDialog()
        {
            InitializeComponent();
        }
    }
}
