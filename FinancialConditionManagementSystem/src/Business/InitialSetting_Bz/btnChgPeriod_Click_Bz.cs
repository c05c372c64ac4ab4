/*
 * Toggles the period and closing-date fields of the InitialSetting form between locked and
 * editable. chgPeriodFlg records the current mode and is flipped on every call, so the flag must
 * keep its value between clicks. Each branch sets the same eight inputs, enables all of them or
 * none, and swaps the button caption to match.
 */
using FinancialConditionManagementSystemCommon.Business;

namespace FinancialConditionManagementSystem.Business.InitialSetting_Bz
{
    public class btnChgPeriod_Click_Bz : ControlProcessCommon
    {
        #region プロパティ
        public Forms.InitialSetting parentForm { get; set; }
        public bool chgPeriodFlg { get; set; }
        #endregion

        public override void InitialProcess()
        {
            try
            {

                base.InitialProcess();

                // True means editing is on, so this click cancels it. The fields are disabled and
                // the button returns to its change caption.
                if (chgPeriodFlg)
                {
                    //初期化。
                    chgPeriodFlg = false;
                    parentForm.txtFundingName.Enabled = false;
                    parentForm.txtAccountingPeriodYear.Enabled = false;
                    parentForm.txtAccountingPeriodMonth.Enabled = false;
                    parentForm.txtAccountingPeriodDay.Enabled = false;
                    parentForm.txtPeriod.Enabled = false;
                    parentForm.txtClosingDate.Enabled = false;
                    parentForm.radCurrentMonth.Enabled = false;
                    parentForm.radPreMonth.Enabled = false;
                    parentForm.btnChgPeriod.Text = "期・締め日変更";
                }
                else
                {
                    // Turns editing on and shows a two-line cancel caption, so the next click runs
                    // the branch above.
                    chgPeriodFlg = true;
                    parentForm.txtFundingName.Enabled = true;
                    parentForm.txtAccountingPeriodYear.Enabled = true;
                    parentForm.txtAccountingPeriodMonth.Enabled = true;
                    parentForm.txtAccountingPeriodDay.Enabled = true;

                    parentForm.txtPeriod.Enabled = true;
                    parentForm.txtClosingDate.Enabled = true;
                    parentForm.radCurrentMonth.Enabled = true;
                    parentForm.radPreMonth.Enabled = true;
                    parentForm.btnChgPeriod.Text = "変更\r\nキャンセル";
                }
            }
            catch
            {
                throw;
            }
        }
    }
}
