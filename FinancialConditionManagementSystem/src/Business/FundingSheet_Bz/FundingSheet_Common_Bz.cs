/*
 * Builds and maintains the funding sheet grid on the FundingSheet form and writes its totals and
 * carry-over amounts back to the database. Every database step follows one pattern: fill a
 * FundingSheet_Data, assign it to FundingSheet_DB.fundingSheet_Data, call a get or update method,
 * then read the result from FundingSheet_DB.dataSet. Display methods write text into the first
 * sheet of spdFundingList, the period combo and labels, and the static LockCol. Methods that save
 * run their updates between DbCls.TranStart and DbCls.Commit, with DbCls.Rollback in the catch.
 * SetLockColumn and setDepositCashBalance parse the "YYYY/MM" text that SetFuncdingData writes
 * into sheet row 0, so that sheet must be filled first.
 */
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon.Business;
using Milestone;
using Milestone.DB;
using Milestone.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace FinancialConditionManagementSystem.Business.FundingSheet_Bz
{
    /// <summary>
    /// 資金繰り表・共通処理クラス
    /// </summary>
    public class FundingSheet_Common_Bz : FinancialConditionManagementSystemCommon.Business.ControlProcessCommon
    {
        #region フィールド

        /// <summary>
        /// 表示画面フィールド
        /// </summary>
        public FundingSheet parentForm { get; set; }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FundingSheet_Common_Bz()
        {

        }

        #endregion

        #region 初期化処理

        /// <summary>
        /// 期間コンボボックスセット
        /// </summary>
        public int SetPeriodDropdown()
        {
            // Refills the period combo from the accounting period list and returns the first
            // listed period as an int, or 0 when the query returns no rows; the caller can pass
            // the result to SetPeriodYMDFromTo and SetFuncdingData.
            try
            {
                // Clearing first keeps repeated calls from appending the same periods twice.
                parentForm.cmbPeriod.Items.Clear();
                //資金繰り表データベースクラス
                FundingSheet_DB fundingSheet_DB = new FundingSheet_DB();
                // The query only loads data; its rows are read from fundingSheet_DB.dataSet in the
                // using block below, which disposes that DataSet afterwards.
                fundingSheet_DB.getFundingAccountingPeriodList();
                // Stays 0 when no period row exists, and both SetPeriodYMDFromTo and
                // SetFuncdingData treat 0 or less as "nothing to show".
                int Period = 0;
                using (DataSet dataSet = fundingSheet_DB.dataSet)
                {
                    for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
                    {
                        // Periods are stored as text, and this method, SetLockColumn,
                        // setTotalOfItems and setDepositCashBalance all read them back with
                        // int.Parse, so each AccountingPeriod value must be integer text or those
                        // parses throw.
                        parentForm.cmbPeriod.Items.Add(dataSet.Tables[0].Rows[i]["AccountingPeriod"].ToString());
                    }
                    //期間コンボボックスの選択項目が存在する場合
                    if (dataSet.Tables[0].Rows.Count > 0)
                    {
                        // Setting SelectedIndex raises the combo's SelectedIndexChanged event, so
                        // any handler the form attaches runs here, before Period is read back from
                        // the selected item.
                        parentForm.cmbPeriod.SelectedIndex = 0;
                        Period = int.Parse(parentForm.cmbPeriod.SelectedItem.ToString());
                    }
                }

                // Period holds the first row's period, i.e. the item at index 0, not necessarily
                // the smallest or largest; getMinPeriod queries the minimum separately.
                return Period;
            }
            catch
            {
                // The catch only rethrows, so any exception reaches the caller unchanged; every
                // catch in this class that has no rollback behaves the same way.
                throw;
            }
        }


        /// <summary>
        /// 期間指定ラベルセット
        /// </summary>
        /// <param name="period">期</param>
        public void SetPeriodYMDFromTo(int period)
        {
            // Writes the start and end dates of the given period into lblPeriodFromTo in Japanese
            // year/month/day form.
            try
            {
                // A period of 0 or less leaves the label text as it was.
                if (period > 0)
                {
                    ProcessCommon processCommon = new ProcessCommon();
                    string strPeriodFrom = "";
                    string strPeriodTo = "";
                    // Fills both strings by ref; the substrings below need each to be at least
                    // eight characters in YYYYMMDD order, otherwise Substring throws
                    // ArgumentOutOfRangeException.
                    processCommon.getPeriodStartYMD(period, ref strPeriodFrom, ref strPeriodTo);
                    // Example: "20230401" and "20240331" become "(2023年04月01日～2024年03月31日)".
                    parentForm.lblPeriodFromTo.Text = "(" + strPeriodFrom.Substring(0, 4) + "年" + strPeriodFrom.Substring(4, 2) + "月" + strPeriodFrom.Substring(6, 2) + "日～" + strPeriodTo.Substring(0, 4) + "年" + strPeriodTo.Substring(4, 2) + "月" + strPeriodTo.Substring(6, 2) + "日)";

                }
            }
            catch
            {
                throw;
            }
        }

        #endregion

        #region データ表示処理

        /// <summary>
        /// 資金繰りデータセット
        /// </summary>
        /// <param name="AccountingPeriod">期</param>
        public void SetFuncdingData(int AccountingPeriod)
        {
            // Copies one accounting period's funding rows into the sheet: row 0 gets the
            // year/month, row 1 the term name, row 2 the carry-forward amount in the first column,
            // and each subject row listed in StaticDataCommon.SubjectListData its amount, then all
            // formulas are recalculated.
            try
            {
                //対象シート指定
                SheetView sheetView = parentForm.spdFundingList.Sheets[0];

                //資金繰り表データベースクラス
                FundingSheet_DB fundingSheet_DB = new FundingSheet_DB();

                // With a period of 0 or less nothing is queried and the sheet keeps its current
                // contents.
                if (AccountingPeriod > 0)
                {
                    //資金繰り表データクラス
                    FundingSheet_Data fundingSheet_Data = new FundingSheet_Data();

                    //期
                    fundingSheet_Data.AccountingPeriod = AccountingPeriod;

                    //資金繰り表データベースクラスのオブジェクトに値をセット
                    fundingSheet_DB.fundingSheet_Data = fundingSheet_Data;

                    //資金繰り表データ抽出
                    fundingSheet_DB.getFundingData();

                    #region 資金繰りデータセット

                    // ccnt is the sheet column being written: each data row fills one column, and
                    // every fourth column gets only a copy of the previous column's year/month, so
                    // three term columns are followed by one extra column per month.
                    int ccnt = 0;
                    using (DataSet dataSet = fundingSheet_DB.dataSet)
                    {
                        //取得してきたデータ内をループ
                        for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
                        {
                            ccnt++;
                            // Trace: rows 0, 1 and 2 go to columns 1, 2 and 3; for row 3 ccnt
                            // becomes 4, column 4 copies column 3's year/month and the row lands
                            // in column 5. Which column a row reaches depends only on the row
                            // order the query returns.
                            if (ccnt % 4 == 0)
                            {
                                // Only row 0 is copied into the extra column; its amount rows are
                                // left for sheet formulas, which RecalculateAll evaluates at the
                                // end.
                                sheetView.Cells[0, ccnt].Text = sheetView.Cells[0, ccnt - 1].Text;
                                ccnt++;
                            }

                            //年月
                            sheetView.Cells[0, ccnt].Text = dataSet.Tables[0].Rows[i]["DepositWithdrawalYM"].ToString().Substring(0, 4) + "/" + dataSet.Tables[0].Rows[i]["DepositWithdrawalYM"].ToString().Substring(4, 2);

                            //月度期別
                            if (int.Parse(dataSet.Tables[0].Rows[i]["PeriodTerm"].ToString()) == (int)PeriodTerm.FirstHalf)
                            {
                                // Each PeriodTerm value is checked separately; a value matching
                                // none of the three leaves the row 1 text as it was.
                                sheetView.Cells[1, ccnt].Text = "前期";
                            }

                            if (int.Parse(dataSet.Tables[0].Rows[i]["PeriodTerm"].ToString()) == (int)PeriodTerm.MiddlePeriod)
                            {
                                sheetView.Cells[1, ccnt].Text = "中期";
                            }

                            if (int.Parse(dataSet.Tables[0].Rows[i]["PeriodTerm"].ToString()) == (int)PeriodTerm.LaterPeriod)
                            {
                                sheetView.Cells[1, ccnt].Text = "後期";
                            }

                            //当月繰越金
                            if (ccnt == 1)
                            {
                                // Only the first column receives a carry-forward amount; a null or
                                // empty value clears the cell rather than writing 0.
                                if (string.IsNullOrEmpty(dataSet.Tables[0].Rows[i]["CarryForwardAmount"].ToString()))
                                {
                                    sheetView.Cells[2, ccnt].Text = "";
                                }
                                else
                                {
                                    // The amount text goes through decimal.Parse, so a non-numeric
                                    // value throws FormatException and the catch rethrows it.
                                    sheetView.Cells[2, ccnt].Text = decimal.Parse(dataSet.Tables[0].Rows[i]["CarryForwardAmount"].ToString()).ToString();
                                }
                            }

                            //クラスに定義した固定長二次元配列を利用して項目分ループ
                            for (int j = 0; j < StaticDataCommon.SubjectListData.GetLength(0); j++)
                            {
                                //行位置
                                int rind = int.Parse(StaticDataCommon.SubjectListData[j, 1]);
                                //資金繰り表のカラム名
                                string CellName = StaticDataCommon.SubjectListData[j, 4];

                                // SubjectListData is a fixed two-dimensional table read per
                                // subject: index 1 holds the sheet row as integer text and index 4
                                // the result column name, so each subject writes its value into
                                // that row of the current column.
                                if (string.IsNullOrEmpty(dataSet.Tables[0].Rows[i][CellName].ToString()))
                                {
                                    sheetView.Cells[rind, ccnt].Text = "";
                                }
                                else
                                {
                                    // Empty values clear the cell, so a subject with no amount
                                    // shows blank instead of zero.
                                    sheetView.Cells[rind, ccnt].Text = decimal.Parse(dataSet.Tables[0].Rows[i][CellName].ToString()).ToString();
                                }

                            }
                        }

                        // After the last data row one more column is added holding a copy of the
                        // last year/month; with 36 rows (12 months × 3 terms) the last month uses
                        // columns 45 to 47 and this step writes column 48.
                        ccnt++;
                        //年月
                        sheetView.Cells[0, ccnt].Text = sheetView.Cells[0, ccnt - 1].Text;
                    }


                    //当月繰越最終セット
                    if (AccountingPeriod - 1 > 0)
                    {
                        // Only from period 2 onward: the earlier period's carry-next amount, when
                        // present and non-empty, replaces the first column's carry-forward cell
                        // written above. The query runs with the same fundingSheet_Data set for
                        // this period.
                        fundingSheet_DB.getFundingPreviousCarryAmount();

                        using (DataSet dataSet = fundingSheet_DB.dataSet)
                        {
                            if (dataSet.Tables[0].Rows.Count > 0)
                            {
                                if (!string.IsNullOrEmpty(dataSet.Tables[0].Rows[0]["CarryNextAmount"].ToString()))
                                {
                                    // The value is parsed as long, so text with a fractional part
                                    // would throw FormatException here.
                                    sheetView.Cells[2, 1].Text = long.Parse(dataSet.Tables[0].Rows[0]["CarryNextAmount"].ToString()).ToString();
                                }
                            }
                        }
                    }

                    #endregion

                    //計算行をまとめて計算する
                    sheetView.RecalculateAll();
                }
            }
            catch
            {
                // Rethrows any failure; cells written before the failure stay on the sheet.
                throw;
            }
        }

        /// <summary>
        /// ロックカラムセット
        /// </summary>
        public void SetLockColumn()
        {
            // Counts how many sheet columns fall on or before the latest closed month and stores
            // the count in StaticDataCommon.LockCol, which starts at 0 on every call.
            try
            {
                //対象シート指定
                SheetView sheetView = parentForm.spdFundingList.Sheets[0];

                //ロックカラム初期化処理
                StaticDataCommon.LockCol = 0;

                //資金繰り表データクラス
                FundingSheet_Data fundingSheet_Data = new FundingSheet_Data();

                //期
                fundingSheet_Data.AccountingPeriod = int.Parse(parentForm.cmbPeriod.Text.ToString());

                //資金繰り表データベースクラス
                FundingSheet_DB fundingSheet_DB = new FundingSheet_DB();

                //資金繰り表データベースクラスのオブジェクトに値をセット
                fundingSheet_DB.fundingSheet_Data = fundingSheet_Data;

                //資金繰り集計済みデータ抽出
                fundingSheet_DB.getFundingLockData();
                // The first result row is read without a row count check, unlike setConfirmInfo,
                // which checks Rows.Count on the same query.
                using (DataSet dataSet = fundingSheet_DB.dataSet)
                {
                    // An empty maximum leaves LockCol at 0, so no column is counted.
                    if (!string.IsNullOrEmpty(dataSet.Tables[0].Rows[0]["DepositWithdrawalYM_MAX"].ToString()))
                    {
                        string strMax = dataSet.Tables[0].Rows[0]["DepositWithdrawalYM_MAX"].ToString();

                        //先頭と、末尾の合計列を除く
                        for (int i = 1; i < sheetView.ColumnCount - 1; i++)
                        {
                            // Row 0 text "2023/05" becomes 202305 for the comparison. Example with
                            // maximum "202304": columns 1 to 4 hold 2023/03 and 5 to 8 hold
                            // 2023/04, column 9 holds 2023/05 and stops the loop, so LockCol is 8;
                            // the extra per-month columns count too because they carry a copied
                            // year/month.
                            if (int.Parse(sheetView.Cells[0, i].Text.Replace("/", "")) > int.Parse(strMax))
                            {
                                break;
                            }

                            //集計済み列の個数
                            StaticDataCommon.LockCol++;
                        }
                    }
                }
            }
            catch
            {
                // On failure LockCol may hold a partial count, since it was already reset and
                // incremented.
                throw;
            }
        }

        #endregion

        #region 登録処理

        /// <summary>
        /// 当月繰越金更新
        /// </summary>
        public void UpdateCarryForwardAmount(int period)
        {
            // Saves the carry-forward amount typed in the first column of row 2 for the first-half
            // term of that column's month, inside its own transaction.
            try
            {
                //対象シート指定
                SheetView sheetView = parentForm.spdFundingList.Sheets[0];

                //資金繰り表データクラス
                FundingSheet_Data fundingSheet_Data = new FundingSheet_Data();

                // The month key is the "YYYY/MM" text of column 1 with the slash removed, e.g.
                // "2023/04" becomes "202304".
                fundingSheet_Data.AccountingPeriod = period;
                fundingSheet_Data.DepositWithdrawalYM = sheetView.Cells[0, 1].Text.Replace("/", "");
                fundingSheet_Data.PeriodTerm = PeriodTerm.FirstHalf;
                if (!string.IsNullOrEmpty(sheetView.Cells[2, 1].Text))
                {
                    // Commas are removed before parsing because the numeric cells display a
                    // thousands separator; "1,234,567" is saved as 1234567.
                    fundingSheet_Data.CarryForwardAmount = long.Parse(sheetView.Cells[2, 1].Text.Replace(",", ""));
                }
                else
                {
                    // An empty cell is saved as 0, not as null.
                    fundingSheet_Data.CarryForwardAmount = 0;
                }

                //取引開始
                DbCls.TranStart();

                //資金繰り表データベースクラス
                FundingSheet_DB fundingSheet_DB = new FundingSheet_DB();

                //更新データセット
                fundingSheet_DB.fundingSheet_Data = fundingSheet_Data;
                // The update uses the period, month, term and amount set above.
                fundingSheet_DB.UpdateFundingCarryForwardAmount();

                //コミット
                DbCls.Commit();

            }
            catch
            {
                //ロールバック
                DbCls.Rollback();

                // Rollback runs before the rethrow, so no partial update from this method is
                // committed.
                throw;
            }
        }

        /// <summary>
        /// 資金繰りデータ当月繰越金更新処理
        /// </summary>
        public void UpdateCarryAmount()
        {
            // Recomputes carry-over between all periods: it reads each period's calculated
            // carry-next amount for its last month and later term, then saves that amount as the
            // next period's first-month, first-half carry-forward and stores the carry-next amount
            // itself. All reads finish before the transaction starts, so every value comes from
            // the data as it stood before this call.
            try
            {
                //クラス初期化
                ProcessCommon processCommon = new ProcessCommon();
                FundingSheet_DB fundingSheet_DB = new FundingSheet_DB();

                //期間取得用
                List<int> PeriodListAll = new List<int>();

                // Loads every accounting period that has funding data; the loops below run once
                // per period in the order returned.
                fundingSheet_DB.getFundingAllPeriod();

                using (DataSet dataSet = fundingSheet_DB.dataSet)
                {
                    for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
                    {
                        // Each period must be integer text or int.Parse throws before anything is
                        // written.
                        PeriodListAll.Add(int.Parse(dataSet.Tables[0].Rows[i]["AccountingPeriod"].ToString()));
                    }
                }

                //繰越金更新前のリストを取得
                ////////////////////////////////////////////////////////////////////
                List<FundingSheet_Data> bkFundingCarryList = new List<FundingSheet_Data>();

                //取得した全会計期間でループ
                foreach (int Period in PeriodListAll)
                {
                    // One record per period, later used both as the source of the next period's
                    // carry-forward and for UpdateFundingCarryNextAmount.
                    FundingSheet_Data fundingSheet_Data = new FundingSheet_Data();
                    fundingSheet_Data.AccountingPeriod = Period;
                    string strFromDate = "";
                    string strToDate = "";
                    // getPeriodStartYMD fills the period's start and end dates by ref; only the
                    // end date is used in this loop.
                    processCommon.getPeriodStartYMD(fundingSheet_Data.AccountingPeriod, ref strFromDate, ref strToDate);

                    //同じ会計期間の一番新しい月度を取得する
                    fundingSheet_Data.DepositWithdrawalYM = processCommon.getMonthlyFromTaregtDate(strToDate);
                    // The carry-next amount is taken from the last month's later term only.
                    fundingSheet_Data.PeriodTerm = PeriodTerm.LaterPeriod;
                    fundingSheet_DB.fundingSheet_Data = fundingSheet_Data;
                    // The query reads fundingSheet_DB.fundingSheet_Data, so the record must be
                    // assigned just before this call.
                    fundingSheet_DB.getFundingCarryNextAmount();
                    using (DataSet dataSet = fundingSheet_DB.dataSet)
                    {
                        if (dataSet.Tables[0].Rows.Count > 0)
                        {
                            if (!string.IsNullOrEmpty(dataSet.Tables[0].Rows[0]["CarryNextAmount_CALC"].ToString()))
                            {
                                // A present value is parsed as long; text with decimals would
                                // throw.
                                fundingSheet_Data.CarryNextAmount = long.Parse(dataSet.Tables[0].Rows[0]["CarryNextAmount_CALC"].ToString());
                            }
                            else
                            {
                                // A null or empty calculated value becomes 0.
                                fundingSheet_Data.CarryNextAmount = 0;
                            }
                        }
                        else
                        {
                            // No row for that month and term also becomes 0, so a period without
                            // data passes 0 to the next period.
                            fundingSheet_Data.CarryNextAmount = 0;
                        }
                    }

                    // The list keeps the period order from getFundingAllPeriod.
                    bkFundingCarryList.Add(fundingSheet_Data);
                }


                //繰越金を更新した後のリストを取得
                ////////////////////////////////////////////////////////////////////
                List<FundingSheet_Data> FundingCarryList = new List<FundingSheet_Data>();

                //取得した全会計期間の会計期間で+1月度+前期でループ
                foreach (FundingSheet_Data fundingSheet_Data_Global in bkFundingCarryList)
                {
                    FundingSheet_Data fundingSheet_Data = new FundingSheet_Data();
                    // The target is always the following period; for example period 5's carry-next
                    // amount becomes period 6's carry-forward. The newest period also produces an
                    // entry for the period after it.
                    fundingSheet_Data.AccountingPeriod = fundingSheet_Data_Global.AccountingPeriod + 1;
                    string strFromDate = "";
                    string strToDate = "";
                    processCommon.getPeriodStartYMD(fundingSheet_Data.AccountingPeriod, ref strFromDate, ref strToDate);
                    // Unlike the first loop, the start date is used here, so the first month of
                    // the next period is targeted.
                    fundingSheet_Data.DepositWithdrawalYM = processCommon.getMonthlyFromTaregtDate(strFromDate);
                    fundingSheet_Data.PeriodTerm = PeriodTerm.FirstHalf;

                    //前月の翌月繰越金を利用
                    fundingSheet_Data.CarryForwardAmount = fundingSheet_Data_Global.CarryNextAmount;

                    // FundingCarryList has one entry per period in bkFundingCarryList, in the same
                    // order.
                    FundingCarryList.Add(fundingSheet_Data);

                }

                //繰越金を更新
                ////////////////////////////////////////////////////////////////////

                //取引開始
                DbCls.TranStart();

                //更新後のリストを回す
                foreach (FundingSheet_Data fundingSheet_Data in FundingCarryList)
                {
                    fundingSheet_DB.fundingSheet_Data = fundingSheet_Data;
                    // All carry-forward updates run first, then all carry-next updates, inside the
                    // one transaction started above.
                    fundingSheet_DB.UpdateFundingCarryForwardAmount();
                }

                //繰越データを更新

                //更新前のリストを回す
                foreach (FundingSheet_Data fundingSheet_Data in bkFundingCarryList)
                {
                    fundingSheet_DB.fundingSheet_Data = fundingSheet_Data;
                    // These records were built in the first loop and hold the period, its last
                    // month, the later term and the calculated carry-next amount.
                    fundingSheet_DB.UpdateFundingCarryNextAmount();
                }

                //コミット
                DbCls.Commit();
            }
            catch
            {
                //ロールバック
                DbCls.Rollback();

                // Rollback undoes every update made in this call before the exception is rethrown.
                throw;
            }
        }

        /// <summary>
        /// 締め処理情報セット
        /// </summary>
        public void setConfirmInfo(int period)
        {
            // Shows in lblConfirmInfo up to which month the given period is closed, using the same
            // maximum month query as SetLockColumn.
            try
            {
                // Clearing first means a period with no closed month shows an empty label instead
                // of the previous period's text.
                parentForm.lblConfirmInfo.Text = "";

                //資金繰り表データクラス
                FundingSheet_Data fundingSheet_Data = new FundingSheet_Data();

                fundingSheet_Data.AccountingPeriod = period;

                //資金繰り表データベースクラス
                FundingSheet_DB fundingSheet_DB = new FundingSheet_DB();

                //資金繰り表データベースクラスのオブジェクトに値をセット
                fundingSheet_DB.fundingSheet_Data = fundingSheet_Data;

                //データ取得
                fundingSheet_DB.getFundingLockData();

                using (DataSet dataSet = fundingSheet_DB.dataSet)
                {
                    // Both an empty result and an empty maximum leave the label blank.
                    if (dataSet.Tables[0].Rows.Count > 0)
                    {
                        string strDepositWithdrawalYM_MAX = dataSet.Tables[0].Rows[0]["DepositWithdrawalYM_MAX"].ToString();

                        if (!string.IsNullOrEmpty(strDepositWithdrawalYM_MAX))
                        {
                            // The maximum must be at least six characters in YYYYMM order;
                            // "202309" is shown as "2023/09 月度まで締め処理済".
                            parentForm.lblConfirmInfo.Text = strDepositWithdrawalYM_MAX.Substring(0, 4) + "/" + strDepositWithdrawalYM_MAX.Substring(4, 2) + " 月度まで締め処理済";

                        }
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 最小会計期間取得
        /// </summary>
        public int getMinPeriod()
        {
            // Returns the smallest accounting period that has funding data, or 0 when there is
            // none.
            try
            {
                //戻り値用
                int MinPeriod = 0;

                //資金繰り表データベースクラス
                FundingSheet_DB fundingSheet_DB = new FundingSheet_DB();

                //データ取得
                fundingSheet_DB.getFundingMinPeriod();

                using (DataSet dataSet = fundingSheet_DB.dataSet)
                {
                    if (dataSet.Tables[0].Rows.Count > 0)
                    {
                        if (!string.IsNullOrEmpty(dataSet.Tables[0].Rows[0]["AccountingPeriod_MIN"].ToString()))
                        {
                            // Only a non-empty value is parsed, so an empty table or a null
                            // minimum both return 0.
                            MinPeriod = int.Parse(dataSet.Tables[0].Rows[0]["AccountingPeriod_MIN"].ToString());
                        }
                    }
                }

                // A caller can treat 0 as "no period found", since a parsed period is expected to
                // be positive.
                return MinPeriod;
            }
            catch
            {
                throw;
            }

        }

        #endregion

        #region 項目計集計処理

        /// <summary>
        /// 項目計集計処理
        /// </summary>
        public void setTotalOfItems()
        {
            // Rebuilds all 36 funding records (12 months × 3 terms) of the selected period from
            // aggregated amounts and saves them in one transaction. Months or terms that the query
            // does not return are saved with only period, month and term set.
            try
            {
                //対象シート指定
                SheetView sheetView = parentForm.spdFundingList.Sheets[0];

                //クラス初期化
                FundingSheet_DB fundingSheet_DB = new FundingSheet_DB();
                // Period stays 0 when the combo text is empty, and 0 is then passed on to
                // getPeriodStartYMD.
                ProcessCommon processCommon = new ProcessCommon();

                //期
                int Period = 0;

                //期がnull,空白ではない場合
                if (!string.IsNullOrEmpty(parentForm.cmbPeriod.Text))
                {
                    //期に値をセット
                    Period = int.Parse(parentForm.cmbPeriod.Text);
                }

                // 開始日、終了日格納用
                string strFromDate = "";
                // Both strings are filled by getPeriodStartYMD; the Substring calls below need
                // YYYYMMDD text of at least eight characters.
                string strToDate = "";

                //期間情報を取得
                processCommon.getPeriodStartYMD(Period, ref strFromDate, ref strToDate);

                // 文字列をDateTimeに変換
                DateTime dtPeriodFromDate = DateTime.Parse(strFromDate.Substring(0, 4) + "/" + strFromDate.Substring(4, 2) + "/01");

                //年月格納用リスト
                List<string> PeriodList = new List<string>();

                //期間情報で取得した年月から、12回YYYYMMの年月情報を取得してリストに格納
                for (int i = 0; i < 12; i++)
                {
                    // The first day of the period's start month plus i months; a start of 20230415
                    // still begins at 2023/04/01.
                    DateTime dt = dtPeriodFromDate.AddMonths(i);
                    // The key relies on the current culture's short date starting "yyyy/MM";
                    // "2023/04/01" becomes "20230401" and then "202304", giving 202304 to 202403
                    // for a period starting in April 2023.
                    PeriodList.Add(dt.ToShortDateString().Replace("/", "").Substring(0, 6));
                }

                //追加項目を利用しているかを取得するための配列
                bool[] ItemInfo = new bool[60];

                //追加項目フラグ
                fundingSheet_DB.getAddItem();
                // Row i of the result sets flag i, so the flag for AddItemNN is the row at index
                // NN-1; more than 60 rows would overflow the array, and fewer leave the rest
                // false.
                using (DataSet dataSet = fundingSheet_DB.dataSet)
                {
                    for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
                    {
                        //追加項目フラグがnull、空白の場合はfalse
                        if (string.IsNullOrEmpty(dataSet.Tables[0].Rows[i]["AddItemFlg"].ToString()))
                        {
                            // bool.Parse accepts only "True" or "False" in any letter case; any
                            // other text such as "1" throws FormatException.
                            ItemInfo[i] = false;
                        }
                        else
                        {
                            //値をセット
                            ItemInfo[i] = bool.Parse(dataSet.Tables[0].Rows[i]["AddItemFlg"].ToString());
                        }
                    }
                }

                //資金繰りリストデータ格納用リスト
                Dictionary<string, FundingSheet_Data> bkFundingSheetList = new Dictionary<string, FundingSheet_Data>();

                //資金繰り表集計用クラス
                FundingSheet_Data fundingSheet_Data = new FundingSheet_Data();
                // The same record supplies the period and month range for getFundingSheetAmounts.
                fundingSheet_Data.AccountingPeriod = Period;

                //開始年月、終了年月をセット
                fundingSheet_Data.DepositWithdrawalYMFrom = strFromDate.Substring(0, 6);
                // Month range of the whole period in YYYYMM form, taken from the first six
                // characters of each date.
                fundingSheet_Data.DepositWithdrawalYMTo = strToDate.Substring(0, 6);

                //オブジェクトに値をセット
                fundingSheet_DB.fundingSheet_Data = fundingSheet_Data;

                //データ取得
                fundingSheet_DB.getFundingSheetAmounts();

                //データ整形
                using (DataSet dataSet = fundingSheet_DB.dataSet)
                {
                    for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
                    {
                        // 構造体初期化
                        FundingSheet_Data param = new FundingSheet_Data();

                        param.AccountingPeriod = fundingSheet_Data.AccountingPeriod;
                        // The result uses PreviousTerm, MediumTerm and LateTerm, which are
                        // converted to FirstHalf, MiddlePeriod and LaterPeriod; a value matching
                        // none keeps the record's default term.
                        if (int.Parse(dataSet.Tables[0].Rows[i]["PeriodTerm"].ToString()) == (int)PeriodTerm.PreviousTerm)
                        {
                            param.PeriodTerm = PeriodTerm.FirstHalf;
                        }

                        if (int.Parse(dataSet.Tables[0].Rows[i]["PeriodTerm"].ToString()) == (int)PeriodTerm.MediumTerm)
                        {
                            param.PeriodTerm = PeriodTerm.MiddlePeriod;
                        }

                        if (int.Parse(dataSet.Tables[0].Rows[i]["PeriodTerm"].ToString()) == (int)PeriodTerm.LateTerm)
                        {
                            param.PeriodTerm = PeriodTerm.LaterPeriod;
                        }
                        // Kept as returned; it must match the YYYYMM keys built in PeriodList for
                        // the row to be found later.
                        param.DepositWithdrawalYM = dataSet.Tables[0].Rows[i]["DepositWithdrawalYM"].ToString();

                        // Each amount goes through StaticDataCommon.NullEmptylongParse into the
                        // record's long fields.
                        param.CashSales = StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["CashSales"].ToString());
                        param.SalesProceedsCollection = StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["SalesProceedsCollection"].ToString());
                        param.BillCollection = StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["BillCollection"].ToString());
                        // An additional item whose flag is false is saved as 0 whatever the query
                        // returned; only flagged items keep their amounts.
                        param.AddItem01 = ItemInfo[0] == false ? 0 : StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["AddItem01"].ToString());
                        param.AddItem02 = ItemInfo[1] == false ? 0 : StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["AddItem02"].ToString());
                        param.AddItem03 = ItemInfo[2] == false ? 0 : StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["AddItem03"].ToString());
                        param.AddItem04 = ItemInfo[3] == false ? 0 : StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["AddItem04"].ToString());
                        param.AddItem05 = ItemInfo[4] == false ? 0 : StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["AddItem05"].ToString());
                        param.AddItem06 = ItemInfo[5] == false ? 0 : StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["AddItem06"].ToString());
                        param.AddItem07 = ItemInfo[6] == false ? 0 : StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["AddItem07"].ToString());
                        param.AddItem08 = ItemInfo[7] == false ? 0 : StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["AddItem08"].ToString());
                        param.AddItem09 = ItemInfo[8] == false ? 0 : StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["AddItem09"].ToString());
                        param.AddItem10 = ItemInfo[9] == false ? 0 : StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["AddItem10"].ToString());
                        param.EtcIncome = StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["EtcIncome"].ToString());

                        param.CashPayment = StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["CashPayment"].ToString());
                        param.AccountsPayablePayment = StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["AccountsPayablePayment"].ToString());
                        param.BillPickingUp = StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["BillPickingUp"].ToString());
                        param.PersonnelExpenses = StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["PersonnelExpenses"].ToString());
                        param.AddItem11 = ItemInfo[10] == false ? 0 : StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["AddItem11"].ToString());
                        param.AddItem12 = ItemInfo[11] == false ? 0 : StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["AddItem12"].ToString());
                        param.AddItem13 = ItemInfo[12] == false ? 0 : StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["AddItem13"].ToString());
                        param.AddItem14 = ItemInfo[13] == false ? 0 : StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["AddItem14"].ToString());
                        param.AddItem15 = ItemInfo[14] == false ? 0 : StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["AddItem15"].ToString());
                        param.AddItem16 = ItemInfo[15] == false ? 0 : StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["AddItem16"].ToString());
                        param.AddItem17 = ItemInfo[16] == false ? 0 : StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["AddItem17"].ToString());
                        param.AddItem18 = ItemInfo[17] == false ? 0 : StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["AddItem18"].ToString());
                        param.AddItem19 = ItemInfo[18] == false ? 0 : StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["AddItem19"].ToString());
                        param.AddItem20 = ItemInfo[19] == false ? 0 : StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["AddItem20"].ToString());
                        param.EtcPayment = StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["EtcPayment"].ToString());
                        param.InterestPayment = StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["InterestPayment"].ToString());

                        param.AddItem21 = ItemInfo[20] == false ? 0 : StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["AddItem21"].ToString());
                        param.AddItem22 = ItemInfo[21] == false ? 0 : StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["AddItem22"].ToString());
                        param.AddItem23 = ItemInfo[22] == false ? 0 : StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["AddItem23"].ToString());
                        param.AddItem24 = ItemInfo[23] == false ? 0 : StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["AddItem24"].ToString());
                        param.AddItem25 = ItemInfo[24] == false ? 0 : StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["AddItem25"].ToString());
                        param.AddItem26 = ItemInfo[25] == false ? 0 : StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["AddItem26"].ToString());
                        param.AddItem27 = ItemInfo[26] == false ? 0 : StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["AddItem27"].ToString());
                        param.AddItem28 = ItemInfo[27] == false ? 0 : StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["AddItem28"].ToString());
                        param.AddItem29 = ItemInfo[28] == false ? 0 : StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["AddItem29"].ToString());
                        param.AddItem30 = ItemInfo[29] == false ? 0 : StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["AddItem30"].ToString());

                        param.EquipmentSaleIncom = StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["EquipmentSaleIncom"].ToString());
                        param.AddItem31 = ItemInfo[30] == false ? 0 : StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["AddItem31"].ToString());
                        param.AddItem32 = ItemInfo[31] == false ? 0 : StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["AddItem32"].ToString());
                        param.AddItem33 = ItemInfo[32] == false ? 0 : StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["AddItem33"].ToString());
                        param.AddItem34 = ItemInfo[33] == false ? 0 : StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["AddItem34"].ToString());
                        param.AddItem35 = ItemInfo[34] == false ? 0 : StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["AddItem35"].ToString());
                        param.AddItem36 = ItemInfo[35] == false ? 0 : StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["AddItem36"].ToString());
                        param.AddItem37 = ItemInfo[36] == false ? 0 : StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["AddItem37"].ToString());
                        param.AddItem38 = ItemInfo[37] == false ? 0 : StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["AddItem38"].ToString());
                        param.AddItem39 = ItemInfo[38] == false ? 0 : StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["AddItem39"].ToString());
                        param.AddItem40 = ItemInfo[39] == false ? 0 : StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["AddItem40"].ToString());
                        param.EtcEquipmentSaleIncom = StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["EtcEquipmentSaleIncom"].ToString());

                        param.EquipmentPurchaseSpending = StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["EquipmentPurchaseSpending"].ToString());
                        param.EtcEquipmentPurchaseSpending = StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["EtcEquipmentPurchaseSpending"].ToString());
                        param.LoanFinancialInstitution = StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["LoanFinancialInstitution"].ToString());
                        param.LoanEtc = StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["LoanEtc"].ToString());
                        param.DepositDeposit = StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["DepositDeposit"].ToString());

                        param.AddItem41 = ItemInfo[40] == false ? 0 : StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["AddItem41"].ToString());
                        param.AddItem42 = ItemInfo[41] == false ? 0 : StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["AddItem42"].ToString());
                        param.AddItem43 = ItemInfo[42] == false ? 0 : StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["AddItem43"].ToString());
                        param.AddItem44 = ItemInfo[43] == false ? 0 : StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["AddItem44"].ToString());
                        param.AddItem45 = ItemInfo[44] == false ? 0 : StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["AddItem45"].ToString());
                        param.AddItem46 = ItemInfo[45] == false ? 0 : StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["AddItem46"].ToString());
                        param.AddItem47 = ItemInfo[46] == false ? 0 : StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["AddItem47"].ToString());
                        param.AddItem48 = ItemInfo[47] == false ? 0 : StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["AddItem48"].ToString());
                        param.AddItem49 = ItemInfo[48] == false ? 0 : StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["AddItem49"].ToString());
                        param.AddItem50 = ItemInfo[49] == false ? 0 : StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["AddItem50"].ToString());
                        param.EtcFinancialIncome = StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["EtcFinancialIncome"].ToString());
                        param.LoanRepaymentFinancialInstitution = StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["LoanRepaymentFinancialInstitution"].ToString());
                        param.LoanRepaymentEtc = StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["LoanRepaymentEtc"].ToString());
                        param.LeaseRepayment = StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["LeaseRepayment"].ToString());
                        param.SavingsExpenses = StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["SavingsExpenses"].ToString());
                        param.TaxPayment = StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["TaxPayment"].ToString());

                        param.AddItem51 = ItemInfo[50] == false ? 0 : StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["AddItem51"].ToString());
                        param.AddItem52 = ItemInfo[51] == false ? 0 : StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["AddItem52"].ToString());
                        param.AddItem53 = ItemInfo[52] == false ? 0 : StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["AddItem53"].ToString());
                        param.AddItem54 = ItemInfo[53] == false ? 0 : StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["AddItem54"].ToString());
                        param.AddItem55 = ItemInfo[54] == false ? 0 : StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["AddItem55"].ToString());
                        param.AddItem56 = ItemInfo[55] == false ? 0 : StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["AddItem56"].ToString());
                        param.AddItem57 = ItemInfo[56] == false ? 0 : StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["AddItem57"].ToString());
                        param.AddItem58 = ItemInfo[57] == false ? 0 : StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["AddItem58"].ToString());
                        param.AddItem59 = ItemInfo[58] == false ? 0 : StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["AddItem59"].ToString());
                        param.AddItem60 = ItemInfo[59] == false ? 0 : StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["AddItem60"].ToString());
                        param.OtherFinancialExpenditure = StaticDataCommon.NullEmptylongParse(dataSet.Tables[0].Rows[i]["OtherFinancialExpenditure"].ToString());

                        // Key is the term's integer value followed by the month, for example term
                        // value 1 and "202305" give "1202305".
                        string strIndex = ((int)param.PeriodTerm).ToString() + param.DepositWithdrawalYM;
                        // Dictionary.Add throws ArgumentException for a duplicate term and month,
                        // which ends the method before the transaction starts.
                        bkFundingSheetList.Add(strIndex, param);
                    }
                }

                //登録用
                List<FundingSheet_Data> fundingSheet_DataList = new List<FundingSheet_Data>();

                //資金繰りリストを不足月詰める
                for (int i = 0; i < PeriodList.Count; i++)
                {
                    // j is used both as the term key and to choose the term, so lookups only match
                    // stored rows if FirstHalf, MiddlePeriod and LaterPeriod convert to 0, 1 and
                    // 2.
                    for (int j = 0; j < 3; j++)
                    {
                        string strIndex = (j).ToString() + PeriodList[i];
                        //クラス初期化
                        FundingSheet_Data param = new FundingSheet_Data();
                        // A missing month and term gets a new record carrying only period, month
                        // and term; its amounts keep FundingSheet_Data's defaults.
                        if (!bkFundingSheetList.ContainsKey(strIndex))
                        {

                            param.AccountingPeriod = Period;
                            param.DepositWithdrawalYM = PeriodList[i];
                            if (j == 0)
                            {
                                param.PeriodTerm = PeriodTerm.FirstHalf;
                            }

                            if (j == 1)
                            {
                                param.PeriodTerm = PeriodTerm.MiddlePeriod;
                            }

                            if (j == 2)
                            {
                                param.PeriodTerm = PeriodTerm.LaterPeriod;
                            }

                        }
                        else
                        {
                            // An existing record is reused as built from the query, including its
                            // zeroed unused additional items.
                            param = bkFundingSheetList[strIndex];
                        }

                        // The list ends up ordered by month, then term, always with 36 entries.
                        fundingSheet_DataList.Add(param);
                    }
                }

                ////////////////////////////////////////////////////////////////////

                //取引開始
                DbCls.TranStart();

                // Each record is assigned to fundingSheet_DB before UpdateFunding, which reads it
                // from there.
                foreach (FundingSheet_Data fundingSheet_DataBR in fundingSheet_DataList)
                {
                    fundingSheet_DB.fundingSheet_Data = fundingSheet_DataBR;
                    // All 36 updates share one transaction, so they are committed together or
                    // rolled back together.
                    fundingSheet_DB.UpdateFunding();
                }
                //コミット
                DbCls.Commit();
            }
            catch
            {
                //ロールバック
                DbCls.Rollback();

                // Rollback also runs when the failure happened before TranStart, for example in
                // parsing.
                throw;
            }
        }
        #endregion

        #region 預金残高欄

        /// <summary>
        /// 預金残高欄セット
        /// </summary>
        public void setDepositCashBalance()
        {
            // Rebuilds the deposit and cash balance rows below the funding sheet from row 99 on:
            // one row per balance line, a total row and a difference row, filled for each month's
            // later-term column and the extra column after it.
            try
            {
                //対象シート指定
                SheetView sheetView = parentForm.spdFundingList.Sheets[0];

                //資金繰り表データベースクラス
                FundingSheet_DB fundingSheet_DB = new FundingSheet_DB();

                // With no period selected, controlFlg in the base class is set false and the sheet
                // is left unchanged.
                if (parentForm.cmbPeriod.SelectedItem == null)
                {
                    // controlFlg belongs to ControlProcessCommon; callers can check it after this
                    // return.
                    base.controlFlg = false;
                    return;
                }
                // 選択されたコンボボックスの項目番号
                int Period = int.Parse(parentForm.cmbPeriod.SelectedItem.ToString());

                //資金繰り表データクラス
                FundingSheet_Data fundingSheet_Data = new FundingSheet_Data();

                //期
                fundingSheet_Data.AccountingPeriod = Period;

                // Cutting the sheet back to 99 rows removes any balance rows from an earlier call,
                // so they are never doubled.
                sheetView.RowCount = 99;
                // シート行追加用
                fundingSheet_DB.fundingSheet_Data = fundingSheet_Data;
                fundingSheet_DB.getDepositCashBalanceLineMax();

                using (DataSet dataSet = fundingSheet_DB.dataSet)
                {
                    // The first result row is read without a count check; an empty maximum skips
                    // adding rows, so only the clearing and filling steps below run.
                    if (!string.IsNullOrEmpty(dataSet.Tables[0].Rows[0]["LineNumber_MAX"].ToString()))
                    {
                        // Example: LineNumber_MAX 3 adds rows 99, 100 and 101 for balances, row
                        // 102 for the total and row 103 for the difference, giving 104 rows.
                        int iRowMax = int.Parse(dataSet.Tables[0].Rows[0]["LineNumber_MAX"].ToString());

                        for (int i = 0; i < iRowMax; i++)
                        {
                            // Each row is inserted at the end of the sheet, so rows stay in order.
                            SpreadAddRow(i + 99);
                        }

                        //残高計
                        SpreadAddRow(iRowMax + 99);
                        // The total row sits right after the balance lines; later code finds it as
                        // RowCount - 2.
                        sheetView.Cells[iRowMax + 99, 0].Text = "預金・現金残高計";

                        //残高計と資金繰のあまり
                        SpreadAddRow(iRowMax + 99 + 1);
                        // The difference row is last; later code finds it as RowCount - 1.
                        sheetView.Cells[iRowMax + 99 + 1, 0].Text = "差額";

                        // The total row is yellow and the difference row this darker yellow across
                        // every column, including column 0.
                        Color depositDifColor = Color.FromArgb(180, 180, 0);
                        for (int i = 0; i < sheetView.ColumnCount; i++)
                        {
                            sheetView.Cells[iRowMax + 99, i].BackColor = Color.Yellow;
                            sheetView.Cells[iRowMax + 99 + 1, i].BackColor = depositDifColor;
                        }
                    }

                }


                #region 預金残高欄セット

                // Clears all balance cells from column 1 on, so months without data show blank
                // instead of old values.
                for (int i = 1; i < sheetView.ColumnCount; i++)
                {
                    for (int j = 99; j < sheetView.RowCount; j++)
                    {
                        //初期化
                        sheetView.Cells[j, i].Text = "";
                    }
                }

                //先頭と、末尾の合計列を除く
                for (int i = 1; i < sheetView.ColumnCount - 1; i++)
                {
                    //月度が後期だけ抽出
                    if (i % 4 == 3 || i % 4 == 0)
                    {
                        //資金繰り表データクラス
                        fundingSheet_Data = new FundingSheet_Data();

                        //期
                        fundingSheet_Data.AccountingPeriod = Period;

                        //年月
                        fundingSheet_Data.DepositWithdrawalYM = sheetView.Cells[0, i].Text.Replace("/", "");

                        // The record is assigned before the query, which reads it from
                        // fundingSheet_DB.
                        fundingSheet_DB.fundingSheet_Data = fundingSheet_Data;

                        // dif sums the balances for this column only and restarts at 0 for each
                        // column.
                        long dif = 0;
                        //資金繰り表データ抽出
                        fundingSheet_DB.getDepositCashBalanceData();
                        using (DataSet dataSet = fundingSheet_DB.dataSet)
                        {
                            //取得してきたデータ内をループ
                            for (int j = 0; j < dataSet.Tables[0].Rows.Count; j++)
                            {
                                // When the query returns more lines than LineNumber_MAX prepared,
                                // a row is inserted so that the two summary rows stay below the
                                // balance lines.
                                if (sheetView.RowCount < j + 99 + 3)
                                {
                                    //行を追加
                                    SpreadAddRow(j + 99 + 1);
                                }
                                //科目
                                sheetView.Cells[j + 99, 0].Text = dataSet.Tables[0].Rows[j]["DepositCashBalanceName"].ToString().ToString();

                                //残高
                                sheetView.Cells[j + 99, i].Text = dataSet.Tables[0].Rows[j]["DepositCashBalance"].ToString();

                                // Empty balances are written as blank text but left out of the
                                // sum; others must be integer text for long.Parse.
                                if (!string.IsNullOrEmpty(dataSet.Tables[0].Rows[j]["DepositCashBalance"].ToString()))
                                {
                                    dif += long.Parse(dataSet.Tables[0].Rows[j]["DepositCashBalance"].ToString());
                                }
                            }

                            // The summary rows are only filled when rows beyond 98 exist.
                            if (sheetView.RowCount > 99)
                            {
                                // 残高計
                                sheetView.Cells[sheetView.RowCount - 2, i].Text = dif.ToString();
                                // 差額セット
                                if (!string.IsNullOrEmpty(sheetView.Cells[97, i].Text))
                                {
                                    // Difference equals row 97's value in this column minus the
                                    // balance total; for example 5000000 in row 97 and balances
                                    // 3000000 and 1500000 give a total of 4500000 and a difference
                                    // of 500000.
                                    sheetView.Cells[sheetView.RowCount - 1, i].Text = ((long.Parse(sheetView.Cells[97, i].Value.ToString()) - dif)).ToString();
                                }
                                else
                                {
                                    // An empty row 97 counts as 0, so the difference is the
                                    // negated total.
                                    sheetView.Cells[sheetView.RowCount - 1, i].Text = ((0 - dif)).ToString();
                                }
                            }

                        }

                    }

                }

                #endregion

            }
            catch
            {
                // Rethrows any failure; rows already added stay on the sheet.
                throw;
            }
        }

        #endregion

        #region その他処理

        /// <summary>
        /// Spreadシート行追加
        /// </summary>
        /// <param name="rowindex"></param>
        public void SpreadAddRow(int rowindex)
        {
            // Inserts one row at rowindex and formats it as a balance row: a locked text cell in
            // column 0 and locked, right-aligned integer cells in every other column.
            try
            {
                //対象シート指定
                SheetView sheetView = parentForm.spdFundingList.Sheets[0];

                // シート行追加
                sheetView.AddRows(rowindex, 1);
                // Height, font and vertical centering apply to the whole new row.
                sheetView.Rows[rowindex].Height = 20;
                sheetView.Rows[rowindex].Font = new Font("ＭＳ ゴシック", 11);
                sheetView.Rows[rowindex].VerticalAlignment = CellVerticalAlignment.Center;

                #region 科目欄Spreadプロパティ

                // Column 0 gets its own text cell type with a 100-character limit.
                TextCellType textCellType = new TextCellType();

                //科目
                textCellType.MaxLength = 100;
                sheetView.Cells[rowindex, 0].ImeMode = System.Windows.Forms.ImeMode.Off;
                // Cells are locked so that balance rows cannot be edited.
                sheetView.Cells[rowindex, 0].Locked = true;
                sheetView.Cells[rowindex, 0].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
                System.Drawing.Color styleFormBackColot = System.Drawing.Color.FromArgb(224, 224, 224);
                sheetView.Cells[rowindex, 0].BackColor = styleFormBackColot;
                // One solid side object is reused for three of column 0's four border sides; the
                // null side gets no border.
                FarPoint.Win.ComplexBorderSide styleFormBorderStyleTopType = new FarPoint.Win.ComplexBorderSide(true, System.Drawing.SystemColors.WindowFrame, 1, DashStyle.Solid, new float[] { }, new float[] { });
                // The side list order is the one expected by the ComplexBorder constructor.
                sheetView.Cells[rowindex, 0].Border = new FarPoint.Win.ComplexBorder(styleFormBorderStyleTopType, null, styleFormBorderStyleTopType, styleFormBorderStyleTopType);
                sheetView.Cells[rowindex, 0].CellType = textCellType;


                #endregion


                // Every column from 1 to the last gets a new NumberCellType so its settings are
                // per cell.
                for (int i = 1; i < sheetView.ColumnCount; i++)
                {
                    #region 数値欄Spreadプロパティ

                    NumberCellType numberCellType = new NumberCellType();
                    //数値
                    numberCellType.MaximumValue = 999999999999;
                    // Values are limited to ±999,999,999,999 with no decimals, which fits the long
                    // sums written in setDepositCashBalance.
                    numberCellType.MinimumValue = -999999999999;
                    numberCellType.DecimalPlaces = 0;
                    numberCellType.Separator = ",";
                    numberCellType.ShowSeparator = true;
                    // Negative amounts, such as a difference where balances exceed row 97, show in
                    // red with thousands separators.
                    numberCellType.NegativeRed = true;
                    sheetView.Cells[rowindex, i].ImeMode = System.Windows.Forms.ImeMode.Off;
                    sheetView.Cells[rowindex, i].Locked = true;
                    sheetView.Cells[rowindex, i].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
                    sheetView.Cells[rowindex, i].BackColor = System.Drawing.Color.White;
                    styleFormBorderStyleTopType = new FarPoint.Win.ComplexBorderSide(true, System.Drawing.SystemColors.WindowFrame, 1, DashStyle.Solid, new float[] { }, new float[] { });
                    sheetView.Cells[rowindex, i].Border = new FarPoint.Win.ComplexBorder(null, null, styleFormBorderStyleTopType, styleFormBorderStyleTopType);
                    sheetView.Cells[rowindex, i].CellType = numberCellType;


                    #endregion
                }

                // The row-level lock flag is set to false after every cell in the row was locked
                // one by one.
                sheetView.Rows[rowindex].Locked = false;

            }
            catch
            {
                // Rethrows any failure from adding or formatting the row.
                throw;
            }
        }

        #endregion
    }
}
