/*
 * Handles the bill-payment button on YearPlanInput by first asking for a bill type in BillSelect,
 * then opening a payment table. If selectOKFlg is set, it opens BillPaymentManagementTable when
 * selectType is SelectTypeSheet, and ElectricBillPaymentManagementTable for any other type. Both
 * get a Contents_Data preset to funding data and plan figures, with SubjectID set to BillPickingUp
 * or ElectricBillPickingUp to match the branch.
 */
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon.Business;
using System.Windows.Forms;

namespace FinancialConditionManagementSystem.Business.YearPlanInput_Bz
{
    /// <summary>
    /// btnBillPickingUp_Click_Bz
    /// 手形支払クリックイベント
    /// </summary>
    public class btnBillPickingUp_Click_Bz : ControlProcessCommon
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

            // A bare throw in the catch passes any failure to the caller with its stack trace
            // intact.
            try
            {
                //コンテング情報の設定
                Contents_Data contentsData = new Contents_Data();
                //データIDをファンンディングデータに設定
                contentsData.dataID = DataID.FundingData;
                //計画実績区分を計画指定
                contentsData.PlanPerformanceClassification = PlanPerformanceClassification.Plan;
                //手形種類を選択Formを起動
                BillSelect billSelect = new BillSelect();
                // The call waits for the selector to close; its selectOKFlg and selectType results
                // are only valid to read after this returns, and before the form is disposed.
                billSelect.ShowDialog(parentForm);
                //編集ボタンが押された場合
                if (billSelect.selectOKFlg)
                {
                    //手形の場合
                    if (billSelect.selectType == BillSelectTypeID.SelectTypeSheet)
                    {
                        //手形支払なので科目IDを設定
                        contentsData.SubjectID = (int)SubjectID.BillPickingUp;
                        //起動画面を設定
                        BillPaymentManagementTable billPaymentManagementTable = new BillPaymentManagementTable();
                        //コンテング情報を設定
                        billPaymentManagementTable.contents_Data = contentsData;
                        //起動
                        billPaymentManagementTable.ShowDialog(parentForm);
                        // The paper-bill payment dialog is not disposed automatically after a
                        // modal close, so it is released here.
                        billPaymentManagementTable.Dispose();
                    }
                    //電子手形の場合
                    else
                    {
                        //電子手形支払なので科目IDを設定
                        contentsData.SubjectID = (int)SubjectID.ElectricBillPickingUp;
                        //起動画面を設定
                        ElectricBillPaymentManagementTable billPaymentManagementTable = new ElectricBillPaymentManagementTable();
                        //コンテング情報を設定
                        billPaymentManagementTable.contents_Data = contentsData;
                        //起動
                        billPaymentManagementTable.ShowDialog(parentForm);
                        // Releases the electronic-bill payment dialog after its modal session
                        // ends.
                        billPaymentManagementTable.Dispose();
                    }
                }
                // The selector is released last, on both the confirmed and the cancelled path.
                // When cancelled, nothing else was opened.
                billSelect.Dispose();
            }
            catch
            {
                //異常が発生した場合はエラー
                throw;
            }
        }

    }
}
