/*
 * Gathers environment lookups, reading and writing appSettings in the executable's configuration
 * file, domain credential validation, and a reversible string scrambling pair. StringEncode and
 * StringDecode must be called with the same simpleFlg. The encoder seeds Random with a seven-digit
 * number taken from the clock and writes that number as the output's first seven characters. The
 * decoder reads the prefix back to rebuild the same random sequence and shifts every character the
 * other way. The parameterless CheckDomainUser reads the three domain properties, which must be
 * set first.
 */
using System;
using System.Configuration;
using System.DirectoryServices.AccountManagement;
using System.Reflection;
using System.Security.Principal;

namespace Milestone.Utility
{
    /// <summary>
    /// システム関連のユーティリティクラス
    /// </summary>
    public class SystemUtil
    {

        /// <summary>
        /// Credentials used by the parameterless CheckDomainUser; an empty value in any of them
        /// makes that check return false.
        /// </summary>
        public string DomainName { get; set; }
        public string DomainUserName { get; set; }
        public string DomainUserPassWord { get; set; }


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SystemUtil()
        {

        }


        /// <summary>
        /// ドメインユーザ取得
        /// </summary>
        /// <returns></returns>
        public string GetFullDomainUserName()
        {

            string userName = System.Environment.UserName;
            string domain = System.Environment.UserDomainName;

            // Combines the current process's domain and user name with a backslash between them.
            return domain + "\\" + userName;

        }


        /// <summary>
        /// コンピュータ名取得
        /// </summary>
        /// <returns></returns>
        public string GetMachineName()
        {

            return System.Environment.MachineName;

        }


        /// <summary>
        /// 起動中のフォルダパスを取得
        /// </summary>
        /// <returns>起動中のフォルダパス</returns>
        public string GetExePath()
        {

            Assembly myAssembly = Assembly.GetEntryAssembly();

            string fullPath = myAssembly.Location;
            string rtn = "";
            string rSort = "";
            bool otpFlg = false;

            // Scans from the end and collects characters only after the first separator from the
            // right has been seen, so the file name and that separator are dropped. Example:
            // "dir\sub\tool.exe" gives "dir\sub".
            for (int ll = fullPath.Length - 1; ll >= 0; ll--)
            {
                rSort = fullPath.Substring(ll, 1);
                if (otpFlg) rtn = rSort + rtn;

                if (rSort.Equals("\\") || rSort.Equals(System.IO.Path.DirectorySeparatorChar.ToString()))
                {

                    otpFlg = true;

                }

            }

            return rtn;

        }


        /// <summary>
        /// Config内容の単一変更
        /// </summary>
        /// <param name="key">変更キー</param>
        /// <param name="value">変更値</param>
        public void SetConfigKeyValue(string key, string value)
        {

            // The key must already exist in appSettings; the indexer returns null for a missing
            // key, and the assignment then throws. Saving with Modified writes the change back to
            // the executable's .config file.
            System.Configuration.Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            config.AppSettings.Settings[key].Value = value;
            config.Save(ConfigurationSaveMode.Modified);

        }

        /// <summary>
        /// Configファイルから任意のキー値の取得
        /// </summary>
        /// <param name="key">キー文字列</param>
        /// <returns>キーに該当する値</returns>
        public string GetConfigKeyValue(string key)
        {
            // Reopens the configuration file on each call, so values saved by the Set methods are
            // visible. A missing key throws for the same reason as in SetConfigKeyValue.
            var awc = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            return awc.AppSettings.Settings[key].Value;

        }

        /// <summary>
        /// Config内容の複数変更
        /// </summary>
        /// <param name="nameValues">対象キー情報</param>
        public void SetConfigKeyValues(System.Collections.Specialized.NameValueCollection nameValues)
        {

            System.Configuration.Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // Every key in nameValues must exist in appSettings. The first missing key throws
            // before Save, so none of the changes are written.
            foreach (string key in nameValues.AllKeys)
            {

                config.AppSettings.Settings[key].Value = nameValues[key];

            }

            config.Save(ConfigurationSaveMode.Modified);


        }



