/*
 * After the base PostProcess, asks the user to confirm leaving the InitialSetting form without
 * registering changes. The question is skipped only when MultiManagemente is true and the process
 * mode is View.
 */
using System.Windows.Forms;
using Milestone.Dialog;

namespace FinancialConditionManagementSystem.Business.InitialSetting_Bz
{
    public class btnReturn_Click_Bz : FinancialConditionManagementSystemCommon.Business.ControlProcessCommon
    {
        #region プロパティ
        public Forms.InitialSetting parentForm { get; set; }
        #endregion

        public override void PostProcess()
        {
            base.PostProcess();
            if (FinancialConditionManagementSystemCommon.Business.StaticDataCommon.MultiManagemente == false || FinancialConditionManagementSystemCommon.Business.StaticDataCommon.processMode != FinancialConditionManagementSystemCommon.Business.ProcessMode.View)
            {
                DialogResult drSave = DialogMessage.ShowConfirmDialog("変更された内容は登録ボタンを押下しないと反映されません。\r\n画面を閉じてもよろしいですか？", "", parentForm.Text);

                if (drSave == DialogResult.No)
                {
                    // Choosing No sets the inherited controlFlg to false. Choosing Yes, or
                    // skipping the prompt, leaves it as it was.
                    this.controlFlg = false;
                }
            }
        }
    }
}
