/*
 * Resets the bill payment entry panel to view mode and runs the shared control-setting routine. It
 * then either reloads the entry fields from the database for the bill ID in the form or, when the
 * list grid is empty, blanks them. Reloading replaces anything typed since the last save with the
 * stored values. MainProcess reads parentForm and contents_Data, so both must be set before it
 * runs.
 */
using Milestone.Business;
using FinancialConditionManagementSystemCommon.Business;
using System;
using System.Windows.Forms;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystem.DB;
using Milestone.Utility;
using FarPoint.Win.Spread;
using Milestone.DB;
using System.Data;
using FarPoint.Win.Spread.CellType;
using Milestone.Dialog;

namespace FinancialConditionManagementSystem.Business.BillPaymentManagementTable_Bz
{
    /// <summary>
	/// キャンセルボタンクリック時処理
	/// </summary>
	public class btnCancel_Click_Bz : ControlProcessCommon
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
                // The base step runs before any screen change, while StaticDataCommon.BillMode
                // still holds the previous mode.
                base.MainProcess();
                StringUtil utilStr = new StringUtil();
                BillPaymentManagementTable_DB db = new BillPaymentManagementTable_DB();

                //表示モードに変更
                StaticDataCommon.BillMode = ProcessMode.View;

                //ボタン等の制御をする
                BillPaymentManagementTable_Common_Bz commonClass = new BillPaymentManagementTable_Common_Bz();
                // The common helper receives the same contents data and form as this handler, and
                // ControlSettings runs right after the mode has been switched to view.
                commonClass.contents_Data = this.contents_Data;
                commonClass.parentForm = this.parentForm;
                commonClass.ControlSettings();

                // Only the first sheet of the list grid is read, and only for its row count; the
                // reload is keyed by the ID text box, not by the selected grid row.
                SheetView sheet = this.parentForm.spdBillList.Sheets[0];

                if (sheet.Rows.Count > 0)
                {
                    //Parameter検索用データに検索対象のデータをセットする
                    BillPayment_Search_Data data = new BillPayment_Search_Data();

                    //受取手形ID
                    data.BillPaymentID = parentForm.txtBillPaymentID.Text;
                    
                    //検索条件に使う値をセットする
                    db.billPayment_Search_Data = data;
                    // getBillPayment fills db.dataSet from the search data holding the ID text,
                    // and that data set is read below.
                    db.contents_Data = this.contents_Data;

                    //データベースからデータの取得
                    db.getBillPayment();

                    // The using block disposes the DataSet once the fields are copied. Every field
                    // reads Rows[0] of the first table, so the query must return a row for the ID;
                    // if none comes back the first access throws and leaves through the rethrow.
                    using (DataSet ds = db.dataSet)
                    {
                        // ToString on a database null gives an empty string, so an absent value
                        // shows as a blank box instead of failing.
                        parentForm.txtBillPaymentID.Text = ds.Tables[0].Rows[0]["BillPaymentID"].ToString();
                        parentForm.txtBillNumber.Text = ds.Tables[0].Rows[0]["BillNumber"].ToString();
                        
                        //決済予定日
                        if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["SettlementDate"].ToString()))
                        {
                            // The stored value goes through text and back through DateTime.Parse
                            // so that only the date part is shown, in the current culture's short
                            // date pattern; the empty check is needed because DateTime.Parse
                            // throws on an empty string.
                            parentForm.txtSettlementDate.Text = DateTime.Parse(ds.Tables[0].Rows[0]["SettlementDate"].ToString()).ToShortDateString();
                        }
                        else
                        {
                            parentForm.txtSettlementDate.Text = "";
                        }
                        //入出金日
                        if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["PaymentDate"].ToString()))
                        {
                            parentForm.txtPaymentDate.Text = DateTime.Parse(ds.Tables[0].Rows[0]["PaymentDate"].ToString()).ToShortDateString();
                        }
                        else
                        {
                            parentForm.txtPaymentDate.Text = "";
                        }
                        //振出日
                        if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["IssueDate"].ToString()))
                        {
                            parentForm.txtIssueDate.Text = DateTime.Parse(ds.Tables[0].Rows[0]["IssueDate"].ToString()).ToShortDateString();
                        }
                        else
                        {
                            parentForm.txtIssueDate.Text = "";
                        }
                        
                        //回収・返戻先区分
                        parentForm.cmbReceiver.SelectedValue = ds.Tables[0].Rows[0]["ReceiverID"].ToString();

                        //手形摘要
                        parentForm.txtBillMaterials.Text = ds.Tables[0].Rows[0]["BillMaterials"].ToString();

                        //金額
                        if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["Amount"].ToString()))
                        {
                            // Mode 0 of ChangeKingakuStr is used on this load path, while the
                            // confirm handler passes mode 1 before parsing the amount as a number.
                            parentForm.txtAmount.Text = utilStr.ChangeKingakuStr(ds.Tables[0].Rows[0]["Amount"].ToString(), 0);
                        }
                        else
                        {
                            parentForm.txtAmount.Text = "";
                        }
                        //譲渡フラグ
                        if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["TransferFlg"].ToString()))
                        {
                            // bool.Parse accepts "True" or "False" in any letter case, which is
                            // what a bit column gives through ToString, so a stored true ticks the
                            // box; text such as "1" would make it throw.
                            parentForm.chkTransfer.Checked = bool.Parse(ds.Tables[0].Rows[0]["TransferFlg"].ToString());
                        }
                        else
                        {
                            parentForm.chkTransfer.Checked = false;
                        }

                        if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["TransferFlg"].ToString()))
                        {
                            parentForm.chkTransfer.Checked = bool.Parse(ds.Tables[0].Rows[0]["TransferFlg"].ToString());
                        }
                        else
                        {
                            parentForm.chkTransfer.Checked = false;
                        }
                        //譲渡日
                        if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["TransferDate"].ToString()))
                        {
                            parentForm.txtTransferDate.Text = DateTime.Parse(ds.Tables[0].Rows[0]["TransferDate"].ToString()).ToShortDateString();
                        }
                        else
                        {
                            parentForm.txtTransferDate.Text = "";
                        }
                        if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["TransferID"].ToString()))
                        {
                            // With a stored ID the transfer partner combo is selected by value;
                            // without one, SelectedIndex -1 removes any selection instead of
                            // keeping the previous choice.
                            parentForm.cmbTransfer.SelectedValue = ds.Tables[0].Rows[0]["TransferID"].ToString();
                        }
                        else
                        {
                            parentForm.cmbTransfer.SelectedIndex = -1;
                        }
                    }
                }
                else
                {
                    //入力項目クリア
                    this.parentForm.txtBillPaymentID.Text = "";
                    this.parentForm.txtBillNumber.Text = "";
                    this.parentForm.txtSettlementDate.Text = "";
                    this.parentForm.txtPaymentDate.Text = "";
                    this.parentForm.txtIssueDate.Text = "";
                    // This branch only resets screen controls: the combo boxes are cleared through
                    // Text and the check box is unticked, and nothing is read or written in the
                    // database.
                    this.parentForm.cmbReceiver.Text = "";
                    this.parentForm.txtBillMaterials.Text = "";
                    this.parentForm.txtAmount.Text = "";
                    this.parentForm.chkTransfer.Checked = false;
                    this.parentForm.txtTransferDate.Text = "";
                    this.parentForm.cmbTransfer.Text = "";
                }
            }
            catch
            {
                // The bare throw rethrows the original exception with its stack trace, so the
                // caller sees the database or parsing failure unchanged.
                throw;
            }
        }

    }
}
