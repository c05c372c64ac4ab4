/*
 * Fills the new-sheet dialog's accounting-period label when it loads. It first asks
 * FundingSheetNewDataDialog_DB for the highest period that already has a funding sheet and, when
 * there is one, proposes the period after it. When none exists it falls back to the period held in
 * company information, or else derives a period from today's date. In that case it also disables
 * the copy-forward checkbox, because there is no earlier sheet to copy from.
 */
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystemCommon.Business;
using System.Data;
using System;
using Milestone.Dialog;

namespace FinancialConditionManagementSystem.Business.FundingSheetNewDataDialog_Bz
{
    /// <summary>
    /// 新規集計ダイアログ
    /// </summary>
    public class FundingSheetNewDataDialog_Load_Bz : ControlProcessCommon
    {
        // 予定表登録ダイアログ保持
        public Forms.FundingSheetNewDataDialog parentForm { get; set; }

        /// <summary>
        /// 処理開始
        /// </summary>
        public override void MainProcess()
        {
            // ロード時の処理
            try
            {
                base.MainProcess();
                DB.FundingSheetNewDataDialog_DB db = new DB.FundingSheetNewDataDialog_DB();
                // 作成済み最終会計期を取得
                db.getFundingMaxAccountingPeriod();
                using (DataSet ds = db.dataSet)
                {
                    // Reads the first row without checking, so the query must return at least one
                    // row; a null maximum becomes an empty string here and selects the fallback
                    // branch. Otherwise a stored maximum of 5 makes the label show 6.
                    if (string.IsNullOrEmpty(ds.Tables[0].Rows[0]["MAX_AccountingPeriod"].ToString()))
                    {
                        // 資金繰り表レコードがなければ会社情報からとってくる
                        db.getCompanyInfomation();
                        using (DataSet ds1 = db.dataSet)
                        {
                            // The company-information query is read from db.dataSet again, so it
                            // is checked only after getCompanyInfomation has run.
                            if (ds1.Tables[0].Rows.Count > 0)
                            {
                                // 保持している会計期を表示
                                parentForm.lblPeriodInput.Text = ds1.Tables[0].Rows[0]["AccountingPeriod"].ToString();
                            }
                            else
                            {
                                // 該当する会計期を取得
                                FinancialConditionManagementSystemCommon.Business.ProcessCommon common = new FinancialConditionManagementSystemCommon.Business.ProcessCommon();
                                // ToShortDateString follows the current culture, so removing the
                                // slashes yields an eight-digit yyyyMMdd string only where the
                                // short date uses that year-month-day layout.
                                parentForm.lblPeriodInput.Text = common.getAccountingPeriodFromTaregtDate(System.DateTime.Now.ToShortDateString().Replace("/", "")).ToString();    
                            }
                            
                            // 資金繰り表が存在しなければ、内容複写チェックボックス無効
                            parentForm.chkCopyForward.Enabled = false;
                        }
                    }
                    else
                    {
                        // 作成済み最終会計期より１期進んだ会計期を会計期入力欄に表示
                        parentForm.lblPeriodInput.Text = (int.Parse(ds.Tables[0].Rows[0]["MAX_AccountingPeriod"].ToString()) + 1).ToString();
                    }
                }
            }
            catch
            {
                throw;
            }
        }
    }
}
