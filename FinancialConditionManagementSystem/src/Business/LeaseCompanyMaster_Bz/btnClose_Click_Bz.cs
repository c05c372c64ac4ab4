/*
 * Handles the close button of the lease company master screen: after the base post-processing it
 * asks for confirmation in every mode except Search, warning that edits are kept only when the
 * register button is pressed.
 */
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using Milestone.Business;
using Milestone.DB;
using Milestone.Dialog;
using System.Windows.Forms;
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon.Business;


namespace FinancialConditionManagementSystem.Business.LeaseCompanyMaster_Bz
{
    /// <summary>
    /// 閉じるボタン押下処理クラス
    /// </summary>
    public class btnClose_Click_Bz : ControlProcessCommon
    {
        public LeaseCompanyMaster parentForm { get; set; }
        public override void PostProcess()
        {
            base.PostProcess();
            if (StaticDataCommon.processMode != ProcessMode.Search)
            {
                //画面を閉じる
                if (DialogMessage.ShowConfirmDialog("変更された内容は登録ボタンを押下しないと反映されません。\r\n画面を閉じてもよろしいですか？",
                    "", parentForm.Text) == DialogResult.No)
                {
                    // Answering No clears controlFlg, the cancel signal these classes share; in
                    // Search mode no prompt is shown and controlFlg is left untouched.
                    controlFlg = false;
                }
            }
        }
    }
}
