/*
 * Closing of the bill collection management screen: after the shared post-processing, the user is
 * asked to confirm closing whenever the common process mode is anything other than search mode,
 * since changes are only applied through the register button.
 */
using System.Windows.Forms;
using Milestone.Dialog;
using FinancialConditionManagementSystemCommon.Business;

namespace FinancialConditionManagementSystem.Business.BillCollectManagementTable_Bz
{
    /// <summary>
    /// イベント処理：btnClose_Click
    /// </summary>
    public class btnClose_Click_Bz : ControlProcessCommon
    {
        #region プロパティ
        public Forms.BillCollectManagementTable parentForm { get; set; }
        #endregion

        #region 後処理
        public override void PostProcess()
        {

            base.PostProcess();
            // Only outside search mode is the user asked; in search mode controlFlg stays as the
            // base processing left it.
            if (FinancialConditionManagementSystemCommon.Business.StaticDataCommon.processMode != ProcessMode.SearchMode)
            {
                if (DialogMessage.ShowConfirmDialog("変更された内容は登録ボタンを押下しないと反映されません。\r\n画面を閉じてもよろしいですか？", "", this.parentForm.Text) == DialogResult.No)
                {
                    // Answering No leaves controlFlg false for whatever reads it after this
                    // handler.
                    base.controlFlg = false;
                }
            }
        }
        #endregion

    }
}
