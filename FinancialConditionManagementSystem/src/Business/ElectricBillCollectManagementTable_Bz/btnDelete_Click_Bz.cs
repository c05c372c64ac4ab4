/*
 * Deletes the bill record shown on the electric bill collection form through the three phases of
 * ControlProcessCommon. InitialProcess asks for confirmation, using a stronger prompt when the
 * record has no split management number and a count query on its ID returns more than zero;
 * answering No clears controlFlg. MainProcess works in one transaction: it deletes the record,
 * then either adds the split amounts back onto the parent record or deletes the child records, and
 * deletes linked payments when the transfer box is checked. PostProcess removes the active grid
 * row, reloads a neighbouring row or clears the detail fields, and returns to 参照 mode.
 */
using FinancialConditionManagementSystemCommon.Business;
using Milestone.Business;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread;
using FarPoint.Win;
using Milestone.Dialog;
using System.Data;
using Milestone.Utility;
using Milestone.DB;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FinancialConditionManagementSystem.Business.ElectricBillCollectManagementTable_Bz
{
    public class btnDelete_Click_Bz : ControlProcessCommon
    {

        #region プロパティ
        /// <summary>画面情報</summary>
        public Forms.ElectricBillCollectManagementTable parentForm { get; set; }
        /// <summary>コンテンツ情報</summary>
        public Data.Contents_Data contents_Data { get; set; }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// 削除ボタンクリックBizクラスデフォルトコンストラクタ
        /// </summary>
        public btnDelete_Click_Bz() { }
        #endregion

        #region 事前処理
        /// <summary>
        /// 事前処理
        /// </summary>
        /// <exception cref="Exception"></exception>
        public override void InitialProcess()
        {
            try
            {
                base.InitialProcess();

                // Becomes true only for a record without a split management number whose count
                // query returns a CNT above zero; it picks which of the two confirmation prompts
                // is shown.
                bool flg = false;

                // A record that carries a split management number skips the count query, so it
                // always gets the plain prompt.
                if (string.IsNullOrEmpty(this.parentForm.txtSplitManagementNumber.Text))
                {

                    Data.ElectricBillCollect_Search_Data electricBillCollect_Search_Data = new Data.ElectricBillCollect_Search_Data();
                    electricBillCollect_Search_Data.ElectricBillCollectID = this.parentForm.txtElectricBillCollectID.Text;

                    DB.ElectricBillCollectManagementTable_DB electricBillCollectManagementTable_DB = new DB.ElectricBillCollectManagementTable_DB();
                    electricBillCollectManagementTable_DB.electricBillCollect_Search_Data = electricBillCollect_Search_Data;
                    electricBillCollectManagementTable_DB.getBillCollectCollectIDCnt();
                    // The using block disposes the DataSet once CNT is read; the first table must
                    // hold at least one row, otherwise Rows[0] throws and the exception is
                    // rethrown to the caller.
                    using (DataSet dataSet = electricBillCollectManagementTable_DB.dataSet)
                    {
                        if (int.Parse(dataSet.Tables[0].Rows[0]["CNT"].ToString()) > 0)
                        {
                            flg = true;
                        }
                    }
                }

                if (flg)
                {
                    // Answering No clears controlFlg and returns without touching the database;
                    // any other answer leaves controlFlg unchanged.
                    if (DialogMessage.ShowConfirmDialog(@"分割された手形があります。
分割された手形もすべて削除しますか？", "", this.parentForm.Text).Equals(DialogResult.No))
                    {
                        this.controlFlg = false;
                        return;
                    }
                }
                else
                {
                    if (DialogMessage.ShowConfirmDialog(@"表示内容の情報を削除します。
よろしいですか？", "", this.parentForm.Text).Equals(DialogResult.No))
                    {
                        this.controlFlg = false;
                        return;
                    }
                }


            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region 主処理
        public override void MainProcess()
        {
            try
            {
                base.MainProcess();

                ProcessCommon processCommon = new ProcessCommon();
                StringUtil stringUtil = new StringUtil();

                DB.ElectricBillCollectManagementTable_DB electricBillCollectManagementTable_DB = new DB.ElectricBillCollectManagementTable_DB();

                // Stays 0 for a record without a split management number; for a split record it is
                // the sum of the two amount labels after ChangeKingakuStr, e.g. 300000 and 200000
                // give 500000, which is written to the parent record and to column 9 of the
                // parent's grid row.
                long amount = 0;
                if (!string.IsNullOrEmpty(this.parentForm.txtSplitManagementNumber.Text))
                {
                    amount = long.Parse(stringUtil.ChangeKingakuStr(this.parentForm.lblOldAmount.Text, 1)) + long.Parse(stringUtil.ChangeKingakuStr(this.parentForm.lblOldSplitAmount.Text, 1));
                }

                Data.ElectricBillCollect_Data electricBillCollect_Data = new Data.ElectricBillCollect_Data();
                if (!string.IsNullOrEmpty(this.parentForm.txtElectricBillCollectID.Text))
                {
                    // An empty ID text leaves ElectricBillCollectID at its default; a non-numeric
                    // one makes long.Parse throw, and the catch block rolls back and rethrows.
                    electricBillCollect_Data.ElectricBillCollectID = long.Parse(this.parentForm.txtElectricBillCollectID.Text);
                }

                int accountingPeriod = processCommon.getAccountingPeriodFromTaregtDate(this.parentForm.txtPaymentDate.Text.Replace("/", ""));
                string monthlyStartYMD = "";
                string monthlyEndYMD = "";
                processCommon.getPeriodStartYMD(accountingPeriod, ref monthlyStartYMD, ref monthlyEndYMD);
                string startYM = processCommon.getMonthlyFromTaregtDate(monthlyStartYMD);
                startYM = startYM.Substring(0, 4) + "/" + startYM.Substring(4, 2) + "/01";
                List<string> targetYMList = new List<string>();
                for (int addMonth = 0; addMonth < 12; addMonth++)
                {
                    DateTime wkTargetYM = DateTime.Parse(startYM).AddMonths(addMonth);
                    targetYMList.Add(wkTargetYM.ToShortDateString().Replace("/", "").Substring(0, 6));
                }

                // Every write from here to Commit shares one transaction; an exception at any step
                // lands in the catch block, which rolls all of them back.
                DbCls.TranStart();

                electricBillCollectManagementTable_DB.electricBillCollect_Data = electricBillCollect_Data;
                electricBillCollectManagementTable_DB.DeleteBillCollect();

                if (!string.IsNullOrEmpty(this.parentForm.txtSplitManagementNumber.Text))
                {
                    // The same data object is reused: after the split record is deleted, its ID is
                    // swapped for the parent's ID from lblParentBillID so the amount update is
                    // applied to the parent.
                    electricBillCollect_Data.ElectricBillCollectID = long.Parse(this.parentForm.lblParentBillID.Text);
                    electricBillCollect_Data.Amount = amount;
                    electricBillCollect_Data.FundingApplicableAmount = amount;
                    electricBillCollectManagementTable_DB.electricBillCollect_Data = electricBillCollect_Data;
                    electricBillCollectManagementTable_DB.UpdateElectricBillCollectAmount();
                }
                else
                {
                    // Deletes the children of a record that has no split management number,
                    // matching the prompt InitialProcess showed for that case.
                    electricBillCollectManagementTable_DB.DeleteChiledBillCollect();
                }

                if (this.parentForm.chkTransfer.Checked)
                {
                    Data.BillPayment_Data billPayment_Data = new Data.BillPayment_Data();
                    // The transfer payment rows are matched by this record's ID through
                    // TransferBillCollectID.
                    billPayment_Data.TransferBillCollectID = long.Parse(this.parentForm.txtElectricBillCollectID.Text);
                    electricBillCollectManagementTable_DB.billPayment_Data = billPayment_Data;
                    electricBillCollectManagementTable_DB.DeleteBillPayment();
                }

                // The grid is only edited after Commit succeeds, so a failed delete leaves the
                // displayed amounts as they were.
                DbCls.Commit();

                SheetView spdSheet = this.parentForm.spdBillList.Sheets[0];
                if (!string.IsNullOrEmpty(this.parentForm.lblParentBillID.Text))
                {
                    // Scans for the first row whose trimmed column 0 equals the parent ID and puts
                    // the new amount in its column 9; rows with a blank column 0 are skipped and
                    // the loop stops at the first match.
                    for (int rowIndex = 0; rowIndex < spdSheet.RowCount; rowIndex++)
                    {
                        if (!string.IsNullOrEmpty(spdSheet.Cells[rowIndex, 0].Text.Trim()))
                        {
                            if (spdSheet.Cells[rowIndex, 0].Text.Trim() == this.parentForm.lblParentBillID.Text)
                            {
                                spdSheet.Cells[rowIndex, 9].Text = amount.ToString();
                                break;
                            }
                        }
                    }
                }
            }
            catch
            {
                DbCls.Rollback();
                throw;
            }
        }
        #endregion

        #region 事後処理
        public override void PostProcess()
        {
            try
            {
                base.PostProcess();

                ElectricBillCollectManagementTable_Common_Bz electricBillCollectManagementTable_Common_Bz = new ElectricBillCollectManagementTable_Common_Bz();
                electricBillCollectManagementTable_Common_Bz.parentForm = this.parentForm;

                SheetView spdSheet = this.parentForm.spdBillList.Sheets[0];

                StringUtil stringUtil = new StringUtil();

                // An ActiveRowIndex below zero means no row is active, in which case the first row
                // is the one removed.
                int setRowIndex = spdSheet.ActiveRowIndex;
                if (setRowIndex < 0)
                {
                    setRowIndex = 0;
                }
                spdSheet.RemoveRows(setRowIndex, 1);
                // When the removed row was the last one, the index moves back by one; e.g. with 5
                // rows and row 4 active, 4 rows remain and row 3 is selected. If the sheet is now
                // empty the index drops to -1, but the else branch below handles that case without
                // using it.
                if (spdSheet.RowCount == setRowIndex)
                {
                    setRowIndex = setRowIndex - 1;
                }


                //手形データ設定
                if (spdSheet.RowCount > 0)
                {
                    // Runs the grid's cell-click handler for the chosen row so the detail fields
                    // show that bill.
                    spdBillList_CellClick_Bz spdBillList_CellClick_Bz = new spdBillList_CellClick_Bz();
                    spdBillList_CellClick_Bz.Row = setRowIndex;
                    spdBillList_CellClick_Bz.parentForm = this.parentForm;
                    spdBillList_CellClick_Bz.contents_Data = this.contents_Data;
                    spdBillList_CellClick_Bz.ControlProsess();
                }
                else
                {

                    // With no rows left, every detail field is blanked and each combo box goes
                    // back to index 0.
                    this.parentForm.txtElectricBillCollectID.Text = "";
                    this.parentForm.txtBillNumber.Text = "";
                    this.parentForm.txtSettlementDate.Text = "";
                    this.parentForm.txtPaymentDate.Text = "";
                    this.parentForm.txtIssueDate.Text = "";
                    this.parentForm.txtBillMaterials.Text = "";
                    this.parentForm.txtAmount.Text = "";
                    this.parentForm.chkDiscount.Checked = false;
                    this.parentForm.txtDiscountDate.Text = "";
                    this.parentForm.txtDiscountAmount.Text = "";
                    this.parentForm.cmbCashier.SelectedIndex = 0;
                    this.parentForm.chkTransfer.Checked = false;
                    this.parentForm.txtTransferDate.Text = "";
                    this.parentForm.cmbTransfer.SelectedIndex = 0;
                    this.parentForm.cmbDiscountFinancialInstitution.SelectedIndex = 0;

                }

                // The mode is set to 参照 before ControlSettings runs, the same order the search
                // handler uses.
                StaticDataCommon.BillMode = ProcessMode.参照;
                electricBillCollectManagementTable_Common_Bz.parentForm = this.parentForm;
                electricBillCollectManagementTable_Common_Bz.contents_Data = this.contents_Data;
                electricBillCollectManagementTable_Common_Bz.ControlSettings();
            }
            catch
            {
                throw;
            }
        }
        #endregion
    }
}
