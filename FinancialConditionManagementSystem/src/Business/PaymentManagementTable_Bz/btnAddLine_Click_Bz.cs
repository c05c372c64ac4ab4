/*
 * Inserts a new detail row into the payment management grid when the add-line button is used. The
 * row goes in at the active row of sheet 0, through a shared helper, and the new row's column 5 is
 * then set to "1".
 */
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon.Business;
using Milestone.Utility;
using System;
using System.Windows.Forms;


namespace FinancialConditionManagementSystem.Business.PaymentManagementTable_Bz
{
    /// <summary>
    /// btnAddLine_Clickイベント
    /// </summary>
    public class btnAddLine_Click_Bz : ControlProcessCommon
    {
    #region プロパティ定義
        /// <summary>
        /// 親フォーム
        /// </summary>
        public PaymentManagementTable parentForm { get; set; }

    #endregion

    #region コンストラクタ
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public btnAddLine_Click_Bz()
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

                // アクティブ行の位置に行追加
                int targetRow = objSheet.ActiveRowIndex;

                // The helper receives this form before SpreadAddRow is called.
                PaymentManagementTable_Common_Bz paymentManagementTable_Common_Bz = new PaymentManagementTable_Common_Bz();
                paymentManagementTable_Common_Bz.parentForm = parentForm;
                // 明細行追加
                paymentManagementTable_Common_Bz.SpreadAddRow(targetRow);
                // This runs after the insert on purpose. The row inserted at targetRow pushes the
                // old row down, so a value written earlier would land on the shifted row instead
                // of the new one.
                objSheet.Cells[targetRow, 5].Text = "1";

            }
            catch (Exception)
            {
                // A bare throw rethrows the exception and keeps its original stack trace.
                throw;
            }
        }
        #endregion
    }
}
