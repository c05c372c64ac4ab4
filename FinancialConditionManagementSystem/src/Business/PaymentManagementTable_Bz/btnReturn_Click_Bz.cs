/*
 * Asks before the payment management screen closes unless processMode is READ_ONLY. The prompt
 * runs in PostProcess: answering No clears controlFlg to stop the run, while Yes leaves it set.
 */
using System.Windows.Forms;
using FinancialConditionManagementSystem.Forms;
using FarPoint.Win.Spread;
using FinancialConditionManagementSystemCommon.Business;
using Milestone.Dialog;

namespace FinancialConditionManagementSystem.Business.PaymentManagementTable_Bz
{
    /// <summary>
    /// btnReturn_Click
    /// </summary>
    public class btnReturn_Click_Bz: ControlProcessCommon
    {
            #region プロパティ

        /// <summary>
        /// メイン画面
        /// </summary>
        public FinancialConditionManagementSystem.Forms.PaymentManagementTable parentForm { get; set; }
        
        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public btnReturn_Click_Bz()
        {
        }

        #endregion

        #region 処理

        /// <summary>
        /// 後処理
        /// </summary>
        public override void PostProcess()
        {
            // 共通の後理を行う
            base.PostProcess();

            // In READ_ONLY mode no prompt appears and controlFlg keeps its value.
            if (StaticDataCommon.processMode != ProcessMode.READ_ONLY)
            {

                if (DialogMessage.ShowConfirmDialog("変更された内容は登録ボタンを押下しないと反映されません。\r\n画面を閉じてもよろしいですか？", "", parentForm.Text) == DialogResult.No)
                {
                    this.controlFlg = false;
                }
            }
        }

        #endregion
    }
}
