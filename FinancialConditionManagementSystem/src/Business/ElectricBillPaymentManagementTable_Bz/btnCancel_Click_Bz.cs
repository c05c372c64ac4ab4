/*
 * Handles the Cancel and Close buttons of the electric bill payment form. Cancel switches the
 * shared bill mode to VIEW and resets the controls through the common business class. It then
 * reloads the payment on the active row of the bill list into the form's fields, or blanks every
 * field when the list has no rows. Close asks the user to confirm leaving whenever the shared
 * process mode is neither Edit nor EditCancel. Both handlers read parentForm and contents_Data, so
 * the caller must set these before the main or post process runs.
 */
using System;
using System.Data;
using Milestone;
using Milestone.Business;
using Milestone.Dialog;
using Milestone.DB;
using Milestone.Utility;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystem.Business;
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystemCommon.Business;


namespace FinancialConditionManagementSystem.Business.ElectricBillPaymentManagementTable_Bz
{
    /// <summary>
    /// 
    /// </summary>
    public class btnCancel_Click_Bz : FinancialConditionManagementSystemCommon.Business.ControlProcessCommon
    {
        /// <summary>
        /// 
        /// </summary>
        public ElectricBillPaymentManagementTable parentForm { get; set; }

        /// <summary>
        /// コンテンツデータ
        /// </summary>
        public Contents_Data contents_Data { get; set; }


        /// <summary>
        /// 
        /// </summary>
        public btnCancel_Click_Bz()
        {

        }

        /// <summary>
        /// メイン処理
        /// </summary>
        public override void MainProcess()
        {
            try
            {
                //基底
                base.MainProcess();

                // Used only to format the amount further down.
                StringUtil _StrUltil = new StringUtil();

                // Created before the row check, but it is used only when the bill list has rows.
                ElectricBillPaymentManagementTable_DB electricBillPaymentManagementTable_DB = new ElectricBillPaymentManagementTable_DB();

                //キャンセルモード設定
                StaticDataCommon.BillMode = ProcessMode.VIEW;

                //状態を初期値に戻す
                ElectricBillPaymentManagementTable_Common_Bz electricBillPaymentManagementTable_Common_Bz = new ElectricBillPaymentManagementTable_Common_Bz();
                // Both properties are assigned before ControlSettings is called, so the reset
                // works on this handler's form and content data.
                electricBillPaymentManagementTable_Common_Bz.contents_Data = this.contents_Data;
                electricBillPaymentManagementTable_Common_Bz.parentForm = this.parentForm;
                electricBillPaymentManagementTable_Common_Bz.ControlSettings();

                // Only the first sheet of the bill list is read.
                FarPoint.Win.Spread.SheetView sheet1 = parentForm.spdBillList.Sheets[0];

                //支払一覧が存在する場合は、支払情報を取得し画面表示
                if (sheet1.Rows.Count > 0)
                {
                    //選択行
                    int activeRow = sheet1.ActiveRowIndex;

                    // 検索データ
                    ElectricBillPayment_Search_Data electricBillPayment_Search_Data = new ElectricBillPayment_Search_Data();
                    // Column 0 of the active row holds the payment ID, which becomes the only
                    // search key.
                    electricBillPayment_Search_Data.ElectricBillPaymentID = sheet1.Cells[activeRow, 0].Text;

                    electricBillPaymentManagementTable_DB.electricBillPayment_Search_Data = electricBillPayment_Search_Data;
                    electricBillPaymentManagementTable_DB.contents_Data = this.contents_Data;
                    // Fills the dataSet property that the block below reads.
                    electricBillPaymentManagementTable_DB.getBillPayment();

                    // The using block disposes the DataSet once its values are copied into the
                    // form.
                    using (DataSet ds = electricBillPaymentManagementTable_DB.dataSet)
                    {
                        // Every field comes from the first row of the first table. An empty result
                        // makes Rows[0] throw, and the catch below passes that exception on.
                        parentForm.txtElectricBillPaymentID.Text = ds.Tables[0].Rows[0]["BillPaymentID"].ToString();
                        parentForm.txtBillNumber.Text = ds.Tables[0].Rows[0]["BillNumber"].ToString();

                        // A DBNull column gives an empty string from ToString(), so Parse is
                        // skipped and the textbox keeps the text it already had.
                        if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["SettlementDate"].ToString()))
                        {
                            // Parse uses the current culture, and ToShortDateString drops the time
                            // part of the stored value.
                            parentForm.txtSettlementDate.Text = DateTime.Parse(ds.Tables[0].Rows[0]["SettlementDate"].ToString()).ToShortDateString();
                        }

                        if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["PaymentDate"].ToString()))
                        {
                            parentForm.txtPaymentDate.Text = DateTime.Parse(ds.Tables[0].Rows[0]["PaymentDate"].ToString()).ToShortDateString();
                        }

