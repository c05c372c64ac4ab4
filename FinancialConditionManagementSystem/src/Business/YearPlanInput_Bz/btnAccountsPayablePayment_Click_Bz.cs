/*
 * Handles the accounts-payable-payment button on the YearPlanInput form by opening
 * PaymentManagementTable as a modal dialog owned by parentForm. It builds a Contents_Data with
 * three settings: funding data, plan rather than performance figures, and the
 * AccountsPayablePayment subject. It hands that data to the dialog before showing it. The shared
 * base MainProcess runs first, before any data or dialog is created.
 */
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon.Business;
using System.Windows.Forms;

namespace FinancialConditionManagementSystem.Business.YearPlanInput_Bz
{
    /// <summary>
    /// btnAccountsPayablePayment_Click_Bz
    /// 買掛金支払クリックイベント
    /// </summary>
    public class btnAccountsPayablePayment_Click_Bz : ControlProcessCommon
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

            // Any exception from building the data or showing the dialog is rethrown with a bare
            // throw, which keeps the original stack trace for the caller.
            try
            {
                //コンテング情報の設定
                Contents_Data contentsData = new Contents_Data();
                //データIDをファンンディングデータに設定
                contentsData.dataID = DataID.FundingData;
                //計画実績区分を計画指定
                contentsData.PlanPerformanceClassification = PlanPerformanceClassification.Plan;
                //買掛金支払なので科目IDを設定
                contentsData.SubjectID = (int)SubjectID.AccountsPayablePayment;
                //起動画面を設定
                PaymentManagementTable paymentManagementTable = new PaymentManagementTable();
                //コンテング情報を設定
                paymentManagementTable.contents_Data = contentsData;
                //起動
                paymentManagementTable.ShowDialog(parentForm);
                // ShowDialog returns only after the dialog closes, and a form shown modally is not
                // disposed on close, so it is released here explicitly.
                paymentManagementTable.Dispose();
            }
            catch
            {
                //異常が発生した場合はエラー
                throw;
            }
        }
    }
}
