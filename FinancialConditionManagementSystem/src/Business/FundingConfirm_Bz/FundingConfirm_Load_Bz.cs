 
//----ユーザー追加using Start ----//
using Milestone.Utility;
using FinancialConditionManagementSystemCommon;
using FinancialConditionManagementSystemCommon.Business;
using FinancialConditionManagementSystem.Forms;
using Milestone.Dialog;
 
//----ユーザー追加using End ----//
 
namespace FinancialConditionManagementSystem.Business.FundingConfirm_Bz
{
    /// <summary>
    /// Loads the confirm form by running the base initialisation and then splitting the target
    /// year-month in contents_Data into parentForm's year and month text boxes.
    /// </summary>
    public class FundingConfirm_Load_Bz : ControlProcessCommon
    {
        //----ユーザー追加 Start ----//
        public FundingConfirm parentForm { get; set; }
        /// <summary>
        /// Must be set, with a targetYM of at least six characters, before InitialProcess runs; a
        /// null value or a shorter string makes it throw.
        /// </summary>
        public FinancialConditionManagementSystem.Data.Contents_Data contents_Data { get; set; }
        //----ユーザー追加 End ----//
        public FundingConfirm_Load_Bz()
            : base()
        {
        }
        public override void InitialProcess()
        {
            try
            {
                base.InitialProcess();
                //----ユーザー記述 Start ----//
                parentForm.txtConfirmYear.Text = this.contents_Data.targetYM.Substring(0, 4);
                // For a six-character value, characters 0 to 3 go to the year box and 4 to 5 to
                // the month box; anything after the sixth character is ignored.
                parentForm.txtConfirmMonth.Text = this.contents_Data.targetYM.Substring(4, 2);
                //----ユーザー記述 End----//
            }
            catch
            {
                // A bare throw keeps the original stack trace for the caller.
                throw;
            }
        }
        //----ユーザー記述 Start ----//
 
        //----ユーザー記述 End ----//
    }
}
