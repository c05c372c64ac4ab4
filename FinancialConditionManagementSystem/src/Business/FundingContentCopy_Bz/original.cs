 
//----ユーザー追加using Start ----//
 
//----ユーザー追加using End ----//
 
namespace FinancialConditionManagementSystem.Business.FundingContentCopy_Bz
{
    /// <summary>
    /// Holds a settable reference to a FundingContentCopy form and adds no behaviour beyond
    /// ControlProcessCommon, whose constructor it calls.
    /// </summary>
    public class original : FinancialConditionManagementSystemCommon.Business.ControlProcessCommon
    {
        //----ユーザー追加 Start ----//
 
        public FinancialConditionManagementSystem.Forms.FundingContentCopy parentForm { get; set; }
        //----ユーザー追加 End ----//
        public original()
            : base()
        {
        }
    }
}
