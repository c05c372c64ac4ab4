/*
 * Recalculates the sheet when the user finishes editing a cell, but only when that cell is the
 * carry-forward cell at row 2, column 1.
 */
using FinancialConditionManagementSystemCommon.Business;
using FarPoint.Win.Spread;

namespace FinancialConditionManagementSystem.Business.FundingSheet_Bz
{
    /// <summary>
    /// Formオブジェクト、コントロール等の追加
    /// </summary>
    public class spdFundingList_EditModeOff_Bz : ControlProcessCommon
    {
        // 親フォーム保持
        public Forms.FundingSheet parentForm { get; set; }

        /// <summary>
        /// 処理開始
        /// </summary>
        public override void MainProcess()
        {
            // 編集終了時の処理
            try
            {
                base.MainProcess();
                SheetView vw = parentForm.spdFundingList.Sheets[0];

                //期首在庫が入力された場合
                if (vw.ActiveRowIndex == 2 && vw.ActiveColumnIndex == 1)
                {
                    int period = int.Parse(parentForm.cmbPeriod.SelectedItem.ToString());

                    //入力された期首在庫から、集計表を更新
                    FundingSheet_Common_Bz common_Bz = new FundingSheet_Common_Bz();
                    common_Bz.parentForm = parentForm;
                    // UpdateCarryForwardAmount is called with the selected period first, then
                    // UpdateCarryAmount works from the value now shown in the grid; edits to any
                    // other cell do nothing here.
                    common_Bz.UpdateCarryForwardAmount(period);

                    //画面表示上の期首在庫から、集計表を更新
                    common_Bz.UpdateCarryAmount();
                }
            }
            catch
            {
                throw;
            }
        }
    }
}
