/*
 * Handles the add-line button on the sales payment table by inserting a spread row at the active
 * row and flagging it as changed.
 */
using System.Windows.Forms;
using FinancialConditionManagementSystemCommon.Business;
using Milestone.Utility;

namespace FinancialConditionManagementSystem.Business.SalesManagementTable_Bz
{
    /// <summary>
    /// 行追加ボタン押下時の事後処理クラス
    /// </summary>
    public class btnAddLine_Click_Bz : ControlProcessCommon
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
        public btnAddLine_Click_Bz()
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

                // The first sheet of the contents spread holds the table. Column 0 is the row tick
                // box, 1 the date, 2 the contents, 3 the amount, 4 the stored ID and 5 the change
                // flag.
                FarPoint.Win.Spread.SheetView sheet =
                    this.parentForm.spdContentsList.Sheets[0];

                // 挿入箇所(現在のカレント位置)
                int inputRow = sheet.ActiveRowIndex;

                SalesManagementTable_Common_Bz bz = new SalesManagementTable_Common_Bz();
                // The shared helper is given this form before SpreadAddRow is called on it.
                bz.parentForm = this.parentForm;

                bz.SpreadAddRow(inputRow);

                // Column 5 set to "1" marks the row as added or edited. The register handler saves
                // only such rows, and the period handler warns before discarding them.
                sheet.Cells[inputRow, 5].Text = "1";
            }
            catch
            {
                throw;
            }
        }
    }
}
