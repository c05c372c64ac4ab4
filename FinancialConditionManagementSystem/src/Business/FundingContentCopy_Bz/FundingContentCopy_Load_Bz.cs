 
//----ユーザー追加using Start ----//
using Milestone.Utility;
using FinancialConditionManagementSystemCommon;
using FinancialConditionManagementSystemCommon.Business;
using FinancialConditionManagementSystem.Forms;
using Milestone.Dialog;
 
//----ユーザー追加using End ----//
 
namespace FinancialConditionManagementSystem.Business.FundingContentCopy_Bz
{
    /// <summary>
    /// Loads the content-copy form by showing, in parentForm's period box, the period just before
    /// the one it was given.
    /// </summary>
    public class FundingContentCopy_Load_Bz : ControlProcessCommon
    {
        //----ユーザー追加 Start ----//
        public FundingContentCopy parentForm { get; set; }
        /// <summary>
        /// Set this before InitialProcess; the text box shows it minus one, so a period of 5
        /// displays 4 and a period of 0 displays -1.
        /// </summary>
        public int period { get; set; }
        //----ユーザー追加 End ----//
        public FundingContentCopy_Load_Bz()
            : base()
        {
        }
        public override void InitialProcess()
        {
            try
            {
                // Runs the shared ControlProcessCommon initialisation before the form field is
                // written.
                base.InitialProcess();
                //----ユーザー記述 Start ----//
                parentForm.txtPeriod.Text =  ( period - 1 ).ToString() ;
                //----ユーザー記述 End----//
            }
            catch
            {
                throw;
            }
        }
        //----ユーザー記述 Start ----//
 
        //----ユーザー記述 End ----//
    }
}
