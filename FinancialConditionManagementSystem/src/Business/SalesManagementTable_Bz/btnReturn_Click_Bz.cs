/*
 * Runs after the return button is pressed. Unless the screen is still in its initial-display mode,
 * it asks the user to confirm closing without saving, and a No answer clears controlFlg.
 */
using System.Windows.Forms;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon.Business;
using Milestone.Dialog;
using Milestone.DB;

namespace FinancialConditionManagementSystem.Business.SalesManagementTable_Bz
{
    /// <summary>
    /// 戻るボタン押下時の事後処理クラス
    /// </summary>
    public class btnReturn_Click_Bz : ControlProcessCommon
    {
        #region プロパティ

        /// <summary>
        /// parentFormを取得/設定
        /// </summary>
        public SalesManagementTable parentForm { get; set; }
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public btnReturn_Click_Bz()
        {
        }

        /// <summary>
        /// 売上入金計画表画面の「戻る」ボタンの事後処理を行います。
        /// </summary>
        public override void PostProcess()
        {
            // 継承元のメソッドを呼び出す。
            base.PostProcess();

            #region 確認表示

             // The check uses only the global processMode and not the row flags. In any mode other
             // than 初期表示, the prompt appears even if nothing was edited.
             if (StaticDataCommon.processMode != ProcessMode.初期表示)
            {
                // 戻るボタン押下時の確認
                if (DialogMessage.ShowConfirmDialog(
                    "変更された内容は登録ボタンを押下しないと反映されません。\r\n画面を閉じてもよろしいですか？",
                    "", this.parentForm.Text) == DialogResult.No)
                {
                    // Clearing controlFlg is the only effect of a No answer; this method does
                    // nothing else.
                    this.controlFlg = false;
                }
            }
            #endregion
        }
    }
}
