/*
 * Loads the details of a clicked bill payment row into the table's entry fields. MainProcess acts
 * only while the shared bill mode is VIEW. It takes the row either from the click arguments or
 * from a preset Row, and reads the payment ID from column 0 of the first sheet. It then fetches
 * that payment from the database and copies its columns into text boxes, combos and check boxes.
 * Finally the table's common process re-applies the control settings for the newly shown bill.
 */
using System;
using Milestone.Business;
using Milestone.Utility;
using FinancialConditionManagementSystemCommon.Business;
using System.Data;
using FarPoint.Win.Spread;

namespace FinancialConditionManagementSystem.Business.ElectricBillPaymentManagementTable_Bz
{
    /// <summary>
    /// spdBillList_CellClickクラスプロパティを定義します。
    /// </summary>
    public class spdBillList_CellClick_Bz : FinancialConditionManagementSystemCommon.Business.ControlProcessCommon
    {
        /// <summary>
        /// 画面のプロパティ宣言
        /// </summary>
        public Forms.ElectricBillPaymentManagementTable parentForm { get; set; }

        /// <summary>
        /// コンテンツ・データのプロパティ宣言
        /// </summary>
        public Data.Contents_Data contents_Data { get; set; }

        /// <summary>
        /// CellClickEventArgsのプロパティ宣言
        /// </summary>
        public CellClickEventArgs e { get; set; }

        /// <summary>
        /// Rowのプロパティ宣言
        /// </summary>
        public int Row { get; set; }

        /// <summary>
        /// spdBillList_CellClickクラスのコンストラクタ
        /// </summary>
        public spdBillList_CellClick_Bz() { }

