/*
 * Holds the event handlers of the electronic bill collection management table screen, each a
 * ControlProcessCommon step tied to the screen through parentForm. Clicking a row in the bill list
 * loads that bill into the edit fields and keeps the loaded values in lblOld labels. It then
 * passes control-state setup to ElectricBillCollectManagementTable_Common_Bz.ControlSettings. The
 * split button also calls ControlSettings after switching the shared static
 * StaticDataCommon.BillMode to Split, and the row-click handler works only while BillMode is 参照,
 * so the two handlers are linked through that mode. The discount checkbox opens its own fields and
 * locks transfer, and the close button asks before leaving outside confirm mode.
 */
using System;
using Milestone.Dialog;
using FarPoint.Win.Spread;
using Milestone.Utility;
using System.Data;
using FinancialConditionManagementSystemCommon.Business;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystem.Data;
using System.Drawing;

namespace FinancialConditionManagementSystem.Business.ElectricBillCollectManagementTable_Bz
{
    /// <summary>
    /// Outside Confirm mode the user must confirm discarding unsaved changes; answering No clears
    /// controlFlg so the close is refused.
    /// </summary>
    public class btnClose_Click_Bz : ControlProcessCommon
    {
        public ElectricBillCollectManagementTable parentForm { get; set; }

        public override void PostProcess()
        {
            base.PostProcess();

            //変更あり
            if (StaticDataCommon.processMode != ProcessMode.Confirm)
            {
                if (DialogMessage.ShowConfirmDialog("変更された内容は登録ボタンを押下しないと反映されません。\r\n画面を閉じてもよろしいですか？", "", parentForm.Text) == System.Windows.Forms.DialogResult.No)
                {
                    base.controlFlg = false;
                }
            }
        }
    }

    /// <summary>
    /// チェックボックス「割引」チェックイベント
    /// </summary>
    public class chkDiscount_CheckedChanged_Bz : ControlProcessCommon
    {
        public ElectricBillCollectManagementTable parentForm { get; set; }
        public Contents_Data contents_Data { get; set; }

        public override void InitialProcess()
        {
            try
            {
                base.InitialProcess();
            }
            catch
            {
                throw;
            }
        }

        public override void MainProcess()
        {
            try
            {
                base.MainProcess();

                //チェックオン
                if (parentForm.chkDiscount.Checked)
                {
                    // Discount and transfer exclude each other on screen: checking discount opens
                    // the discount amount, date and institution for input and locks the transfer
                    // checkbox.
                    parentForm.txtDiscountAmount.Enabled = true;
                    parentForm.txtDiscountDate.Enabled = true;
                    parentForm.cmbDiscountFinancialInstitution.Enabled = true;

                    parentForm.txtDiscountAmount.BackColor = Color.White;
                    parentForm.txtDiscountDate.BackColor = Color.White;
                    parentForm.cmbDiscountFinancialInstitution.BackColor = Color.White;

                    //「振込」は非活性
                    parentForm.chkTransfer.Enabled = false;
                }
                else
                {
                    // Unchecking restores the locked look (GhostWhite text boxes, a Gainsboro
                    // combo) and frees transfer again; values already typed into the discount
                    // fields are left as they are.
                    parentForm.txtDiscountAmount.Enabled = false;
                    parentForm.txtDiscountDate.Enabled = false;
                    parentForm.cmbDiscountFinancialInstitution.Enabled = false;

                    parentForm.txtDiscountAmount.BackColor = Color.GhostWhite;
                    parentForm.txtDiscountDate.BackColor = Color.GhostWhite;
                    parentForm.cmbDiscountFinancialInstitution.BackColor = Color.Gainsboro;

                    parentForm.chkTransfer.Enabled = true;
                }
            }
            catch
            {
                throw;
            }
        }
    }
    /// <summary>
    /// ボタン「分割」クリックイベント
    /// </summary>
    public class btnSplit_Click_Bz : ControlProcessCommon
    {
        public ElectricBillCollectManagementTable parentForm { get; set; }
        public Contents_Data contents_Data { get; set; }

