/*
 * Saves the sales payment table. InitialProcess validates the spread in three passes: required
 * fields, date format, and dates inside the selected period or month. Bad cells are painted red,
 * and the method stops with a warning after the first pass that fails. MainProcess turns every row
 * flagged "1" in column 5 into a record and tries an update for each; when no row is updated, it
 * inserts the record with a new ID and writes that ID back to the spread, all in one transaction.
 * PostProcess drops rows with an empty date, clears the flags and, when CompleteMsgFlg is set,
 * shows a completion message.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon.Business;
using Milestone.DB;
using Milestone.Dialog;
using Milestone.Utility;

namespace FinancialConditionManagementSystem.Business.SalesManagementTable_Bz
{
    /// <summary>
    /// 売上入金計画表の登録ボタン押下時の事後処理を行います。
    /// </summary>
    public class btnRegistrarion_Click_Bz : ControlProcessCommon
    {
        #region プロパティ

        /// <summary>
        /// parentFormを取得/設定
        /// </summary>
        public SalesManagementTable parentForm { get; set; }

        /// <summary>
        /// 画面(資金繰り表データ)データを取得/設定
        /// </summary>
        public Contents_Data contents_Data { get; set; }

        /// <summary>
        /// 完了メッセージ要否フラグ
        /// </summary>
        public bool CompleteMsgFlg { get; set; }
        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public btnRegistrarion_Click_Bz()
        {
            // By default the completion message is shown. The copy handler turns it off so it can
            // save silently before copying.
            CompleteMsgFlg = true;
        }
        #endregion

        /// <summary>
        /// メイン処理前処理を行います。
        /// </summary>
        public override void InitialProcess()
        {
            try
            {
                // 継承元のメソッドを呼び出す。
                base.InitialProcess();

                FarPoint.Win.Spread.SheetView sheet = this.parentForm.spdContentsList.Sheets[0];
                // inputCheckFlg is shared by all three passes. Each pass returns as soon as the
                // flag is set, so the flag is always false when the next pass starts.
                bool inputCheckFlg = false;

                // 必須入力チェック
                for (int i = 0; i < sheet.RowCount - 1; i++)
                {
                    // A row is checked only if the date, contents or amount has text, so a fully
                    // blank row passes. For a checked row the date and amount are required and the
                    // contents may stay empty. For example, a row with only contents gets both
                    // columns 1 and 3 painted red. The bottom input row is skipped.
                    if ((!string.IsNullOrEmpty(sheet.Cells[i, 1].Text.Trim())) ||
                        (!string.IsNullOrEmpty(sheet.Cells[i, 2].Text.Trim())) ||
                        (!string.IsNullOrEmpty(sheet.Cells[i, 3].Text.Trim())))
                    {
                        if (string.IsNullOrEmpty(sheet.Cells[i, 1].Text.Trim()))
                        {
                            sheet.Cells[i, 1].BackColor = System.Drawing.Color.Red;
                            inputCheckFlg = true;
                        }
                        if (string.IsNullOrEmpty(sheet.Cells[i, 3].Text.Trim()))
                        {
                            sheet.Cells[i, 3].BackColor = System.Drawing.Color.Red;
                            inputCheckFlg = true;
                        }
                    }
                }
                if (inputCheckFlg)
                {
                    DialogMessage.ShowWarningMessage("必須入力項目が未入力です。",
                            "", this.parentForm.Text);
                    controlFlg = false;
                    return;
                }

                // 日付形式チェック
                DateTimeUtil dateTimeUtil = new DateTimeUtil();
                // Only non-empty dates reach CheckDateFormat. Empty dates were handled by the
                // required-field pass.
                for (int i = 0; i < sheet.RowCount - 1; i++)
                {
                    if (!string.IsNullOrEmpty(sheet.Cells[i, 1].Text.Trim()))
                    {
                        // 日付形式チェック
                        if (!dateTimeUtil.CheckDateFormat(sheet.Cells[i, 1].Text.Trim()))
                        {
                            sheet.Cells[i, 1].BackColor = System.Drawing.Color.Red;
                            inputCheckFlg = true;
                        }
                    }
                }
                if (inputCheckFlg)
                {
                    DialogMessage.ShowWarningMessage("日付入力項目に入力された値が正しくありません。",
                            "", this.parentForm.Text);
                    controlFlg = false;
                    return;
                }

                ProcessCommon processCommon = new ProcessCommon();
                string dateFrom = "";
                string dateTo = "";

                // In yearly view the allowed range is the whole period chosen in cmbPeriod.
                // Otherwise it is the month range of contents_Data.targetYM, which the period
                // handler sets.
                if (this.parentForm.cmdMonth.Text == "年間表示")
                {
                    processCommon.getPeriodStartYMD(
                        int.Parse(this.parentForm.cmbPeriod.Text), ref dateFrom, ref dateTo);
                }
                else
                {
                    // 指定月度の日付範囲を取得
                    processCommon.getMonthlyRange(this.contents_Data.targetYM, ref dateFrom, ref dateTo);
                }
                // Both helpers return yyyyMMdd strings. They are split into yyyy/MM/dd so that
                // DateTime.Parse can read them.
                DateTime dateTimeTarget1 = DateTime.Parse(dateFrom.Substring(0, 4) + "/" +
                    dateFrom.Substring(4, 2) + "/" + dateFrom.Substring(6, 2));
                DateTime dateTimeTarget2 = DateTime.Parse(dateTo.Substring(0, 4) + "/" +
                    dateTo.Substring(4, 2) + "/" + dateTo.Substring(6, 2));

                #region 範囲チェック

                // Dates in column 1 are parsed with DateTime.Parse, which relies on the format
                // pass above having succeeded. The range is inclusive at both ends, so the first
                // and last day of the period or month are accepted.
                for (int i = 0; i < sheet.Rows.Count; i++)
                {
                    if (!string.IsNullOrEmpty(sheet.Cells[i, 1].Text.Trim()))
                    {
                        DateTime dateTimeInput = DateTime.Parse(sheet.Cells[i, 1].Text.Trim());

                        // 範囲チェック
                        if ((dateTimeInput < dateTimeTarget1)
                            || (dateTimeTarget2 < dateTimeInput))
                        {
                            sheet.Cells[i, 1].BackColor = System.Drawing.Color.Red;
                            inputCheckFlg = true;
                        }
                     }
                }
                if (inputCheckFlg)
                {
                    DialogMessage.ShowWarningMessage("入力した日付は、指定した年月度の日付ではありません。",
                            "", this.parentForm.Text);
                    controlFlg = false;
                    return;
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
            // DB更新データリスト
            List<SalesPaymentManagement_Data> data_List = new List<SalesPaymentManagement_Data>();

            try
            {
                // 継承元のメソッドを呼び出す。
                base.MainProcess();

                // Only the periods and month ranges come from ProcessCommon; all other values are
                // read from the spread.
                ProcessCommon processCommon = new ProcessCommon();

                FarPoint.Win.Spread.SheetView sheet = this.parentForm.spdContentsList.Sheets[0];

                List<string> YMList = new List<string>();
                string preYM = "";

                // 登録データ作成
                for (int i = 0; i < sheet.RowCount; i++)
                {
                    // Only rows flagged "1" are saved, meaning rows that were added, edited or
                    // pasted. Rows loaded from the database carry "0", and flagged rows with an
                    // empty date are skipped.
                    if (sheet.Cells[i, 5].Text == "1")
                    {
                        if (!string.IsNullOrEmpty(sheet.Cells[i, 1].Text.Trim()))
                        {
                            SalesPaymentManagement_Data data = new SalesPaymentManagement_Data();

                            data.FundingNameID = StaticDataCommon.FundingNameID;
                            // An empty column 4 means the row was never stored, and ID 0 is used
                            // for it.
                            if (!string.IsNullOrEmpty(sheet.Cells[i, 4].Text.Trim()))
                            {
                                data.SalesPaymentManagementID = long.Parse(sheet.Cells[i, 4].Text.Trim());
                            }
                            else
                            {
                                data.SalesPaymentManagementID = 0;
                            }

                            // 入金/出金年月日
                            DateTime targetDate = DateTime.Parse(sheet.Cells[i, 1].Text.Trim());

                            // 入金/出金年月
                            string targetYM = processCommon.getMonthlyFromTaregtDate(
                                targetDate.ToShortDateString().Replace("/", ""));

                            #region 締め期間の設定 開始10日分・中間10日分・終了分
                            
                            // The period term splits the business month by days counted from its
                            // start day. Days 0 to 9 are 前半, days 10 to 19 are 後半, and day 20
                            // onward is 末日. For a month that starts on the 1st, the 1st to the
                            // 10th are 前半, the 11th to the 20th are 後半, and the 21st onward are
                            // 末日.
                            string monthStartYMD = "";
                            string monthEndYMD = "";

                            // 指定月度の日付範囲を取得
                            processCommon.getMonthlyRange(targetYM, ref monthStartYMD, ref monthEndYMD);

                            // 月度開始日
                            DateTime monthStartDayTime = DateTime.Parse(
                                monthStartYMD.Substring(0, 4) + "/" + monthStartYMD.Substring(4,2)+"/"+ monthStartYMD.Substring(6, 2));

                              // 締め期間(開始10日分)
                            if (targetDate >= monthStartDayTime && targetDate < monthStartDayTime.AddDays(10d))
                            {
                                data.PeriodTerm = PeriodTerm.前半;
                             }
                            // 締め期間(中間10日分)
                            if (targetDate >= monthStartDayTime.AddDays(10d) && targetDate < monthStartDayTime.AddDays(20d))
                            {
                                data.PeriodTerm = PeriodTerm.後半;
                            }
                            // 締め期間(末日分)
                            if (targetDate >= monthStartDayTime.AddDays(20d))
                            {
                                data.PeriodTerm = PeriodTerm.末日;
                            }

                            #endregion

                            // The year-month and the date are stored without slashes, both derived
                            // from the column 1 text.
                            data.SubjectID = this.contents_Data.SubjectID;
                            data.DepositWithdrawalYM = processCommon.getMonthlyFromTaregtDate(
                                sheet.Cells[i, 1].Text.Trim().Replace("/", ""));
                            data.DepositWithdrawalYMD = sheet.Cells[i, 1].Text.Trim().Replace("/", "");
                            data.Contents = sheet.Cells[i, 2].Text.Trim();
                            // The required-field pass guarantees that the amount text is not
                            // empty. targetRow, set next, records the spread row so that a newly
                            // assigned ID can be written back to column 4.
                            data.Amount = long.Parse(sheet.Cells[i, 3].Value.ToString());

                            // 行位置
                            data.targetRow = i;

                            // 追加データリストに登録
                            data_List.Add(data);

                            if (targetYM != preYM)
                            {
                                YMList.Add(targetYM);
                                preYM = targetYM;
                            }
                        }
                    }
                }

                string subjectName = "";

                // 科目名取得
                for (int i = 0; i < StaticDataCommon.SubjectListData.GetLength(0); i++)
                {
                    if (this.contents_Data.SubjectID ==
                                int.Parse(StaticDataCommon.SubjectListData[i, 3]))
                    {
                        subjectName = StaticDataCommon.SubjectListData[i, 4];
                        break;
                    }
                }

                SalesManagementTable_DB dateBaseUtil = new SalesManagementTable_DB();

                // New IDs continue from the maximum read before the transaction starts. An empty
                // MAX, which is what an empty table gives, leaves maxID at 0, so the first insert
                // gets ID 1.
                long maxID = 0;
                // 最大ID取得
                dateBaseUtil.getSalesPaymentManagementMaxID();
                // The using block disposes the helper's dataset once the maximum has been read.
                using (System.Data.DataSet tempDataSet = dateBaseUtil.dataSet)
                {

                    if (!string.IsNullOrEmpty(tempDataSet.Tables[0].Rows[0]["SalesPaymentManagementID_MAX"].ToString()))
                    {
                        maxID = long.Parse(tempDataSet.Tables[0].Rows[0]["SalesPaymentManagementID_MAX"].ToString());
                    }
                }

                // The updates and inserts commit together or not at all.
                DbCls.TranStart();

                for (int i = 0; i < data_List.Count; i++)
                {
                    // Each record is tried as an update first. When the update reports zero rows,
                    // the record becomes an insert with the next ID. For example, with a maximum
                    // of 57 and two new rows, the new rows get 58 and 59.
                    dateBaseUtil.salesPaymentManagement_Data = data_List[i];

                    // 売上入金計画表テーブル更新
                    if (dateBaseUtil.UpdateSalesPaymentManagement() == 0)
                    {
                        // ID取得
                        maxID++;
                        dateBaseUtil.salesPaymentManagement_Data.SalesPaymentManagementID = maxID;
                        dateBaseUtil.InsertSalesPaymentManagement();

                        // Writing the new ID into column 4 makes a later save of the same row go
                        // through the update path instead of inserting it again.
                        sheet.Cells[dateBaseUtil.salesPaymentManagement_Data.targetRow, 4].Text = maxID.ToString();
                    }
                }
                DbCls.Commit();

            }
            catch
            {
                // On any failure the whole batch is rolled back and the exception is rethrown. IDs
                // already written to column 4 in this run stay on screen.
                DbCls.Rollback();
                throw;
            }
        }

        /// <summary>
        /// 事後処理を行います。
        /// </summary>
        public override void PostProcess()
        {
            try
            {
                // 継承元のメソッドを呼び出す。
                base.PostProcess();

                FarPoint.Win.Spread.SheetView sheet =
                    this.parentForm.spdContentsList.Sheets[0];

                // 空白行をスプレッドから削除
                for (int i = sheet.Rows.Count - 2; i >= 0; i--)
                {
                    // The loop walks upward from the row above the bottom input row, so removing a
                    // row does not shift the rows still to be visited. After validation succeeded,
                    // any row with an empty date is a fully blank row.
                    if (string.IsNullOrEmpty(sheet.Cells[i, 1].Text.Trim()))
                    {
                        sheet.Rows.Remove(i, 1);
                    }
                }

                // 入力フラグ行をクリアする
                for (int i = 0; i < sheet.Rows.Count; i++)
                {
                    // Clearing every flag to "" means the period handler's unsaved-changes prompt
                    // no longer fires for these rows.
                    sheet.Cells[i, 5].Text = "";
                }

                if (this.CompleteMsgFlg)
                {
                    // The copy handler sets CompleteMsgFlg to false, so this message is skipped
                    // when it chains the save.
                    DialogMessage.ShowInfoMessage("登録が完了しました。", "", this.parentForm.Text);
                }
            }
            catch
            {
                throw;
            }
        }
    }
}
