/*
 * Shared helpers for a funding-sheet system: date arithmetic driven by the company's closing day,
 * accounting periods and ten-day terms, funding-sheet setup, closing and lock checks, business-day
 * lookup, tax-rate lookup, and formatting for one WinForms text box. Most date methods reload the
 * company row through Common_DB.getCompanyInfomation and use fixed defaults when no row exists.
 * getPeriodStartYMD feeds getYMPeriodFromPeriodAndMonth, getAccountingPeriodFromTaregtDate and
 * MakeFudingSheetDataFromPeriod, while getMonthlyFromTaregtDate and getMonthlyRange feed the term
 * and closing checks. Dates travel as yyyyMMdd or yyyyMM strings cut from slash-stripped short
 * dates, so the code relies on a yyyy/MM/dd short date format. Process-wide results are written
 * into StaticDataCommon.
 */
using FinancialConditionManagementSystemCommon.DB;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Milestone;
using Common = FinancialConditionManagementSystemCommon;
using Milestone.Utility;
using FinancialConditionManagementSystemCommon.Data;
using Milestone.DB;

namespace FinancialConditionManagementSystemCommon.Business
{
    /// <summary>
    /// 共通系メソッド
    /// </summary>
    public class ProcessCommon
    {
        #region プロパティ
        /// <summary>
        /// テキストボックス
        /// </summary>
        public System.Windows.Forms.TextBox textBox
        {
            // Must be assigned before any text box method runs; those methods read it with no null
            // check, so an unset box surfaces as a NullReferenceException.
            get;
            set;
        }

        /// <summary>
        /// 祝日リスト
        /// </summary>
        private Hashtable HolidayData_Hash;

        #endregion

        #region public メソッド

