/*
 * Validates and does arithmetic on hour:minute strings, converts between slashed and compact
 * yyyyMMdd date strings, and computes calendar values. These include date offsets, differences,
 * Monday-based week-of-month numbers and month ends. The time methods share one form: hours, a
 * colon, then exactly two minute digits. CalcSplitTime and CalcMinusTime validate both inputs with
 * CheckTimeFormat before splitting at the colon, and return an empty string for bad input or a
 * negative result. GetDateIncludedInWeekNum builds on GetWeekNumber by testing every day of a
 * month, and the class keeps no state.
 */
using System;
using System.Collections.Generic;

namespace Milestone.Utility
{
    /// <summary>
    /// 日付・時間系関連のユーティリティクラス
    /// </summary>
    public class DateTimeUtil
    {
        /// <summary>
        /// 日付文字列の変換モード
        /// </summary>
        public enum MODE_CHANGE_DATE_STR
        {
            DisplayInputDate = 0,   //表示用
            DataInputDate = 1       //システム用
        }


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DateTimeUtil()
        {
            
        }



        /// <summary>
        /// 時間の項目判定
        /// </summary>
        /// <param name="chkStr">判定文字列</param>
        /// <returns>OK:true NG:false</returns>
        public bool CheckTimeFormat(string chkStr)
        {

            // IndexOf <= 0 rejects both a missing colon and one in first position, so the hour
            // part is never empty. Minutes must be exactly two characters, so "9:05" passes and
            // "9:5" fails; the hour part has no length rule.
            if (chkStr.IndexOf(":") <= 0) return false;
            string strHour = chkStr.Substring(0, chkStr.IndexOf(":"));
            string strMin = chkStr.Substring(chkStr.IndexOf(":") + 1);

            if (string.IsNullOrEmpty(strMin)) return false;
            if (strMin.Length != 2) return false;


            try
            {
                int hour = int.Parse(strHour);
                int min = int.Parse(strMin);

                // Accepted hours run from 0 to 33 and minutes from 0 to 59. A non-numeric part of
                // either kind comes back as false through the FormatException handler.
                if (hour < 0 || hour > 33) return false;
                if (min < 0 || min > 59) return false;

            }
            catch (FormatException)
            {
                return false;
            }
            return true;


        }

        /// <summary>
        /// 時間の差分計算
        /// </summary>
        /// <param name="startTime">開始時間</param>
        /// <param name="endTime">終了時間</param>
        /// <returns>時間差分（"00:00"形式）</returns>
        public string CalcSplitTime(string startTime, string endTime)
        {

            if (CheckTimeFormat(startTime).Equals(false)) return "";
            if (CheckTimeFormat(endTime).Equals(false)) return "";

            string sHour = startTime.Substring(0, startTime.IndexOf(":"));
            string sMin = startTime.Substring(startTime.IndexOf(":") + 1);
            string eHour = endTime.Substring(0, endTime.IndexOf(":"));
            string eMin = endTime.Substring(endTime.IndexOf(":") + 1);

            // Subtracts the hours first and rejects a negative difference, then borrows an hour
            // when the end minutes are smaller. Example: "9:45" to "17:30" gives 8 hours; since 30
            // < 45, minutes become 30+60-45 = 45 and hours drop to 7, returning "7:45".
            int hour = int.Parse(eHour) - int.Parse(sHour);
            if (hour < 0) return "";
            int min = 0;

            if (int.Parse( eMin ) < int.Parse(sMin))
            {
                min = int.Parse(eMin) + 60 - int.Parse(sMin);
                hour--;
                // Catches equal hours with later start minutes, such as "10:50" to "10:20", which
                // go negative after the borrow.
                if (hour < 0) return "";

            }
            else
            {
                min = int.Parse(eMin) - int.Parse(sMin);

            }

            // Hours are not padded and minutes are always two digits, so the result keeps the form
            // CheckTimeFormat accepts while hours stay in its range.
            string timeStr = hour.ToString() + ":" + string.Format("{0:D2}", min);

            return timeStr;

        }

