/*
 * Puts the bill-payment form into new-entry mode. InitialProcess first checks that the receiver
 * combo has enough entries; if it does not, it warns and clears controlFlg. Otherwise it blanks
 * every input field. MainProcess then sets StaticDataCommon.BillMode to onSave and has
 * BillPaymentManagementTable_Common_Bz update the controls for that mode.
 */
using Milestone.Business;
using FinancialConditionManagementSystemCommon.Business;
using System.Windows.Forms;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystem.DB;
using Milestone.Utility;
using FarPoint.Win.Spread;
using Milestone.Dialog;
using FarPoint.Win.Spread.CellType;

namespace FinancialConditionManagementSystem.Business.BillPaymentManagementTable_Bz
{
    /// <summary>
    /// 新規ボタンクリック時処理
    /// </summary>
    public class btnNew_Click_Bz : ControlProcessCommon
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
        public btnNew_Click_Bz()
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

                //回収・振出先がなければエラー
                if (!(parentForm.cmbReceiver.Items.Count > 1))
                {
                    // The check needs at least two entries in cmbReceiver; with one or none it
                    // shows this warning, clears controlFlg and leaves the displayed data
                    // untouched.
                    DialogMessage.ShowWarningMessage("回収・振出先が設定されていません。\r\n回収・振出先設定を行ってください。", "", this.parentForm.Text);
                    controlFlg = false;
                    return;
                }
                //表示しているデータをクリアする。
                parentForm.txtBillPaymentID.Text = "";
                // Clearing happens here in InitialProcess, after the receiver check has passed and
                // before the mode changes in MainProcess.
                parentForm.txtBillNumber.Text = "";
                parentForm.txtSettlementDate.Text = "";
                parentForm.txtPaymentDate.Text = "";
                parentForm.txtIssueDate.Text = "";
                parentForm.txtBillMaterials.Text = "";
                parentForm.txtAmount.Text = "";
                // Index -1 leaves the receiver and transfer combos with nothing selected, unlike
                // the 0 the delete handler uses when the list empties.
                parentForm.cmbReceiver.SelectedIndex = -1;
                parentForm.chkTransfer.Checked = false;
                parentForm.txtTransferDate.Text = "";
                parentForm.cmbTransfer.SelectedIndex = -1;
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
            try
            {
                base.MainProcess();
                
                //新規登録モード
                StaticDataCommon.BillMode = ProcessMode.onSave;

                //コントロール表示燈を変更
                BillPaymentManagementTable_Common_Bz commonClass = new BillPaymentManagementTable_Common_Bz();
                commonClass.contents_Data = this.contents_Data;
                commonClass.parentForm = this.parentForm;
                // ControlSettings runs after BillMode has been set to onSave, so the controls are
                // arranged for entering a new bill.
                commonClass.ControlSettings();

            }
            catch
            {
                throw;
            }
        }

    }
}
