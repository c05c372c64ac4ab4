/*
 * Handles the copy button of the bill payment table. InitialProcess refuses bills marked as
 * transferred or split. MainProcess then packs the shown bill's fields into a payment record and
 * opens a copy dialog on it. The shared contents data is switched to the plan-input data ID while
 * the dialog is open, and put back before the table's load process redraws the screen.
 */
using Milestone.Dialog;
using Milestone.Utility;
using System;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystemCommon.Business;
using FinancialConditionManagementSystemCommon.Const;
using System.Windows.Forms;
using Milestone.Business;

namespace FinancialConditionManagementSystem.Business.ElectricBillPaymentManagementTable_Bz
{
    #region 復写ボタン
    //=======
    // 復写
    //=======
    public class btnPlanCopy_Click_Bz : ControlProcessCommon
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

                // Transfer is tested before split, so a bill flagged as both gets only the
                // transfer warning; either way controlFlg is cleared and no dialog opens.
                if (parentForm.chkTransfer.Checked)
                {
                    DialogMessage.ShowWarningMessage("譲渡手形の複写はできません。", "", parentForm.Text);
                    controlFlg = false;
                    return;
                }
                if (parentForm.chkSplitManagement.Checked)
                {
                    DialogMessage.ShowWarningMessage("分割手形の複写はできません。", "", parentForm.Text);
                    controlFlg = false;
                    return;
                }
                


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

                ElectricBillPayment_Data eP_d = new ElectricBillPayment_Data();
                eP_d.BillNumber = parentForm.txtBillNumber.Text;
                eP_d.TransferFlg = parentForm.chkTransfer.Checked;
                eP_d.SettlementDate = parentForm.txtSettlementDate.Text;
                eP_d.PaymentDate = parentForm.txtPaymentDate.Text;
                eP_d.IssueDate = parentForm.txtIssueDate.Text;
                // Needs a selected receiver whose value parses as an int, and an amount that
                // parses as a long once the thousands commas are removed, e.g. "1,250,000" becomes
                // 1250000.
                eP_d.ReceiverID = int.Parse(parentForm.cmbReceiver.SelectedValue.ToString());
                eP_d.BillMaterials = parentForm.txtBillMaterials.Text;
                eP_d.Amount = long.Parse(parentForm.txtAmount.Text.Replace(",", ""));
              
                //コンテナを利用し、modeを変更して入力画面をモーダルダイアログで表示
                //結果を受け取り、最終的に元コンテナに戻す。
                DataID d_Temp = contents_Data.dataID;

                BillPaymentManagementCopyDialog copyDialog = new BillPaymentManagementCopyDialog();
                // The dialog receives this same contents_Data object, so the data ID must be
                // switched before it is handed over.
                contents_Data.dataID = DataID.BillAccordPlanInput;

                copyDialog.contents_Data = contents_Data;
                copyDialog.electricBillPayment_Data = eP_d;

                // ShowDialog blocks until the copy dialog closes; it is disposed right after
                // because a modal form is not disposed when it closes.
                copyDialog.ShowDialog();
                copyDialog.Dispose();

                //再描画
                ElectricBillPaymentManagementTable_Load_Bz load_Bz = new ElectricBillPaymentManagementTable_Load_Bz();
                load_Bz.parentForm = parentForm;

                //元の状態に戻しておく
                contents_Data.dataID = d_Temp;

                // The data ID is restored before ControlProsess runs, so the reload sees the
                // table's own ID rather than the plan-input one.
                load_Bz.contents_Data = this.contents_Data;
                load_Bz.ControlProsess();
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