        /// <summary>
        /// Adds two times with no format check. An empty string counts as "00:00", but any other
        /// value must contain a colon and numeric parts, or Substring or int.Parse throws. Minutes
        /// carry into hours: "7:45" + "1:30" gives 8 hours and 75 minutes, then 9:15. The hour
        /// total is not capped, so it can exceed what CheckTimeFormat accepts.
        /// </summary>
        public string CalcSumTime(string addTime1, string addTime2)
        {
            if (addTime1.Equals("")) addTime1 = "00:00";
            if (addTime2.Equals("")) addTime2 = "00:00";

            string sb = addTime1.Substring(0, addTime1.IndexOf(":"));
            string sm = addTime1.Substring(addTime1.IndexOf(":") + 1);
            string eb = addTime2.Substring(0, addTime2.IndexOf(":"));
            string em = addTime2.Substring(addTime2.IndexOf(":") + 1);


            int hour = int.Parse( sb ) + int.Parse( eb );
            int min = int.Parse(sm) + int.Parse(em);

            hour += min / 60;
            min = min % 60;


            string timeStr = hour.ToString() + ":" + string.Format("{0:D2}", min);


            return timeStr;

        }

        /// <summary>
        /// Subtracts the second time from the first with the same validate, split and borrow steps
        /// as CalcSplitTime, operands reversed, and returns "" for invalid input or a negative
        /// result. Example: "9:15" minus "1:30" gives 8 hours; 15 &lt; 30 borrows one, giving
        /// "7:45".
        /// </summary>
        public string CalcMinusTime(string minusTime1, string minusTime2)
        {
            if (CheckTimeFormat(minusTime1).Equals(false)) return "";
            if (CheckTimeFormat(minusTime2).Equals(false)) return "";

            string sb = minusTime1.Substring(0, minusTime1.IndexOf(":"));
            string sm = minusTime1.Substring(minusTime1.IndexOf(":") + 1);
            string eb = minusTime2.Substring(0, minusTime2.IndexOf(":"));
            string em = minusTime2.Substring(minusTime2.IndexOf(":") + 1);

            if (int.Parse(sb) < int.Parse(eb)) return "";
            int hour = int.Parse(sb) - int.Parse(eb);
            int min = 0;

            if (int.Parse(sm) < int.Parse(em))
            {
                hour--;
                if( hour < 0) return "";
                min = int.Parse(sm) + 60;
                min -= int.Parse(em);

            }
            else
            {
                min = int.Parse(sm) - int.Parse(em);

            }

            string timeStr = hour.ToString() + ":" + string.Format("{0:D2}", min);


            return timeStr;

        }


        /// <summary>
        /// 日付文字列の変換
        /// </summary>
        /// <param name="targetStr">変換対象日付文字列</param>
        /// <param name="chgFlg">変換モード 0:表示用 1:システム用</param>
        /// <returns>変換後日付文字列</returns>
        public string ChangeDateStr(string targetStr, int chgFlg)
        {

            string tmpStr = targetStr;
            string c = "";
            string buffStr = "";


            // chgFlg 0 selects the display conversion; any other value, such as
            // Date_format.Format3, takes the system branch.
            if (chgFlg == 0)
            {
                //表示用変換
                if (targetStr.IndexOf('/') <= 0)
                {
                    // Runs only when there is no slash after the first character, and inserts '/'
                    // before indexes 4 and 6, turning yyyyMMdd into yyyy/MM/dd. A string that
                    // already has a slash is returned as given.
                    for (int jj = 0; jj < targetStr.Length; jj++)
                    {
                        c = targetStr.Substring(jj, 1);
                        if (jj == 4 || jj == 6) buffStr += "/";
                        buffStr += c;
                    }
                    tmpStr = buffStr;
                }
            }
            else
            {
                //システム用変換
                if (targetStr.IndexOf('/') > 0)
                {

                    try
                    {
                        // DateTime.Parse follows the current culture and normalizes the value, so
                        // a slashed date with a single-digit month or day comes back zero-padded
                        // as yyyyMMdd.
                        DateTime dt = DateTime.Parse(targetStr);
                        string workStr = dt.ToString("yyyyMMdd");
                        tmpStr = workStr;
                    }
                    catch (Exception ex)
                    {
                        FormatException dtEx = new FormatException();
                        // Compares exact exception types, so only a plain FormatException falls
                        // back to stripping the slashes. Any other exception is swallowed and the
                        // input is returned unchanged.
                        if (ex.GetType().Equals(dtEx.GetType()))
                        {
                            for (int jj = 0; jj < targetStr.Length; jj++)
                            {
                                c = targetStr.Substring(jj, 1);

                                if (!c.Equals("/")) buffStr += c;

                            }

                            tmpStr = buffStr;
                        }

                    }
                }



            }

            return tmpStr;
        }

