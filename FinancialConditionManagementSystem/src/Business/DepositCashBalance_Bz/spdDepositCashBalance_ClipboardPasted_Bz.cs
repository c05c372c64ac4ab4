/*
 * Handles a paste into the deposit cash balance sheet. When the active row is the last row, a new
 * row is added just after it through the shared helper. The total shown in lblTotalAmount is then
 * recomputed from column 1 of every row.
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
using System.Windows.Forms;
using Milestone.Utility;

namespace FinancialConditionManagementSystem.Business.DepositCashBalance_Bz
{
    /// <summary>
    /// spdDepositCashBalance_ClipboardPasted_Bz
    /// </summary>
    /// <remarks>
    /// 
    /// 【処理概要】
    /// 　資金繰表メンテナンス画面の
    /// 　張り付け処理を実装する。
    /// </remarks>
    public class spdDepositCashBalance_ClipboardPasted_Bz : ControlProcessCommon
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
                // A row is inserted when the active index is at or beyond Count - 1, so an empty
                // row always follows the active one. For example, with 10 rows and row 9 active, a
                // row is added at index 10.
                SheetView sv = spd.Sheets[0];

                // 共通クラスのインスタンス化
                DepositCashBalance_Common_Bz depositCashBalance_Common_Bz = new DepositCashBalance_Common_Bz();
                // 親フォームの設定
                depositCashBalance_Common_Bz.parentForm = this.parentForm;

                // 最終行に達している場合は行インサート
                if (!(sv.ActiveRowIndex < sv.Rows.Count - 1))
                {
                    // 行インサート(共通処理クラスにアクセス)
                    depositCashBalance_Common_Bz.SpreadAddRow(sv.ActiveRowIndex + 1);
                }

                StringUtil stringUtil = new StringUtil();

                // The total is kept as a long.
                long total = 0;

                // Each non-empty column 1 text is converted by ChangeKingakuStr with argument 1
                // and must then parse as a long; otherwise long.Parse throws and the exception is
                // rethrown. Empty cells are skipped. The sum is formatted back with argument 0 for
                // the label.
                for (int i = 0; i < sv.RowCount; i++)
                {
                    // 金額の項目が空の場合で無い場合
                    if (!(string.IsNullOrEmpty(sv.Cells[i, 1].Text)))
                    {
                        // 金額を足して行く
                        total = total + long.Parse(stringUtil.ChangeKingakuStr(sv.Cells[i, 1].Text, 1));
                    }
                }

                // 金額合計にテキストを設定
                parentForm.lblTotalAmount.Text = stringUtil.ChangeKingakuStr(total.ToString(), 0);
            }
            catch
            {
                throw;
            }
        }
        #endregion
    }
}
