/*
 * Asks for confirmation before the deposit balance form closes. Outside ProcessMode.照会 the user is
 * warned that unregistered changes will not be kept. Answering No sets controlFlg to false. In
 * ProcessMode.照会 no question is asked.
 */
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon.Business;
using Milestone.Dialog;
using System.Windows.Forms;

namespace FinancialConditionManagementSystem.Business.DepositCashBalance_Bz
{
    public class btnReturn_Click_Bz : ControlProcessCommon
    {
        #region プロパティ
        public DepositCashBalance parentForm { get; set; }
        #endregion

        #region 後処理
        /// <summary>
        /// 後処理
        /// </summary>
        public override void PostProcess()
        {
            #region 共通処理
            base.PostProcess();
            #endregion

            #region 処理詳細

            if (StaticDataCommon.processMode != ProcessMode.照会)
            {
                // Any answer other than No leaves controlFlg as it was.
                if (DialogMessage.ShowConfirmDialog("変更された内容は登録ボタンを押下しないと反映されません。\r\n画面を閉じてもよろしいですか？", "", this.parentForm.Text) == DialogResult.No)
                {
                    this.controlFlg = false;
                }
            }


            #endregion
        }
        #endregion
    }
}
