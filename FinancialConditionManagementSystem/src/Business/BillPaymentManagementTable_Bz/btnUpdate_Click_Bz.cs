/*
 * Handles the edit button on the BillPaymentManagementTable screen in two steps. InitialProcess
 * checks the transfer checkbox: when it is ticked, it shows a warning and clears controlFlg.
 * MainProcess sets the shared static bill mode to Edit. It then gives a common helper this form
 * and its contract data and calls ControlSettings to change the screen's controls.
 */
using Milestone.Business;
using FinancialConditionManagementSystemCommon.Business;
using System.Windows.Forms;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystem.DB;
using Milestone.Utility;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using Milestone.Dialog;

namespace FinancialConditionManagementSystem.Business.BillPaymentManagementTable_Bz
{
    /// <summary>
    /// 修正ボタンクリック時処理
    /// </summary>
    public class btnUpdate_Click_Bz: ControlProcessCommon
    {
        /// <summary>
        /// 親画面のプロパティを設定
        /// </summary>
        public BillPaymentManagementTable parentForm { get; set; }

        /// <summary>
        /// 契約データ
        /// </summary>
        public Contents_Data contents_Data { get; set; }


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public btnUpdate_Click_Bz()
        {
        }

        /// <summary>
        /// 前処理
        /// </summary>
        public override void InitialProcess()
        {
            try
            {
                base.InitialProcess();
                //譲渡手形の場合は修正削除不可
                if (this.parentForm.chkTransfer.Checked)
                {
                    // The warning says transferred bills cannot be edited or deleted in this
                    // payment table and must be corrected in the collection management table. The
                    // form's Text is passed along with it.
                    DialogMessage.ShowWarningMessage("譲渡手形は振出管理表での修正・削除はできません。\r\n回収管理表で訂正を行ってください。", "", this.parentForm.Text);
                    // Clearing the inherited controlFlg is how the transfer case is flagged. When
                    // the checkbox is unticked, the flag is left untouched.
                    controlFlg = false;
                    return;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// メイン処理
        /// </summary>
        public override void MainProcess()
        {
            base.MainProcess();
            try
            {
                base.MainProcess();

                //修正モード
                StaticDataCommon.BillMode = ProcessMode.Edit;

                //コントロール表示変更
                BillPaymentManagementTable_Common_Bz commonClass = new BillPaymentManagementTable_Common_Bz();
                commonClass.contents_Data = this.contents_Data;
                commonClass.parentForm = this.parentForm;
                // ControlSettings runs after the mode is switched to Edit, and only once the
                // helper has been given this form and its contract data.
                commonClass.ControlSettings();

            }
            catch
            {
                // A bare throw rethrows the exception unchanged, with its stack trace intact.
                throw;
            }
        }

    }
}
