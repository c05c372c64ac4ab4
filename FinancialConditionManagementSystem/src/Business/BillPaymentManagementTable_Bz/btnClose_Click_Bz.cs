/*
 * Asks for confirmation before the bill payment screen closes whenever the shared process mode is
 * neither Nomal nor deleteComp, and records a refusal in controlFlg.
 */
using System.Windows.Forms;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystem.Forms;
using Milestone.Dialog;
using Milestone.Utility;
using FinancialConditionManagementSystemCommon.Business;

namespace FinancialConditionManagementSystem.Business.BillPaymentManagementTable_Bz
{
    /// <summary>
    /// 手形支払表/閉じるボタンクリック
    /// </summary>
    public class btnClose_Click_Bz : ControlProcessCommon
    {
        /// <summary>
        /// 親画面
        /// </summary>
        public BillPaymentManagementTable parentForm
        {
            get;
            set;
        }

        /// <summary>
        /// コンテンツ情報
        /// </summary>
        public Contents_Data contents_Data
        {
            get;
            set;
        }

        /// <summary>
        /// 終了処理
        /// </summary>
        public override void PostProcess()
        {
            base.PostProcess();
            
            // This reads StaticDataCommon.processMode, not the BillMode the other handlers here
            // use, so the prompt depends on whatever sets that field.
            if (StaticDataCommon.processMode != ProcessMode.Nomal && StaticDataCommon.processMode != ProcessMode.deleteComp)
            {
                //  変更された内容は登録ボタンを押下しないと反映されません。\r\n画面を閉じてもよろしいですか？
                if (DialogMessage.ShowConfirmDialog("変更された内容は登録ボタンを押下しないと反映されません。\r\n画面を閉じてもよろしいですか？", "", parentForm.Text) == DialogResult.No)
                {
                    // Answering No sets controlFlg to false, the same signal the other handlers
                    // give when a step must stop; answering Yes leaves the flag unchanged.
                    this.controlFlg = false;
                    return;
                }
            }
        }
    }
}
