/*
 * Works on the clipboard text for a paste into the deposit cash balance sheet. It splits the text
 * into lines. When the first field of the first line is empty, it rewrites the clipboard so that
 * each line keeps at most its first five tab-separated fields. It then appends rows at the end of
 * the sheet until there is one row beyond the last row that the lines fill, counting from the
 * active row.
 */
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon;
using FinancialConditionManagementSystemCommon.Business;
using FarPoint.Win.Spread;
using Milestone;
using Milestone.Business;
using Milestone.DB;
using Milestone.Dialog;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Milestone.Utility;

namespace FinancialConditionManagementSystem.Business.DepositCashBalance_Bz
{
    /// <summary>
    /// spdDepositCashBalance_ClipboardPasting_Bz
    /// </summary>
    /// <remarks>
    /// 
    /// 【処理概要】
    /// 　資金繰表メンテナンス（入金予定入力）画面の
    /// 　クリップボードコピー処理を実装します。
    /// </remarks>
    public class spdDepositCashBalance_ClipboardPasting_Bz : ControlProcessCommon
    {
        #region パブリック変数の宣言
        /// <summary>
        /// 親フォームの設定
        /// </summary>
        public DepositCashBalance parentForm { get; set; }
        #endregion

        #region コンストラクタ
        #endregion

        #region メソッドのオーバーライド
        /// <summary>
        /// メイン処理
        /// </summary>
        public override void MainProcess()
        {
            try
            {
                // 共通クラスのメイン処理実行
                base.MainProcess();

                // spdDepositCashBalance
                FpSpread spd = this.parentForm.spdDepositCashBalance;
                SheetView sv = spd.Sheets[0];

                // クリップボードの入力値を取得
                string clipText = System.Windows.Forms.Clipboard.GetText();

                List<string> clipTextList = new List<string>();
                string setStr = "";

                // クリップボードを1文字ずつ走査して"\r"が登場したらⅬistに追加
                for (int i = 0; i < clipText.Length; i++)
                {
                    string str = "";
                    str = clipText.Substring(i, 1);
                    // On a carriage return the current line is stored with "\r\n" appended, and i
                    // is advanced once more to skip the next character, the "\n" of a "\r\n" pair.
                    // For example, "a\tb\r\nc" gives "a\tb\r\n", and the check after the loop adds
                    // "c\r\n".
                    if (str == "\r")
                    {
                        clipTextList.Add(setStr + "\r\n");
                        setStr = "";
                        i++;
                    }
                    else
                    {
                        setStr += str;
                    }
                }
                // Text after the last line break is stored as a final line. An empty clipboard
                // yields no lines, so the blank check and the row loop do nothing.
                if (setStr != "")
                {
                    clipTextList.Add(setStr + "\r\n");
                }

                // 1列目が空になっている場合True
                bool blankFlg = false;

                // 1列目の値が空の場合はフラグを立てる
                if (clipTextList.Count > 0)
                {
                    // Split always returns at least one element, so str[0] exists even for a line
                    // without tabs.
                    string[] str = clipTextList[0].Split('\t');
                    if (str[0] == "")
                    {
                        blankFlg = true;
                    }
                }

                // 1列目が空場合はクリップボードの情報を張り付け
                if (blankFlg)
                {
                    string clipboardText = "";
                    foreach (var text in clipTextList)
                    {
                        string[] str = text.Split('\t');
                        // Only the first five fields of each line are kept, and the rewritten text
                        // replaces the clipboard contents. A line with five or fewer fields keeps
                        // its "\r\n" inside its last field. With more fields the break is cut off
                        // and added back by the check below. For example, "1\t2\t3\t4\t5\t6\r\n"
                        // becomes "1\t2\t3\t4\t5\r\n".
                        clipboardText = clipboardText 
                                      + string.Join("\t", str, 0, Math.Min(str.Length, 5));

                        // クリップボードの文末尾に"\r\n"がない場合
                        if (clipboardText.Substring(clipboardText.Length - 2, 2) != "\r\n")
                        {
                            // "\r\n"を追加
                            clipboardText = clipboardText + "\r\n";
                        }
                    }
                    // クリップボードの文つぎはぎ
                    System.Windows.Forms.Clipboard.SetText(clipboardText);
                }

                // 共通クラスのインスタンス化
                DepositCashBalance_Common_Bz depositCashBalance_Common_Bz = new DepositCashBalance_Common_Bz();
                // 親フォームの設定
                depositCashBalance_Common_Bz.parentForm = this.parentForm;

                // For each line i the target row is ActiveRowIndex + i, and a row is appended
                // whenever ActiveRowIndex + i + 1 is not below RowCount. For example, with row 8
                // active in 10 rows and 3 lines: i = 0 adds nothing, i = 1 appends row 10 and i =
                // 2 appends row 11. Rows 8 to 10 then receive data and row 11 stays empty.
                for (int i = 0; i < clipTextList.Count; i++)
                {
                    // アクティブ行 +1(クリップボードの値)がRowCount以上の場合は行インサート
                    if (!((sv.ActiveRowIndex + i + 1) < sv.RowCount))
                    {
                        // 行インサート(共通処理クラスにアクセス)
                        depositCashBalance_Common_Bz.SpreadAddRow(sv.RowCount);
                    }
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
