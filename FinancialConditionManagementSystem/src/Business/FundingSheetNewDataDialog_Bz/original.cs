 
//----ユーザー追加using Start ----//
 
//----ユーザー追加using End ----//
 
namespace FinancialConditionManagementSystem.Business.FundingSheetNewDataDialog_Bz
{
    /// <summary>
    /// Holds a settable reference to a FundingSheetNewDataDialog form on top of
    /// ControlProcessCommon, and its constructor only calls the base one.
    /// </summary>
    public class original : FinancialConditionManagementSystemCommon.Business.ControlProcessCommon
    {
        //----ユーザー追加 Start ----//
 
        public FinancialConditionManagementSystem.Forms.FundingSheetNewDataDialog parentForm { get; set; }
        //----ユーザー追加 End ----//
        public original()
            : base()
        {
        }
    }
}
