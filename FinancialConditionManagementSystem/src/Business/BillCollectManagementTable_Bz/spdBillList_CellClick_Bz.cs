/*
 * Fills the bill collect input fields from the database when a row of the bill list is clicked in
 * search mode. The row comes from the click event, or from the Row property when no event args are
 * given. Column 0 of that row supplies the BillCollectID for
 * BillCollectManagementTable_DB.getBillCollect. The first returned row is copied field by field
 * into the form. The shared control settings are then reapplied so the enabled state matches the
 * loaded data.
 */
using System;
using System.Data;

/// <summary>
/// 手形管理表のspdBillListCellClick処理を行う
/// </summary>
namespace FinancialConditionManagementSystem.Business.BillCollectManagementTable_Bz
{
    public class spdBillList_CellClick_Bz : FinancialConditionManagementSystemCommon.Business.ControlProcessCommon
    {
        /// <summary> 親フォーム </summary>
        public FinancialConditionManagementSystem.Forms.BillCollectManagementTable parentForm { get; set; }
        /// <summary>
        /// 表示データクラス
        /// </summary>
        public FinancialConditionManagementSystem.Data.Contents_Data contents_Data { get; set; }
        /// <summary> CellClickEventArgs </summary>
        public FarPoint.Win.Spread.CellClickEventArgs e { get; set; }

        /// <summary>
        /// Row index to load; used as is when e is null, and overwritten by e.Row when a cell click
        /// supplies it.
        /// </summary>
        public int Row { get; set; }

        public override void MainProcess()
        {
            base.MainProcess();

            try
            {
                //参照モードの場合は抜ける
                if (FinancialConditionManagementSystemCommon.Business.StaticDataCommon.BillMode !=
                    FinancialConditionManagementSystemCommon.Business.ProcessMode.SearchMode)
                {
                    // Leaving because of the mode clears controlFlg; the header and empty-sheet
                    // exit below returns without clearing it.
                    this.controlFlg = false;
                    return;
                }

                //表示中のシートを取得する
                FarPoint.Win.Spread.SheetView SheetView = parentForm.spdBillList.Sheets[0];

                //ヘッダーをクリックされた場合、行が無い場合
                if (e != null)
                {
                    // A click on the row header, or on a sheet with no rows, has no bill to load,
                    // so the method returns before any database call.
                    if (e.RowHeader || SheetView.RowCount <= 0)
                    {
                        return;
                    }

                    this.Row = e.Row;
                }

                Milestone.Utility.StringUtil stringUtil = new Milestone.Utility.StringUtil();
                //検索条件データクラス
                FinancialConditionManagementSystem.Data.BillCollect_Search_Data billCollect_Search_Data = new FinancialConditionManagementSystem.Data.BillCollect_Search_Data();
                // Column 0 holds the bill collect ID, which is the only search condition set here.
                billCollect_Search_Data.BillCollectID = SheetView.Cells[this.Row, 0].Text;


                #region "検索処理"
                //DbManagerの作成
                FinancialConditionManagementSystem.DB.BillCollectManagementTable_DB db =
                    new FinancialConditionManagementSystem.DB.BillCollectManagementTable_DB();

                db.billCollect_Search_Data = billCollect_Search_Data;
                // getBillCollect fills db.dataSet; the code below reads Tables[0].Rows[0] with no
                // count check, so the ID is expected to match at least one row.
                db.getBillCollect();

                //戻り値のデータセットを格納し、表示する
                using (DataSet ds = db.dataSet)
                {
                    parentForm.txtBillCollectID.Text = ds.Tables[0].Rows[0]["BillCollectID"].ToString();
                    parentForm.txtBillNumber.Text = ds.Tables[0].Rows[0]["BillNumber"].ToString();

                    // For the three dates, an empty value skips the assignment and the text box
                    // keeps its previous text; the discount and transfer fields further down are
                    // cleared instead.
                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["SettlementDate"].ToString()))
                    {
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

                    // The CashierID text is matched against the combo box's values; it is assigned
                    // even when empty.
                    parentForm.cmbCashier.SelectedValue = ds.Tables[0].Rows[0]["CashierID"].ToString();

                    parentForm.txtBillMaterials.Text = ds.Tables[0].Rows[0]["BillMaterials"].ToString();

                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["Amount"].ToString()))
                    {
                        // Amount is formatted by ChangeKingakuStr with argument 0 before display.
                        parentForm.txtAmount.Text = stringUtil.ChangeKingakuStr(ds.Tables[0].Rows[0]["Amount"].ToString(), 0);
                    }

                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["DiscountFlg"].ToString()))
                    {
                        // bool.Parse accepts only "True" or "False" (any case), which is what a
                        // boolean column's ToString gives; other text would throw and leave
                        // through the catch.
                        parentForm.chkDiscount.Checked = bool.Parse(ds.Tables[0].Rows[0]["DiscountFlg"].ToString());
                    }
                    else
                    {
                        parentForm.chkDiscount.Checked = false;
                    }

                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["DiscountDate"].ToString()))
                    {
                        parentForm.txtDiscountDate.Text = DateTime.Parse(ds.Tables[0].Rows[0]["DiscountDate"].ToString()).ToShortDateString();
                    }
                    else
                    {
                        parentForm.txtDiscountDate.Text = "";
                    }

                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["DiscountAmount"].ToString()))
                    {
                        parentForm.txtDiscountAmount.Text = stringUtil.ChangeKingakuStr(ds.Tables[0].Rows[0]["DiscountAmount"].ToString(), 0);
                    }
                    else
                    {
                        parentForm.txtDiscountAmount.Text = "";
                    }

                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["DiscountFinancialInstitutionID"].ToString()))
                    {
                        parentForm.cmbDiscountFinancialInstitution.SelectedValue = ds.Tables[0].Rows[0]["DiscountFinancialInstitutionID"].ToString();
                    }
                    else
                    {
                        // SelectedIndex -1 clears the selection, so no institution is shown for a
                        // bill without a discount.
                        parentForm.cmbDiscountFinancialInstitution.SelectedIndex = -1;
                    }

                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["TransferFlg"].ToString()))
                    {
                        parentForm.chkTransfer.Checked = bool.Parse(ds.Tables[0].Rows[0]["TransferFlg"].ToString());
                    }
                    else
                    {
                        parentForm.chkTransfer.Checked = false;
                    }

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
                        parentForm.cmbTransfer.SelectedValue = ds.Tables[0].Rows[0]["TransferID"].ToString();
                    }
                    else
                    {
                        parentForm.cmbTransfer.SelectedIndex = -1;
                    }

                }

                //共通処理による実行規制
                BillCollectManagementTable_Common_Bz billCollectManagementTable_Common_Bz = new BillCollectManagementTable_Common_Bz();
                billCollectManagementTable_Common_Bz.parentForm = this.parentForm;
                billCollectManagementTable_Common_Bz.contents_Data = this.contents_Data;
                // The common rules run after every field is filled, so they apply to the loaded
                // bill's values.
                billCollectManagementTable_Common_Bz.ControlSettings();

                #endregion
            }
            catch
            {
                // The bare throw passes the exception up with its original stack trace.
                throw;
            }
        }
    }
}
