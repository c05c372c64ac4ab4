/*
 * Opens the electronic receivables management table. InitialProcess warns and clears controlFlg
 * when isFundingData is false. MainProcess gives the form a Contents_Data for plan values of
 * normal funding with the ElectricBillCollection subject, shows it modally and disposes it
 * afterwards. The load step shows this button only when BillCollectPayON is set.
 */
using FinancialConditionManagementSystemCommon.Business;
using FinancialConditionManagementSystem.Data;
using Milestone.Dialog;
using Milestone.DB;
using FinancialConditionManagementSystem.Forms;

namespace FinancialConditionManagementSystem.Business.FinancialConditionManagementSystemMenu_Bz
{
    /// <summary>
    /// 電子記録債権
    /// </summary>
    /// <remarks>電子記録債権</remarks>
    public class btnElectronicBillCollectManagement_Click_Bz : ControlProcessCommon
    {
        /// <summary>
        /// 親フォーム
        /// </summary>
        public Forms.FinancialConditionManagementSystemMenu parentForm { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <remarks>コンストラクタ</remarks>        
        public btnElectronicBillCollectManagement_Click_Bz()
        {

        }

        /// <summary>
        /// 初期処理
        /// </summary>
        /// <remarks>初期処理用</remarks>
        public override void InitialProcess()
        {
            try
            {
                base.InitialProcess();

                // 排他処理
                FinancialConditionManagementSystemMenu_Common_Bz CommonBz = new FinancialConditionManagementSystemMenu_Common_Bz();
                if (!CommonBz.isFundingData())
                {
                    DialogMessage.ShowWarningMessage("資金繰表が作成されていません。資金繰表画面より新規作成を行ってください。", "", parentForm.Text);
                    controlFlg = false;
                    return;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// メイン処理
        /// </summary>
        /// <remarks>メイン処理用</remarks>
        public override void MainProcess()
        {
            try
            {
                base.MainProcess();

                // dataID and the plan classification match the other bill handlers; only SubjectID
                // differs.
                Contents_Data contents_Data = new Contents_Data();

                // 通常資金
                contents_Data.dataID = DataID.FundingInfo;
                // 計画値
                contents_Data.PlanPerformanceClassification = PlanPerformanceClassification.Plan;
                // 科目ID
                contents_Data.SubjectID = (int)SubjectID.ElectricBillCollection;

                // contents_Data is set before ShowDialog, which blocks until the form closes;
                // Dispose follows on the normal path.
                ElectricBillCollectManagementTable electricBillCollectManagementTable = new ElectricBillCollectManagementTable();
                electricBillCollectManagementTable.contents_Data = contents_Data;
                electricBillCollectManagementTable.ShowDialog(parentForm);
                electricBillCollectManagementTable.Dispose();
            }
            catch
            {
                throw;
            }
        }
    }
}
