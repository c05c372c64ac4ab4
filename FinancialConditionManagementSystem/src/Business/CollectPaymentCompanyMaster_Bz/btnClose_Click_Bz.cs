/*
 * Asks for confirmation before the collect/payment company master screen closes while an entry is
 * in progress.
 */
using FinancialConditionManagementSystem.Business.CollectPaymentCompanyMaster_Bz;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon;
using FinancialConditionManagementSystemCommon.Business;
using Milestone;
using Milestone.Business;
using Milestone.DB;
using Milestone.Dialog;
using System.Windows.Forms;

namespace FinancialConditionManagementSystem.Business.CollectPaymentCompanyMaster_Bz
{
    /// <summary>
    /// btnClose_Click_Bz
    /// </summary>
    /// <remarks>
    /// 
    /// 【処理概要】
    /// 　集金支払先マスター画面の
    /// 　閉じる処理を実装する。
    /// </remarks>
    public class btnClose_Click_Bz : ControlProcessCommon
    {
        #region パブリック変数の宣言
        /// <summary>
        /// 親フォームの設定
        /// </summary>
        public CollectPaymentCompanyMaster parentForm { get; set; }
        #endregion

        #region コンストラクタ
        #endregion

        #region メソッドのオーバーライド
        /// <summary>
        /// 後処理
        /// </summary>
        public override void PostProcess()
        {
            // 後処理担当クラスを起動
            base.PostProcess();
            // In the initial mode there is no unsaved entry, so no question is asked. In new, edit
            // or delete mode, the user is warned that changes take effect only through the
            // register button.
            if (StaticDataCommon.processMode != ProcessMode.INIT)
            {
                if (DialogMessage.ShowConfirmDialog("変更された内容は登録ボタンを押下しないと反映されません。\r\n画面を閉じてもよろしいですか？", "", this.parentForm.Text) == System.Windows.Forms.DialogResult.No)
                {
                    // Answering No clears controlFlg, the same flag the confirm handler clears to
                    // stop processing after a failed check.
                    this.controlFlg = false;
                }
            }

        }
        #endregion
    }
}
