/*
 * Checks and converts strings. Width checks and byte-length truncation are measured in Shift_JIS
 * bytes. Other methods format amounts with thousands separators or strip them, check numbers and
 * decimal places, take right-side substrings, double apostrophes, and check character sets for
 * postal codes, phone numbers and ASCII letters or digits. Each method works only on its
 * arguments, and the Milestone.Common.StringUtil subclass adds nothing, so both names expose the
 * same methods.
 */
using System;
using System.Text;

namespace Milestone.Utility
{
    public class StringUtil
    {
        /// <summary>
        /// 金額文字列の変換モード
        /// </summary>
        public enum MODE_CHANGE_KINGAKU_STR
        {
            DisplayYEN = 0,     //表示用
            DataYEN = 1         //システム用
        }


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public StringUtil()
        {

        }

        /// <summary>
        /// 全角チェック
        /// </summary>
        /// <param name="strData">対象文字列</param>
        /// <param name="mode">0:半角チェック 1:全角チェック</param>
        /// <returns>判定結果</returns>
        public bool checkWidStr(string strData, int mode)
        {
            bool rtn = false;
            int strLen = strData.Length;
            // Width is inferred by comparing the character count with the Shift_JIS byte count.
            // Mode 0 passes when they are equal; any other mode passes when the bytes are exactly
            // twice the characters. Example: "ab" passes mode 0, a two-character full-width string
            // of 4 bytes passes mode 1, and a mix of 2 characters and 3 bytes fails both. An empty
            // string passes both modes.
            int byteLen = Encoding.GetEncoding("Shift_JIS").GetByteCount(strData);

            if (mode == 0)
            {
                //半角チェック
                if (strLen == byteLen)
                {

                    rtn = true;
                }

            }
            else
            {
                //全角チェック
                if (strLen * 2 == byteLen)
                {

                    rtn = true;

                }

            }

            return rtn;

        }

        /// <summary>
        /// 金額系文字列変換
        /// </summary>
        /// <param name="targetStr">変換対象文字列</param>
        /// <param name="numericCan">変換モード 0:表示用 1:システム用</param>
        /// <returns></returns>
        public string ChangeKingakuStr(string targetStr, int numericCan)
        {

            // Empty input returns empty before any parsing.
            if (targetStr == "") return "";

            string outStr;

            if (numericCan == 0)
            {
                // Mode 0 parses with decimal.Parse under the current culture and formats with
                // grouping and no decimals. So "1234567" becomes "1,234,567", a fraction is
                // rounded to a whole number, and unparsable text throws FormatException. Any other
                // mode only removes commas.
                outStr = string.Format("{0:#,0}", decimal.Parse(targetStr));
            }
            else
            {

                outStr = targetStr.Replace(",", "");
            }

            return outStr;
        }


        /// <summary>
        /// 数字への変換チェック(パフォーマンス向上のため、被定義フォーマットには未対応)
        /// </summary>
        /// <param name="inStr">対象文字列</param>
        /// <returns>true:正常 false:異常</returns>
        public bool CheckNumString(string inStr)
        {

            return CheckNumString(inStr, 0);

        }

        /// <summary>
        /// 数字とその桁数への変換チェック
        /// </summary>
        /// <param name="inStr">対象文字列</param>
        /// <param name="syoSuten">小数点以下の桁数 0:数字チェック</param>
        /// <returns></returns>
        public bool CheckNumString(string inStr, int syoSuten)
        {
            bool rtn = true;
            try
            {
                // float.Parse decides whether the text is numeric. Only a FormatException becomes
                // false; other exceptions, such as ArgumentNullException for null, are rethrown.
                float inFloat = float.Parse(inStr);
            }
            catch (Exception e)
            {
                FormatException fe = new FormatException();
                if (e.GetType().Equals(fe.GetType()))
                {
                    return false;

                }
                else
                {
                    throw e;
                }

            }

            // syoSuten 0 forbids any '.', a positive value caps the characters after the first
            // '.', and a negative value skips the decimal check. Example: "12.345" with syoSuten 2
            // leaves "345", which is 3 characters, so false; "12.3" passes.
            if (syoSuten >= 0)
            {

                int pNum = inStr.IndexOf(".");

                if (syoSuten == 0)
                {

                    if (pNum >= 0)
                    {
                        rtn = false;

                    }


                }
                else
                {

                    if (pNum >= 0)
                    {

                        string syoSutenStr = inStr.Substring(pNum + 1);

                        if (syoSutenStr.Length > syoSuten)
                        {

                            rtn = false;

                        }
                    }


                }


            }

            return rtn;



        }

        /// <summary>
        /// 右から文字を取得
        /// </summary>
        /// <param name="strTarget">対象文字列</param>
        /// <param name="cutLength">文字数</param>
        /// <returns>変換後文字列</returns>
        public string GetCutStringRight(string strTarget, int cutLength)
        {
            // Builds the result by prepending characters from the end until cutLength have been
            // taken. A string shorter than cutLength, or a negative cutLength, returns the input
            // unchanged.
            if (strTarget.Equals("")) return strTarget;
            if (strTarget.Length < cutLength || cutLength < 0) return strTarget;

            string rtnStr = "";
            int cutNum = 0;

            for (int i = strTarget.Length - 1; i >= 0; i--)
            {
                rtnStr = strTarget.Substring(i, 1) + rtnStr;
                cutNum++;

                if (cutNum == cutLength)
                {

                    break;

                }


            }

            return rtnStr;

        }