        public override void InitialProcess()
        {
            try
            {
                base.InitialProcess();

                //分割済チェック
                if (!String.IsNullOrEmpty(parentForm.txtSplitManagementNumber.Text.Trim()))
                {
                    // A non-empty split management number marks a bill that has already been
                    // split, and such a bill is refused here before the split mode is entered.
                    DialogMessage.ShowWarningMessage("{0}されている手形は、{1}できません。", "分割~分割", parentForm.Text);
                    base.controlFlg = false;
                    return;
                }

                // The split amount is cleared so the new split starts from an empty field.
                parentForm.txtSplitAmount.Text = "";
            }
            catch
            {
                throw;
            }
        }

        public override void MainProcess()
        {
            try
            {
                base.MainProcess();

                // BillMode is shared static state; while it is Split, spdBillList_CellClick_Bz
                // rejects row clicks, so no other bill is loaded into the fields during the split.
                StaticDataCommon.BillMode = ProcessMode.Split;

                ElectricBillCollectManagementTable_Common_Bz electricBillCollectManagementTable_Common_Bz = new ElectricBillCollectManagementTable_Common_Bz();
                electricBillCollectManagementTable_Common_Bz.contents_Data = contents_Data;

                electricBillCollectManagementTable_Common_Bz.parentForm = parentForm;
                electricBillCollectManagementTable_Common_Bz.ControlSettings();
            }
            catch
            {
                throw;
            }
        }
    }
    /// <summary>
    /// スプレッド明細「電子記録債権回収管理一覧」クリックイベント
    /// </summary>
    public class spdBillList_CellClick_Bz : ControlProcessCommon
    {
        public ElectricBillCollectManagementTable parentForm { get; set; }
        public Contents_Data contents_Data { get; set; }

        /// <summary>
        /// e is the grid event; when it is null, Row must already be set by the caller, which lets
        /// a row be reloaded without a click.
        /// </summary>
        public CellClickEventArgs e { get; set; }
        public int Row { get; set; }

