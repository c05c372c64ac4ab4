/*
 * Handles the bill-collection button on YearPlanInput with a two-step modal flow. It first opens
 * BillSelect to pick a bill type. Only if that dialog sets selectOKFlg does it open a management
 * table: BillCollectManagementTable when selectType is SelectTypeSheet, and
 * ElectricBillCollectManagementTable for any other type. Both tables receive the same
 * Contents_Data, preset to funding data and plan figures, with the SubjectID set to BillCollection
 * or ElectricBillCollection to match the branch taken.
 */
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon.Business;
using System.Windows.Forms;

namespace FinancialConditionManagementSystem.Business.YearPlanInput_Bz
{
    /// <summary>
    /// btnBillCollection_Click
    /// 手形回収クリックイベント
    /// </summary>
    public class btnBillCollection_Click_Bz : ControlProcessCommon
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

            // Exceptions are rethrown unchanged, so the caller sees the original stack trace.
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
                // This call blocks until the selector closes. selectOKFlg and selectType are read
                // from the closed form afterwards, so it must stay undisposed until the checks
                // below are done.
                billSelect.ShowDialog(parentForm);
                //編集ボタンが押された場合
                if (billSelect.selectOKFlg)
                {
                    //手形の場合
                    if (billSelect.selectType == BillSelectTypeID.SelectTypeSheet)
                    {
                        //手形回収なのでそれに応じた科目IDを設定
                        contentsData.SubjectID = (int)SubjectID.BillCollection;
                        //起動画面を設定
                        BillCollectManagementTable billCollectManagementTable = new BillCollectManagementTable();
                        //コンテング情報を設定
                        billCollectManagementTable.contents_Data = contentsData;
                        //起動
                        billCollectManagementTable.ShowDialog(parentForm);
                        // Releases the paper-bill table after its modal session ends, because
                        // modally shown forms are not disposed on close.
                        billCollectManagementTable.Dispose();
                    }
                    //電子手形の場合
                    else
                    {
                        //電子手形回収なので科目IDを設定
                        contentsData.SubjectID = (int)SubjectID.ElectricBillCollection;
                        //起動画面を設定
                        ElectricBillCollectManagementTable billCollectManagementTable = new ElectricBillCollectManagementTable();
                        //コンテング情報を設定
                        billCollectManagementTable.contents_Data = contentsData;
                        //起動
                        billCollectManagementTable.ShowDialog(parentForm);
                        // Releases the electronic-bill table in the same way; the selector form is
                        // still alive at this point and is released after the branch.
                        billCollectManagementTable.Dispose();
                    }
                }
                // This runs whether or not the user confirmed. A cancelled selection therefore
                // ends here with no management table opened and Contents_Data left unused.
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
