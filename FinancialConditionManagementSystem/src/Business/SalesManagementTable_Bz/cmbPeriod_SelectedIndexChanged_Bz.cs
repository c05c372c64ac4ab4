/*
 * Reloads the sales payment table for the selected period. The month combo and the copy handler
 * reuse it as well. InitialProcess warns when any row carries the change flag "1". MainProcess
 * clears the spread, and for the cash-flow data it recomputes the period label,
 * contents_Data.targetYM and Period from the combos. It then queries the records, fills one spread
 * row per record with flag "0", appends a blank input row and shows the amount total. Unless the
 * mode is 登録後表示, it also applies closing-date locks and disables the edit buttons for a confirmed
 * month. The register handler later reads the targetYM written here to build its allowed date
 * range.
 */
using System;
using System.Windows.Forms;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon.Business;
using Milestone.Dialog;
using Milestone.Utility;

namespace FinancialConditionManagementSystem.Business.SalesManagementTable_Bz
{
    /// <summary>
    /// 期度選択の事後処理
    /// </summary>
    public class cmbPeriod_SelectedIndexChanged_Bz : ControlProcessCommon
    {
        #region プロパティ

        /// <summary>
        /// parentFormを取得/設定
        /// </summary>
        public SalesManagementTable parentForm { get; set; }

        /// <summary>
        /// initDataを取得/設定
        /// </summary>
        public Contents_Data contents_Data { get; set; }
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public cmbPeriod_SelectedIndexChanged_Bz()
        {
        }

