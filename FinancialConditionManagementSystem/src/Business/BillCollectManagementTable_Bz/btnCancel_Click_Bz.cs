/*
 * Discards edits on the bill management screen. It sets the mode to search and reapplies control
 * settings. It then reloads the bill on the grid's active row from the database into the detail
 * fields, or blanks those fields when the grid has no rows. Values come from the first row of the
 * lookup result. Most columns fall back to an empty text box, an unchecked box or no combo
 * selection when the stored value is empty.
 */
using System;
using System.Data;
using FinancialConditionManagementSystemCommon.Business;
using FinancialConditionManagementSystem.Data;

namespace FinancialConditionManagementSystem.Business.BillCollectManagementTable_Bz
{
    /// <summary>
    /// イベント処理：btnCancel_Click
    /// </summary>
    public class btnCancel_Click_Bz : ControlProcessCommon
    {
        #region プロパティ
        /// <summary>
        /// Both are set by the caller. parentForm gives the grid and detail controls, and
        /// contents_Data is passed on to the shared settings class.
        /// </summary>
        public Forms.BillCollectManagementTable parentForm { get; set; }
        public Contents_Data contents_Data { get; set; }
        #endregion

        #region 本処理
        public override void MainProcess()
        {

            try
            {
                base.MainProcess();

                Milestone.Utility.StringUtil stringUtil = new Milestone.Utility.StringUtil();
                DB.BillCollectManagementTable_DB db = new DB.BillCollectManagementTable_DB();

                //モードを検索モードに
                StaticDataCommon.BillMode = ProcessMode.SearchMode;

                //モード設定（検索モード）
                BillCollectManagementTable_Common_Bz commonBz = new BillCollectManagementTable_Common_Bz();
                // ControlSettings runs only after BillMode has been set to search mode just above.
                commonBz.contents_Data = this.contents_Data;
                commonBz.parentForm = this.parentForm;
                commonBz.ControlSettings();

                //選択行から
                FarPoint.Win.Spread.SheetView sv = this.parentForm.spdBillList.Sheets[0];


                // The bill ID comes from column 0 of the grid's active row. When the grid is
                // empty, the else branch clears the fields instead of querying.
                if (sv.Rows.Count > 0)
                {
                    Data.BillCollect_Search_Data biilSearchData = new BillCollect_Search_Data();

                    //手形ID
                    biilSearchData.BillCollectID = sv.Cells[sv.ActiveRowIndex, 0].Text;

                    // BillCollectID is the only criterion set on the search data, so
                    // getBillCollect looks up that single bill.
                    db.billCollect_Search_Data = biilSearchData;

                    //手形情報取得
                    db.getBillCollect();

                    // Only row 0 of the first table is read. Each column is converted with
                    // ToString, and a database null becomes an empty string.
                    using (DataSet ds = db.dataSet)
                    {

                        this.parentForm.txtBillCollectID.Text = ds.Tables[0].Rows[0]["BillCollectID"].ToString();
                        this.parentForm.txtBillNumber.Text = ds.Tables[0].Rows[0]["BillNumber"].ToString();
                        // Each date column is shown through DateTime.Parse and ToShortDateString,
                        // which uses the current culture's short date format. An empty value
                        // blanks the box.
                        if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["SettlementDate"].ToString()))
                        {
                            this.parentForm.txtSettlementDate.Text = DateTime.Parse(ds.Tables[0].Rows[0]["SettlementDate"].ToString()).ToShortDateString();
                        }
                        else
                        {
                            this.parentForm.txtSettlementDate.Text = "";
                        }
                        if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["PaymentDate"].ToString()))
                        {
                            this.parentForm.txtPaymentDate.Text = DateTime.Parse(ds.Tables[0].Rows[0]["PaymentDate"].ToString()).ToShortDateString();
                        }
                        else
                        {
                            this.parentForm.txtPaymentDate.Text = "";
                        }
                        if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["IssueDate"].ToString()))
                        {
                            this.parentForm.txtIssueDate.Text = DateTime.Parse(ds.Tables[0].Rows[0]["IssueDate"].ToString()).ToShortDateString();
                        }
                        else
                        {
                            this.parentForm.txtIssueDate.Text = "";
                        }
                        // CashierID and BillMaterials are assigned without an empty check. An
                        // empty CashierID gives the combo an empty SelectedValue.
                        this.parentForm.cmbCashier.SelectedValue = ds.Tables[0].Rows[0]["CashierID"].ToString();
                        this.parentForm.txtBillMaterials.Text = ds.Tables[0].Rows[0]["BillMaterials"].ToString();
                        if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["Amount"].ToString()))
                        {
                            // Mode 0 of ChangeKingakuStr is used here to turn the stored amount
                            // into display text. The search handler reads typed amounts back with
                            // mode 1.
                            this.parentForm.txtAmount.Text = stringUtil.ChangeKingakuStr(ds.Tables[0].Rows[0]["Amount"].ToString(), 0);
                        }
                        else
                        {
                            this.parentForm.txtAmount.Text = "";
                        }
                        if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["DiscountFlg"].ToString()))
                        {
                            // bool.Parse reads the text of the flag column, which must be "True"
                            // or "False" in any letter case. An empty value leaves the box
                            // unchecked.
                            this.parentForm.chkDiscount.Checked = bool.Parse(ds.Tables[0].Rows[0]["DiscountFlg"].ToString());
                        }
                        else
                        {
                            this.parentForm.chkDiscount.Checked = false;
                        }
                        if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["DiscountDate"].ToString()))
                        {
                            this.parentForm.txtDiscountDate.Text = DateTime.Parse(ds.Tables[0].Rows[0]["DiscountDate"].ToString()).ToShortDateString();
                        }
                        else
                        {
                            this.parentForm.txtDiscountDate.Text = "";
                        }
                        if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["DiscountAmount"].ToString()))
                        {
                            this.parentForm.txtDiscountAmount.Text = stringUtil.ChangeKingakuStr(ds.Tables[0].Rows[0]["DiscountAmount"].ToString(), 0);
                        }
                        else
                        {
                            this.parentForm.txtDiscountAmount.Text = "";
                        }
                        if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["DiscountFinancialInstitutionID"].ToString()))
                        {
                            // SelectedValue picks the combo item whose value matches the stored
                            // ID. An empty ID sets SelectedIndex to -1, which leaves the combo
                            // with no selection.
                            this.parentForm.cmbDiscountFinancialInstitution.SelectedValue = ds.Tables[0].Rows[0]["DiscountFinancialInstitutionID"].ToString();
                        }
                        else
                        {
                            this.parentForm.cmbDiscountFinancialInstitution.SelectedIndex = -1;
                        }

                        if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["TransferFlg"].ToString()))
                        {
                            this.parentForm.chkTransfer.Checked = bool.Parse(ds.Tables[0].Rows[0]["TransferFlg"].ToString());
                        }
                        else
                        {
                            this.parentForm.chkTransfer.Checked = false;
                        }
                        if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["TransferDate"].ToString()))
                        {
                            this.parentForm.txtTransferDate.Text = DateTime.Parse(ds.Tables[0].Rows[0]["TransferDate"].ToString()).ToShortDateString();
                        }
                        else
                        {
                            this.parentForm.txtTransferDate.Text = "";
                        }
                        if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["TransferID"].ToString()))
                        {
                            this.parentForm.cmbTransfer.SelectedValue = ds.Tables[0].Rows[0]["TransferID"].ToString();
                        }
                        else
                        {
                            this.parentForm.cmbTransfer.SelectedIndex = -1;
                        }

                    }


                }
                else
                {
                    //手形情報行クリア
                    this.parentForm.txtBillCollectID.Text = "";
                    // With no grid rows, every detail control is reset, and SelectedIndex -1
                    // leaves each combo with no selection.
                    this.parentForm.txtBillNumber.Text = "";
                    this.parentForm.chkDiscount.Checked = false;
                    this.parentForm.txtSettlementDate.Text = "";
                    this.parentForm.txtPaymentDate.Text = "";
                    this.parentForm.txtIssueDate.Text = "";
                    this.parentForm.cmbCashier.SelectedIndex = -1;
                    this.parentForm.txtBillMaterials.Text = "";
                    this.parentForm.txtAmount.Text = "";
                    this.parentForm.chkDiscount.Checked = false;
                    this.parentForm.txtDiscountDate.Text = "";
                    this.parentForm.txtDiscountAmount.Text = "";
                    this.parentForm.cmbDiscountFinancialInstitution.SelectedIndex = -1;
                    this.parentForm.chkTransfer.Checked = false;
                    this.parentForm.txtTransferDate.Text = "";
                    this.parentForm.cmbTransfer.SelectedIndex = -1;
                    
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion
    }
}
