/*
 * Handles the other-borrowing button on YearPlanInput by opening SalesManagementTable modally over
 * parentForm. It passes a Contents_Data set to funding data, plan figures and the LoanEtc subject,
 * so the shared sales table edits that item. The base MainProcess runs first.
 */
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon.Business;
using System.Windows.Forms;

namespace FinancialConditionManagementSystem.Business.YearPlanInput_Bz
{
    /// <summary>
    /// btnLoanEtc_Click_Bz
    /// 借入（その他）クリックイベント
    /// </summary>
    public class btnLoanEtc_Click_Bz : ControlProcessCommon
    {
        /// <summary>
        /// 親フォームの保証
        /// </summary>
        public YearPlanInput parentForm { get; set; }

        /// <summary>
        /// メイン処理
        /// </summary>
        public override void MainProcess()
        {
            //共通の処理を呼出となります
            base.MainProcess();

            // The using block disposes the dialog when ShowDialog returns or throws. After
            // disposal, the catch rethrows any exception unchanged, with its original stack trace.
            try
            {
                //コンテング情報の設定
                Contents_Data contentsData = new Contents_Data();
                //データIDをファンンディングデータに設定
                contentsData.dataID = DataID.FundingData;
                //計画実績区分を計画指定
                contentsData.PlanPerformanceClassification = PlanPerformanceClassification.Plan;
                //借入（その他）なので科目IDを設定
                contentsData.SubjectID = (int)SubjectID.LoanEtc;
                //起動画面を設定
                using (SalesManagementTable salesManagementTable = new SalesManagementTable())
                {
                    //コンテング情報を設定
                    salesManagementTable.contents_Data = contentsData;
                    //起動
                    salesManagementTable.ShowDialog(parentForm);
                }
            }
            catch
            {
                //異常が発生した場合はエラー
                throw;
            }
        }
    }
}