        /// <summary>
        /// ドメインユーザとパスワードの認証(パスワードを使用するときに権限があるかないかを確認する)
        /// </summary>
        /// <returns>true:認証OK false:認証NG</returns>
        public bool CheckDomainUser()
        {

            bool ret;

            try
            {
                ret = CheckDomainUser(DomainName, DomainUserName, DomainUserPassWord);

            }
            catch
            {
                throw;
            }

            return ret;
        }
        /// <summary>
        /// ドメインユーザとパスワードの認証(パスワードを使用するときに権限があるかないかを確認する)
        /// </summary>
        /// <param name="domainNm"></param>
        /// <param name="domainUserName"></param>
        /// <param name="domainUserPassward"></param>
        /// <returns>true:認証OK false:認証NG</returns>
        public bool CheckDomainUser (string domainNm, string domainUserName, string domainUserPassward)
        {

            try
            {
                // Any empty domain, user or password returns false without contacting the domain.
                if( string.IsNullOrEmpty ( domainNm ) || string.IsNullOrEmpty( domainUserName ) || string.IsNullOrEmpty( domainUserPassward))
                {
                    return false;

                }

                using (PrincipalContext domainContext = new PrincipalContext(ContextType.Domain, domainNm))
                {
                    // A false from ValidateCredentials gives false. Failures to reach the domain
                    // surface as exceptions and are rethrown rather than turned into false.
                    if (domainContext.ValidateCredentials(domainUserName, domainUserPassward) == false)
                    {

                        return false;

                    }

                }

            }
            catch
            {

                throw;
            }

            return true;

        }

        /// <summary>
        /// 文字列の暗号化
        /// </summary>
        /// <param name="keyStr">暗号化対象文字列</param>
        /// <returns>暗号化文字列</returns>
        public string StringEncode(string keyStr)
        {
            try
            {

                return StringEncode(keyStr, false);

            }
            catch
            {

                throw;

            }


        }

        /// <summary>
        /// 文字列の暗号化
        /// </summary>
        /// <param name="keyStr">暗号化対象文字列</param>
        /// <param name="simpleFlg">文字列変換パターン true:英数字のみ false:利用可能ASCII文字全パターン</param>
        /// <returns></returns>
        public string StringEncode(string keyStr, Boolean simpleFlg)
        {

            try
            {

                //エンコード文字列吉定順
                string timeStr = DateTime.Now.TimeOfDay.ToString().Substring(9).ToString();

                // timeStr, set just above, is the text after the ninth character of the time of
                // day, which in the usual hh:mm:ss.fffffff form is the seven fraction digits. It
                // becomes both the Random seed and the output prefix that StringDecode reads back.
                string kumiawaseStr = "";
                // The simple alphabet has 58 characters and the full one 80. A character outside
                // the chosen alphabet is copied unchanged but still consumes one random number,
                // which keeps the encoder and decoder in step.
                if (simpleFlg)
                {
                    //英数字
                    kumiawaseStr = "ABCDEFGHJKLMNPQRSTUVWXYZabcdefghijkmnpqrstuvwxyz1234567890";

                }
                else
                {
                    //ASCIIで利用できる文字すべて
                    kumiawaseStr = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnpqrstuvwxyz123456789!#$%()-^=~@[;:],./+*";

                }

                //文字列がなければ処理中断
                if (keyStr.Trim().Length <= 0) return "";


                //intに変換(エンコード開始数とする)
                int endNum = int.Parse(timeStr);

                //シード値を指定(これで常に数列は同じ物となる)
                Random r = new Random(endNum);


                string rtnStr = "";

                for (int i = 0; i < keyStr.Length; i++)
                {

                    int and = 0;
                    string chr = keyStr.Substring(i, 1);

                    //random 値を取得
                    string r2 = r.Next().ToString();

                    // Reduces the random number to a shift no larger than the alphabet length by
                    // summing its digits, repeating on the sum while it is still too large.
                    // Example: the digits 1999999999 sum to 82, above 80, so they are summed again
                    // to give 10.
                    while (true)
                    {

                        for (int j = 0; j < r2.Length; j++)
                        {

                            and = and + int.Parse(r2.Substring(j, 1));

                        }

                        if (and <= kumiawaseStr.Length) break;
                        r2 = and.ToString();
                        and = 0;

                    }


                    int indexNum = kumiawaseStr.IndexOf(chr);
                    string chr2 = "";

                    if (indexNum < 0)
                    {
                        chr2 = chr;

                    }
                    else
                    {

                        // The alphabet is doubled so that index plus shift, at most twice the
                        // length minus one, stays in range and wraps around. Example: with the
                        // simple alphabet, 'A' at index 0 with a shift of 46 becomes the character
                        // at index 46.
                        chr2 = (kumiawaseStr + kumiawaseStr).Substring(indexNum + and, 1);

                    }

                    rtnStr = rtnStr + chr2;

                }

                // The seven seed characters lead the output so that StringDecode can recreate the
                // random sequence.
                return timeStr + rtnStr;

            }
            catch
            {

                throw;

            }

        }

