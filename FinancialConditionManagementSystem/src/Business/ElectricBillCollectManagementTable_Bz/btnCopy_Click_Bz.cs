/*
 * Handles the copy button on the electric bill collection table. A pre-check refuses the copy when
 * the discount or transfer box is checked, showing a warning and clearing controlFlg. Otherwise,
 * the main step copies the form's bill fields into a new ElectricBillCollect_Data with discount
 * and transfer details blanked. It opens the copy dialog with that data while the shared
 * contents_Data has its ID and classification set to NONE. It then restores those two values and
 * runs the table's load logic again on the same form.
 */
using System;
using Milestone.Business;
using Milestone.Utility;
using FinancialConditionManagementSystemCommon.Business;
namespace FinancialConditionManagementSystem.Business.ElectricBillCollectManagementTable_Bz
{
    public class btnCopy_Click_Bz : FinancialConditionManagementSystemCommon.Business.ControlProcessCommon
    {
        /// <summary>
        /// 画面のプロパティ宣言
        /// </summary>
        public Forms.ElectricBillCollectManagementTable parentForm { get; set; }

        /// <summary>
        /// コンテンツ・データのプロパティ宣言
        /// </summary>
        public Data.Contents_Data contents_Data { get; set; }


        /// <summary>
        /// btnCopy_Click_Bzクラスのコンストラクタ
        /// </summary>
        public btnCopy_Click_Bz()
        {
        }

        public override void InitialProcess()
        {
            try
            {
                //必ず継承元クラスを呼ぶこと(オーバーライド先で継承元クラスの処理を経由する)
                base.InitialProcess();

                // The discount check runs before the transfer check, so when both boxes are
                // checked only the discount warning is shown.
                if (this.parentForm.chkDiscount.Checked)
                {
                    //割引手形なら複写はできない
                    Milestone.Dialog.DialogMessage.ShowWarningMessage("割引手形の複写はできません。",
                        "", this.parentForm.Text);
                    // Both refusals clear controlFlg before returning; that flag is the only
                    // result these checks leave behind.
                    controlFlg = false;
                    return;
                }

                if (this.parentForm.chkTransfer.Checked)
                {
                    //譲渡手形なら複写はできない
                    Milestone.Dialog.DialogMessage.ShowWarningMessage("譲渡手形の複写はできません。",
                        "", this.parentForm.Text);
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
        /// 処理の本体
        /// </summary>
        public override void MainProcess()
        {
            try
            {
                //必ず継承元クラスを呼ぶこと(オーバーライド先で継承元クラスの処理を経由する)
                base.MainProcess();

                FinancialConditionManagementSystem.Data.ElectricBillCollect_Data electricBillCollect_Data = new FinancialConditionManagementSystem.Data.ElectricBillCollect_Data();

                electricBillCollect_Data.BillNumber = this.parentForm.txtBillNumber.Text;
                electricBillCollect_Data.DiscountFlg = this.parentForm.chkDiscount.Checked;
                electricBillCollect_Data.SettlementDate = this.parentForm.txtSettlementDate.Text;
                electricBillCollect_Data.PaymentDate = this.parentForm.txtPaymentDate.Text;
                electricBillCollect_Data.IssueDate = this.parentForm.txtIssueDate.Text;
                // If no cashier is selected, ToString on the null SelectedValue throws;
                // non-numeric values make int.Parse throw. Either exception is rethrown by the
                // catch below.
                electricBillCollect_Data.CashierID = int.Parse(this.parentForm.cmbCashier.SelectedValue.ToString());
                electricBillCollect_Data.BillMaterials = this.parentForm.txtBillMaterials.Text;
                // Thousands separators are stripped before parsing, so "1,234,567" becomes
                // 1234567; any other non-numeric text makes long.Parse throw.
                electricBillCollect_Data.Amount = long.Parse(this.parentForm.txtAmount.Text.Replace(",", ""));
                electricBillCollect_Data.FundingApplicableAmount = long.Parse(this.parentForm.txtAmount.Text.Replace(",", ""));
                electricBillCollect_Data.DiscountFlg = this.parentForm.chkDiscount.Checked;
                // The copy starts with no discount or transfer details: dates are empty and
                // amounts and IDs are zero, while the two flags still come from the form.
                electricBillCollect_Data.DiscountDate = "";
                electricBillCollect_Data.DiscountAmount = 0;
                electricBillCollect_Data.DiscountFinancialInstitutionID = 0;
                electricBillCollect_Data.TransferFlg = this.parentForm.chkTransfer.Checked;
                electricBillCollect_Data.TransferDate = "";
                electricBillCollect_Data.TransferID = 0;
                // The funding amount ends up equal to Amount, the same parsed number as above.
                electricBillCollect_Data.FundingApplicableAmount = electricBillCollect_Data.Amount;

                //IDを一時待避
                DataID dataID = contents_Data.dataID;
                PlanPerformanceClassification planPerformanceClassification = contents_Data.PlanPerformanceClassification;


                Forms.BillCollectManagementCopyDialog billCollectManagementCopyDialog = new Forms.BillCollectManagementCopyDialog();

                // The dialog receives this same contents_Data object, so it sees ID and
                // classification as NONE; the originals were saved just above.
                contents_Data.dataID = DataID.NONE;
                contents_Data.PlanPerformanceClassification = PlanPerformanceClassification.NONE;

                billCollectManagementCopyDialog.contents_Data = this.contents_Data;
                billCollectManagementCopyDialog.electricBillCollect_Data = electricBillCollect_Data;

                billCollectManagementCopyDialog.ShowDialog();
                // Disposed explicitly because a form shown with ShowDialog is not disposed when it
                // closes.
                billCollectManagementCopyDialog.Dispose();


                ElectricBillCollectManagementTable_Load_Bz electricBillCollectManagementTable_Load_Bz = new ElectricBillCollectManagementTable_Load_Bz();
                electricBillCollectManagementTable_Load_Bz.parentForm = this.parentForm;

                // The saved values are put back before the reload, so the table is loaded for the
                // same ID and classification as before the copy.
                contents_Data.dataID = dataID;
                contents_Data.PlanPerformanceClassification = planPerformanceClassification;

                electricBillCollectManagementTable_Load_Bz.contents_Data = contents_Data;
                electricBillCollectManagementTable_Load_Bz.ControlProsess();


            }
            catch
            {
                // A bare throw rethrows the exception with its original stack trace.
                throw;
            }



        }
    }
}
