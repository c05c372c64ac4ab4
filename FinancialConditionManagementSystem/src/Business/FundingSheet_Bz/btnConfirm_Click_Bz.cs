/*
 * Handles the confirm button on the funding sheet. It builds a FUNDING_CONFIRM request carrying
 * the selected period and the month shown in the sheet's first unlocked column, then passes it to
 * the FundingConfirm dialog. After the dialog closes, it reapplies the closing-date column lock
 * and refreshes the confirmation info for that period.
 */
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystemCommon.Business;
using FinancialConditionManagementSystem.Forms;
using System;
using System.Windows.Forms;
using FarPoint.Win.Spread;

namespace FinancialConditionManagementSystem.Business.FundingSheet_Bz
{
    /// <summary>
    /// Formオブジェクト、コントロール等の追加
    /// </summary>
    public class btnConfirm_Click_Bz : ControlProcessCommon
    {
        // 親フォーム保持
        public Forms.FundingSheet parentForm { get; set; }

        /// <summary>
        /// 処理開始
        /// </summary>
        public override void MainProcess()
        {
            // クリック時の処理
            try
            {
                base.MainProcess();
                // Row 0 of the first sheet supplies the header month. The column is the first one
                // to the right of StaticDataCommon.LockCol, and its slashes are removed to form
                // targetYM.
                SheetView vw = parentForm.spdFundingList.Sheets[0];

                // 予定表確定登録データ作成
                Contents_Data contents_Data = new Contents_Data();
                // データ区分
                contents_Data.dataID = DataID.FUNDING_CONFIRM;
                // 会計期
                contents_Data.Period = int.Parse(parentForm.cmbPeriod.SelectedItem.ToString());
                // 確定年月入力対象年月
                contents_Data.targetYM = vw.Cells[0, StaticDataCommon.LockCol + 1].Text.Replace("/", "");

                // 予定表確定フォーム表示
                FundingConfirm frm = new FundingConfirm();
                frm.contents_Data = contents_Data;
                // ShowDialog blocks until the dialog closes. The refresh below runs however the
                // dialog was closed.
                frm.ShowDialog(parentForm);
                frm.Dispose();

                // A fresh common helper is created and pointed at this form, because SetLockColumn
                // and setConfirmInfo both act on the parent form.
                FundingSheet_Common_Bz common = new FundingSheet_Common_Bz();
                common.parentForm = parentForm;

                //締め日ロックの設定
                common.SetLockColumn();
                //確定情報表示
                common.setConfirmInfo(contents_Data.Period);
            }
            catch
            {
                throw;
            }
        }
    }
}
