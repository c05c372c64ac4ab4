/*
 * Reads and writes single keys of an INI file through the Windows GetPrivateProfileString and
 * WritePrivateProfileString functions, using the file named by iniFileName. That property must be
 * set before either call. GetIni returns the value text, or an empty string when the key is
 * missing.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace Milestone.Utility
{
    /// <summary>
    /// Ini(iniファイル関連のユーティリティクラス
    /// </summary>
    public class IniFileUtil
    {

        /// <summary>
        /// INIファイルの読み込み用メソッド（Windows固有）
        /// </summary>
        /// <param name="lpAppName">セクション名</param>
        /// <param name="lpKeyName">キー名</param>
        /// <param name="lpDefault">取得できなかった時の初期値</param>
        /// <param name="lpReturnedString">戻り値(文字列)</param>
        /// <param name="nSize">格納するバッファのサイズ</param>
        /// <param name="lpFileName">INIファイルのファイル名</param>
        /// <returns></returns>
        [DllImport("KERNEL32.DLL")]
        private static extern uint GetPrivateProfileString(
            string lpAppName,
            string lpKeyName,
            string lpDefault,
            StringBuilder lpReturnedString,
            uint nSize,
            string lpFileName);

        /// <summary>
        /// As with GetPrivateProfileString, no CharSet is given, so strings are marshaled as ANSI
        /// text.
        /// </summary>
        [DllImport("KERNEL32.DLL")]
        private static extern uint WritePrivateProfileString(
            string lpAppName,
            string lpKeyName,
            string lpString,
            string lpFileName);

        /// <summary>
        /// Read on every GetIni and SetIni call, so one instance can be pointed at another file
        /// between calls.
        /// </summary>
        public string iniFileName { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public IniFileUtil()
        {

        }


        /// <summary>
        /// iniファイルの項目取得
        /// </summary>
        /// <param name="strSection">セクション名</param>
        /// <param name="strKey">キー名</param>
        /// <returns></returns>
        public string GetIni(string strSection, string strKey)
        {

            try
            {

                //文字取得用のバッファサイズを設定する
                StringBuilder sb = new StringBuilder(1024);

                //取得できなかった時の初期値を設定する()
                //取得するINIファイルを設定する
                GetPrivateProfileString(strSection, strKey, "", sb, (uint)sb.Capacity, iniFileName);

                // The 1024-character buffer limits how long a returned value can be. The
                // function's returned count is ignored, and a missing key or section yields the
                // empty default passed above.
                return sb.ToString();

            }
            catch
            {
                throw;

            }
        }


        /// <summary>
        /// iniファイルの指定キーへの値設定
        /// </summary>
        /// <param name="strSection">セクション名</param>
        /// <param name="strKey">キー名</param>
        /// <param name="strSetData">値</param>

        public void SetIni(string strSection, string strKey, string strSetData)
        {

            try
            {

                // The return value is not checked, so SetIni returns normally whether or not the
                // write succeeded. Passing null for strSetData removes the key, and passing null
                // for strKey removes the whole section.
                WritePrivateProfileString(
                    strSection,
                    strKey,
                    strSetData,
                    iniFileName);
            }
            catch
            {
                throw;
            }
        }

    }
}
