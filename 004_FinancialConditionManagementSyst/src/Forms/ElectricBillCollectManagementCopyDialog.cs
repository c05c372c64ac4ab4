namespace FinancialConditionManagementSystem.Forms
{
    public partial class ElectricBillCollectManagementCopyDialog : FinancialConditionManagementSystemCommon.Forms.FinancialConditionManagementSystemFormCommon
    {
        public ElectricBillCollectManagementCopyDialog()
        {
            InitializeComponent();
        }
    }
}
