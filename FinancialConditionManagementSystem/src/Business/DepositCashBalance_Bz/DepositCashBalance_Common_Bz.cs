/*
 * Builds and refreshes the deposit balance grid on the DepositCashBalance form. SpreadAddRow
 * inserts and formats one row, setDepositCashBalanceDisplay clears the sheet, fills it from
 * DepositCashBalance_DB and adds a blank entry row, and ClosingDateControl locks the grid and
 * buttons for a confirmed month. Callers must set parentForm before any call. They must also set
 * contents_Data before a display call, because the DB object reads it. Every row in this file is
 * built through SpreadAddRow, so the column formats are defined in one place.
 */
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon.Business;
using Milestone.DB;
using Milestone.Dialog;
using Milestone.Utility;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
 
namespace FinancialConditionManagementSystem.Business.DepositCashBalance_Bz
{
    public class DepositCashBalance_Common_Bz : ControlProcessCommon
    {
        #region プロパティ
        /// <summary>
        /// Period and target month handed to DepositCashBalance_DB when loading; ClosingDateControl
        /// does not read it.
        /// </summary>
        public Contents_Data contents_Data { get; set; }
        public DepositCashBalance parentForm { get; set; }
        #endregion

        #region スプレッド行追加
        /// <summary>
        /// スプレッド行追加
        /// </summary>
        /// <param name="rowindex">挿入行位置</param>
        public void SpreadAddRow(int rowindex)
        {
            try
            {

                // AddRows inserts at rowindex and shifts existing rows down, so rowindex may range
                // from 0 up to RowCount, where RowCount appends at the end.
                FarPoint.Win.Spread.SheetView sheetView = parentForm.spdDepositCashBalance.Sheets[0];

                // 行の追加
                sheetView.AddRows(rowindex, 1);
                sheetView.Rows[rowindex].Height = 20;
                
                sheetView.Rows[rowindex].Font = new Font("ＭＳ ゴシック", 12);
                sheetView.Rows[rowindex].VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;

                #region セルごとのレイアウトセッティング
                // 1列目:セルの書式設定＋文字数20字まで TextCellType
                FarPoint.Win.Spread.CellType.TextCellType TextCellType = new FarPoint.Win.Spread.CellType.TextCellType();
                // Column 0 holds the account name, capped at 20 characters, with IME input on.
                TextCellType.MaxLength = 20;
                sheetView.Cells[rowindex, 0].ImeMode = ImeMode.On;
                sheetView.Cells[rowindex, 0].CellType = TextCellType;

                // 2列目:セルの書式設定＋3桁カンマ＋99999999999まで
                FarPoint.Win.Spread.CellType.NumberCellType numType = new FarPoint.Win.Spread.CellType.NumberCellType();
                // Column 1 takes whole numbers from 0 to 99999999999 and shows them with comma
                // grouping, so 1234567 displays as 1,234,567; IME is disabled so digits are typed
                // directly.
                numType.MaximumValue = 99999999999;
                numType.MinimumValue = 0;
                numType.DecimalPlaces = 0;
                numType.Separator = ",";
                numType.ShowSeparator = true;
                sheetView.Cells[rowindex, 1].ImeMode = ImeMode.Disable;
                sheetView.Cells[rowindex, 1].CellType = numType;
                #endregion

                #region レイアウト調整
                sheetView.Cells[rowindex, 0].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
                sheetView.Cells[rowindex, 1].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
                #endregion

                // New rows start editable even on a protected sheet, since ClosingDateControl and
                // PostProcess lock rows and this undoes that for the inserted row.
                sheetView.Rows[rowindex].Locked = false;
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region 預金残高一覧表示
        /// <summary>
        /// 預金残高一覧表示
        /// </summary>
        public void setDepositCashBalanceDisplay()
        {
            try
            {
                FarPoint.Win.Spread.SheetView sheetView = parentForm.spdDepositCashBalance.Sheets[0];

                // Clearing to zero rows drops the previous month's rows, so grid row i matches
                // data row i below.
                sheetView.RowCount = 0;

                // Running total of column 1; it stays 0 when the fallback name list is used.
                long totalAmount = 0;

                #region DBレコード情報セット
                DepositCashBalance_DB depositCashBalance_DB = new DepositCashBalance_DB();

                // The DB object picks records using contents_Data, and its result is read back
                // from dataSet.
                depositCashBalance_DB.contents_Data = this.contents_Data;
                depositCashBalance_DB.getDepositCashBalanceData();
                using (DataSet dt = depositCashBalance_DB.dataSet)
                {
                    for (int i = 0; i < dt.Tables[0].Rows.Count; i++)
                    {
                        //レイアウトセッティング・行追加共通処理
                        SpreadAddRow(i);

                        sheetView.Cells[i, 0].Text = dt.Tables[0].Rows[i]["DepositCashBalanceName"].ToString();

                        // An empty balance leaves the cell blank and adds nothing; otherwise
                        // long.Parse needs an integer string. Balances 1000 and 250 give a total
                        // of 1250.
                        if (!string.IsNullOrEmpty(dt.Tables[0].Rows[i]["DepositCashBalance"].ToString()))
                        {
                            sheetView.Cells[i, 1].Text = dt.Tables[0].Rows[i]["DepositCashBalance"].ToString();
                            totalAmount += long.Parse(dt.Tables[0].Rows[i]["DepositCashBalance"].ToString());
                        }
                    }
                }

                #region DBレコード情報セット２
                // When the month has no saved balances, only the names are loaded, so the account
                // list appears with empty amounts.
                if (sheetView.RowCount <= 0)
                {
                    depositCashBalance_DB.getDepositCashBalanceNameData();
                    using (DataSet dt = depositCashBalance_DB.dataSet)
                    {
                        for (int i = 0; i < dt.Tables[0].Rows.Count; i++)
                        {
                            //レイアウトセッティング・行追加共通処理
                            SpreadAddRow(i);

                            sheetView.Cells[i, 0].Text = dt.Tables[0].Rows[i]["DepositCashBalanceName"].ToString();
                        }
                    }

                }
                #endregion
                #endregion

                #region 空行処理
                // One blank row is appended after the data as the entry line for a new account;
                // with no data at all this is a single row at index 0.
                SpreadAddRow(sheetView.RowCount);
                #endregion

                #region 合計行構築
                StringUtil su = new StringUtil();
                // The label shows the total as formatted by ChangeKingakuStr with 0 as its second
                // argument.
                parentForm.lblTotalAmount.Text = su.ChangeKingakuStr(totalAmount.ToString().Trim(), 0);
                #endregion

            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region 照会締日処理
        /// <summary>
        /// 預金残高入力の全コントロールの入力可否を設定
        ///
        /// これに加えて選択されている目印・年月の情報から明細行の
        /// 入力コントロールにロックをかける
        /// </summary>
        public void ClosingDateControl()
        {
            try
            {

                FarPoint.Win.Spread.SheetView sheetView = parentForm.spdDepositCashBalance.Sheets[0];
                ProcessCommon pc = new ProcessCommon();

                #region 全ての行を入力可能モードにしておく(Falseにしておく）
                // Buttons are enabled first so that moving from a confirmed to an open month
                // restores them; the early return below leaves them enabled.
                parentForm.btnAddLine.Enabled = true;
                parentForm.btnDelete.Enabled = true;
                parentForm.btnRegistrarion.Enabled = true;
                #endregion


                #region 入力可能年月判定
                if (!pc.isLockDesignation())
                {
                    return;
                }

                // The period number is read back from the label: '第 5期' becomes ' 5' once 第 and 期
                // are removed, and int.Parse accepts the leading space. Combined with the selected
                // month, it gives the year-month to check.
                string YM = pc.getYMPeriodFromPeriodAndMonth(int.Parse(parentForm.lblPeriod.Text.Replace("第", "").Replace("期", "")), parentForm.cmdMonth.Text);


                // For a confirmed year-month the sheet is protected, add, delete and register are
                // disabled, and every row is locked.
                if (pc.isConfirmYM(YM))
                {
                    sheetView.Protect = true;

                    //追加行の制御
                    parentForm.btnAddLine.Enabled = false;
                    parentForm.btnDelete.Enabled = false;
                    parentForm.btnRegistrarion.Enabled = false;


                    for (int i = 0; i < sheetView.RowCount; i++)
                    {
                        sheetView.Rows[i].Locked = true;

                        // Rows turn grey only outside ProcessMode.照会; in that mode they are locked
                        // with no color change.
                        if (StaticDataCommon.processMode != ProcessMode.照会)
                        {
                            sheetView.Cells[i, 0].BackColor = Color.LightSlateGray;
                            sheetView.Cells[i, 1].BackColor = Color.LightSlateGray;
                        }

                    }
                }
                #endregion
            }
            catch
            {
                throw;
            }
        }
        #endregion
    }
}