        /// <summary>
        /// 指定したバイト長の文字列の取得(左から)
        /// </summary>
        /// <param name="strTarget">対象文字列</param>
        /// <param name="cutLengthB">切り出しバイト長</param>
        /// <returns></returns>
        public string GetCutStringLeftB(string strTarget, int cutLengthB)
        {

            // Truncates to a byte budget counted in Shift_JIS without splitting a character.
            // Characters are appended until the running count reaches the budget, and the last one
            // is dropped if it overshoots. Example: three 2-byte characters with a budget of 5
            // reach 6 bytes on the third, overshoot by 1, so the first two (4 bytes) are returned.
            int strLength = Encoding.GetEncoding("Shift_JIS").GetByteCount(strTarget);


            if (strLength <= cutLengthB)
            {
                return strTarget;
            }

            string ch = "";
            string rtn = "";
            int cutNum = 0;

            for (int i = 0; i < strTarget.Length; i++)
            {

                ch = strTarget.Substring(i, 1);

                rtn = rtn + ch;

                cutNum = cutNum + Encoding.GetEncoding("Shift_JIS").GetByteCount(ch);

                if (cutNum >= cutLengthB)
                {
                    if (cutNum - cutLengthB != 0)
                    {
                        //指定した切り出しバイトを超えた場合はその前の文字まで切り出す
                        rtn = rtn.Substring(0, rtn.Length - 1);

                    }


                    break;

                }


            }


            return rtn;


        }

        /// <summary>
        /// SingleQuotを二つ入力に変換
        /// </summary>
        /// <param name="inStr">対象文字列</param>
        /// <returns>変換後文字列</returns>
        public string ConvertSingleQuoteString(string inStr)
        {
            string rtStr = "";
            if (inStr == null)
            {
                return null;

            }

            if (inStr.Equals(""))
            {
                return "";
            }

            for (int i = 0; i < inStr.Length; i++)
            {
                string workStr = inStr.Substring(i, 1);

                // Each apostrophe is doubled, so "it's" becomes "it''s"; null and empty input are
                // returned as they are.
                if (workStr.Equals("'"))
                {

                    rtStr = rtStr + "'" + workStr;

                }
                else
                {
                    rtStr += workStr;

                }


            }

            return rtStr;


        }

        /// <summary>
        /// 郵便番号形式チェック
        /// </summary>
        /// <param name="targetStr">対象文字列</param>
        /// <returns></returns>
        public bool CheckPostCodeString(string targetStr)
        {

            if (targetStr == null) return false;

            string workStr = "";
            bool workFlg = false;

            for (int ii = 0; ii < targetStr.Length; ii++)
            {
                workStr = targetStr.Substring(ii, 1);

                if (workStr == "-") workFlg = true;

                // Only digits and '-' are allowed. With a hyphen the text must be 8 characters
                // with '-' at index 3, as in "123-4567"; without one it must be exactly 7 digits.
                // An empty string fails the length test.
                if ("1234567890-".IndexOf(Char.Parse(workStr)) < 0) return false;

            }

            if (workFlg)
            {
                if (targetStr.Length != 8) return false;
            }
            else
            {
                if (targetStr.Length != 7) return false;
            }

            if (workFlg)
            {

                if (targetStr.Substring(3, 1) != "-") return false;
            }

            return true;


        }

        /// <summary>
        /// 電話フォーマットチェック
        /// </summary>
        /// <param name="targetStr">対象文字列</param>
        /// <returns></returns>
        public bool CheckTelNumberString(string targetStr)
        {
            if (targetStr == null) return false;

            string workStr = "";

            for (int ii = 0; ii < targetStr.Length; ii++)
            {
                workStr = targetStr.Substring(ii, 1);

                // Only the characters are checked, not the length or hyphen positions, so an empty
                // string passes.
                if ("1234567890-".IndexOf(workStr) < 0) return false;


            }

            return true;
        }

        /// <summary>
        /// 半角英数チェック
        /// </summary>
        /// <param name="targetStr">対象文字列</param>
        /// <returns>true:正常 false:異常</returns>
        public bool CheckHalfNumberOrAlphabet(string targetStr)
        {
            try
            {
                // True when no character falls outside ASCII letters and digits, so an empty
                // string passes. A null argument throws from Regex.IsMatch and is rethrown.
                bool ret = !System.Text.RegularExpressions.Regex.IsMatch(targetStr, @"[^a-zA-Z0-9]");
                return ret;
            }
            catch
            {
                throw;
            }
        }

    }
}

namespace Milestone.Common
{
    /// <summary>
    /// 文字列ユーティリティ (Milestone.Utility.StringUtil と同じもの)
    /// </summary>
    public class StringUtil : Milestone.Utility.StringUtil
    {
    }
}
