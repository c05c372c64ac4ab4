/*
 * Shared grid logic for the sales management form. SpreadAddRow inserts one detail row and formats
 * it: column 0 is a checkbox, 1 a date, 2 a description, 3 an amount, and 4 takes the same text
 * cell type as the description. ClosingDateControl decides whether rows and the add, delete and
 * register buttons stay usable once a period is closed. It works in one of three ways: by the
 * target month (monthly input), by each row's date (yearly input, annual view), or by the selected
 * month (yearly input, monthly view). Callers set parentForm first, and also set contents_Data
 * before calling ClosingDateControl.
 */
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon.Business;
using Milestone.Utility;
using System;
using System.Drawing;
using System.Windows.Forms;
using FinancialConditionManagementSystem.Data;

namespace FinancialConditionManagementSystem.Business.SalesManagementTable_Bz
{
    /// <summary>
    /// SalesManagementTable_Commonビジネスクラス
    /// </summary>
    public class SalesManagementTable_Common_Bz : ControlProcessCommon
    {
    #region プロパティ定義
        /// <summary>
        /// 親フォーム
        /// </summary>

        public SalesManagementTable parentForm { get; set; }
        /// <summary>
        /// コンテンツデータ
        /// </summary>
        public Contents_Data contents_Data { get; set; }
    #endregion

    #region コンストラクタ
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public SalesManagementTable_Common_Bz()
        {
        }
    #endregion
    
    #region 新規明細行セル編集
        /// <summary>
        /// 行追加処理。
        /// </summary>
        /// <param name="rowindex">追加行</param>
        public void SpreadAddRow(int rowindex)
        {
            try
            {
                // Every method here reads and writes only sheet 0 of spdContentsList.
                FarPoint.Win.Spread.SheetView objSheet = parentForm.spdContentsList.Sheets[0];

                // 明細行追加
                objSheet.AddRows(rowindex, 1);
                // The formatting applies to the freshly inserted row at rowindex, and rows from
                // there onward shift down by one. Passing RowCount as the index appends the row at
                // the bottom.
                objSheet.Rows[rowindex].Height = 20;
                objSheet.Rows[rowindex].Font = new Font("ＭＳ ゴシック", 12);
                objSheet.Rows[rowindex].VerticalAlignment = CellVerticalAlignment.Center;
                // チェックボックス
                FarPoint.Win.Spread.CellType.CheckBoxCellType objCheckBox = new FarPoint.Win.Spread.CellType.CheckBoxCellType();
                objSheet.Cells[rowindex, 0].CellType = objCheckBox;
                // The checkbox starts at false. The header-click handler reads this value with
                // bool.Parse to decide whether to check or clear every row.
                objSheet.Cells[rowindex, 0].Value = false;


                // 日付
                TextCellType objTextCellType = new TextCellType();
                // Ten characters fit a date typed as yyyy/MM/dd.
                objTextCellType.MaxLength = 10;
                // IME is disabled for the date, amount and column-4 cells, and turned on only for
                // the description, so free text can be entered there.
                objSheet.Cells[rowindex, 1].ImeMode = System.Windows.Forms.ImeMode.Disable;
                objSheet.Cells[rowindex, 1].CellType = objTextCellType;

                // 摘要
                objTextCellType = new TextCellType();
                objTextCellType.MaxLength = 50;
                objSheet.Cells[rowindex, 2].ImeMode = System.Windows.Forms.ImeMode.On;
                objSheet.Cells[rowindex, 2].CellType = objTextCellType;

                // 入金額
                NumberCellType pymAmtCellType = new NumberCellType();
                // Amounts are whole numbers from 0 to 99999999999 with comma grouping. For
                // example, 1234567 is shown as 1,234,567.
                pymAmtCellType.MaximumValue = 99999999999;
                pymAmtCellType.MinimumValue = 0;
                pymAmtCellType.DecimalPlaces = 0;
                
                pymAmtCellType.Separator = ",";
                pymAmtCellType.ShowSeparator = true;
                objSheet.Cells[rowindex, 3].ImeMode = System.Windows.Forms.ImeMode.Disable;
                objSheet.Cells[rowindex, 3].CellType = pymAmtCellType;

                // Column 4 reuses the description's cell type object, so it takes the same
                // 50-character limit.
                objSheet.Cells[rowindex, 4].ImeMode = System.Windows.Forms.ImeMode.Disable;
                objSheet.Cells[rowindex, 4].CellType = objTextCellType;

                // テキスト配置
                objSheet.Cells[rowindex, 0].HorizontalAlignment = CellHorizontalAlignment.Center;
                // Column 4 gets no alignment setting here.
                objSheet.Cells[rowindex, 1].HorizontalAlignment = CellHorizontalAlignment.Center;
                objSheet.Cells[rowindex, 2].HorizontalAlignment = CellHorizontalAlignment.Left;
                objSheet.Cells[rowindex, 3].HorizontalAlignment = CellHorizontalAlignment.Right;
                // フィールドのロック解除
                objSheet.Rows[rowindex].Locked = false;
            }
            catch (Exception)
            {
                throw;
            }
        }
    #endregion

