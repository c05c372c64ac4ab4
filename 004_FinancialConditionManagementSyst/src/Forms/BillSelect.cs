namespace FinancialConditionManagementSystem.Forms
{
    public partial class BillSelect : FinancialConditionManagementSystemCommon.Forms.FinancialConditionManagementSystemFormCommon
    {
        public BillSelect()
        {
            InitializeComponent();
        }
    }
}
