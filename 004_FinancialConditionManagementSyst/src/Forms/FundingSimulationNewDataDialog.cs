namespace FinancialConditionManagementSystem.Forms
{
    public partial class FundingSimulationNewDataDialog : FinancialConditionManagementSystemCommon.Forms.FinancialConditionManagementSystemFormCommon
    {
        public FundingSimulationNewDataDialog()
        {
            InitializeComponent();
        }
    }
}
