/*
 * Opens the initial setting form and, after it closes, refreshes the menu state it affects. The
 * funding-name combo is rebound and StaticDataCommon.FundingNameID is reset from the first row.
 * The delete button is enabled only for two or more funding rows. In multi-company mode, the
 * controls the shown step disabled for a missing accounting period are re-enabled once one exists.
 * Finally processMode is set back to Tree.
 */
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon.Business;
using Milestone.Dialog;
using System;
using System.Data;
using System.Linq;

namespace FinancialConditionManagementSystem.Business.FinancialConditionManagementSystemMenu_Bz
{
    /// <summary>
    /// 初期設定
    /// </summary>
    /// <remarks>初期設定</remarks>
    public class btnInitialSetting_Click_Bz : ControlProcessCommon
    {
        /// <summary>
        /// 親フォーム
        /// </summary>
        public Forms.FinancialConditionManagementSystemMenu parentForm { get; set; }

        /// <summary>
        /// メイン処理
        /// </summary>
        /// <remarks>メイン処理用</remarks>
        public override void MainProcess()
        {
            try
            {
                base.MainProcess();

                InitialSetting initialSettingFrm = new InitialSetting();
                initialSettingFrm.ShowDialog(parentForm);
                initialSettingFrm.Dispose();

                // 資金名 再取得
                FinancialConditionManagementSystem.DB.FinancialConditionManagementSystemMenu_DB financialConditionManagementSystemMenu_DB = new FinancialConditionManagementSystem.DB.FinancialConditionManagementSystemMenu_DB();
                // Unlike the shown step, this tolerates a null DataSet and binds the combo even
                // when the table is empty. In that case FundingNameID keeps its previous value.
                financialConditionManagementSystemMenu_DB.getFundingNameData();
                using (DataSet dataSet = financialConditionManagementSystemMenu_DB.dataSet)
                {
                    if (dataSet != null)
                    {
                        parentForm.cmbFundingName.DataSource = dataSet.Tables[0];
                        parentForm.cmbFundingName.ValueMember = "FundingNameID";
                        parentForm.cmbFundingName.DisplayMember = "FundingName";
                        if (dataSet.Tables[0].Rows.Count > 0)
                        {
                            StaticDataCommon.FundingNameID = int.Parse(dataSet.Tables[0].Rows[0]["FundingNameID"].ToString());
                        }
                    }
                    // 明細行数が1行以下の場合は資金の削除を控える
                    if (dataSet == null || dataSet.Tables[0].Rows.Count <= 1)
                    {
                        // A null result counts as no rows. For example, one row disables delete
                        // and two rows enable it.
                        parentForm.btnDelete.Enabled = false;
                    }
                    else
                    {
                        parentForm.btnDelete.Enabled = true;
                    }
                }

                // 複数会社管理TRUEなら
                if (StaticDataCommon.MultiManagemente)
                {
                    // 会社情報を取得
                    financialConditionManagementSystemMenu_DB.getCompanyAccountingPeriod();

                    using (DataSet dataSetComp = financialConditionManagementSystemMenu_DB.dataSet)
                    {
                        // Controls are only ever enabled here. With no company row or an empty
                        // AccountingPeriod, they keep whatever state the shown step left, so the
                        // eight controls stay disabled until a period is saved.
                        if (dataSetComp.Tables[0].Rows.Count > 0)
                        {
                            if (!string.IsNullOrEmpty(dataSetComp.Tables[0].Rows[0]["AccountingPeriod"].ToString()))
                            {
                                parentForm.grpFundinput.Enabled = true;
                                parentForm.grpBillManagement.Enabled = true;
                                parentForm.grpSimulation.Enabled = true;
                                parentForm.btnLeasingCompanySetting.Enabled = true;
                                parentForm.btnFinancialInstitutionSetting.Enabled = true;
                                parentForm.btnCollectPaymentSetting.Enabled = true;
                                parentForm.grpDispSetting.Enabled = true;
                                parentForm.grpUtility.Enabled = true;
                            }
                        }
                    }
                }

                // 資金明細モードを樹形に設定
                StaticDataCommon.processMode = ProcessMode.Tree;

            }
            catch
            {
                throw;
            }
        }
    }
}