        /// <summary>
        /// 日付の形式チェック
        /// </summary>
        /// <param name="dateStr">日付文字列</param>
        /// <returns>true:正常 false:異常</returns>
        public bool CheckDateFormat(string dateStr)
        {
            // Only parseability under the current culture is checked. A FormatException gives
            // false, while other exceptions, such as ArgumentNullException for a null string, are
            // rethrown.
            try
            {
                DateTime dt = DateTime.Parse(dateStr);

            }
            catch (Exception ex)
            {
                FormatException dtEx = new FormatException();
                if (ex.GetType().Equals(dtEx.GetType()))
                {
                    return false;
                }
                else
                {
                    throw ex;
                }

            }

            return true;
        }

        /// <summary>
        /// 日付の計算
        /// </summary>
        /// <param name="inDt">計算対象日付</param>
        /// <param name="calc">計算値</param>
        /// <param name="calcKind">計算単位 Y:年 M:月 D:日</param>
        /// <returns>結果日付</returns>
        public DateTime CalcAddDate(DateTime inDt, int calc, string calcKind)
        {
            DateTime rtnDate = new DateTime();
            // The unit letter is case-insensitive, and any other letter returns inDt unchanged.
            // AddMonths and AddYears clamp to the last valid day, so adding a month to the 31st of
            // a month followed by a 30-day month lands on the 30th.
            switch (calcKind.ToUpper())
            {

                case "Y":
                    rtnDate = inDt.AddYears(calc);
                    break;
                case "M":
                    rtnDate = inDt.AddMonths(calc);
                    break;
                case "D":
                    rtnDate = inDt.AddDays(calc);
                    break;
                default:
                    rtnDate = inDt;
                    break;
            }


            return rtnDate;
        }


        /// <summary>
        /// 日付の差分計算
        /// </summary>
        /// <param name="newDate">比較対象日付</param>
        /// <param name="oldDate">比較日付</param>
        /// <param name="calcKind">計算単位 Y:年 M:月 D:日</param>
        /// <returns>計算結果</returns>
        public int CalcDiffDate(DateTime newDate, DateTime oldDate, string calcKind)
        {
            int rtnCalc = 0;
            switch (calcKind.ToUpper())
            {

                case "Y":
                    // Y and M compare calendar fields only and ignore the day, so late in one
                    // month to early in the next counts as one month. Example for M: old month 11
                    // of year Y and new month 2 of year Y+1 give 2 + 12 - 11 = 3.
                    rtnCalc = newDate.Year - oldDate.Year;
                    break;
                case "M":
                    rtnCalc = newDate.Month + ((newDate.Year - oldDate.Year) * 12 )  - oldDate.Month ;
                    break;
                case "D":
                    // D is the whole days of the span, truncated, so a gap of 1 day and 23 hours
                    // gives 1. A unit letter other than Y, M or D leaves the result at 0.
                    TimeSpan ts = newDate - oldDate;
                    rtnCalc = ts.Days;
                    break;
            }


            return rtnCalc;

        }

