/*
 * Holds wizard state in static fields that every screen shares for the life of the process.
 * MakeMessage fills numbered placeholders in a message whose lines are separated by '~'. Its
 * parameters, also separated by '~', are used up in order across the lines.
 */
using System;
using System.Collections.Generic;

namespace Installer.Common
{
    /// <summary>
    /// 共通で使用
    /// 固定メソッド
    /// </summary>
    public static class StaticCommon
    {
        /// <summary>
        /// フォームのタイトルを取得、格納
        /// </summary>
        static public string FormTitle;
        /// <summary>
        /// プロダクトキー入力チェック
        /// </summary>
        static public bool ProductKeyInFlg;
        /// <summary>
        /// バージョン判別
        /// </summary>
        static public VersionMode VerKbn;
        /// <summary>
        /// 更新前バージョン
        /// </summary>
        static public string InstallerVersion;
        /// <summary>
        /// 試用期間
        /// </summary>
        static public string TrialPeriod;

        /// <summary>
        /// メッセージ作成用文字列置換
        /// </summary>
        /// <param name="msg">メッセージ</param>
        /// <param name="param">変数</param>
        /// <returns>作成したメッセージ</returns>
        public static string MakeMessage(string msg, string param)
        {
            string[] msgs, parms;
            List<int> rep = new List<int>();

            string section = "";    //改行部分                                 
            string body = "";       //本文               

            int cnt = 0;

            //msg、paramを分割する
            msgs = msg.Split('~');
            parms = param.Split('~');

            // Counts placeholders per line by probing {0}, {1} and so on until one is missing.
            // Numbering must therefore run unbroken from {0} on each line: a line holding {0} and
            // {2} counts 1.
            foreach (string work in msgs)
            {
                int l = 0;

                while (true)
                {
                    if (work.IndexOf("{" + l.ToString().Trim() + "}") >= 0)
                    {
                        l++;
                    }
                    else
                    {
                        rep.Add(l);
                        break;
                    }
                }
            }

            // 改行のチェック
            for (int i = 0; i < msgs.Length; i++)
            {

                // 変数0,変数1の値の置き換え
                section = msgs[i];
                int x = 0;

                for (int j = cnt; j < parms.Length && rep[i] > 0; j++)
                {
                    // For message "A{0}~B{0}{1}" and parameters "x~y~z", the counts are 1 and 2,
                    // giving "Ax", then CRLF, then "Byz". Extra placeholders stay unreplaced, and
                    // an empty param yields one empty value.
                    section = section.Replace("{" + x.ToString().Trim() + "}", parms[cnt]);

                    cnt++;
                    //行数に到達したらやめる
                    if ((rep[i] - 1) == x)
                    {
                        x = 0;
                        break;
                    }
                    else
                    {
                        x++;
                    }
                }

                //行の最後には改行をつけない
                if (i == (msgs.Length - 1))
                {
                    // The last line gets no trailing CRLF.
                    body = body + section;
                }
                else
                {
                    body = body + section + "\r\n";
                }


            }
        return body;
        }
    }
}
