/*
 * Toggles every tick in the payment sheet when the header of column 0 is clicked; clicks on data
 * cells or other headers do nothing. If at least one row is ticked, every row is unticked;
 * otherwise every row is ticked.
 */
using System;
using System.Windows.Forms;
using FinancialConditionManagementSystem.Forms;
using FarPoint.Win.Spread;

using FinancialConditionManagementSystemCommon.Business;


namespace FinancialConditionManagementSystem.Business.PaymentManagementTable_Bz
{
    /// <summary>
    /// spdContentsList_CellClick
    /// </summary>
    public class spdContentsList_CellClick_Bz : ControlProcessCommon
    {
        #region プロパティ

        /// <summary>
        /// メイン画面
        /// </summary>
        public FinancialConditionManagementSystem.Forms.PaymentManagementTable parentForm { get; set; }

        /// <summary>
        /// イベント引数
        /// </summary>
        public CellClickEventArgs e { get; set; }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public spdContentsList_CellClick_Bz()
        {
        }

        #endregion

        #region 処理

        /// <summary>
        /// 主要処理
        /// </summary>
        public override void MainProcess()
        {
            try
            {
                // 共通の主要処理を行う
                base.MainProcess();

                SheetView sv = parentForm.spdContentsList.Sheets[0];

                if (e.ColumnHeader)
                {
                    if (e.Column == 0)
                    {

                        // The scan reaches every row, the blank entry row included, and a null
                        // value counts as unticked. With four rows of which one is ticked,
                        // allCheck becomes true and all four are set to false; with none ticked,
                        // all four become true.
                        bool allCheck = false;
                        for (int i = 0; i < sv.RowCount; i++)
                        {
                            if (sv.Cells[i, 0].Value != null)
                            {
                                if (Boolean.Parse(sv.Cells[i, 0].Value.ToString()))
                                {
                                    allCheck = true;
                                }
                            }
                        }

                        // Every row gets the same value, the entry row included.
                        for (int i = 0; i < sv.RowCount; i++)
                        {
                            sv.Cells[i, 0].Value = !allCheck;

                        }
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
