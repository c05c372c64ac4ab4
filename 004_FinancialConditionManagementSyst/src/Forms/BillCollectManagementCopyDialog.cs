namespace FinancialConditionManagementSystem.Forms
{
    public partial class BillCollectManagementCopyDialog : FinancialConditionManagementSystemCommon.Forms.FinancialConditionManagementSystemFormCommon
    {
        public BillCollectManagementCopyDialog()
        {
            InitializeComponent();
        }
    }
}
