/*
 * Prepares the electric bill payment form for entering a new bill. InitialProcess first checks
 * that at least one receiver is registered; if none is, it warns the user, sets controlFlg to
 * false and returns without touching the form. Otherwise it blanks every input field, clears both
 * combo selections and unchecks the transfer and split boxes. MainProcess sets the shared bill
 * mode to New, then passes the same form and screen data to the common business object so it can
 * apply the control settings.
 */
using Milestone.Dialog;
using Milestone.Utility;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystemCommon.Business;
using System.Windows.Forms;
using Milestone.Business;

namespace FinancialConditionManagementSystem.Business.ElectricBillPaymentManagementTable_Bz
{
    #region 新規入力ボタン
    //==========
    // 新規入力
    //==========
    public class btnNew_Click_Bz : ControlProcessCommon
    {
        #region プロパティ

        /// <summary>
        /// 親フォーム
        /// </summary>
        public FinancialConditionManagementSystem.Forms.ElectricBillPaymentManagementTable parentForm { get; set; }

        /// <summary>
        /// 画面データ
        /// </summary>
        public Contents_Data contents_Data { get; set; }

        #endregion

        #region CONSTRUCTER
        #endregion

        #region 初期表示時の処理
        //==========================
        // 初期表示
        //==========================
        public override void InitialProcess()
        {

            try
            {
                base.InitialProcess();
                //回収・振出先が登録されているか
                //回収・振出先コンボボックスのアイテム数は初期値が１なので２以上
                if (!(parentForm.cmbReceiver.Items.Count >1 ))
                {
                    DialogMessage.ShowWarningMessage("回収・振出先が設定されていません。\r\n回収・振出先設定を行ってください。", "", parentForm.Text);
                    // Setting controlFlg to false and returning leaves the current form contents
                    // as they are.
                    controlFlg = false;
                    return;
                }
                //画面クリア
                parentForm.txtElectricBillPaymentID.Text = "";
                parentForm.txtBillNumber.Text = "";
                parentForm.txtSettlementDate.Text = "";
                parentForm.txtPaymentDate.Text = "";
                parentForm.txtIssueDate.Text = "";
                parentForm.txtBillMaterials.Text = "";
                parentForm.txtAmount.Text = "";
                // An index of -1 removes the selection but keeps the items, so the receiver list
                // stays available for the new entry.
                parentForm.cmbReceiver.SelectedIndex = -1;
                parentForm.chkTransfer.Checked = false;
                parentForm.txtTransferDate.Text = "";
                parentForm.cmbTransfer.SelectedIndex = -1;
                parentForm.chkSplitManagement.Checked = false;
                parentForm.txtSplitManagementNumber.Text = "";
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region 主な処理
        //========================
        // 主な処理
        //========================
        public override void MainProcess()
        {
            try
            {


                base.MainProcess();

                //支払手形モードを「新規」にする
                StaticDataCommon.BillMode = ProcessMode.New;

                // BillMode is assigned just before this, so anything ControlSettings reads from
                // StaticDataCommon already sees New.
                ElectricBillPaymentManagementTable_Common_Bz pC_Bz = new ElectricBillPaymentManagementTable_Common_Bz();
                pC_Bz.contents_Data = contents_Data;
                pC_Bz.parentForm = parentForm;
                pC_Bz.ControlSettings();
            }
            catch
            {
                throw;
            }
        }
        #endregion

    }
    #endregion
}
