/*
 * Fills the detail fields of the parent BillPaymentManagementTable form from the stored bill
 * payment behind a row of spdBillList, then has BillPaymentManagementTable_Common_Bz reapply
 * screen control. The caller sets parentForm and contents_Data, and then either passes the click
 * event in e or leaves e null and sets Row directly. The work runs only when
 * StaticDataCommon.BillMode is View. Otherwise controlFlg is cleared and nothing on the form
 * changes. The text in column 0 of the chosen row is the lookup key, and only the first row of the
 * first result table feeds the fields.
 */
using System;
using System.Windows.Forms;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystem.Forms;
using Milestone.Dialog;
using Milestone.Utility;
using FinancialConditionManagementSystem.DB;
using System.Data;
using FarPoint.Win.Spread;
using FinancialConditionManagementSystemCommon.Business;

namespace FinancialConditionManagementSystem.Business.BillPaymentManagementTable_Bz
{
    /// <summary>
    /// 手形支払表/セルクリック
    /// </summary>
    public class spdBillList_CellClick_Bz : ControlProcessCommon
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
        /// セルクリックイベント
        /// </summary>
        public CellClickEventArgs e
        {
            get;
            set;
        }

        /// <summary>
        /// 行
        /// </summary>
        public int Row
        {
            // Zero-based row of sheet 0 to load. When e is set, MainProcess overwrites it with
            // e.Row, so a value set here only counts when e is null.
            get;
            set;
        }

        /// <summary>
        /// メイン処理
        /// </summary>
        public override void MainProcess()
        {
            base.MainProcess();

            try
            {
                // Outside view mode the click is ignored: controlFlg is cleared and the method
                // returns before touching any field.
                if (StaticDataCommon.BillMode != ProcessMode.View)
                {
                    this.controlFlg = false;
                    return;
                }
                SheetView sheetView = parentForm.spdBillList.Sheets[0];
                // 行指定ありの場合
                if (e != null)
                {
                    // 見出し部の場合
                    if (e.RowHeader == true || sheetView.RowCount <= 0)
                    {
                        // A row-header click, or any click on an empty sheet, returns with
                        // controlFlg left as it was and no field changed.
                        return;
                    }
                    Row = e.Row;
                }

                StringUtil stringUtil = new StringUtil();

                BillPayment_Search_Data billPayment_Search_Data = new BillPayment_Search_Data();
                // Column 0 of the chosen row must hold the BillPaymentID, because getBillPayment
                // searches by this value alone.
                billPayment_Search_Data.BillPaymentID = sheetView.Cells[Row, 0].Text;
                
                BillPaymentManagementTable_DB billPaymentManagementTable_DB = new BillPaymentManagementTable_DB();
                billPaymentManagementTable_DB.billPayment_Search_Data = billPayment_Search_Data;
                billPaymentManagementTable_DB.getBillPayment();

                using (DataSet dataSet = billPaymentManagementTable_DB.dataSet)
                {
                    // Only Rows[0] of Tables[0] is read. If the lookup returns no row, this
                    // indexing throws, and the exception reaches the caller through the rethrow
                    // below.
                    parentForm.txtBillPaymentID.Text = dataSet.Tables[0].Rows[0]["BillPaymentID"].ToString();
                    parentForm.txtBillNumber.Text = dataSet.Tables[0].Rows[0]["BillNumber"].ToString();
                    if (!string.IsNullOrEmpty(dataSet.Tables[0].Rows[0]["TransferFlg"].ToString()))
                    {
                        // bool.Parse accepts only "True" or "False" (any case, surrounding spaces
                        // allowed). Any other non-empty text throws FormatException.
                        parentForm.chkTransfer.Checked = bool.Parse(dataSet.Tables[0].Rows[0]["TransferFlg"].ToString());
                    }
                    else
                    {
                        // 必須ではないため、効いても無視
                        parentForm.chkTransfer.Checked = false;
                    }

                    // The settlement, payment and issue dates are parsed with DateTime.Parse in
                    // the current culture and shown as short dates. When the column is empty, the
                    // text box keeps whatever it showed before, possibly a previously clicked
                    // row's date.
                    if (!string.IsNullOrEmpty(dataSet.Tables[0].Rows[0]["SettlementDate"].ToString()))
                    {
                        parentForm.txtSettlementDate.Text = DateTime.Parse(dataSet.Tables[0].Rows[0]["SettlementDate"].ToString()).ToShortDateString();
                    }
                    if (!string.IsNullOrEmpty(dataSet.Tables[0].Rows[0]["PaymentDate"].ToString()))
                    {
                        parentForm.txtPaymentDate.Text = DateTime.Parse(dataSet.Tables[0].Rows[0]["PaymentDate"].ToString()).ToShortDateString();
                    }
                    if (!string.IsNullOrEmpty(dataSet.Tables[0].Rows[0]["IssueDate"].ToString()))
                    {
                        parentForm.txtIssueDate.Text = DateTime.Parse(dataSet.Tables[0].Rows[0]["IssueDate"].ToString()).ToShortDateString();
                    }
                    // The receiver combo selects the item whose value equals the ID string. An ID
                    // with no matching item is not rejected here.
                    parentForm.cmbReceiver.SelectedValue = dataSet.Tables[0].Rows[0]["ReceiverID"].ToString();
                    parentForm.txtBillMaterials.Text = dataSet.Tables[0].Rows[0]["BillMaterials"].ToString();
                    if (!string.IsNullOrEmpty(dataSet.Tables[0].Rows[0]["Amount"].ToString()))
                    {
                        // The amount goes through StringUtil.ChangeKingakuStr with 0 as its second
                        // argument. An empty amount leaves the previous text in place.
                        parentForm.txtAmount.Text = stringUtil.ChangeKingakuStr(dataSet.Tables[0].Rows[0]["Amount"].ToString(), 0);
                    }
                    // Unlike the other dates, an empty TransferDate explicitly clears the box, so
                    // a date from an earlier row cannot remain.
                    if (!string.IsNullOrEmpty(dataSet.Tables[0].Rows[0]["TransferDate"].ToString()))
                    {
                        parentForm.txtTransferDate.Text = DateTime.Parse(dataSet.Tables[0].Rows[0]["TransferDate"].ToString()).ToShortDateString();
                    }
                    else
                    {
                        // 譲渡日を空に設定
                        parentForm.txtTransferDate.Text = "";
                    }
                    // With no TransferID, the combo falls back to its item at index 0 instead of
                    // keeping the earlier selection.
                    if (!string.IsNullOrEmpty(dataSet.Tables[0].Rows[0]["TransferID"].ToString()))
                    {
                        parentForm.cmbTransfer.SelectedValue = dataSet.Tables[0].Rows[0]["TransferID"].ToString();
                    }
                    else
                    {
                        // 約束手形を選択状態にする
                        parentForm.cmbTransfer.SelectedIndex = 0;
                    }
                }

                // ControlSettings runs only after every field above has been loaded. It gets the
                // same parentForm and contents_Data as this handler.
                BillPaymentManagementTable_Common_Bz billPaymentManagementTable_Common_Bz = new BillPaymentManagementTable_Common_Bz();
                billPaymentManagementTable_Common_Bz.parentForm = parentForm;
                billPaymentManagementTable_Common_Bz.contents_Data = contents_Data;
                // 画面制御
                billPaymentManagementTable_Common_Bz.ControlSettings();
            }
            catch
            {
                // A bare throw rethrows with the original stack trace, so the caller sees the real
                // failure point.
                throw;
            }
        }
    }
}