        /// <summary>
        /// メイン処理前処理を行います。
        /// </summary>
        public override void InitialProcess()
        {
            try
            {
                // 継承元のメソッドを呼び出す。
                base.InitialProcess();

                FarPoint.Win.Spread.SheetView sheet =
                this.parentForm.spdContentsList.Sheets[0];

                #region 売上入金データ表示フラグチェック

                bool flgCheck = false;

                // Empty flags are skipped, and the first "1" ends the search. Loaded rows carry
                // "0", so they never trigger the prompt.
                for (int i = 0; i < sheet.Rows.Count; i++)
                {
                    // 未取得の場合、次の行へ
                    if (string.IsNullOrEmpty(sheet.Cells[i, 5].Text.Trim()))
                    {
                        continue;
                    }

                    // 取得フラグが1の場合はダイアログを表示
                    if (sheet.Cells[i, 5].Text == "1")
                    {
                        flgCheck = true;
                        break;
                    }
                }
                if (flgCheck)
                {
                    if (DialogMessage.ShowConfirmDialog("追加・変更された内容は登録ボタンを押下しないと破棄されます。"
                        + "\r\n" + "よろしいですか？", "", this.parentForm.Text) == DialogResult.No)
                    {
                        // A No answer keeps the current spread content, including unsaved rows.
                        this.controlFlg = false;
                        return;
                    }
                }
                #endregion
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// メイン処理を行います。
        /// </summary>
        public override void MainProcess()
        {
            try
            {
                // 継承元のメソッドを呼び出す。
                base.MainProcess();

                FarPoint.Win.Spread.SheetView sheet =
                this.parentForm.spdContentsList.Sheets[0];

                ProcessCommon processCommon = new ProcessCommon();
                DateTimeUtil dateTime = new DateTimeUtil();
                StringUtil stringUtil = new StringUtil();
                SalesManagementTable_Common_Bz bz_Common = new SalesManagementTable_Common_Bz();
                bz_Common.parentForm = this.parentForm;
                // Setting RowCount to 0 removes all rows, including the old bottom input row,
                // before the refill.
                sheet.RowCount = 0;

                // 資金繰りデータ情報画面の場合
                if (this.contents_Data.dataID == DataID.資金繰り表)
                {
                    string fromDate = "";
                    string toDate = "";
                    // The period start and end come back as yyyyMMdd and are rewritten with 年, 月
                    // and 日 for the period label.
                    processCommon.getPeriodStartYMD(
                        int.Parse(this.parentForm.cmbPeriod.SelectedValue.ToString()), ref fromDate, ref toDate);

                    int month =int.Parse(processCommon.getYMPeriodFromPeriodAndMonth(
                        int.Parse(this.parentForm.cmbPeriod.SelectedValue.ToString()), "0").Substring(4, 2));

                    // 期間FROM/TO値を取得
                    fromDate = fromDate.Substring(0, 4) + "年" +
                        fromDate.Substring(4, 2) + "月" + fromDate.Substring(6, 2) + "日";
                    toDate = toDate.Substring(0, 4) + "年" +
                        toDate.Substring(4, 2) + "月" + toDate.Substring(6, 2) + "日";

                    this.parentForm.lblPeriodFromTo.Text =
                        "(" + fromDate + "～" + toDate + ")";

                    // In yearly view targetYM holds the period start followed by the period end,
                    // not a year-month. Otherwise it holds the year-month built from the selected
                    // period and the month item.
                    if (this.parentForm.cmdMonth.Text == "年間表示")
                    {
                        // 指定月度の日付範囲を取得
                        fromDate = "";
                        toDate = "";
                        int period = int.Parse(this.parentForm.cmbPeriod.Text);

                        processCommon.getPeriodStartYMD(period, ref fromDate, ref toDate);

                        this.contents_Data.targetYM = fromDate + toDate;
                    }
                    else
                    {
                        // 資金繰り表月度を取得
                        this.contents_Data.targetYM =
                            processCommon.getYMPeriodFromPeriodAndMonth(
                            int.Parse(this.parentForm.cmbPeriod.SelectedValue.ToString()),
                            this.parentForm.cmdMonth.SelectedItem.ToString());
                    }

                    // Period is stored on the shared contents_Data together with targetYM for
                    // later handlers.
                    this.contents_Data.Period =
                            int.Parse(this.parentForm.cmbPeriod.SelectedValue.ToString());
                }

                // The query reads its selection from contents_Data, which is why targetYM and
                // Period are set above before it runs.
                SalesManagementTable_DB dateBaseUtil = new SalesManagementTable_DB();

                decimal amountTotal = 0;
                dateBaseUtil.contents_Data = this.contents_Data;

                // The DB helper fills its dataSet property, which the using block below reads and
                // then disposes.
                dateBaseUtil.getSalesPaymentManagementData();

                using (System.Data.DataSet tempDataSet = dateBaseUtil.dataSet)
                {
                    // スプレッド行追加処理
                    for (int i = 0; i < tempDataSet.Tables[0].Rows.Count; i++)
                    {
                        // A spread row is added before its cells are written, so query row i maps
                        // to spread row i in query order.
                        bz_Common.SpreadAddRow(i);

                        // The stored date is converted with ChangeDateStr for display. The delete,
                        // register and copy handlers later strip "/" from this text to get
                        // yyyyMMdd again.
                        sheet.Cells[i, 1].Text =
                            dateTime.ChangeDateStr(
                            tempDataSet.Tables[0].Rows[i]["DepositWithdrawalYMD"].ToString(), 0);
                        sheet.Cells[i, 2].Text = tempDataSet.Tables[0].Rows[i]["Contents"].ToString();
                        sheet.Cells[i, 3].Text = tempDataSet.Tables[0].Rows[i]["Amount"].ToString();
                        sheet.Cells[i, 4].Text = tempDataSet.Tables[0].Rows[i]["SalesPaymentManagementID"].ToString();
                        // Flag "0" marks a row as loaded and unchanged, so saves skip it and the
                        // unsaved-changes prompt ignores it.
                        sheet.Cells[i, 5].Text = "0";

                        // 合計行
                        if (!string.IsNullOrEmpty(tempDataSet.Tables[0].Rows[i]["Amount"].ToString()))
                        {
                            // Empty amounts are left out of the total. For example, the amounts
                            // 1000, empty and 250 give 1250.
                            amountTotal += decimal.Parse(
                                tempDataSet.Tables[0].Rows[i]["Amount"].ToString());
                        }
                    }
                }

                // 一番下1行追加
                bz_Common.SpreadAddRow(sheet.Rows.Count);

                // 合計金額を表示
                this.parentForm.lblTotalAmount.Text =
                    stringUtil.ChangeKingakuStr(amountTotal.ToString(), 0);

                // A reload after a save skips the closing-lock and confirmed-month steps.
                if (StaticDataCommon.processMode != ProcessMode.登録後表示)
                {                    
                    // The closing-date control runs only when the lock setting is on, and it
                    // receives the form and the current contents_Data.
                    if (processCommon.isLockDesignation())
                    {
                        bz_Common.parentForm = this.parentForm;
                        bz_Common.contents_Data = this.contents_Data;
                        bz_Common.ClosingDateControl();
                    }

                    if (this.contents_Data.dataID == DataID.資金繰り表)
                    {
                        // Only the first spread row's date decides the confirmed-month check. When
                        // no records were loaded, row 0 is the blank input row, and the check runs
                        // only if a year-month comes back.
                        string targetYM = processCommon.getMonthlyFromTaregtDate(sheet.Cells[0, 1].Text.Replace("/",""));

                        if (!string.IsNullOrEmpty(targetYM))
                        {
                            if (processCommon.isConfirmYM(targetYM))
                            {
                                // For a confirmed month the add, delete and register buttons are
                                // disabled. Nothing in this method turns them back on.
                                parentForm.btnAddLine.Enabled = false;
                                parentForm.btnDelete.Enabled = false;
                                parentForm.btnRegistrarion.Enabled = false;
                            }
                        }
                    }
                }

            }
            catch
            {
                throw;
            }
        }
    }
}