        /// <summary>
        /// 対象日付から期区分（上旬/中旬/下旬）を取得
        /// </summary> 
        /// <param name="targetDate">対象日付</param>
        public PeriodTerm getPeriodTermFromTargetDate(string targetDate)
        {
            try
            {
                // A date earlier than the month range's first day matches none of the three checks
                // below and keeps this default.
                PeriodTerm Result = PeriodTerm.PreviousTerm;
                DateTimeUtil dateTimeUtil = new DateTimeUtil();
                DateTime pTargetDate = DateTime.Parse(dateTimeUtil.ChangeDateStr(targetDate, 0));
                // The month is chosen by the closing-day rule, so a date late in a calendar month
                // can belong to the next accounting month; getMonthlyRange then returns that
                // month's first day as yyyyMMdd.
                string targetYM    = getMonthlyFromTaregtDate(targetDate);
                string MonthlyStartDate = "";
                string MonthlyEndDAte = "";
                getMonthlyRange(targetYM, ref MonthlyStartDate, ref MonthlyEndDAte);

                // The yyyyMMdd start is split by position into year, month and day with slashes so
                // DateTime.Parse can read it.
                DateTime StartDate = DateTime.Parse(MonthlyStartDate.Substring(0,4) + "/" + MonthlyStartDate.Substring(4, 2) + "/" + MonthlyStartDate.Substring(6, 2));

                // Terms are ten-day blocks counted from the accounting month's start, not calendar
                // days: with closing day 20 and the Current rule, 20160725 maps to month 201608,
                // whose range starts 20160721, so it is 4 days in and PreviousTerm, while 20160731
                // is 10 days in and MediumTerm.
                if (pTargetDate >= StartDate && pTargetDate < StartDate.AddDays(10))
                {
                    Result = PeriodTerm.PreviousTerm;
                }
                if ((pTargetDate >= StartDate.AddDays(10)) && (pTargetDate < StartDate.AddDays(20)))
                {
                    Result = PeriodTerm.MediumTerm;
                }
                // Every day from the twentieth day after the start onward is LateTerm, however
                // long the month runs.
                if (pTargetDate >= StartDate.AddDays(20))
                {
                    Result = PeriodTerm.LateTerm;
                }

                return Result;

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 会計基準年月から資金繰り表の年月と期区分を作成
        /// </summary>
        /// <param name="period">会計期間</param>
        public void MakeFudingSheetDataFromPeriod(int period)
        {
            try
            {
                DateTimeUtil dateTimeUtil = new DateTimeUtil();

                string PeriodStartYMD = "";
                string PeriodEndYMD = "";
                // The period's start date is mapped to its accounting month so the loop below
                // begins at that month.
                this.getPeriodStartYMD(period, ref PeriodStartYMD, ref PeriodEndYMD);

                string TargetYM = this.getMonthlyFromTaregtDate(PeriodStartYMD);

                List<FundingSheet_Data_Common> lData = new List<FundingSheet_Data_Common>();

                // Builds 36 rows: twelve consecutive months from the first month, each with three
                // terms in the order previous, medium, late; a first month of 201804 gives three
                // rows each for 201804 through 201903.
                for (int m = 0; m < 12; m++)
                {
                    for (int i = 0; i < 3; i++)
                    {
                        FundingSheet_Data_Common pData = new FundingSheet_Data_Common();
                        pData.AccountingPeriod = period;
                        // Adds m months to day 01 of the first month, which keeps AddMonths from
                        // clamping a month-end day, and keeps the yyyyMM part of the
                        // slash-stripped short date.
                        pData.DepositWithdrawalYM = DateTime.Parse(dateTimeUtil.ChangeDateStr(TargetYM + "01", 0)).AddMonths(m).ToShortDateString().Replace("/", "").Substring(0,6);
                        if (i == 0)
                        {
                            pData.PeriodTerm = PeriodTerm.PreviousTerm;
                        }
                        if (i == 1)
                        {
                            pData.PeriodTerm = PeriodTerm.MediumTerm;
                        }
                        if (i == 2)
                        {
                            pData.PeriodTerm = PeriodTerm.LateTerm;
                        }
                        lData.Add(pData);
                    }
                }

                FinancialConditionManagementSystemCommon.DB.Common_DB pDB = new Common_DB();
                // The whole list is built before the transaction opens; the inserts are committed
                // together, and any exception rolls back and rethrows.
                DbCls.TranStart();
                foreach(FundingSheet_Data_Common data in lData)
                {
                    // Common_DB reads the row to insert from fundingSheet_Data, so it is replaced
                    // before each InsertFunding call.
                    pDB.fundingSheet_Data = data;
                    pDB.InsertFunding();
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
        /// 会計期間で資金繰り表のデータがないか
        /// </summary>
        /// <param name="period">会計期間</param>
        public bool ExistFundingDataOfPeriod(int period)
        {
            try
            {
                bool Result = false;
                Common_DB pDB = new Common_DB();
                // The count query fills pDB.dataSet; the result is true only when the first row's
                // AccountingPeriod_CNT is above zero, and false for no rows or a zero count.
                pDB.getFundingDataCount(period);

                using (DataSet ds = pDB.dataSet)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        if (int.Parse(ds.Tables[0].Rows[0]["AccountingPeriod_CNT"].ToString()) > 0)
                        {
                            Result = true;
                        }
                    }
                }

                return Result;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// プロセスを開始
        /// </summary>
        public void StartProcess()
        {
            //ユーザー情報取得
            setUserInfo();

            //科目リストクラスの作成
            setSubjectDataList();

        }

        /// <summary>
        /// テキストボックス全選択
        /// </summary>
        public void SelectAllTextBox()
        {
            try
            {
                textBox.SelectAll();

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// テキストボックスの色を白に変更し何かが入力されたことを通知
        /// </summary>
        public void TextBoxChanged()
        {
            try
            {
                //テキストボックスの色を白に
                textBox.BackColor = System.Drawing.Color.White;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// テキストボックスに入っている金額の整形しEnter時にそれを表示。そしてテキストボックス全選択
        /// </summary>
        public void MoneyTextBoxEnter()
        {
            try
            {
                string TargetStr = textBox.Text.Trim();
                StringUtil pStringUtil = new StringUtil();
                // Enter converts first with mode 1 and then checks the result; text whose
                // converted form fails CheckNumString is left as typed, and the box is still fully
                // selected.
                TargetStr = pStringUtil.ChangeKingakuStr(TargetStr,1);
                if (pStringUtil.CheckNumString(TargetStr))
                {
                    textBox.Text = TargetStr;
                }
                SelectAllTextBox();
            }
            catch
            {
                throw;
            }

        }

        /// <summary>
        /// テキストボックスに入っている金額の整形しLeave時にそれを表示。そしてテキストボックス全選択
        /// </summary>
        public void MoneyTextBoxLeave()
        {
            try
            {
                string TargetStr = textBox.Text.Trim();
                StringUtil pStringUtil = new StringUtil();

                // Leave checks the raw trimmed text first and only then converts with mode 0, the
                // reverse order of MoneyTextBoxEnter; non-numeric text stays unchanged.
                if (pStringUtil.CheckNumString(TargetStr))
                {
                    TargetStr = pStringUtil.ChangeKingakuStr(TargetStr,0);
                    textBox.Text = TargetStr;
                }

                SelectAllTextBox();
            }
            catch
            {
                throw;
            }

        }

        /// <summary>
        /// テキストボックスに入っている日付の整形しEnter時にそれを表示。そしてテキストボックス全選択
        /// </summary>
        public void DateTextBoxEnter()
        {
            try
            {
                DateTimeUtil pDateTimeUtil = new DateTimeUtil();
                // Empty text and text failing CheckDateFormat are left alone; only a valid date is
                // rewritten with mode 1.
                if (!string.IsNullOrEmpty(textBox.Text.Trim()))
                {
                    if (pDateTimeUtil.CheckDateFormat(textBox.Text.Trim()))
                    {
                        textBox.Text = pDateTimeUtil.ChangeDateStr(textBox.Text.Trim(), 1);
                    }
                }
                SelectAllTextBox();

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// テキストボックスに入っている日付の整形しLeave時にそれを表示
        /// </summary>
        public void DateTextBoxLeave()
        {
            try
            {
                DateTimeUtil pDateTimeUtil = new DateTimeUtil();
                StringUtil pStringUtil = new StringUtil();
                if (!string.IsNullOrEmpty(textBox.Text.Trim()))
                {
                    // Only eight-character numeric entries such as 20160725 are converted; the
                    // mode 0 result replaces the text only if it passes CheckDateFormat, and
                    // unlike the Enter handler nothing is selected.
                    if (pStringUtil.CheckNumString(textBox.Text.Trim()) && (textBox.Text.Trim().Length == 8))
                    {
                        string TargetDate = pDateTimeUtil.ChangeDateStr(textBox.Text.Trim(), 0);
                        if (pDateTimeUtil.CheckDateFormat(TargetDate))
                        {
                            textBox.Text = TargetDate;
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
        /// Targetの期区分のYMDを作成する
        /// </summary>
        /// <param name="targetPriod">会計期</param>
        public void getPeriodStartYMD(int targetPriod, ref string StartYMD, ref string EndYMD)
        {
            try
            {
                DateTimeUtil DateTimeUtil = new DateTimeUtil();
                Common_DB pDB = new Common_DB();

                // Company settings supply the reference date, its period number and the closing
                // day; with no company row the defaults are period 1 at 1900/4/01 with closing day
                // 31.
                pDB.getCompanyInfomation();

                DateTime AccountingPeriodDate = DateTime.Parse("1900/4/01");
                int AccountingPeriod = 1;
                int ClosingDay = 31;
                using (System.Data.DataSet ds = pDB.dataSet)
                {
                    if(ds.Tables[0].Rows.Count != 0)
                    {
                        AccountingPeriodDate = DateTime.Parse(ds.Tables[0].Rows[0]["AccountingPeriodDate"].ToString());
                        AccountingPeriod = int.Parse(ds.Tables[0].Rows[0]["AccountingPeriod"].ToString());
                        ClosingDay = int.Parse(ds.Tables[0].Rows[0]["ClosingDate"].ToString());
                    }
                }

                DateTime pBaseDate = new DateTime();

                // A closing day of 28 or more may not exist in the reference month, so that day
                // and up to three earlier ones are tried until DateTime.Parse accepts one; day 31
                // in a 30-day month becomes 30. If no attempt parses, pBaseDate keeps DateTime's
                // default value.
                if(ClosingDay >= 28)
                {
                    for (int i = 0; i < 4; i++)
                    {
                        try
                        {
                            // Substring(0, 8) keeps the yyyy/MM/ prefix of the short date and the
                            // closing day is appended to it.
                            pBaseDate = DateTime.Parse(AccountingPeriodDate.ToShortDateString().Substring(0, 8) + (ClosingDay - i).ToString());
                            break;
                        }
                        catch
                        {

                        }
                    }
                }
                else
                {
                    pBaseDate = DateTime.Parse(AccountingPeriodDate.ToShortDateString().Substring(0, 8) + ClosingDay.ToString());
                }
                
                // Moves the base date by whole years from the stored period to the requested one;
                // stored period 10 with target 12 adds two years.
                pBaseDate = pBaseDate.AddYears(-AccountingPeriod + targetPriod);

                // A base date on its month's last day makes the period start on the first of that
                // month; otherwise it starts the day after the same date one month earlier. So
                // 2018/03/31 gives 20180301, and 2016/04/20 gives 20160321.
                if(pBaseDate == DateTimeUtil.GetLastDayOfMonth(pBaseDate))
                {
                    pBaseDate = DateTime.Parse(pBaseDate.ToShortDateString().Substring(0, 8) + "01") ;
                }
                else
                {
                    pBaseDate = pBaseDate.AddMonths(-1);
                    pBaseDate = pBaseDate.AddDays(1);
                }
                

                StartYMD = pBaseDate.ToShortDateString().Replace("/", "");
                // The end is one day before the same date a year later: start 20180301 gives end
                // 20190228.
                EndYMD = pBaseDate.AddYears(1).AddDays(-1).ToShortDateString().Replace("/", "");

                

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 暦表示の月初と月末の開始終了日をを作成する　引数は201607　戻り値は　月初が20160701　月末が20160731
        /// </summary>
        /// <param name="targetYM">対象年月</param>
        /// <param name="startYMD">月初</param>
        /// <param name="endYMD">月末</param>
        public void getMonthlyRange(string targetYM, ref string startYMD, ref string endYMD)
        {
            try
            {
                DateTimeUtil DateTimeUtil = new DateTimeUtil();
                Common_DB pDB = new Common_DB();

                pDB.getCompanyInfomation();

                // Without a company row the range uses closing day 31 and classification 0.
                int closingDate = 31;
                int closingDateClassification = 0;
                using (System.Data.DataSet ds = pDB.dataSet)
                {
                    if (ds.Tables[0].Rows.Count != 0)
                    {
                        closingDate = int.Parse(ds.Tables[0].Rows[0]["ClosingDate"].ToString());
                        closingDateClassification = int.Parse(ds.Tables[0].Rows[0]["ClosingDateClassification"].ToString());
                    }
                }

                // targetYM must hold at least yyyy then MM; both ends start at the first of that
                // calendar month.
                DateTime MonthlyStartDate = DateTime.Parse(targetYM.Substring(0, 4) + "/" + targetYM.Substring(4, 2) + "/" + "01");
                DateTime MonthlyEndDate = DateTime.Parse(targetYM.Substring(0, 4) + "/" + targetYM.Substring(4, 2) + "/" + "01");

                //締め日がその月に無い場合は存在する最終日を設定する
                for (int i = 0; i < 4; i++)
                {
                    // Tries the closing day and up to three earlier days, so closing 31 in
                    // February 2016 ends on the 29th; if all four tries fail the end stays at the
                    // first of the month.
                    int currentMonthClosingDay = closingDate - i;

                    try
                    {
                        MonthlyEndDate = DateTime.Parse(targetYM.Substring(0, 4) + "/" + targetYM.Substring(4, 2) + "/" + currentMonthClosingDay.ToString("00"));
                        break;
                    }
                    catch
                    {

                    }
                }
                
                // With a closing day other than 31 the range runs from the day after the previous
                // month's closing day: closing 20 for 201608 gives 20160721 to 20160820. Under the
                // Previous classification both ends move one month later, giving 20160821 to
                // 20160920. Closing 31 keeps the plain calendar month whatever the classification.
                if (closingDate != 31)
                {
                    MonthlyStartDate = MonthlyEndDate.AddMonths(-1);
                    MonthlyStartDate = MonthlyStartDate.AddDays(1);

                    if (closingDateClassification == (int)ClosingDateClassification.Previous)
                    {
                        MonthlyStartDate = MonthlyStartDate.AddMonths(1);
                        MonthlyEndDate = MonthlyEndDate.AddMonths(1);
                    }
                }

                // Both outputs are yyyyMMdd, made by stripping slashes from the short date.
                startYMD = MonthlyStartDate.ToShortDateString().Replace("/","");
                endYMD = MonthlyEndDate.ToShortDateString().Replace("/", "");

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 締め日期区分に基づく対象年月取得
        /// </summary>
        /// <param name="targetDate">対象日付</param>
        /// <returns>対象年月取得(yyyyMM)</returns>
        public string getMonthlyFromTaregtDate(string targetDate)
        {
            try
            {
                string ResultMonthly = "";
                // A null or empty date returns an empty string without touching the database.
                if (string.IsNullOrEmpty(targetDate))
                {
                    return ResultMonthly;
                }

                Common_DB pDB = new Common_DB();

                pDB.getCompanyInfomation();

                int closingDate = 31;
                int closingDateClassification = 0;
                using (System.Data.DataSet ds = pDB.dataSet)
                {
                    if (ds.Tables[0].Rows.Count != 0)
                    {
                        closingDate = int.Parse(ds.Tables[0].Rows[0]["ClosingDate"].ToString());
                        closingDateClassification = int.Parse(ds.Tables[0].Rows[0]["ClosingDateClassification"].ToString());
                    }
                }

                // targetDate must be yyyyMMdd: the day comes from characters 6 and 7, the month
                // from 4 and 5.
                int dayofmonth = int.Parse(targetDate.Substring(6, 2));
                // Working from day 01 keeps the month shifts below from clamping a month-end day.
                DateTime selectedDate = DateTime.Parse(targetDate.Substring(0, 4) + "/" + targetDate.Substring(4, 2) + "/" + "01");

                // A day after the closing day moves to the next month under Current; a day on or
                // before it moves to the previous month under Previous. With closing 20, 20160725
                // gives 201608 for Current and 201607 for Previous, and 20160715 gives 201607 and
                // 201606. With closing 31 no day is later, so Current keeps the calendar month.
                if(closingDate < dayofmonth)
                {
                    if(closingDateClassification == (int)ClosingDateClassification.Current)
                    {
                        selectedDate = selectedDate.AddMonths(1);
                    }
                }
                else
                {
                    if (closingDateClassification == (int)ClosingDateClassification.Previous)
                    {
                        selectedDate = selectedDate.AddMonths(-1);
                    }
                }
                
                ResultMonthly = selectedDate.ToShortDateString().Replace("/", "").Substring(0, 6);
                return ResultMonthly;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 会計年月計算する
        /// </summary>
        /// <param name="period">会計期</param>
        /// <param name="month">期内入力月</param>
        /// <returns>202201形式で返す</returns>
        public string getYMPeriodFromPeriodAndMonth(int period, string month)
        {
            try
            {
                string StartYMD = "";
                string EndYMD = "";

                // Only the period's start date is used here; EndYMD is filled but not read.
                this.getPeriodStartYMD(period, ref StartYMD, ref EndYMD);

                Common_DB pDB = new Common_DB();
                pDB.getCompanyInfomation();

                int ClosingDateClassification = 0;
                using (System.Data.DataSet ds = pDB.dataSet)
                {
                    if (ds.Tables[0].Rows.Count != 0)
                    {
                        ClosingDateClassification = int.Parse( ds.Tables[0].Rows[0]["ClosingDateClassification"].ToString());
                    }
                }

                DateTimeUtil Util = new DateTimeUtil();
                string AccountPeriodMonth = "";

                // With classification 0, a period starting mid-month counts its first month as the
                // following calendar month, so start 20160321 gives 201604 while 20180301 gives
                // 201803; any other classification uses the start date's own month.
                if (ClosingDateClassification == 0)
                {
                    if(int.Parse(StartYMD.Substring(6,2)) == 1)
                    {
                        AccountPeriodMonth = DateTime.Parse(Util.ChangeDateStr(StartYMD, 0)).ToShortDateString().Replace("/", "").Substring(0, 6);
                    }
                    else
                    {
                        AccountPeriodMonth = DateTime.Parse(Util.ChangeDateStr(StartYMD, 0)).AddMonths(1).ToShortDateString().Replace("/", "").Substring(0, 6);
                    }
                }
                else
                {
                    AccountPeriodMonth = DateTime.Parse(Util.ChangeDateStr(StartYMD, 0)).ToShortDateString().Replace("/", "").Substring(0, 6);
                }

                // A month of "0" asks for the period's first month itself.
                if(month == "0")
                {
                    return AccountPeriodMonth;
                }

                string Result = "";
                int pYear = int.Parse(AccountPeriodMonth.Substring(0, 4));
                int pMonth = int.Parse(AccountPeriodMonth.Substring(4, 2));

                // Walks the twelve months of the period from its first month, rolling 13 over to
                // January of the next year, and returns yyyyMM for the first month number equal to
                // month; first month 201804 with month "2" yields 201902. A month outside 1 to 12
                // returns an empty string, and non-numeric text makes int.Parse throw.
                for (int i = 0; i < 12; i++)
                {
                    if (pMonth > 12)
                    {
                        pMonth = 1;
                        pYear += 1;
                    }
                    if(pMonth == int.Parse(month))
                    {
                        Result = pYear.ToString() + pMonth.ToString("00");
                        break;
                    }
                    pMonth++;
                }

                return Result;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 日付を元に期を取得する
        /// </summary>
        /// <param name="targetDate">日付</param>
        /// <returns>会計期区分</returns>
        public int getAccountingPeriodFromTaregtDate(string targetDate)
        {
            try
            {
                DateTimeUtil pDateTimeUtil = new DateTimeUtil();

                Common_DB pDB = new Common_DB();

                // The search starts at the company's stored period, or at period 0 when no company
                // row exists.
                pDB.getCompanyInfomation();

                int Period = 0;
                using (System.Data.DataSet ds = pDB.dataSet)
                {
                    if (ds.Tables[0].Rows.Count != 0)
                    {
                        Period = int.Parse(ds.Tables[0].Rows[0]["AccountingPeriod"].ToString());
                    }
                }
                string StartYMD = "";
                string EndYMD = "";

                this.getPeriodStartYMD(Period, ref StartYMD, ref EndYMD);

                // Start, end and target all go through ChangeDateStr mode 0 before DateTime.Parse,
                // the same conversion applied to yyyyMMdd strings elsewhere in this class.
                StartYMD = pDateTimeUtil.ChangeDateStr(StartYMD, 0);
                EndYMD = pDateTimeUtil.ChangeDateStr(EndYMD, 0);
                targetDate = pDateTimeUtil.ChangeDateStr(targetDate, 0);

                bool Hit = false;

                // Shifts the stored period's range forward one year at a time, up to 1000 times,
                // counting periods as it goes; stored period 10 spanning 20180301 to 20190228 with
                // target 20200515 matches at i = 2 and returns 12. A date before the stored
                // period's start never matches and returns 0, as does a date beyond the search.
                for (int i = 0; i < 1000; i++)
                {
                    if (DateTime.Parse(StartYMD).AddYears(i) <= (DateTime.Parse(targetDate)) && (DateTime.Parse(targetDate)) <= DateTime.Parse(EndYMD).AddYears(i))
                    {
                        Hit = true;
                        break;
                    }
                    Period++;
                }
                if (Hit == false)
                {
                    Period = 0;
                }


                return Period;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// ロック区分が「ロックする」かどうかチェック
        /// </summary>
        /// <returns>true　ロックする　false　ロックしない</returns>
        public bool isLockDesignation()
        {
            try
            {
                // Defaults to locking: only a first row whose SystemSettingValue is exactly "0"
                // turns it off, so a missing setting row still means lock.
                bool pResult = true;

                Common_DB pDB = new Common_DB();

                Common.Data.SystemSetting_Data pDataSetting = new Common.Data.SystemSetting_Data();
                // The setting row is selected by classification "0", handed to Common_DB through
                // systemSetting_Data before the query.
                pDataSetting.SystemSettingClassification = "0";
                pDB.systemSetting_Data = pDataSetting;
                pDB.SelectSystemSetting();

                using (System.Data.DataSet ds = pDB.dataSet)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        if (ds.Tables[0].Rows[0]["SystemSettingValue"].ToString() == "0")
                        {
                            pResult = false;
                        }
                    }
                }
                return pResult;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 当該対象年月の資金繰りが締められているかどうか確認
        /// </summary>
        /// <param name="targetYM">対象年月</param>
        /// <returns>true　締めた段階　false　締めていない段階</returns>
        public bool isConfirmYM(string targetYM)
        {
            try
            {
                bool pResult = false;
                Common_DB pDB = new Common_DB();

                // The month to check is passed to Common_DB through its targetYM property before
                // the query runs.
                pDB.targetYM = targetYM;
                pDB.getFundingConfirmFlg();

                using (System.Data.DataSet ds = pDB.dataSet)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // No row or an empty ConfirmFlg counts as not closed; any other value goes
                        // through bool.Parse, which accepts only True or False in any letter case
                        // and throws otherwise.
                        if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["ConfirmFlg"].ToString()))
                        {
                            pResult = bool.Parse(ds.Tables[0].Rows[0]["ConfirmFlg"].ToString());
                        }
                    }
                }
                return pResult;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 締められている対象年月に日付が入っているかどうか
        /// </summary>
        /// <param name="targetDate">対象日付</param>
        /// <returns>true　入っている　false　入っていない</returns>
        public bool isPassClosingTargetDate(string targetDate)
        {
            try
            {
                DateTimeUtil dateTimeUtil = new DateTimeUtil();
                // The date is first mapped to its accounting month by the closing-day rule, so a
                // date after the closing day may be checked against the next month's flag.
                string targetYM = this.getMonthlyFromTaregtDate(targetDate);
                return this.isConfirmYM(targetYM);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 締められている対象年月に期＋月が入っているかどうか
        /// </summary>
        /// <param name="period">会計期間</param>
        /// <param name="targetMonth">期内時の月</param>  
        /// <returns>true　入っている　false　入っていない</returns>
        public bool isPassClosingTargetMonth(int period, string targetMonth)
        {
            try
            {
                // Period plus in-period month becomes yyyyMM; an unmatched month yields an empty
                // string, which is passed on to the flag query as is.
                string targetYM =  this.getYMPeriodFromPeriodAndMonth(period, targetMonth);
                return this.isConfirmYM(targetYM);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 指定した日から土日祝日を避けた最初の営業日を返却します。
        /// 下記の処理で使用する事を想定しています
        ///   手形支払いの「指定月」
        /// </summary>
        /// <param name="SpecifiedDate">指定日</param>
        /// <param name="Specify">0 前営業日　それ以外 翌営業日</param>
        /// <returns>営業日</returns>
        public DateTime getTransferSpecifiedDate(DateTime SpecifiedDate, int Specify)
        {
            try
            {
                DateTime pDate;

                // Holidays load once per ProcessCommon instance and are cached as short-date
                // strings; later calls reuse the cache, so this instance never sees holidays added
                // to the database afterwards. Blank rows are skipped, and Hashtable.Add throws if
                // the same date appears twice.
                if (HolidayData_Hash == null)
                {
                    HolidayData_Hash = new Hashtable();
                    Common_DB pCommon_DB = new Common_DB();
                    pCommon_DB.getHolidayListData();
                
                    using (System.Data.DataSet ds = pCommon_DB.dataSet)
                    {
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[i]["Holiday"].ToString()))
                            {
                                HolidayData_Hash.Add(DateTime.Parse(ds.Tables[0].Rows[i]["Holiday"].ToString()).ToShortDateString(), DateTime.Parse(ds.Tables[0].Rows[i]["Holiday"].ToString()).ToShortDateString());
                            }
                        }
                    }
                }

                pDate = SpecifiedDate;

                // Steps one day at a time, backward when Specify is 0 and forward otherwise, until
                // the date is neither Saturday, Sunday nor a cached holiday; a weekday that is not
                // a holiday comes back unchanged. A Saturday with Specify 1 moves to Monday, or to
                // Tuesday if Monday is in the list.
                while (pDate.DayOfWeek == DayOfWeek.Saturday || pDate.DayOfWeek == DayOfWeek.Sunday
                    || HolidayData_Hash[pDate.ToShortDateString()] != null)
                {
                    if (Specify == 0)
                    {
                        pDate = pDate.AddDays(-1);
                    }
                    else
                    {
                        pDate = pDate.AddDays(1);
                    }
                }
                return pDate;

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Called from StartProcess; stores the machine name and the full domain user name in
        /// StaticDataCommon for the rest of the process.
        /// </summary>
        private void setUserInfo()
        {
            try
            {
                SystemUtil SystemUtil = new SystemUtil();

                StaticDataCommon.pcName = SystemUtil.GetMachineName();
                StaticDataCommon.userName = SystemUtil.GetFullDomainUserName();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Fills StaticDataCommon.ConsumptionTaxRate with one "date,rate" string per row, joining
        /// Value1 and Value2 in the order the query returns them; getConsumptionTaxRateFromDay
        /// reads this array, so it must be filled before that method runs.
        /// </summary>
        private void setConsumptionTaxRate()
        {
            try
            {
                Common_DB pCommon_DB = new Common_DB();
                StringUtil pStringUtil = new StringUtil();
                using (System.Data.DataSet pDS = pCommon_DB.getConsumptionTaxRate())
                {
                    if (pDS.Tables[0].Rows.Count > 0)
                    {
                        StaticDataCommon.ConsumptionTaxRate = new string[pDS.Tables[0].Rows.Count];

                        for (int i = 0; i < pDS.Tables[0].Rows.Count; i++)
                        {
                            if (pStringUtil.CheckNumString(pDS.Tables[0].Rows[i]["Value2"].ToString(), 2))
                            {
                                StaticDataCommon.ConsumptionTaxRate[i] = pDS.Tables[0].Rows[i]["Value1"].ToString() + "," + pDS.Tables[0].Rows[i]["Value2"].ToString();
                            }
                            else
                            {
                                // One row whose Value2 fails the numeric check discards every
                                // entry read so far and leaves only the default entry, dated
                                // 1900/01/01 with rate 0.08; an empty result gets the same
                                // default.
                                StaticDataCommon.ConsumptionTaxRate = new string[1];
                                StaticDataCommon.ConsumptionTaxRate[0] = "1900/01/01,0.08";
                                break;
                            }
                        }
                    }
                    else
                    {
                        StaticDataCommon.ConsumptionTaxRate = new string[1];
                        StaticDataCommon.ConsumptionTaxRate[0] = "1900/01/01,0.08";
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 適用日付から消費税率を取得
        /// </summary>
        /// <param name="targetDate">対象日付</param>
        /// <returns>消費税率</returns>        
        public decimal getConsumptionTaxRateFromDay(string targetDate)
        {
            try
            {
                decimal ResultRate = 0;
                // targetDate goes straight to DateTime.Parse without ChangeDateStr, so it must
                // already be in a form Parse accepts.
                DateTime pTaregtDate = DateTime.Parse(targetDate);

                //配列なので日付が古い順
                for (int i = 0; i < StaticDataCommon.ConsumptionTaxRate.Length; i++)
                {
                    // Keeps the rate of the last entry dated on or before the target and stops at
                    // the first later entry, which needs oldest-first order; entries
                    // 2014/04/01,0.08 and 2019/10/01,0.10 give 0.08 for 2018/05/01. A target
                    // earlier than every entry returns 0.
                    string[] arrSplitData = StaticDataCommon.ConsumptionTaxRate[i].Split(',');
                    if (pTaregtDate < DateTime.Parse(arrSplitData[0]))
                    {
                        break;
                    }
                    ResultRate = decimal.Parse(arrSplitData[1]);
                }

                return ResultRate;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 科目リストデータ作成
        /// </summary>
        public void setSubjectDataList()
        {
            try
            {
                // Replaces StaticDataCommon.SubjectListData with a fixed table of 86 rows and five
                // columns: a display name, a number, a code from 1 to 4, the row index as text,
                // and an English key. The fourth column equals the row position, so inserting or
                // reordering rows breaks that match. Rows 24 and 25 repeat the second and fifth
                // column values of rows 2 and 6.
                StaticDataCommon.SubjectListData = new string[,]
                {
                    {"現金売上","3","1","0","CashSales" }//0
                    ,{"売掛金回収","4","1","1","SalesProceedsCollection" }//1
                    ,{"手形回収・割引","5","3","2","BillCollection" }//2
                    ,{"その他収入","16","1","3","EtcIncome" }//3
                    ,{"現金支払","18","2","4","CashPayment" }//4
                    ,{"買掛金支払","19","2","5","AccountsPayablePayment" }//5
                    ,{"手形振出","20","4","6","BillPickingUp" }//6
                    ,{"人件費・労務費支払","21","2","7","PersonnelExpenses" }//7
                    ,{"その他支払","32","2","8","EtcPayment" }//8
                    ,{"支払利息","33","2","9","InterestPayment" }//9
                    ,{"設備売却収入","36","1","10","EquipmentSaleIncom" }//10
                    ,{"その他設備関連収入","47","1","11","EtcEquipmentSaleIncom" }//11
                    ,{"設備購入支出","49","2","12","EquipmentPurchaseSpending" }//12
                    ,{"その他設備関連支出","60","2","13","EtcEquipmentPurchaseSpending" }//13
                    ,{"借入金（金融機関）","63","1","14","LoanFinancialInstitution" }//14
                    ,{"借入金（その他）","64","1","15","LoanEtc" }//15
                    ,{"預金預入","65","1","16","DepositDeposit" }//16
                    ,{"その他財務収入","76","1","17","EtcFinancialIncome" }//17
                    ,{"借入金返済（金融機関）","78","2","18","LoanRepaymentFinancialInstitution" }//18
                    ,{"借入金返済（その他）","79","2","19","LoanRepaymentEtc" }//19
                    ,{"リース返済","80","2","20","LeaseRepayment" }//20
                    ,{"預金払出","81","2","21","SavingsExpenses" }//21
                    ,{"税金支払","82","2","22","TaxPayment" }//22
                    ,{"その他財務支出","93","2","23","OtherFinancialExpenditure" }//23
                    ,{"電子手形回収・割引","5","3","24","BillCollection" }//24
                    ,{"電子手形振出","20","4","25","BillPickingUp" }//25
                    ,{"追加項目０１","6","1","26","AddItem01" }//26
                    ,{"追加項目０２","7","1","27","AddItem02" }//27
                    ,{"追加項目０３","8","1","28","AddItem03" }//28
                    ,{"追加項目０４","9","1","29","AddItem04" }//29
                    ,{"追加項目０５","10","1","30","AddItem05" }//30
                    ,{"追加項目０６","11","1","31","AddItem06" }//31
                    ,{"追加項目０７","12","1","32","AddItem07" }//32
                    ,{"追加項目０８","13","1","33","AddItem08" }//33
                    ,{"追加項目０９","14","1","34","AddItem09" }//34
                    ,{"追加項目１０","15","1","35","AddItem10" }//35
                    ,{"追加項目１１","22","2","36","AddItem11" }//36
                    ,{"追加項目１２","23","2","37","AddItem12" }//37
                    ,{"追加項目１３","24","2","38","AddItem13" }//38
                    ,{"追加項目１４","25","2","39","AddItem14" }//39
                    ,{"追加項目１５","26","2","40","AddItem15" }//40
                    ,{"追加項目１６","27","2","41","AddItem16" }//41
                    ,{"追加項目１７","28","2","42","AddItem17" }//42
                    ,{"追加項目１８","29","2","43","AddItem18" }//43
                    ,{"追加項目１９","30","2","44","AddItem19" }//44
                    ,{"追加項目２０","31","2","45","AddItem20" }//45
                    ,{"追加項目２１","37","1","46","AddItem21" }//46
                    ,{"追加項目２２","38","1","47","AddItem22" }//47
                    ,{"追加項目２３","39","1","48","AddItem23" }//48
                    ,{"追加項目２４","40","1","49","AddItem24" }//49
                    ,{"追加項目２５","41","1","50","AddItem25" }//50
                    ,{"追加項目２６","42","1","51","AddItem26" }//51
                    ,{"追加項目２７","43","1","52","AddItem27" }//52
                    ,{"追加項目２８","44","1","53","AddItem28" }//53
                    ,{"追加項目２９","45","1","54","AddItem29" }//54
                    ,{"追加項目３０","46","1","55","AddItem30" }//55
                    ,{"追加項目３１","50","2","56","AddItem31" }//56
                    ,{"追加項目３２","51","2","57","AddItem32" }//57
                    ,{"追加項目３３","52","2","58","AddItem33" }//58
                    ,{"追加項目３４","53","2","59","AddItem34" }//59
                    ,{"追加項目３５","54","2","60","AddItem35" }//60
                    ,{"追加項目３６","55","2","61","AddItem36" }//61
                    ,{"追加項目３７","56","2","62","AddItem37" }//62
                    ,{"追加項目３８","57","2","63","AddItem38" }//63
                    ,{"追加項目３９","58","2","64","AddItem39" }//64
                    ,{"追加項目４０","59","2","65","AddItem40" }//65
                    ,{"追加項目４１","66","1","66","AddItem41" }//66
                    ,{"追加項目４２","67","1","67","AddItem42" }//67
                    ,{"追加項目４３","68","1","68","AddItem43" }//68
                    ,{"追加項目４４","69","1","69","AddItem44" }//69
                    ,{"追加項目４５","70","1","70","AddItem45" }//70
                    ,{"追加項目４６","71","1","71","AddItem46" }//71
                    ,{"追加項目４７","72","1","72","AddItem47" }//72
                    ,{"追加項目４８","73","1","73","AddItem48" }//73
                    ,{"追加項目４９","74","1","74","AddItem49" }//74
                    ,{"追加項目５０","75","1","75","AddItem50" }//75
                    ,{"追加項目５１","83","2","76","AddItem51" }//76
                    ,{"追加項目５２","84","2","77","AddItem52" }//77
                    ,{"追加項目５３","85","2","78","AddItem53" }//78
                    ,{"追加項目５４","86","2","79","AddItem54" }//79
                    ,{"追加項目５５","87","2","80","AddItem55" }//80
                    ,{"追加項目５６","88","2","81","AddItem56" }//81
                    ,{"追加項目５７","89","2","82","AddItem57" }//82
                    ,{"追加項目５８","90","2","83","AddItem58" }//83
                    ,{"追加項目５９","91","2","84","AddItem59" }//84
                    ,{"追加項目６０","92","2","85","AddItem60" }//85
                };
            }
            catch
            {
                throw;
            }
        }



        #endregion
    }
}
