/*
 * Handles the import button of the holiday tab. It asks for a holiday calendar file, checks it by
 * the same rules as the main program's menu import (the first line a year, then "date,name"
 * lines), and shows its year and holidays in the year box and the grid, so they can be edited and
 * written again with the build button.
 */
using FarPoint.Win.Spread;
using Milestone.Utility;
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace FinancialConditionManagementSystemTool.Business
{
    /// <summary>
    /// 取り込みボタンクリック
    /// </summary>
    public class btnInput_Click_Bz : FinancialConditionManagementSystemCommon.Business.ControlProcessCommon
    {
        #region プロパティ
        public FinancialConditionManagementSystemTool.Forms.ToolMain parentForm { get; set; }
        #endregion

        #region ControlProsessオーバーライド
        /// <summary>
        /// メイン処理
        /// </summary>
        public override void MainProcess()
        {
            try
            {
                base.MainProcess();

                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Title = "取り込む祝日データファイルを選択してください";
                ofd.Filter = "すべてのファイル(*.*)|*.*";
                ofd.RestoreDirectory = true;

                if (ofd.ShowDialog(parentForm) == DialogResult.Cancel)
                {
                    this.controlFlg = false;
                    return;
                }
                parentForm.Cursor = Cursors.WaitCursor;

                // 読込
                FileUtil fileU = new FileUtil();
                fileU.OpenTxtFile(ofd.FileName, "R", Encoding.UTF8);
                List<string> lstLine = fileU.ReadLine();
                fileU.CloseTxtFile();

                // 内容のチェック (1行目は年、2行目以降は「日付,祝日名」)
                bool isCheck = lstLine.Count == 0;
                for (int i = 1; i < lstLine.Count && !isCheck; i++)
                {
                    string[] array = lstLine[i].Split(',');
                    DateTime parsedDate;
                    if (array.Length != 2 || !DateTime.TryParse(array[0], out parsedDate))
                    {
                        isCheck = true;
                    }
                }
                DateTime parsedYear;
                if (isCheck || !DateTime.TryParse(lstLine[0] + "/01/01", out parsedYear))
                {
                    Milestone.Dialog.DialogMessage.ShowWarningMessage("取り込み対象のファイルが、祝日カレンダーファイルでは無い可能性があります。\r\n祝日カレンダーファイルを確認し、もう一度取り込みなおしてください。", "", parentForm.Text);
                    this.controlFlg = false;
                    return;
                }

                // 一覧に表示
                parentForm.txtMakeYear.Text = lstLine[0];
                SheetView sheetView = parentForm.spdHolidayList.Sheets[0];
                sheetView.RowCount = 0;
                ToolMain_Common_Bz toolMain_Common_Bz = new ToolMain_Common_Bz();
                toolMain_Common_Bz.parentForm = parentForm;
                for (int i = 1; i < lstLine.Count; i++)
                {
                    string[] array = lstLine[i].Split(',');
                    toolMain_Common_Bz.SpreadAddRow(i - 1);
                    sheetView.Cells[i - 1, 0].Text = DateTime.Parse(array[0]).ToString("yyyy/MM/dd");
                    sheetView.Cells[i - 1, 1].Text = array[1];
                }
                // 入力行
                toolMain_Common_Bz.SpreadAddRow(sheetView.RowCount);

                parentForm.Cursor = Cursors.Default;
                Milestone.Dialog.DialogMessage.ShowInfoMessage("祝日カレンダーファイルの取り込みが完了しました。", "", parentForm.Text);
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
