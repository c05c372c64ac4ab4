/*
 * Runs after a paste into the spread. When the paste reached the last row it adds a fresh input
 * row at the bottom, then recomputes the amount total from the column 3 text and shows it in the
 * total label.
 */
using FarPoint.Win.Spread;
using System.Windows.Forms;
using FinancialConditionManagementSystemCommon.Business;
using Milestone.Utility;

namespace FinancialConditionManagementSystem.Business.SalesManagementTable_Bz
{
    /// <summary>
    /// クリップボードからの貼り付け処理後に発生するイベント処理を行います。
    /// </summary>
    public class spdContentsList_ClipboardPasted_Bz : ControlProcessCommon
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
        public spdContentsList_ClipboardPasted_Bz()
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

                SalesManagementTable_Common_Bz bz
                    = new SalesManagementTable_Common_Bz();
                bz.parentForm = this.parentForm;

                // 最終行に貼り付けた場合、入力用の行を追加する
                if (sheet.ActiveRowIndex >= (sheet.Rows.Count - 1))
                {
                    // When the active row is the last row, a row is added right after it, so an
                    // empty input row is again at the bottom.
                    bz.SpreadAddRow(sheet.ActiveRowIndex + 1);
                }

                StringUtil stringUtil = new StringUtil();
                // 金額領域を取得
                long AmountTotal = 0;
                for (int i = 0; i < sheet.RowCount; i++)
                {
                    if (!string.IsNullOrEmpty(sheet.Cells[i, 3].Text))
                    {
                        // Cell text may carry display formatting, so ChangeKingakuStr with mode 1
                        // is applied before long.Parse, and the sum is shown with mode 0. Empty
                        // cells are skipped.
                        AmountTotal += long.Parse(stringUtil.ChangeKingakuStr(sheet.Cells[i, 3].Text, 1));
                    }
                }
                // 一連の貼り付け処理の後に金額欄の合計を行う。
                this.parentForm.lblTotalAmount.Text =
                    stringUtil.ChangeKingakuStr(AmountTotal.ToString(), 0);
            }
            catch
            {
                throw;
            }
        }
    }
}
