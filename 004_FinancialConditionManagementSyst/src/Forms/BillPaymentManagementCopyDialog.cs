namespace FinancialConditionManagementSystem.Forms
{
    public partial class BillPaymentManagementCopyDialog : FinancialConditionManagementSystemCommon.Forms.FinancialConditionManagementSystemFormCommon
    {
        public BillPaymentManagementCopyDialog()
        {
            InitializeComponent();
        }
    }
}