        /// <summary>
        /// 日付から週番号を取得する
        /// </summary>
        /// <param name="Target">対象日付</param>
        /// <returns>週番号</returns>
        public int GetWeekNumber(DateTime Target)
        {
            try
            {

                //月の1日の曜日（月曜日を0とする）
                int nWeekOfFirstDate = (int)new DateTime(Target.Year, Target.Month, 1).DayOfWeek - 1;

                //日曜日を週の最後として扱う
                if (nWeekOfFirstDate < 0)
                {
                    nWeekOfFirstDate = 6;
                }


                // Weeks start on Monday. The first day's weekday offset (Monday 0 through Sunday
                // 6) pads the day number before dividing by 7. Example: a month starting on
                // Wednesday has offset 2, so day 5 gives (5+2-1)/7+1 = 1, and day 6, the first
                // Monday, gives (6+2-1)/7+1 = 2.
                return (Target.Day + nWeekOfFirstDate - 1) / 7 + 1;

            }
            catch
            {
                throw;
            }


        }


        /// <summary>
        /// 対象年月から指定週番号に存在する日付のリストを返す
        /// </summary>
        /// <param name="targetYM">対象年月（"yyyyMM"）</param>
        /// <param name="weekNumber">週番号</param>
        /// <returns>対象年月の週番号どころが同じ日付リスト</returns>
        public List<DateTime> GetDateIncludedInWeekNum(string targetYM, int weekNumber)
        {

            try
            {

                // targetYM must start with a four-digit year and a two-digit month. A shorter
                // string makes Substring throw, and a month outside 1 to 12 makes DaysInMonth
                // throw.
                int nYear = int.Parse(targetYM.Substring(0, 4));
                int nMonth = int.Parse(targetYM.Substring(4, 2));


                int hizukeCount = System.DateTime.DaysInMonth(nYear, nMonth);
                List<DateTime> returnList = new List<DateTime>();

                for (int ii = 1; ii < hizukeCount + 1; ii++)
                {
                    //日付の作成
                    DateTime targetDate = DateTime.Parse(nYear.ToString() + "/" + nMonth.ToString() + "/" + ii.ToString());
                    // Every day of the month is tested, so a week number the month does not have
                    // returns an empty list rather than an error.
                    if (GetWeekNumber(targetDate) == weekNumber)
                    {
                        returnList.Add(targetDate);
                    }
                }



                return returnList;

            }
            catch
            {
                throw;
            }


        }

        /// <summary>
        /// 指定日が属する月の末日を取得
        /// </summary>
        /// <param name="targetDate">指定日付</param>
        /// <returns>指定月末日付</returns>
        public DateTime GetLastDayOfMonth(DateTime targetDate)
        {
            try
            {
                // Finds the month end by taking the first of the next month and stepping back one
                // day. This relies on the short date pattern starting with a four-digit year and a
                // two-digit month, such as yyyy/MM/dd, so that the first six characters after
                // removing slashes are yyyyMM.
                string workMonthStr = targetDate.AddMonths(1).ToShortDateString().Replace("/", "");
                workMonthStr = workMonthStr.Substring(0, 6 ) + "01";
                DateTime retDate = DateTime.Parse(workMonthStr.Substring(0, 4) + "/" + workMonthStr.Substring(4, 2) + "/" + workMonthStr.Substring(6, 2) );

                retDate = retDate.AddDays(-1);


                return retDate;
            }
            catch
            {
                throw;
            }



        }

    }

    /// <summary>
    /// 日付文字列の変換モード (ChangeDateStr の第2引数)
    /// </summary>
    public static class Date_format
    {
        /// <summary>
        /// Same value ChangeDateStr expects in chgFlg for the yyyyMMdd system conversion.
        /// </summary>
        public const int Format3 = 1;       //システム用 (yyyyMMdd)
    }
}