        /// <summary>
        /// 、文字列の復号化
        /// </summary>
        /// <param name="keyStr">文字列</param>
        /// <returns>複合文字列</returns>
        public string StringDecode(string keyStr)
        {

            try
            {

                return StringDecode(keyStr, false);

            }
            catch
            {

                throw;

            }


        }


        /// <summary>
        /// 文字列の復号化
        /// </summary>
        /// <param name="keyStr">復号化対象文字列</param>
        /// <param name="simpleFlg">文字列変換パターン true:英数字のみ false:利用可能ASCII文字全パターン</param>
        /// <returns></returns>
        public string StringDecode(string keyStr, Boolean simpleFlg)
        {
            string kumiawaseStr = "";
            if (simpleFlg)
            {
                //英数字
                kumiawaseStr = "ABCDEFGHJKLMNPQRSTUVWXYZabcdefghijkmnpqrstuvwxyz1234567890";

            }
            else
            {
                //ASCIIで利用できる文字すべて
                kumiawaseStr = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnpqrstuvwxyz123456789!#$%()-^=~@[;:],./+*";

            }

            //キー文字列が7文字未満の場合は異常処理
            if (keyStr.Length < 7) return "";

            string timeStr = "";
            try
            {

                // The first seven characters are the seed written by StringEncode; if they do not
                // parse as an integer, the input is treated as foreign and the result is empty.
                timeStr = keyStr.Substring(0, 7);

            }
            catch
            {

                throw;

            }


            try
            {
                //intにキャストしてみる
                int iCasheck = int.Parse(timeStr);

            }
            catch
            {
                //キャストできなかったら異常文字列
                return "";
            }


            try
            {


                //intに変換(エンコード開始数とする)
                int endNum = int.Parse(timeStr);

                //シード値を指定(これで常に数列は同じ物となる)
                Random r = new Random(endNum);

                string rtnStr = "";
                // Drops the seed prefix and decodes the rest one character per random number, in
                // the same order the encoder used.
                keyStr = keyStr.Substring(7);


                for (int i = 0; i < keyStr.Length; i++)
                {

                    int and = 0;
                    string chr = keyStr.Substring(i, 1);


                    //random 値を取得
                    string r2 = r.Next().ToString();
                    // Uses the same digit-sum reduction as StringEncode, so each position gets the
                    // shift the encoder used.
                    while (true)
                    {

                        for (int j = 0; j < r2.Length; j++)
                        {

                            and = and + int.Parse(r2.Substring(j, 1));

                        }

                        if (and <= kumiawaseStr.Length) break;
                        r2 = and.ToString();
                        and = 0;

                    }


                    // LastIndexOf finds the character in the second copy of the doubled alphabet,
                    // at or beyond its length. Subtracting a shift no larger than that length
                    // therefore never goes below zero, and it undoes the encoder's wraparound.
                    int indexNum = (kumiawaseStr + kumiawaseStr).LastIndexOf(chr);

                    string chr2 = "";
                    if (indexNum < 0)
                    {

                        chr2 = chr;
                    }
                    else
                    {

                        chr2 = (kumiawaseStr + kumiawaseStr).Substring(indexNum - and, 1);

                    }


                    rtnStr = rtnStr + chr2;

                }



                return rtnStr;

            }
            catch
            {

                throw;

            }


        }


    }

}