    #region 締め日管理
        /// <summary>
        /// 締め日管理
        /// </summary>
        public void ClosingDateControl( )
        {
            try
            {
                FarPoint.Win.Spread.SheetView objSheet = parentForm.spdContentsList.Sheets[0];
                ProcessCommon processCommon = new ProcessCommon();

                // All three buttons are re-enabled at the start of each call. Only the
                // closed-month branches for monthly input and for the monthly view disable them
                // again. The annual-view branch never disables them.
                parentForm.btnAddLine.Enabled = true;
                parentForm.btnDelete.Enabled = true;
                parentForm.btnRegistrarion.Enabled = true;

                // If isLockDesignation is false, nothing is locked and the buttons stay enabled.
                if (processCommon.isLockDesignation())
                {
                    // In monthly input, the whole sheet is locked or left open depending on
                    // whether contents_Data.targetYM is a confirmed month.
                    if (contents_Data.dataID == DataID.MONTH_INPUT)
                    {
                        // 月次入力
                        string targetYM = contents_Data.targetYM;
                        // 月次締め判定
                        if (processCommon.isConfirmYM(targetYM))
                        {
                            // シート保護
                            objSheet.Protect = true;

                            // Locked cells only block edits while the sheet is protected, which is
                            // why Protect is set first. Outside reference mode, the checkbox in
                            // column 0 stays unlocked so rows can still be selected, and columns 1
                            // to 3 are shaded gray.
                            for (int i = 0; i < objSheet.RowCount; ++i)
                            {
                                objSheet.Rows[i].Locked = true;
                                if (StaticDataCommon.processMode != ProcessMode.REFERENCE)
                                {
                                    objSheet.Cells[i, 0].Locked = false;
                                    objSheet.Cells[i, 1].BackColor = Color.LightSlateGray;
                                    objSheet.Cells[i, 2].BackColor = Color.LightSlateGray;
                                    objSheet.Cells[i, 3].BackColor = Color.LightSlateGray;
                                }
                            }
                            parentForm.btnAddLine.Enabled = false;
                            parentForm.btnDelete.Enabled = false;
                            parentForm.btnRegistrarion.Enabled = false;
                        }
                    } else {
                        // "年間表示" is the annual-view entry that the load logic adds as the last
                        // item of the month combo.
                        if (parentForm.cmdMonth.Text == "年間表示")
                        {
                            // The loop stops before the last row, which is the blank entry row
                            // appended after loading and after edits.
                            for (int i = 0; i < objSheet.RowCount - 1; i++)
                            {
                                // 年次入力&年間表示
                                string targetDate = objSheet.Cells[i, 1].Text;
                                // Slashes are removed from the row's date before the month is
                                // looked up. The two characters at index 4 of the result are
                                // passed as the month to the closing check.
                                string monthlyFromTaregtDate = processCommon.getMonthlyFromTaregtDate(targetDate.Replace("/", ""));
                                // 締め判定
                                if (processCommon.isPassClosingTargetMonth(Int32.Parse(parentForm.cmbPeriod.SelectedValue.ToString()), monthlyFromTaregtDate.Substring(4, 2)))
                                {
                                    // Rows with no date are never locked, even when the closing
                                    // check passes. Protect is turned on only once a dated row is
                                    // actually locked.
                                    if (!String.IsNullOrEmpty(targetDate))
                                    {
                                        // シート保護
                                        objSheet.Protect = true;
                                        objSheet.Rows[i].Locked = true;
                                        objSheet.Cells[i, 0].Locked = false;
                                        objSheet.Cells[i, 1].BackColor = Color.LightSlateGray;
                                        objSheet.Cells[i, 2].BackColor = Color.LightSlateGray;
                                        objSheet.Cells[i, 3].BackColor = Color.LightSlateGray;
                                    }
                                }
                                else {
                                    // Rows in months that are not closed are explicitly unlocked,
                                    // which undoes any earlier lock on them.
                                    objSheet.Rows[i].Locked = false;
                                }
                            }
                            } else {
                            // 年次入力&月次表示
                            if (processCommon.isPassClosingTargetMonth(Int32.Parse(parentForm.cmbPeriod.SelectedValue.ToString()), parentForm.cmdMonth.Text))
                            {
                                // シート保護
                                for (int i = 0; i < objSheet.RowCount; ++i)
                                {
                                    // Unlike the monthly-input branch, column 0 is unlocked here
                                    // in every process mode. With zero rows, Protect is never set,
                                    // but the buttons are still disabled.
                                    objSheet.Protect = true;
                                    objSheet.Rows[i].Locked = true;
                                    objSheet.Cells[i, 0].Locked = false;
                                    objSheet.Cells[i, 1].BackColor = Color.LightSlateGray;
                                    objSheet.Cells[i, 2].BackColor = Color.LightSlateGray;
                                    objSheet.Cells[i, 3].BackColor = Color.LightSlateGray;

                                }
                                // Closing the selected month blocks adding, deleting and
                                // registering for the whole view.
                                parentForm.btnAddLine.Enabled = false;
                                parentForm.btnDelete.Enabled = false;
                                parentForm.btnRegistrarion.Enabled = false;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
    }
}
