namespace FinancialConditionManagementSystem.Forms
{
    public partial class ElectricBillPaymentManagementTable : FinancialConditionManagementSystemCommon.Forms.FinancialConditionManagementSystemFormCommon
    {
        public ElectricBillPaymentManagementTable()
        {
            InitializeComponent();
        }
    }
}
