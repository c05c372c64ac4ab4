/*
 * Validates the sheet's new and changed payment rows, saves them to the sales payment management
 * table and then tidies the sheet. InitialProcess runs three checks in order: required cells, date
 * format, and date inside the selected period or month. It marks bad cells red and clears
 * controlFlg at the first check that fails, so later checks never run on a failed sheet.
 * MainProcess turns each row flagged "1" in column 5 into a SalesPaymentManagement_Data. Inside
 * one transaction it updates each by ID and inserts it with the next free ID when the update
 * touches nothing. PostProcess drops dateless rows, clears every change flag and shows a
 * completion message unless CompleteMsgFlg is false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using FinancialConditionManagementSystem.Forms;
using FarPoint.Win.Spread;
using FinancialConditionManagementSystem.Business.SalesManagementTable_Bz;
using Milestone.Utility;
using Milestone.Dialog;
using Milestone.DB;
using FinancialConditionManagementSystemCommon.Business;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystem.DB;

namespace FinancialConditionManagementSystem.Business.PaymentManagementTable_Bz
{
    /// <summary>
    /// btnRegistrarion_Click
    /// </summary>
    public class btnRegistrarion_Click_Bz: ControlProcessCommon
    {
            #region プロパティ

        /// <summary>
        /// メイン画面
        /// </summary>
        public FinancialConditionManagementSystem.Forms.PaymentManagementTable parentForm { get; set; }
        /// <summary>
        /// 表示対象データを格納
        /// </summary>
        public Contents_Data contents_Data { get; set; }

        /// <summary>
        /// 完了メッセージを表示するかどうか（他の処理で連続でデータ更新を行いたい場合にフラグを変更する）
        /// </summary>
        public bool CompleteMsgFlg { get; set; }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public btnRegistrarion_Click_Bz()
        {

            // Defaults to true so a plain registration reports completion; a caller that chains
            // registration into another step, as the plan copy does, sets it to false.
            CompleteMsgFlg = true;

        }

        #endregion

        #region 処理

        /// <summary>
        /// 初期処理
        /// </summary>
        public override void InitialProcess()
        {
            try
            {
                // 共通の初期処理を行う
                base.InitialProcess();

            

                #region 必須入力項目チェック

                SheetView sv = parentForm.spdContentsList.Sheets[0];

                bool InputFlg = false;

                // The last row is the blank entry row and is not validated, and a row with date,
                // contents and amount all empty is skipped. In other rows the date (column 1) and
                // amount (column 3) are required while contents (column 2) may stay blank; every
                // missing cell in every row is marked before the single warning.
                for (int i = 0; i < sv.RowCount - 1; i++)
                {
                    if ((String.IsNullOrEmpty(sv.Cells[i, 1].Text.Trim()))
                        && (String.IsNullOrEmpty(sv.Cells[i, 2].Text.Trim()))
                        && (String.IsNullOrEmpty(sv.Cells[i, 3].Text.Trim())))
                    {
                        continue;
                    }

                    if (String.IsNullOrEmpty(sv.Cells[i, 1].Text.Trim()))
                    {
                        sv.Cells[i, 1].BackColor = System.Drawing.Color.Red;
                        InputFlg = true;
                    }

                    if (String.IsNullOrEmpty(sv.Cells[i, 3].Text.Trim()))
                    {
                        sv.Cells[i, 3].BackColor = System.Drawing.Color.Red;
                        InputFlg = true;
                    }
                   
                }
                if (InputFlg)
                {
                    DialogMessage.ShowWarningMessage("必須入力項目が未入力です。", "",parentForm.Text);
                    this.controlFlg = false;
                    return;
                }

                #endregion

                #region 日付形式チェック

                // InputFlg is still false here because the previous check returns when it is set;
                // the same flag now collects date-format failures, again excluding the entry row.
                DateTimeUtil classDateTimeUtil = new DateTimeUtil();

                for (int i = 0; i < sv.RowCount - 1; i++)
                {

                    if (!String.IsNullOrEmpty(sv.Cells[i, 1].Text.Trim()))
                    {
                        if (!classDateTimeUtil.CheckDateFormat(sv.Cells[i, 1].Text.Trim()))
                        {

                            sv.Cells[i, 1].BackColor = System.Drawing.Color.Red;
                            InputFlg = true;

                        }
                    }

                }
                if (InputFlg)
                {
                    DialogMessage.ShowWarningMessage("日付入力項目に入力された値が正しくありません。", "", parentForm.Text);
                    this.controlFlg = false;
                    return;
                }

                #endregion

                #region 入力日付と期度のチェック

                ProcessCommon processCommon = new ProcessCommon();

                // In annual view the bounds come from the period in cmbPeriod, otherwise from
                // contents_Data.targetYM; both arrive as yyyyMMdd strings.
                String startYMD = "";
                String endYMD = "";

                // 年間表示・・選択期の開始日と終了日を取得
                if (parentForm.cmdMonth.Text == "年間表示")
                {
                    processCommon.getPeriodStartYMD(Int32.Parse(parentForm.cmbPeriod.Text), ref startYMD, ref endYMD);

                }else
                {
                // 月指定の時は…指定月の開始日と終了日を取得
                    processCommon.getMonthlyRange(contents_Data.targetYM, ref startYMD, ref endYMD);
                }

                // The yyyyMMdd strings are cut at positions 0, 4 and 6 into yyyy/MM/dd form for
                // DateTime.Parse.
                DateTime startDate = System.DateTime.Parse(startYMD.Substring(0, 4) + "/" + startYMD.Substring(4, 2) + "/" + startYMD.Substring(6, 2));
                DateTime endDate = System.DateTime.Parse(endYMD.Substring(0, 4) + "/" + endYMD.Substring(4, 2) + "/" + endYMD.Substring(6, 2));

                for (int i = 0; i < sv.Rows.Count; i++)
                {

                    // 入出金日が未入力の行は次の行へ進む
                    if (String.IsNullOrEmpty(sv.Cells[i, 1].Text.Trim()))
                    {
                        continue;
                    }

                    DateTime formatDate = System.DateTime.Parse(sv.Cells[i, 1].Text.Trim());

                    // Both bounds are inclusive, so a date equal to startDate or endDate passes.
                    // Unlike the earlier checks this loop reaches the entry row too, but it skips
                    // any row without a date.
                    if (formatDate < startDate || endDate < formatDate)
                    {
                        sv.Cells[i, 1].BackColor = System.Drawing.Color.Red;
                        InputFlg = true;
                    }

                }

                if (InputFlg)
                {
                    DialogMessage.ShowWarningMessage("入力した日付は、指定した年月度の日付ではありません。", "", parentForm.Text);
                    this.controlFlg = false;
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
        /// 主要処理
        /// </summary>
        public override void MainProcess()
        {
            try
            {
                // 共通の主要処理を行う
                base.MainProcess();

                // 業務共通クラスのインスタンス化
                ProcessCommon processCommon = new ProcessCommon();

                List<SalesPaymentManagement_Data> SalesPaymentManagement_Data_List = new List<SalesPaymentManagement_Data>();

                SheetView sv = parentForm.spdContentsList.Sheets[0];

                List<String> yearMonthList = new List<String>();

                String yearMonth = "";

                // Only rows flagged "1" that have a date are saved; rows loaded from the database
                // carry "0" and are left alone.
                for (int i = 0; i < sv.RowCount; i++)
                {


                    if (sv.Cells[i, 5].Text == "1" && !String.IsNullOrEmpty(sv.Cells[i, 1].Text.Trim()))
                    {

                        SalesPaymentManagement_Data data = new SalesPaymentManagement_Data();

                        data.FundingNameID = StaticDataCommon.FundingNameID;

                        // SalesPaymentManagementIDの取得
                        if (!String.IsNullOrEmpty(sv.Cells[i, 4].Text.Trim()))
                        {
                            // An empty ID cell means the row has no stored ID yet; it is sent with
                            // ID 0 and receives a new ID on insert if the update below affects no
                            // row.
                            data.SalesPaymentManagementID = Int64.Parse(sv.Cells[i, 4].Text.Trim());
                        }
                        else
                        {
                            data.SalesPaymentManagementID = 0;
                        }

                        DateTime formatDate = System.DateTime.Parse(sv.Cells[i, 1].Text.Trim());

                        // The row's year-month is derived from its date without slashes, and that
                        // month's range supplies the start day from which the ten-day terms are
                        // counted.
                        String p_YearMonth = processCommon.getMonthlyFromTaregtDate(formatDate.ToShortDateString().Replace("/", ""));

                        String monthStartStr = "";
                        String monthEndStr = "";

                        processCommon.getMonthlyRange(p_YearMonth, ref monthStartStr, ref monthEndStr);

                        DateTime monthStartDate = System.DateTime.Parse(monthStartStr.Substring(0, 4) + "/" + monthStartStr.Substring(4, 2) + "/" + monthStartStr.Substring(6, 2));

                        // Terms are counted from the month's start day: offsets of 0–9 days are
                        // first term, 10–19 middle and 20 or more last. For a month starting on
                        // the 1st, the 10th is first term, the 11th middle and the 21st last.
                        if (formatDate >= monthStartDate && formatDate < monthStartDate.AddDays(10))
                        {
                            data.PeriodTerm = PeriodTerm.FIRST_TERM_OF_MONTH;
                        }

                        if (formatDate >= monthStartDate.AddDays(10) && formatDate < monthStartDate.AddDays(20))
                        {
                            data.PeriodTerm = PeriodTerm.MIDDLE_TERM_OF_MONTH;
                        }

                        if (formatDate >= monthStartDate.AddDays(20))
                        {
                            data.PeriodTerm = PeriodTerm.LAST_TERM_OF_MONTH;
                        }

                        data.SubjectID = contents_Data.SubjectID;
                        data.DepositWithdrawalYM = processCommon.getMonthlyFromTaregtDate(sv.Cells[i, 1].Text.Trim().Replace("/", ""));
                        data.DepositWithdrawalYMD = sv.Cells[i, 1].Text.Trim().Replace("/", "");
                        data.Contents = sv.Cells[i, 2].Text.Trim();
                        // InputFlg checks in InitialProcess require an amount on every dated row
                        // above the entry row, so this cell is expected to hold a number here.
                        data.Amount = Int64.Parse(sv.Cells[i, 3].Value.ToString());
                        // targetRow keeps the sheet row index so that a newly assigned ID can be
                        // written back into column 4 after the insert.
                        data.targetRow = i;
                        SalesPaymentManagement_Data_List.Add(data);

                        // 年月リスト(締めチェック)
                        if (p_YearMonth != yearMonth)
                        {
                            yearMonthList.Add(p_YearMonth);
                            yearMonth = p_YearMonth;
                        }
                    }
                }

                String subjectName = "";
                // 科目Name
                for (int i = 0; i < StaticDataCommon.SubjectListData.GetLength(0); i++)
                {
                    if (contents_Data.SubjectID == Int32.Parse(StaticDataCommon.SubjectListData[i, 3]))
                    {
                        subjectName = StaticDataCommon.SubjectListData[i, 4];
                        break;
                    }
                }


                PaymentManagementTable_DB classSalesManagementTable_DB = new PaymentManagementTable_DB();

                // Stays 0 when the MAX column comes back empty, so the first inserted row then
                // gets ID 1.
                Int64 newIdMax = 0;

                // 売上入金管理テーブルの最大IDを取得する
                classSalesManagementTable_DB.getSalesPaymentManagementMaxID();

                using (DataSet dsMax = classSalesManagementTable_DB.dataSet)
                {


                    if (!String.IsNullOrEmpty(dsMax.Tables[0].Rows[0]["SalesPaymentManagementID_MAX"].ToString()))
                    {
                        newIdMax = Int64.Parse(dsMax.Tables[0].Rows[0]["SalesPaymentManagementID_MAX"].ToString());
                    }
                    
                }

                // All updates and inserts share one transaction: Commit after the loop keeps them
                // all, and any exception reaches the catch, which rolls back before rethrowing.
                DbCls.TranStart();

                for (int i = 0; i < SalesPaymentManagement_Data_List.Count; i++)
                {

                    classSalesManagementTable_DB.salesPaymentManagement_Data = SalesPaymentManagement_Data_List[i];

                    // Zero affected rows means no stored row has this ID, so the row is inserted
                    // with the next number after the running maximum. The new ID is written back
                    // to the sheet so a later registration updates the row instead of inserting it
                    // again. Several inserts in one run take consecutive IDs; for example, a
                    // maximum of 41 gives 42 and then 43.
                    if (classSalesManagementTable_DB.UpdateSalesPaymentManagement() == 0)
                    {
                        newIdMax = newIdMax + 1;
                        classSalesManagementTable_DB.salesPaymentManagement_Data.SalesPaymentManagementID = newIdMax;
                        classSalesManagementTable_DB.InsertSalesPaymentManagement();

                        sv.Cells[classSalesManagementTable_DB.salesPaymentManagement_Data.targetRow, 4].Text = newIdMax.ToString();
                    }
                }

                DbCls.Commit();
            }
            catch
            {
                DbCls.Rollback();
                throw;
            }
              
        }

        /// <summary>
        /// 後処理
        /// </summary>
        public override void PostProcess()
        {
            // 共通の後理を行う
            base.PostProcess();

            try
            {
                // Rows are removed from the bottom up, starting just above the entry row, so each
                // deletion leaves the rows still to be visited in place; the entry row itself
                // stays even without a date.
                SheetView sv = parentForm.spdContentsList.Sheets[0];

                // 最終行以外で入出金年月日が未入力の行を削除する
                for (int i = sv.Rows.Count - 2; i >= 0; i--)
                {
                    if (String.IsNullOrEmpty(sv.Cells[i, 1].Text.Trim()))
                    {
                        
                        sv.Rows.Remove(i,1);
                    }
                }

                // Every change flag is cleared, so no row counts as unsaved until it is flagged
                // again.
                for (int i = 0; i < sv.Rows.Count; i++)
                {
                    sv.Cells[i, 5].Text = "";
                }

                if (this.CompleteMsgFlg)
                {
                    DialogMessage.ShowInfoMessage("登録が完了しました。", "",parentForm.Text);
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