        /// <summary>
        /// 処理の本体
        /// </summary>
        public override void MainProcess()
        {
            base.MainProcess();

            try
            {
                // In Edit mode, which the update button sets, clicks are ignored and controlFlg is
                // cleared, so the fields being edited are not overwritten by another row.
                if (StaticDataCommon.BillMode != ProcessMode.VIEW)
                {
                    //登録モード以外は何もしない
                    this.controlFlg = false;
                    return;
                }

                SheetView sheetView = parentForm.spdBillList.Sheets[0];

                // Without click arguments the Row property set by the caller is used as is, so
                // this method can also run for a chosen row without a click.
                if (e != null)
                {
                    //クリック行の行見出しクリックは無視
                    // 行数 0 の時何もしない
                    if (e.RowHeader || sheetView.RowCount <= 0) return;
                    // The clicked row index replaces any preset Row.
                    Row = e.Row;
                }

                Milestone.Utility.StringUtil stringUtil = new StringUtil();

                Data.ElectricBillPayment_Search_Data electricBillPayment_Search_Data = new Data.ElectricBillPayment_Search_Data();
                // Column 0 of the first sheet must hold the payment ID; its displayed text is what
                // gets looked up.
                electricBillPayment_Search_Data.ElectricBillPaymentID = sheetView.Cells[Row, 0].Text;

                DB.ElectricBillPaymentManagementTable_DB db = new DB.ElectricBillPaymentManagementTable_DB();
                db.electricBillPayment_Search_Data = electricBillPayment_Search_Data;

                // getBillPayment fills db.dataSet. The code below reads only row 0 of its first
                // table, so it expects at least one row; with none, Rows[0] throws
                // IndexOutOfRangeException.
                db.getBillPayment();

                // The using block disposes the data set once its values are copied into the form.
                using (DataSet dataSet = db.dataSet)
                {
                    this.parentForm.txtElectricBillPaymentID.Text = dataSet.Tables[0].Rows[0]["BillPaymentID"].ToString();
                    this.parentForm.txtBillNumber.Text = dataSet.Tables[0].Rows[0]["BillNumber"].ToString();

                    // An empty date, including a database null whose ToString is empty, clears the
                    // box. Other dates are reparsed and shown with ToShortDateString, so the time
                    // part is dropped and the format follows the current culture.
                    if (!string.IsNullOrEmpty(dataSet.Tables[0].Rows[0]["SettlementDate"].ToString()))
                    {
                        this.parentForm.txtSettlementDate.Text = DateTime.Parse(dataSet.Tables[0].Rows[0]["SettlementDate"].ToString()).ToShortDateString();
                    }
                    else
                    {
                        this.parentForm.txtSettlementDate.Text = "";
                    }

                    if (!string.IsNullOrEmpty(dataSet.Tables[0].Rows[0]["PaymentDate"].ToString()))
                    {
                        this.parentForm.txtPaymentDate.Text = DateTime.Parse(dataSet.Tables[0].Rows[0]["PaymentDate"].ToString()).ToShortDateString();
                    }
                    else
                    {
                        this.parentForm.txtPaymentDate.Text = "";
                    }

                    if (!string.IsNullOrEmpty(dataSet.Tables[0].Rows[0]["IssueDate"].ToString()))
                    {
                        this.parentForm.txtIssueDate.Text = DateTime.Parse(dataSet.Tables[0].Rows[0]["IssueDate"].ToString()).ToShortDateString();
                    }
                    else
                    {
                        this.parentForm.txtIssueDate.Text = "";
                    }
                    
                    this.parentForm.cmbReceiver.SelectedValue = dataSet.Tables[0].Rows[0]["ReceiverID"].ToString();
                    this.parentForm.txtBillMaterials.Text = dataSet.Tables[0].Rows[0]["BillMaterials"].ToString();

                    if (!string.IsNullOrEmpty(dataSet.Tables[0].Rows[0]["Amount"].ToString()))
                    {
                        // The amount is shown through ChangeKingakuStr with numericCan 0, a
                        // different mode from the 1 used on search inputs; an empty amount leaves
                        // the box empty.
                        this.parentForm.txtAmount.Text = stringUtil.ChangeKingakuStr(dataSet.Tables[0].Rows[0]["Amount"].ToString(), numericCan: 0);
                    }
                    else
                    {
                        this.parentForm.txtAmount.Text = "";
                    }

                    if (!string.IsNullOrEmpty(dataSet.Tables[0].Rows[0]["TransferFlg"].ToString()))
                    {
                        // bool.Parse takes the column's text; a boolean column prints True or
                        // False, which it accepts, and an empty value unchecks the box.
                        this.parentForm.chkTransfer.Checked = bool.Parse(dataSet.Tables[0].Rows[0]["TransferFlg"].ToString());
                    }
                    else
                    {
                        this.parentForm.chkTransfer.Checked = false;
                    }

                    if (!string.IsNullOrEmpty(dataSet.Tables[0].Rows[0]["TransferDate"].ToString()))
                    {
                        this.parentForm.txtTransferDate.Text = DateTime.Parse(dataSet.Tables[0].Rows[0]["TransferDate"].ToString()).ToShortDateString();
                    }
                    else
                    {
                        this.parentForm.txtTransferDate.Text = "";
                    }

                    if (!string.IsNullOrEmpty(dataSet.Tables[0].Rows[0]["TransferID"].ToString()))
                    {
                        this.parentForm.cmbTransfer.SelectedValue = dataSet.Tables[0].Rows[0]["TransferID"].ToString();
                    }
                    else
                    {
                        // With no transfer ID the first combo entry is selected, rather than
                        // keeping the previous bill's choice.
                        this.parentForm.cmbTransfer.SelectedIndex = 0;
                    }


                    if (!string.IsNullOrEmpty(dataSet.Tables[0].Rows[0]["SplitFlg"].ToString()))
                    {
                        this.parentForm.chkSplitManagement.Checked = bool.Parse(dataSet.Tables[0].Rows[0]["SplitFlg"].ToString());
                    }
                    else
                    {
                        this.parentForm.chkSplitManagement.Checked = false;
                    }

                    // The split number is copied as text even when empty, so it always replaces
                    // the previous bill's value.
                    this.parentForm.txtSplitManagementNumber.Text = dataSet.Tables[0].Rows[0]["SplitManagementNumber"].ToString();
                }


                ElectricBillPaymentManagementTable_Common_Bz electricBillPaymentManagementTable_Common_Bz = new ElectricBillPaymentManagementTable_Common_Bz();
                electricBillPaymentManagementTable_Common_Bz.parentForm = this.parentForm;
                electricBillPaymentManagementTable_Common_Bz.contents_Data = this.contents_Data;
                // ControlSettings runs after all fields are filled, so the control states match
                // the loaded bill and the still-current VIEW mode.
                electricBillPaymentManagementTable_Common_Bz.ControlSettings();

            }
            catch
            {
                throw;
            }
        }


    }
}
