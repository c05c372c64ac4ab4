/*
 * Prepares the spread before a paste. It splits the clipboard text into lines, and when the first
 * field of the first line is empty it rewrites the clipboard so that each line keeps at most five
 * tab-separated fields. It then makes sure rows exist for every pasted line plus one blank row
 * after them, and flags each target row "1" in column 5 so the register handler will save it. The
 * data-paste handler runs this before sending the paste keystroke.
 */
using System;
using System.Collections.Generic;
using FarPoint.Win.Spread;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystemCommon.Business;
using FinancialConditionManagementSystem.Forms;
using System.Windows.Forms;

namespace FinancialConditionManagementSystem.Business.SalesManagementTable_Bz
{
    /// <summary>
    /// スプレッド貼り付け時に発生するイベント処理を行います。
    /// </summary>
    public class spdContentsList_ClipboardPasting_Bz : ControlProcessCommon
    {
        #region プロパティ

        /// <summary>
        /// parentFormを取得/設定
        /// </summary>
        public FinancialConditionManagementSystem.Forms.SalesManagementTable parentForm { get; set; }
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public spdContentsList_ClipboardPasting_Bz()
        {
        }

        /// <summary>
        /// メイン処理を行います。
        /// </summary>
        public override void MainProcess()
        {
            try
            {
                // 継承元のメソッドを呼び出す。
                base.MainProcess();

                FarPoint.Win.Spread.SheetView sheet =
                    this.parentForm.spdContentsList.Sheets[0];

                // 貼り付け領域のデータ構造体作成
                string strTemp = Clipboard.GetText();

                List<string> tempList = new List<string>();

                // コピー範囲のデータ取得
                string temp = "";
                // A "\r" ends a line, and the index skip steps over the "\n" that follows. Each
                // stored line keeps its "\r\n", and text after the last break becomes a final
                // line. For example, "a\tb\r\nc" gives "a\tb\r\n" and "c".
                for (int i = 0; i < strTemp.Length; i++)
                {
                    string tempStr = "";
                    tempStr = strTemp.Substring(i, 1);

                    // "\r" 改行の場合
                    if (tempStr == "\r")
                    {
                        tempList.Add(temp + "\r\n");
                        temp = "";
                        i++;
                    }
                    else
                    {
                        temp += tempStr;
                    }
                }
                if (temp != "")
                {
                    tempList.Add(temp);
                }

                // 貼り付け開始行が空行の場合(Excel側の貼り付け開始行が空行の場合)
                bool StartRowBlank = false;

                // 貼り付けリストの1行目を取得
                if (tempList.Count > 0)
                {
                    // The check looks only at the first field of the first line, for example a
                    // copied range that starts with an empty column.
                    string[] temp_1 = tempList[0].Split( '\t');

                    if (temp_1[0] == "")
                    {
                        StartRowBlank = true;
                    }
                }

                // 貼り付け開始行が空行の場合、各行を先頭5列分に整形してクリップボードに再設定
                if (StartRowBlank)
                {
                    string strTemp_1 = "";
                    foreach (string temp_1 in tempList)
                    {
                        string[] temp_2 = temp_1.Split( '\t');
                        // Join keeps the first five fields. A line's "\r\n" sits at the end of its
                        // last field, so a line with more than five fields loses it, and the check
                        // below adds it back.
                        strTemp_1 = strTemp_1 + string.Join("\t", temp_2, 0, Math.Min(temp_2.Length, 5));

                        if (!strTemp_1.EndsWith("\r\n"))
                        {
                            strTemp_1 = strTemp_1 + "\r\n";
                        }
                    }
                    // The rewritten text replaces the clipboard, so the paste that follows reads
                    // the trimmed lines.
                    Clipboard.SetText(strTemp_1);
                }
                SalesManagementTable_Common_Bz bz = new SalesManagementTable_Common_Bz();
                bz.parentForm = this.parentForm;

                // 貼り付け範囲分の行追加処理(スプレッドでは追加した行が保持されないため)
                for (int i = 0; i < tempList.Count; i++)
                {
                    // For pasted line i, a row is appended when the row after it would not exist.
                    // For example, with the active row 3, two lines and 4 rows, rows are appended
                    // at both i = 0 and i = 1, so rows 3 and 4 take the data and row 5 stays
                    // blank.
                    if ((sheet.ActiveRowIndex + i + 1) >= sheet.RowCount)
                    {
                        bz.SpreadAddRow(sheet.RowCount);
                    }

                    // Each target row is flagged as changed even if the pasted values match the
                    // stored ones.
                    sheet.Cells[sheet.ActiveRowIndex + i, 5].Text = "1";
                }
            }
            catch
            {
                throw;
            }
        }
    }
}
