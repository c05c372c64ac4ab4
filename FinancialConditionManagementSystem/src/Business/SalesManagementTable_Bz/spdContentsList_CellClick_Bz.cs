/*
 * Makes a click on the checkbox column's header toggle every row at once. If any row is checked,
 * all rows are cleared; otherwise all rows are checked. Clicks on cells or on other headers do
 * nothing. parentForm and e must be set before MainProcess.
 */
using FarPoint.Win.Spread;
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon.Business;
using Milestone.Utility;
using System;
using System.Windows.Forms;
using FinancialConditionManagementSystem.Data;

namespace FinancialConditionManagementSystem.Business.SalesManagementTable_Bz
{
    /// <summary>
    /// spdContentsList_CellClickイベント
    /// </summary>
    public class spdContentsList_CellClick_Bz : ControlProcessCommon
    {
    #region プロパティ定義
        /// <summary>
        /// 親フォーム
        /// </summary>
        public SalesManagementTable parentForm { get; set; }
        /// <summary>
        /// イベント
        /// </summary>
        public FarPoint.Win.Spread.CellClickEventArgs e { get; set; }
    #endregion

    #region コンストラクタ
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public spdContentsList_CellClick_Bz()
        { 
        }
    #endregion

    #region メイン処理
        /// <summary>
        /// メイン処理
        /// </summary>
        public override void MainProcess()
        { 
            try
            {
                base.MainProcess();
                FarPoint.Win.Spread.SheetView objSheet = parentForm.spdContentsList.Sheets[0];

                // 列ヘッダークリック
                if (e.ColumnHeader)
                {
                    if (e.Column == 0)
                    {
                        // This becomes true as soon as any row's checkbox is checked.
                        bool nonBlank = false;
                        // 選択列がある場合
                        for (int i = 0; i < objSheet.RowCount; i++)
                        {
                            // Null values count as unchecked. The value's text is parsed as a
                            // boolean, such as "True" or "False".
                            if (objSheet.Cells[i, 0].Value != null && bool.Parse(objSheet.Cells[i, 0].Value.ToString()))
                            {
                                nonBlank = true;
                            }
                        }
                        // 選択
                        for (int i = 0; i < objSheet.RowCount; i++)
                        {
                            // Example: checks of false, true, false give nonBlank true, so all
                            // three rows become false. If all are false, all become true.
                            objSheet.Cells[i, 0].Value = !nonBlank;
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
