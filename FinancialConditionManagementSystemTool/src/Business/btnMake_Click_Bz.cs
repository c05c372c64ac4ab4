/*
 * Handles the build button of the holiday tab. InitialProcess checks the target year and every
 * filled grid row (a date inside that year and a holiday name without commas), marks wrong ones
 * red and warns. MainProcess asks where to save and writes the holiday calendar file that the main
 * program's menu imports: UTF-8, the year on the first line, then one "yyyy/MM/dd,name" line per
 * holiday in date order.
 */
using FarPoint.Win.Spread;
using Milestone.Utility;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace FinancialConditionManagementSystemTool.Business
{
    /// <summary>
    /// 作成ボタンクリック
    /// </summary>
    public class btnMake_Click_Bz : FinancialConditionManagementSystemCommon.Business.ControlProcessCommon
    {
        #region プロパティ
        /// <summary>
        /// Set by the caller before processing starts; both InitialProcess and MainProcess read the
        /// year box and grid through it.
        /// </summary>
        public FinancialConditionManagementSystemTool.Forms.ToolMain parentForm { get; set; }
        #endregion

        /// <summary>
        /// 出力する祝日 (日付順)
        /// </summary>
        private SortedList<DateTime, string> holidayList = new SortedList<DateTime, string>();

        #region ControlProsessオーバーライド
        /// <summary>
        /// 初期処理
        /// </summary>
        public override void InitialProcess()
        {
            try
            {
                base.InitialProcess();

                // 作成対象年
                string year = parentForm.txtMakeYear.Text.Trim();
                int yearNum;
                // The year must be exactly four characters that parse as an integer of at least 1,
                // so "123" and "0000" are both rejected; yearNum is then used for every row's date
                // check.
                if (year.Length != 4 || !int.TryParse(year, out yearNum) || yearNum < 1)
                {
                    // The year box is coloured red so it stands out; EditModeStarting only clears
                    // grid cells, not this box.
                    parentForm.txtMakeYear.BackColor = Color.Red;
                    Milestone.Dialog.DialogMessage.ShowWarningMessage("作成対象年を西暦4桁で入力してください。", "", parentForm.Text);
                    this.controlFlg = false;
                    return;
                }

                // 祝日一覧 (日付・祝日名とも空の行は対象外)
                SheetView sheetView = parentForm.spdHolidayList.Sheets[0];
                DateTimeUtil dateTimeUtil = new DateTimeUtil();
                bool errFlg = false;
                for (int i = 0; i < sheetView.RowCount; i++)
                {
                    string dateStr = sheetView.Cells[i, 0].Text.Trim();
                    string name = sheetView.Cells[i, 1].Text.Trim();
                    // Rows with both cells blank are skipped, which includes the empty input row
                    // that SpreadAddRow keeps at the bottom of the grid.
                    if (String.IsNullOrEmpty(dateStr) && String.IsNullOrEmpty(name))
                    {
                        continue;
                    }

                    // 日付は作成対象年の日付で、同じ日は1件まで
                    DateTime holiday;
                    // ChangeDateStr turns the typed form into one TryParse can read; a date is
                    // rejected if it does not parse, falls outside yearNum, or repeats a date
                    // already in holidayList.
                    if (!DateTime.TryParse(dateTimeUtil.ChangeDateStr(dateStr, (int)DateTimeUtil.MODE_CHANGE_DATE_STR.DisplayInputDate), out holiday)
                        || holiday.Year != yearNum || holidayList.ContainsKey(holiday.Date))
                    {
                        sheetView.Cells[i, 0].BackColor = Color.Red;
                        errFlg = true;
                    }
                    // 祝日名は必須で、区切りのカンマは使えない
                    if (String.IsNullOrEmpty(name) || name.Contains(","))
                    {
                        sheetView.Cells[i, 1].BackColor = Color.Red;
                        errFlg = true;
                    }
                    // errFlg is never reset inside the loop, so after the first bad row nothing
                    // more is collected; later rows are still checked only so their bad cells turn
                    // red too.
                    if (!errFlg)
                    {
                        holidayList.Add(holiday.Date, name);
                    }
                }

                if (errFlg)
                {
                    Milestone.Dialog.DialogMessage.ShowWarningMessage("祝日の日付または祝日名に誤りがあります。", "", parentForm.Text);
                    this.controlFlg = false;
                    return;
                }
                // This is reached with an empty list only when every row was blank, because any
                // filled row either errors or is added.
                if (holidayList.Count == 0)
                {
                    Milestone.Dialog.DialogMessage.ShowWarningMessage("祝日が入力されていません。", "", parentForm.Text);
                    this.controlFlg = false;
                    return;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// メイン処理
        /// </summary>
        public override void MainProcess()
        {
            try
            {
                base.MainProcess();
                // The year is read again from the box, which InitialProcess has already checked.
                string year = parentForm.txtMakeYear.Text.Trim();

                SaveFileDialog sfd = new SaveFileDialog();
                // The suggested name carries the year, so a year "2030" gives
                // "HolidayCalendar_2030.csv".
                sfd.FileName = "HolidayCalendar_" + year + ".csv";
                sfd.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                sfd.Filter = "CSVファイル(*.csv)|*.csv|すべてのファイル(*.*)|*.*";
                sfd.Title = "保存先のファイルを選択してください";
                sfd.RestoreDirectory = true;

                if (sfd.ShowDialog(parentForm) == DialogResult.Cancel)
                {
                    this.controlFlg = false;
                    return;
                }
                parentForm.Cursor = Cursors.WaitCursor;

                // 1行目:年、2行目以降:日付,祝日名
                FileUtil fileU = new FileUtil();
                // The inner try/finally closes the file even when a write throws; the exception
                // then reaches the outer catch and is rethrown.
                fileU.OpenTxtFile(sfd.FileName, "W", Encoding.UTF8);
                try
                {
                    // The year goes first, as the importer expects; holidayList is a SortedList,
                    // so the holiday lines follow in date order with the key written as
                    // yyyy/MM/dd.
                    fileU.WriteLine(year);
                    foreach (KeyValuePair<DateTime, string> holiday in holidayList)
                    {
                        fileU.WriteLine(holiday.Key.ToString("yyyy/MM/dd") + "," + holiday.Value);
                    }
                }
                finally
                {
                    fileU.CloseTxtFile();
                }

                // The cursor is reset before the completion dialog so the message is not shown
                // with the wait cursor; the finally block resets it again for the cancel and
                // exception paths.
                parentForm.Cursor = Cursors.Default;
                Milestone.Dialog.DialogMessage.ShowInfoMessage("祝日カレンダーファイルの作成が完了しました。", "", parentForm.Text);
            }
            catch
            {
                throw;
            }
            finally
            {
                parentForm.Cursor = Cursors.Default;
            }
        }
        #endregion
    }
}
