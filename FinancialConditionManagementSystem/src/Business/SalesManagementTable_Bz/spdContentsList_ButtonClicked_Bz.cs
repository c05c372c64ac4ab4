/*
 * Handles a button click inside the sales grid. If the click is in the checkbox column, that
 * cell's background is set to white, and clicks in any other column change nothing. The caller
 * must set parentForm and e before MainProcess runs, because e supplies the row and column of the
 * click.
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
    /// spdContentsList_ButtonClickedイベント
    /// </summary>
    public class spdContentsList_ButtonClicked_Bz : ControlProcessCommon
    {
    #region プロパティ定義
        /// <summary>
        /// 親フォーム
        /// </summary>
        public SalesManagementTable parentForm { get; set; }
        /// <summary>
        /// イベント
        /// </summary>
        public FarPoint.Win.Spread.EditorNotifyEventArgs e { get; set; }
    #endregion

    #region コンストラクタ
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public spdContentsList_ButtonClicked_Bz()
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

                // セル色替え
                if (e.Column == 0)
                {
                    objSheet.Cells[e.Row, 0].BackColor = Color.White;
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
