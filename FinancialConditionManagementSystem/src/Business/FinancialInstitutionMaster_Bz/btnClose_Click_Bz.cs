/*
 * Close handler that asks for confirmation only while the screen is in a mode other than Init,
 * that is while a New, Update or Del step is open.
 */
using Milestone.Business;
using FinancialConditionManagementSystemCommon.Business;
using Milestone.Dialog;
using System.Windows.Forms;

namespace FinancialConditionManagementSystem.Business.FinancialInstitutionMaster_Bz
{
    public class btnClose_Click_Bz : FinancialConditionManagementSystemCommon.Business.ControlProcessCommon
    {
        public Forms.FinancialInstitutionMaster parentForm { get; set; }

        public btnClose_Click_Bz() 
        {
            
        }

        public override void PostProcess()
        {
            base.PostProcess();
            try 
            {
                // In Init mode nothing is pending, so no prompt is shown. Answering No sets
                // controlFlg to false; any other answer leaves it unchanged.
                if ( StaticDataCommon.processMode!=ProcessMode.Init)
                {
                    if (DialogMessage.ShowConfirmDialog("変更された内容は登録ボタンを押下しないと反映されません。\r\n画面を閉じてもよろしいですか？", "", parentForm.Text) == DialogResult.No)
                    {
                        controlFlg = false;
                    }
                }
            }
            catch 
            {
                throw;
            }
        }
    }
}
