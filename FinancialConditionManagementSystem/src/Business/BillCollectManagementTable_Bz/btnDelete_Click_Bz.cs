/*
 * Deletes the bill shown in the detail fields after the user confirms, then removes its grid row
 * and shows a neighbouring bill. MainProcess builds the delete key from the bill ID text, a
 * year-month derived from the payment date, and contents_Data.SubjectID. It deletes the bill and,
 * when the transfer box is ticked, the payment rows linked to it, all in one transaction.
 * PostProcess then updates the grid and detail fields and returns the screen to search mode.
 */
using System;
using System.Windows.Forms;
using FinancialConditionManagementSystemCommon.Business;
using Milestone.Dialog;
using Milestone.DB;
using FarPoint.Win.Spread;
using FinancialConditionManagementSystem.Data;

namespace FinancialConditionManagementSystem.Business.BillCollectManagementTable_Bz
{
    /// <summary>
    /// イベント処理：btnDelete_Click
    /// </summary>
    public class btnDelete_Click_Bz : ControlProcessCommon
    {
        #region プロパティ
        public Forms.BillCollectManagementTable parentForm { get; set; }
        public Contents_Data contents_Data { get; set; }
        #endregion

        #region 前処理
        /// <summary>
        /// 前処理
        /// </summary>
        public override void InitialProcess()
        {

            try
            {
                base.InitialProcess();

                //削除確認
                if (DialogMessage.ShowConfirmDialog("表示内容の情報を削除します。\r\nよろしいですか？", "", this.parentForm.Text) == DialogResult.No)
                {
                    // A No answer clears controlFlg and returns before anything is deleted.
                    base.controlFlg = false;
                    return;
                }


            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region 本処理
        public override void MainProcess()
        {

            try
            {
                base.MainProcess();

                ProcessCommon commonClass = new ProcessCommon();
                Milestone.Utility.StringUtil stringUtil = new Milestone.Utility.StringUtil();

                // The bill ID comes from the detail text box, not from the grid. long.Parse throws
                // if that box is blank or not a number.
                Data.BillCollect_Data billColelctData = new BillCollect_Data();

                //情報を取得
                billColelctData.BillCollectID = long.Parse(this.parentForm.txtBillCollectID.Text);
                // The payment date text, with its slashes removed, gives the accounting period.
                // The month from parsing the same text is paired with that period in
                // getYMPeriodFromPeriodAndMonth to form DepositWithdrawalYM. The payment date box
                // must therefore hold a parseable date.
                int accountingPeriod = commonClass.getAccountingPeriodFromTaregtDate(this.parentForm.txtPaymentDate.Text.Trim().Replace("/", ""));

                billColelctData.DepositWithdrawalYM = commonClass.getYMPeriodFromPeriodAndMonth(accountingPeriod, DateTime.Parse(this.parentForm.txtPaymentDate.Text).Month.ToString().Trim());
                billColelctData.SubjectID = this.contents_Data.SubjectID;

                //日付から会計期間・月度を取得
                int accountingPeriod_Search = commonClass.getAccountingPeriodFromTaregtDate(this.parentForm.txtPaymentDate.Text.Replace("/", ""));
                string strPeriodStartYMD = "";
                string strPeriodEndYMD = "";
                commonClass.getPeriodStartYMD(accountingPeriod_Search, ref strPeriodStartYMD, ref strPeriodEndYMD);
                string strMonthlyFromTaregtDate = commonClass.getMonthlyFromTaregtDate(strPeriodStartYMD);
                strMonthlyFromTaregtDate = strMonthlyFromTaregtDate.Substring(0, 4) + "/" + strMonthlyFromTaregtDate.Substring(4, 2) + "/01";

                System.Collections.Generic.List<string> yMPeriodList = new System.Collections.Generic.List<string>();

                for (int i = 0; i < 12; i++)
                {
                    DateTime dtMonthlyFromTaregtDate = DateTime.Parse(strMonthlyFromTaregtDate).AddMonths(i);
                    yMPeriodList.Add(dtMonthlyFromTaregtDate.ToShortDateString().Replace("/", "").Substring(0, 6));
                }

                //トランザクション開始
                DbCls.TranStart();
                // The DB object is created after TranStart, so both deletes run inside the one
                // transaction and are committed or rolled back together.
                DB.BillCollectManagementTable_DB db = new DB.BillCollectManagementTable_DB();

                db.billCollect_Data = billColelctData;

                //手形情報削除
                db.DeleteBillCollect();

                //振替先情報があれば支払側情報行も削除
                if (this.parentForm.chkTransfer.Checked)
                {
                    Data.BillPayment_Data billPaymentData = new BillPayment_Data();
                    // The payment side is matched by TransferBillCollectID equal to this bill's
                    // ID. That delete runs only when the transfer box on the screen is ticked.
                    billPaymentData.TransferBillCollectID = billColelctData.BillCollectID;
                    db.billPayment_Data = billPaymentData;
                    db.DeleteBillPayment();
                }

                DbCls.Commit();
            }
            catch
            {
                //ロールバック
                DbCls.Rollback();
                throw;
            }
        }
        #endregion

        #region 後処理
        /// <summary>
        /// Works on the grid row, not the database. It removes the active row, chooses the next row
        /// to show, and refills or clears the detail fields.
        /// </summary>
        public override void PostProcess()
        {
            try
            {
                base.PostProcess();

                BillCollectManagementTable_Common_Bz commonClass = new BillCollectManagementTable_Common_Bz();
                commonClass.parentForm = this.parentForm;

                SheetView sv = this.parentForm.spdBillList.Sheets[0];
                Milestone.Utility.StringUtil stringUtil = new Milestone.Utility.StringUtil();

                //選択行を取得
                int selectRow = sv.ActiveRowIndex;

                //選択行が取得できない場合は先頭行に
                if (selectRow < 0)
                {
                    // With no active row (index below 0), the first row is the one removed.
                    selectRow = 0;
                }

                //一覧の情報削除
                sv.RemoveRows(selectRow, 1);

                // When the removed row was the last one, the selection moves up one. With 5 rows
                // and row 4 active, 4 rows remain, RowCount equals 4, and row 3 is shown. If the
                // only row was removed, selectRow becomes -1, but that value is not used because
                // RowCount is 0.
                if (sv.RowCount == selectRow)
                {
                    selectRow--;
                }

                //画面情報表示
                if (sv.RowCount > 0)
                {

                    // Reuses the grid cell-click handler to load the chosen row into the detail
                    // fields, instead of filling them here.
                    spdBillList_CellClick_Bz cellClick = new spdBillList_CellClick_Bz();
                    cellClick.Row = selectRow;
                    cellClick.parentForm = parentForm;
                    cellClick.contents_Data = this.contents_Data;
                    cellClick.ControlProsess();
                }
                else
                {
                    //手形情報行クリア
                    this.parentForm.txtBillCollectID.Text = "";
                    this.parentForm.txtBillNumber.Text = "";
                    this.parentForm.chkDiscount.Checked = false;
                    this.parentForm.txtSettlementDate.Text = "";
                    this.parentForm.txtPaymentDate.Text = "";
                    this.parentForm.txtIssueDate.Text = "";
                    this.parentForm.txtBillMaterials.Text = "";
                    this.parentForm.txtAmount.Text = "";
                    this.parentForm.txtDiscountDate.Text = "";
                    this.parentForm.txtDiscountAmount.Text = "";
                    // Unlike the cancel handler, which uses -1, this branch moves the combos to
                    // index 0, the first item.
                    this.parentForm.cmbCashier.SelectedIndex = 0;
                    this.parentForm.cmbDiscountFinancialInstitution.SelectedIndex = 0;
                    this.parentForm.txtTransferDate.Text = "";
                    this.parentForm.cmbTransfer.SelectedIndex = 0;
                }



                //モードを検索モードに
                StaticDataCommon.BillMode = ProcessMode.SearchMode;

                // parentForm is set again, and contents_Data is added, before ControlSettings
                // applies search mode.
                commonClass.parentForm = this.parentForm;
                commonClass.contents_Data = this.contents_Data;
                commonClass.ControlSettings();


            }
            catch
            {
                throw;
            }
        }
        #endregion

    }
}
