/*
 * Load handler for the carry-forward input form. It shows the carry-forward amount from the
 * supplied FundingSheet_Data in the text box, leaving the box empty when the amount is 0.
 */
using Milestone.Business;
using System;
using System.Windows.Forms;
using FarPoint.Win.Spread;

namespace FinancialConditionManagementSystem.Business.FundingCarryForwardInput_Bz
{
    public class FundingCarryForwardInput_Load_Bz : FinancialConditionManagementSystemCommon.Business.ControlProcessCommon
    {
      
        public Data.FundingSheet_Data fundingSheet_Data { get; set; }
        public Forms.FundingCarryForwardInput parentForm { get; set; }

        public FundingCarryForwardInput_Load_Bz() 
        {
            
        }

        public override void InitialProcess()
        {
            try 
            {
                base.InitialProcess();

                // fundingSheet_Data must be assigned before this runs. A zero amount shows as a
                // blank box rather than 0; any other value is formatted through
                // StringUtil.ChangeKingakuStr with 0 as its second argument.
                if (fundingSheet_Data.CarryForwardAmount == 0)
                {
                    parentForm.txtCarryForward.Text = "";
                }
                else 
                {
                    Milestone.Utility.StringUtil stringUtil = new Milestone.Utility.StringUtil();
                    parentForm.txtCarryForward.Text = stringUtil.ChangeKingakuStr(fundingSheet_Data.CarryForwardAmount.ToString().Trim(),0);
                }
            }
            catch 
            {
                throw;
            }
        }
    }
}