                        if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["IssueDate"].ToString()))
                        {
                            parentForm.txtIssueDate.Text = DateTime.Parse(ds.Tables[0].Rows[0]["IssueDate"].ToString()).ToShortDateString();
                        }

                        // Selects the receiver whose value equals the ReceiverID string.
                        parentForm.cmbReceiver.SelectedValue = ds.Tables[0].Rows[0]["ReceiverID"].ToString();
                        parentForm.txtBillMaterials.Text = ds.Tables[0].Rows[0]["BillMaterials"].ToString();

                        if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["Amount"].ToString()))
                        {
                            // Only non-empty amounts are formatted; an empty amount leaves the
                            // previous text in place.
                            parentForm.txtAmount.Text = _StrUltil.ChangeKingakuStr(ds.Tables[0].Rows[0]["Amount"].ToString(), 0);
                        }


                        if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["TransferFlg"].ToString()))
                        {
                            // bool.Parse accepts only "True" or "False", in any letter case; any
                            // other text throws FormatException.
                            parentForm.chkTransfer.Checked = bool.Parse(ds.Tables[0].Rows[0]["TransferFlg"].ToString());
                        }
                        else
                        {
                            // A null flag is shown as unchecked instead of keeping the earlier
                            // state.
                            parentForm.chkTransfer.Checked = false;
                        }

                        if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["TransferDate"].ToString()))
                        {
                            parentForm.txtTransferDate.Text = DateTime.Parse(ds.Tables[0].Rows[0]["TransferDate"].ToString()).ToShortDateString();
                        }

                        if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["TransferID"].ToString()))
                        {
                            // Selects the transfer entry that matches the stored TransferID.
                            parentForm.cmbTransfer.SelectedValue = ds.Tables[0].Rows[0]["TransferID"].ToString();
                        }
                        else
                        {
                            // With no stored transfer, the first list entry is selected, where the
                            // clear branch below selects nothing.
                            parentForm.cmbTransfer.SelectedIndex = 0;
                        }

                        if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["SplitFlg"].ToString()))
                        {
                            parentForm.chkSplitManagement.Checked = bool.Parse(ds.Tables[0].Rows[0]["SplitFlg"].ToString());
                        }
                        else
                        {
                            parentForm.chkSplitManagement.Checked = false;
                        }
                        // This field has no empty check, because a null value already becomes an
                        // empty string.
                        parentForm.txtSplitManagementNumber.Text = ds.Tables[0].Rows[0]["SplitManagementNumber"].ToString();

                    }
                }
                //存在しない場合は、クリア
                else
                {
                    // No payments are listed, so every input is blanked and both combo boxes are
                    // set to index -1, which leaves them with no selection.
                    parentForm.txtElectricBillPaymentID.Text = "";
                    parentForm.txtBillNumber.Text = "";
                    parentForm.txtSettlementDate.Text = "";
                    parentForm.txtPaymentDate.Text = "";
                    parentForm.txtIssueDate.Text = "";
                    parentForm.cmbReceiver.SelectedIndex = -1;
                    parentForm.txtBillMaterials.Text = "";
                    parentForm.txtAmount.Text = "";
                    parentForm.chkTransfer.Checked = false;
                    parentForm.txtTransferDate.Text = "";
                    parentForm.cmbTransfer.SelectedIndex = -1;
                    parentForm.chkSplitManagement.Checked = false;
                    parentForm.txtSplitManagementNumber.Text = "";

                }
            }
            catch
            {
                // throw with no operand rethrows the exception with its original stack trace.
                throw;
            }

        }
    }
    /// <summary>
    /// 画面終了前処理
    /// </summary>
    public class btnClose_Click_Bz : FinancialConditionManagementSystemCommon.Business.ControlProcessCommon
    {
        /// <summary>
        /// 
        /// </summary>
        public ElectricBillPaymentManagementTable parentForm { get; set; }

        /// <summary>
        /// コンテンツデータ
        /// </summary>
        public Contents_Data contents_Data { get; set; }


        /// <summary>
        /// 
        /// </summary>
        public btnClose_Click_Bz()
        {

        }

        /// <summary>
        /// 後処理
        /// </summary>
        public override void PostProcess()
        {
            // Any exception from the base post process or the dialog goes back to the caller
            // through the rethrow below.
            try
            {
                //基底
                base.PostProcess();

                // This check reads processMode, not the BillMode that Cancel sets. In Edit or
                // EditCancel mode the form closes without a prompt, and every other mode gets the
                // confirmation.
                if (StaticDataCommon.processMode != ProcessMode.EditCancel && StaticDataCommon.processMode != ProcessMode.Edit)
                {

                    // Answering No sets controlFlg to false. Any other answer leaves the flag as
                    // the base post process left it.
                    if (DialogMessage.ShowConfirmDialog("変更された内容は登録ボタンを押下しないと反映されません。\r\n画面を閉じてもよろしいですか？", "", parentForm.Text) == System.Windows.Forms.DialogResult.No)
                    {
                        //戻らない
                        this.controlFlg = false;
                    }

                }
            }
            catch
            {
                // Rethrows with the original stack trace intact.
                throw;
            }

        }

    }
}
