/*
 * Runs when the menu form is first shown. It checks that the last restore finished, detects a
 * first start and lets the user cancel, set up new data or restore. It then loads the funding-name
 * list, writes added-item names into the shared subject table and, in multi-company mode, checks
 * that an accounting period is set. A failed state either clears controlFlg, closes the parent
 * form, or leaves groups of menu controls disabled. notInitCancelFlg and restoreFlg are public
 * outputs of this step, and restoreFlg is assigned only on the first-start path.
 */
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon.Business;
using FinancialConditionManagementSystemCommon.Data;
using FinancialConditionManagementSystemCommon.DB;
using Milestone.Dialog;
using System;
using System.Data;
using System.Linq;

namespace FinancialConditionManagementSystem.Business.FinancialConditionManagementSystemMenu_Bz
{
    /// <summary>
    /// Shown
    /// </summary>
    /// <remarks>Shown</remarks>
    public class FinancialConditionManagementSystemMenu_Shown_Bz : ControlProcessCommon
    {
        /// <summary>
        /// 親フォーム
        /// </summary>
        public Forms.FinancialConditionManagementSystemMenu parentForm { get; set; }

        /// <summary>
        /// notInitCancelFlg
        /// </summary>
        public bool notInitCancelFlg { get; set; }

        /// <summary>
        /// restoreFlg
        /// </summary>
        public bool restoreFlg { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <remarks>コンストラクタ</remarks>
        public FinancialConditionManagementSystemMenu_Shown_Bz()
        {
            // notInitCancelFlg becomes true only when the first-start dialogs are cancelled.
            notInitCancelFlg = false;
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

                // リストア未完了
                bool restoreCheck = false;

                // Unlike the load step, this lookup keys on StaticDataCommon.ManagementNumber
                // itself rather than a fixed "1".
                Common_DB common_DB = new Common_DB();

                // リストア未完了チェック
                // セグメント設定取得
                common_DB.getSegmentData("3", StaticDataCommon.ManagementNumber.ToString().Trim(), "1");
                using (DataSet dataSet = common_DB.dataSet)
                {
                    // restoreCheck ends true when no segment row exists or its Value1 is "0". Any
                    // other Value1, for example "1", leaves it false, and that is treated as a
                    // failed restore.
                    if (dataSet.Tables[0].Rows.Count > 0)
                    {
                        if (dataSet.Tables[0].Rows[0]["Value1"].ToString() == "0")
                        {
                            restoreCheck = true;
                        }
                    }
                    else
                    {
                        restoreCheck = true;
                    }
                }

                if (!restoreCheck)
                {
                    // A failed restore disables every input group, the holiday button, the funding
                    // combo and the delete button. It then warns the user and clears controlFlg,
                    // so the first-start, funding-name and added-item steps are all skipped.
                    parentForm.grpFundinput.Enabled = false;
                    parentForm.grpBillManagement.Enabled = false;
                    parentForm.grpInitialMasterSetting.Enabled = false;
                    parentForm.grpSimulation.Enabled = false;
                    parentForm.grpDispSetting.Enabled = false;
                    parentForm.btnHolidayDataInput.Enabled = false;
                    parentForm.cmbFundingName.Enabled = false;
                    parentForm.btnDelete.Enabled = false;

                    DialogMessage.ShowWarningMessage("リストアに失敗しています。\r\nリストアを再実行してください。", "", parentForm.Text);
                    controlFlg = false;
                    return;
                }
                else
                {
                    // リストア完了の場合は各機能を有効化
                    parentForm.grpFundinput.Enabled = true;
                    parentForm.grpBillManagement.Enabled = true;
                    parentForm.grpInitialMasterSetting.Enabled = true;
                    parentForm.grpSimulation.Enabled = true;
                    parentForm.grpDispSetting.Enabled = true;
                    parentForm.btnHolidayDataInput.Enabled = true;
                    parentForm.cmbFundingName.Enabled = true;
                    parentForm.btnDelete.Enabled = true;
                }


                // メニューDB
                FinancialConditionManagementSystemMenu_DB financialConditionManagementSystemMenu_DB = new FinancialConditionManagementSystemMenu_DB();

                // 最初の起動判定
                financialConditionManagementSystemMenu_DB.chkCompanyInfomation();
                // isFirst becomes true when the company query returns no DataSet or an empty first
                // table.
                bool isFirst = false;

                using (DataSet dataSet = financialConditionManagementSystemMenu_DB.dataSet)
                {
                    // 会社情報が0件、もしくは取得できない場合は初回起動
                    if (dataSet != null)
                    {
                        if (dataSet.Tables[0].Rows.Count == 0)
                        {
                            isFirst = true;
                        }
                    }
                    else
                    {
                        isFirst = true;
                    }

                    if (isFirst)
                    {
                        // 初回起動

                        InitialSelect initialSelectForm = new InitialSelect();

                        // 表示ポジションを親フォームに設定
                        initialSelectForm.ShowDialog(parentForm);

                        // ProcessDivision decides the path. 0 closes the parent form with
                        // notInitCancelFlg set. 1 opens InitialSetting and continues as a normal
                        // start unless that form reports cancelFlg. 2 continues with restoreFlg
                        // true. Any other value leaves isFirst true, so the funding-name step
                        // below is skipped.
                        if (initialSelectForm.ProcessDivision == 0)
                        {
                            // 「キャンセル」
                            notInitCancelFlg = true;
                            restoreFlg = false;
                            // Close is followed by return, so nothing more runs against the
                            // closing form. controlFlg is not cleared on these paths.
                            parentForm.Close();
                            return;
                        }
                        if (initialSelectForm.ProcessDivision == 1)
                        {
                            // 「新規」
                            InitialSetting initialSetting = new InitialSetting();
                            // 初期設定画面
                            initialSetting.ShowDialog(parentForm);
                            // 初期設定画面でキャンセルされたら
                            if (initialSetting.cancelFlg)
                            {
                                // 次処理を実行しない
                                notInitCancelFlg = true;
                                parentForm.Close();
                                return;
                            }
                            isFirst = false;
                            restoreFlg = false;
                        }
                        if (initialSelectForm.ProcessDivision == 2)
                        {
                            // 「リストア」
                            isFirst = false;
                            restoreFlg = true;
                        }
                    }

                }
                if (!isFirst)
                {
                    // 資金名取得
                    financialConditionManagementSystemMenu_DB.getFundingNameData();
                    using (DataSet dataSet = financialConditionManagementSystemMenu_DB.dataSet)
                    {
                        // The combo is bound only inside the loop. With zero funding rows it stays
                        // unbound and FundingNameID keeps its previous value. With rows,
                        // FundingNameID is parsed from the first row on the first pass.
                        for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
                        {
                            parentForm.cmbFundingName.DataSource = dataSet.Tables[0];
                            parentForm.cmbFundingName.ValueMember = "FundingNameID";
                            parentForm.cmbFundingName.DisplayMember = "FundingName";
                            if (i == 0)
                            {
                                StaticDataCommon.FundingNameID = int.Parse(dataSet.Tables[0].Rows[0]["FundingNameID"].ToString());
                            }
                        }
                        // 明細行数が1行以下の場合は資金の削除を控える
                        if (dataSet.Tables[0].Rows.Count <= 1)
                        {
                            // Delete needs at least two funding rows: one row disables it, three
                            // rows enable it.
                            parentForm.btnDelete.Enabled = false;
                        }
                        else
                        {
                            parentForm.btnDelete.Enabled = true;
                        }
                    }
                    // 資金明細モードを樹形に設定
                    StaticDataCommon.processMode = ProcessMode.Tree;
                }

                if (restoreFlg)
                {
                    // A restore start disables the same areas as a failed restore except the
                    // delete button, which keeps the state set above.
                    parentForm.cmbFundingName.Enabled = false;
                    parentForm.grpFundinput.Enabled = false;
                    parentForm.grpBillManagement.Enabled = false;
                    parentForm.grpSimulation.Enabled = false;
                    parentForm.grpInitialMasterSetting.Enabled = false;
                    parentForm.grpDispSetting.Enabled = false;
                    parentForm.btnHolidayDataInput.Enabled = false;
                }

                // 補助科目を科目ij配列に格納
                financialConditionManagementSystemMenu_DB.getAddItemData();
                using (DataSet dataSet = financialConditionManagementSystemMenu_DB.dataSet)
                {
                    for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
                    {
                        // bool.Parse accepts only "True" or "False" text in any case. An
                        // AddItemFlg that converts to anything else throws and aborts this step.
                        if (bool.Parse(dataSet.Tables[0].Rows[i]["AddItemFlg"].ToString()))
                        {
                            string subjID = dataSet.Tables[0].Rows[i]["SubjectID"].ToString();
                            if (string.IsNullOrEmpty(subjID))
                            {
                                // SubjectIDの中身が空の場合、SubjectID=999('科目なし')へ割当
                                subjID = "999";
                            }
                            // 科目マスタを走査
                            for (int j = 0; j < StaticDataCommon.SubjectListData.GetLength(0); j++)
                            {
                                // Column 3 of SubjectListData holds the subject ID compared here,
                                // and column 0 holds the name that gets overwritten. Only the
                                // first match is renamed, and an ID with no match changes nothing.
                                // For example, an added item with an empty SubjectID becomes "999"
                                // and renames the row whose column 3 is "999".
                                if (StaticDataCommon.SubjectListData[j, 3] == subjID)
                                {
                                    // 科目名を登録
                                    StaticDataCommon.SubjectListData[j, 0] = dataSet.Tables[0].Rows[i]["AddItemName"].ToString();
                                    break;
                                }
                            }
                        }
                    }
                }

                // 複数会社管理TRUEなら
                if (StaticDataCommon.MultiManagemente)
                {
                    // 会社情報を取得
                    financialConditionManagementSystemMenu_DB.getCompanyAccountingPeriod();

                    using (DataSet dataSet = financialConditionManagementSystemMenu_DB.dataSet)
                    {
                        // With no company row or an empty AccountingPeriod, eight controls are
                        // disabled and an information message is shown, but controlFlg stays set.
                        // The initial-setting button handler re-enables these same controls once a
                        // period exists.
                        if (dataSet.Tables[0].Rows.Count == 0 || string.IsNullOrEmpty(dataSet.Tables[0].Rows[0]["AccountingPeriod"].ToString()))
                        {
                            parentForm.grpFundinput.Enabled = false;
                            parentForm.grpBillManagement.Enabled = false;
                            parentForm.grpSimulation.Enabled = false;
                            parentForm.btnLeasingCompanySetting.Enabled = false;
                            parentForm.btnFinancialInstitutionSetting.Enabled = false;
                            parentForm.btnCollectPaymentSetting.Enabled = false;
                            parentForm.grpDispSetting.Enabled = false;
                            parentForm.grpUtility.Enabled = false;

                            // 会社情報に会計期情報が設定されていない場合
                            DialogMessage.ShowInfoMessage("会社情報に会計期情報が設定されていません。\r\n初期設定画面で設定を行ってください。", "", parentForm.Text);
                        }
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
