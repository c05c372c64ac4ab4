/*
 * Copies the bill shown on the payment table through a modal copy dialog and then reloads the
 * table. InitialProcess refuses transfer bills by clearing controlFlg. MainProcess reads the
 * current field values into a BillPayment_Data and passes it to BillPaymentManagementCopyDialog
 * together with the shared contents_Data, whose dataID is switched for the dialog and put back
 * afterwards. It then runs BillPaymentManagementTable_Load_Bz so that any copies the dialog made
 * appear on the form.
 */
using System;
using System.Windows.Forms;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystem.Forms;
using Milestone.Dialog;
using Milestone.Utility;
using FinancialConditionManagementSystem.DB;
using Milestone.Business;
using FinancialConditionManagementSystemCommon.Business;

namespace FinancialConditionManagementSystem.Business.BillPaymentManagementTable_Bz
{
    /// <summary>
    /// 手形支払表/複写ボタンクリック
    /// </summary>
    public class btnPlanCopy_Click_Bz : ControlProcessCommon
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
        /// 初期処理
        /// </summary>
        public override void InitialProcess()
        {
            try
            {
                base.InitialProcess();

                // 譲渡手形の場合
                if (parentForm.chkTransfer.Checked == true)
                {
                    // 譲渡手形の複写はできません。
                    DialogMessage.ShowWarningMessage("譲渡手形の複写はできません。", "", parentForm.Text);
                    // A transfer bill cannot be copied, so controlFlg is cleared and MainProcess's
                    // copy dialog is not part of this path.
                    this.controlFlg = false;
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
            try
            {
                base.MainProcess();
                // 複写ダイアログの表示
                BillPayment_Data billPayment_Data = new BillPayment_Data();
                billPayment_Data.BillNumber = parentForm.txtBillNumber.Text;
                billPayment_Data.TransferFlg = parentForm.chkTransfer.Checked;
                billPayment_Data.SettlementDate = parentForm.txtSettlementDate.Text;
                billPayment_Data.PaymentDate = parentForm.txtPaymentDate.Text;
                billPayment_Data.IssueDate = parentForm.txtIssueDate.Text;
                // SelectedValue must be set: with no receiver selected, ToString on a null value
                // throws, and a non-numeric value makes int.Parse throw.
                billPayment_Data.ReceiverID = int.Parse(parentForm.cmbReceiver.SelectedValue.ToString());
                billPayment_Data.BillMaterials = parentForm.txtBillMaterials.Text;
                // Thousands separators are removed before parsing, so "1,234,567" becomes 1234567.
                // An empty amount field makes long.Parse throw.
                billPayment_Data.Amount = long.Parse(parentForm.txtAmount.Text.Replace(",",""));

                // The caller's dataID is saved because contents_Data is the same object the form
                // uses, and it is overwritten below for the dialog.
                DataID dataID = contents_Data.dataID;
                BillPaymentManagementCopyDialog billPaymentManagementCopyDialog = new BillPaymentManagementCopyDialog();
                contents_Data.dataID = DataID.BillPaymentManagementTable;
                billPaymentManagementCopyDialog.contents_Data = this.contents_Data;
                billPaymentManagementCopyDialog.billPayment_Data = billPayment_Data;
                billPaymentManagementCopyDialog.ShowDialog();
                // ShowDialog is modal, so this line runs only after the dialog closes; a form
                // shown with ShowDialog is not disposed by closing, hence the explicit Dispose.
                billPaymentManagementCopyDialog.Dispose();

                BillPaymentManagementTable_Load_Bz billPaymentManagementTable_Load_Bz = new BillPaymentManagementTable_Load_Bz();
                // dataID is restored before the load handler runs, so the reload sees the form's
                // own data ID rather than the one set for the dialog.
                contents_Data.dataID = dataID;
                billPaymentManagementTable_Load_Bz.parentForm = this.parentForm;
                billPaymentManagementTable_Load_Bz.contents_Data = this.contents_Data;
                billPaymentManagementTable_Load_Bz.ControlProsess();

            }
            catch
            {
                throw;
            }
        }
    }
}