        public override void MainProcess()
        {
            base.MainProcess();

            try
            {
                // Any mode other than 参照, such as the Split set by btnSplit_Click_Bz, rejects the
                // click and clears controlFlg.
                if (StaticDataCommon.BillMode != ProcessMode.参照) 
                { 
                    base.controlFlg = false;
                    return;
                }


                SheetView spdSheet = parentForm.spdBillList.Sheets[0];

                //フォーカス位置の取得
                if (e != null)
                {
                    //ROW番号取得時ヘッダー部クリックの場合、処理を抜ける
                    if (e.RowHeader || spdSheet.RowCount == 0) return;

                    // Header clicks and an empty sheet return early without clearing controlFlg;
                    // otherwise the clicked row replaces any preset Row.
                    Row = e.Row;
                }

                //データ取得
                StringUtil su = new StringUtil();
                ElectricBillCollect_Search_Data electricBillCollect_Search_Data = new ElectricBillCollect_Search_Data();
                // Column 0 of the list holds the bill collection ID, which is the only search key
                // passed to getBillCollect.
                electricBillCollect_Search_Data.ElectricBillCollectID = spdSheet.Cells[Row, 0].Text;


                ElectricBillCollectManagementTable_DB electricBillCollectManagementTable_DB = new ElectricBillCollectManagementTable_DB();

                electricBillCollectManagementTable_DB.electricBillCollect_Search_Data = electricBillCollect_Search_Data;
                electricBillCollectManagementTable_DB.getBillCollect();


                using (DataSet ds = electricBillCollectManagementTable_DB.dataSet)
                {
                    // Only the first returned row is read; an empty result throws on Rows[0].
                    parentForm.txtElectricBillCollectID.Text = ds.Tables[0].Rows[0]["BillCollectID"].ToString();

                    parentForm.txtBillNumber.Text = ds.Tables[0].Rows[0]["BillNumber"].ToString();
                    parentForm.txtSplitManagementNumber.Text = ds.Tables[0].Rows[0]["SplitManagementNumber"].ToString();

                    if (!String.IsNullOrEmpty(ds.Tables[0].Rows[0]["SettlementDate"].ToString()))
                    {
                        // Each date is parsed from its string form and shown with
                        // ToShortDateString, so the displayed format follows the current culture;
                        // an empty value blanks the field.
                        parentForm.txtSettlementDate.Text = DateTime.Parse(ds.Tables[0].Rows[0]["SettlementDate"].ToString()).ToShortDateString();
                    }
                    else
                    {
                        parentForm.txtSettlementDate.Text = "";
                    }

                    if (!String.IsNullOrEmpty(ds.Tables[0].Rows[0]["PaymentDate"].ToString()))
                    {
                        parentForm.txtPaymentDate.Text = DateTime.Parse(ds.Tables[0].Rows[0]["PaymentDate"].ToString()).ToShortDateString();
                    }
                    else
                    {
                        parentForm.txtPaymentDate.Text = "";
                    }

                    if (!String.IsNullOrEmpty(ds.Tables[0].Rows[0]["IssueDate"].ToString()))
                    {
                        parentForm.txtIssueDate.Text = DateTime.Parse(ds.Tables[0].Rows[0]["IssueDate"].ToString()).ToShortDateString();
                    }
                    else
                    {
                        parentForm.txtIssueDate.Text = "";
                    }

                    parentForm.cmbCashier.SelectedValue = ds.Tables[0].Rows[0]["CashierID"].ToString();
                    parentForm.txtBillMaterials.Text = ds.Tables[0].Rows[0]["BillMaterials"].ToString();
                    //分割された手形の際には【元の金額】として格納しているのでそちらを取得
                    if (!String.IsNullOrEmpty(ds.Tables[0].Rows[0]["SplitManagementNumber"].ToString()))
                    {
                        // For a split bill, the amount field shows the parent amount and the split
                        // field shows the split amount. Each loaded value is also stored in its
                        // lblOld label as a baseline, with "0" standing for an empty value.
                        if (!String.IsNullOrEmpty(ds.Tables[0].Rows[0]["Amount_Parent"].ToString()))
                        {
                            parentForm.txtAmount.Text = su.ChangeKingakuStr(ds.Tables[0].Rows[0]["Amount_Parent"].ToString(), 0);
                            parentForm.lblOldAmount.Text = parentForm.txtAmount.Text;
                        }
                        else
                        {
                            parentForm.txtAmount.Text = "";
                            parentForm.lblOldAmount.Text = "0";
                        }
                        if (!String.IsNullOrEmpty(ds.Tables[0].Rows[0]["SplitAmount"].ToString()))
                        {
                            parentForm.txtSplitAmount.Text = su.ChangeKingakuStr(ds.Tables[0].Rows[0]["SplitAmount"].ToString(), 0);
                            parentForm.lblOldSplitAmount.Text = parentForm.txtSplitAmount.Text;
                        }
                        else
                        {
                            parentForm.txtSplitAmount.Text = "";
                            parentForm.lblOldSplitAmount.Text = "0";
                        }
                    }
                    else
                    {
                        // An unsplit bill shows its own Amount and always starts with an empty
                        // split amount and a "0" split baseline.
                        if (!String.IsNullOrEmpty(ds.Tables[0].Rows[0]["Amount"].ToString()))
                        {
                            parentForm.txtAmount.Text = su.ChangeKingakuStr(ds.Tables[0].Rows[0]["Amount"].ToString(), 0);
                            parentForm.lblOldAmount.Text = parentForm.txtAmount.Text;
                        }
                        else
                        {
                            parentForm.txtAmount.Text = "";
                            parentForm.lblOldAmount.Text = "0";
                        }
                        parentForm.txtSplitAmount.Text = "";
                        parentForm.lblOldSplitAmount.Text = "0";
                    }

                    // An empty DiscountFlg counts as unchecked; TransferFlg is handled the same
                    // way below.
                    if (!String.IsNullOrEmpty(ds.Tables[0].Rows[0]["DiscountFlg"].ToString()))
                    {
                        parentForm.chkDiscount.Checked = Boolean.Parse(ds.Tables[0].Rows[0]["DiscountFlg"].ToString());
                    }
                    else
                    {
                        parentForm.chkDiscount.Checked = false;
                    }

                    if (!String.IsNullOrEmpty(ds.Tables[0].Rows[0]["DiscountDate"].ToString()))
                    {
                        parentForm.txtDiscountDate.Text = DateTime.Parse(ds.Tables[0].Rows[0]["DiscountDate"].ToString()).ToShortDateString();
                        parentForm.lblOldDiscountDate.Text = parentForm.txtDiscountDate.Text;
                    }
                    else
                    {
                        parentForm.txtDiscountDate.Text = "";
                        parentForm.lblOldDiscountDate.Text = "";
                    }

                    if (!String.IsNullOrEmpty(ds.Tables[0].Rows[0]["DiscountAmount"].ToString()))
                    {
                        parentForm.txtDiscountAmount.Text = su.ChangeKingakuStr(ds.Tables[0].Rows[0]["DiscountAmount"].ToString(), 0);
                    }
                    else
                    {
                        parentForm.txtDiscountAmount.Text = "";
                    }
                    if (!String.IsNullOrEmpty(ds.Tables[0].Rows[0]["DiscountFinancialInstitutionID"].ToString()))
                    {
                        parentForm.cmbDiscountFinancialInstitution.SelectedValue = ds.Tables[0].Rows[0]["DiscountFinancialInstitutionID"].ToString();
                    }
                    else
                    {
                        // An empty institution clears the combo with SelectedIndex -1, so the
                        // previous bill's choice does not carry over.
                        parentForm.cmbDiscountFinancialInstitution.SelectedIndex = -1;
                    }
                    //分割、割引使用済の場合ボタンを非活性化
                    if (!String.IsNullOrEmpty(parentForm.txtSplitManagementNumber.Text.Trim()) || parentForm.chkDiscount.Checked || (!String.IsNullOrEmpty(ds.Tables[0].Rows[0]["TransferFlg"].ToString()) && Boolean.Parse(ds.Tables[0].Rows[0]["TransferFlg"].ToString())))
                    {
                        // Splitting is blocked for a bill that is already split, discounted or
                        // transferred. chkDiscount was set above from DiscountFlg, so this test
                        // depends on that order. The transfer flag is checked for empty before
                        // Boolean.Parse sees it.
                        parentForm.btnSplit.Enabled = false;
                    }
                    else
                    {
                        parentForm.btnSplit.Enabled = true;
                    }

                    if (!String.IsNullOrEmpty(ds.Tables[0].Rows[0]["TransferFlg"].ToString()))
                    {
                        parentForm.chkTransfer.Checked = Boolean.Parse(ds.Tables[0].Rows[0]["TransferFlg"].ToString());
                    }
                    else
                    {
                        parentForm.chkTransfer.Checked = false;
                    }
                    if (!String.IsNullOrEmpty(ds.Tables[0].Rows[0]["TransferDate"].ToString()))
                    {
                        parentForm.txtTransferDate.Text = DateTime.Parse(ds.Tables[0].Rows[0]["TransferDate"].ToString()).ToShortDateString();
                        parentForm.lblOldTransferDate.Text = parentForm.txtTransferDate.Text;
                    }
                    else
                    {
                        parentForm.txtTransferDate.Text = "";
                        parentForm.lblOldTransferDate.Text = "";
                    }
                    if (!String.IsNullOrEmpty(ds.Tables[0].Rows[0]["TransferID"].ToString()))
                    {
                        parentForm.cmbTransfer.SelectedValue = ds.Tables[0].Rows[0]["TransferID"].ToString();
                    }
                    else
                    {
                        parentForm.cmbTransfer.SelectedIndex = -1;
                    }

                    if (!String.IsNullOrEmpty(ds.Tables[0].Rows[0]["SplitBillCollectID"].ToString()))
                    {
                        parentForm.lblParentBillID.Text = ds.Tables[0].Rows[0]["SplitBillCollectID"].ToString();

                    }
                    else
                    {
                        parentForm.lblParentBillID.Text = "";
                    }

                }

                // ControlSettings is called only after every field has been filled from the loaded
                // bill.
                ElectricBillCollectManagementTable_Common_Bz electricBillCollectManagementTable_Common_Bz = new ElectricBillCollectManagementTable_Common_Bz();
                electricBillCollectManagementTable_Common_Bz.parentForm = parentForm;
                electricBillCollectManagementTable_Common_Bz.contents_Data = contents_Data;
                electricBillCollectManagementTable_Common_Bz.ControlSettings();
            }
            catch
            {
                throw;
            }
        }


    }


    /// <summary>
    /// Declares only the parentForm and contents_Data properties and overrides no process step, so
    /// it behaves as a plain ControlProcessCommon.
    /// </summary>
    public class original : ControlProcessCommon
    {
        public ElectricBillCollectManagementTable parentForm { get; set; }
        public Contents_Data contents_Data { get; set; }
    }
}
