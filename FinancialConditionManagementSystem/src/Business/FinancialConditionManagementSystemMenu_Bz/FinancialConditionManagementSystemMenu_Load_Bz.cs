/*
 * Runs the menu form's startup checks in two phases. When multi-company management is off,
 * InitialProcess appends the assembly version to the window title and refuses to start if another
 * process with the same name is running; in both modes it then calls ProcessCommon.StartProcess.
 * MainProcess opens a Common_DB connection, resolves the management number in single-company mode,
 * refuses to start outside the trial period, upserts a system-setting row, and reads three segment
 * flags into StaticDataCommon that decide which menu buttons are visible. Each refusal shows a
 * dialog, clears the inherited controlFlg and returns early.
 */
using FinancialConditionManagementSystemCommon.Business;
using System;
using System.Reflection;
using Milestone.DB;
using FinancialConditionManagementSystem.DB;
using System.Data;
using Milestone.Utility;
using Milestone.Dialog;
using FinancialConditionManagementSystemCommon.Data;
using FinancialConditionManagementSystemCommon.DB;
using System.Diagnostics;

namespace FinancialConditionManagementSystem.Business.FinancialConditionManagementSystemMenu_Bz
{
    /// <summary>
    /// ロード
    /// </summary>
    /// <remarks>ロード</remarks>
    public class FinancialConditionManagementSystemMenu_Load_Bz : ControlProcessCommon
    {
        /// <summary>
        /// 親フォーム
        /// </summary>
        public Forms.FinancialConditionManagementSystemMenu parentForm { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <remarks>コンストラクタ</remarks>        
        public FinancialConditionManagementSystemMenu_Load_Bz()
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
                if (!StaticDataCommon.MultiManagemente) // 複数会社管理FALSE
                {
                    // The version is appended before the duplicate check, so the warning dialog
                    // below already uses the versioned title as its caption. In multi-company mode
                    // the title is left unchanged.
                    Assembly executingAssembly = Assembly.GetExecutingAssembly();
                    Version version = executingAssembly.GetName().Version;
                    parentForm.Text = parentForm.Text + " Ver " + version.ToString();
                    
                    // 起動済処理
                    string appName = executingAssembly.GetName().Name;
                    Process currentProcess = Process.GetCurrentProcess();
                    int currentProcessId = currentProcess.Id;

                    // The lookup uses the assembly name, and both names are upper-cased before
                    // comparing. The current process is skipped by its ID, so one running instance
                    // never blocks itself.
                    Process[] processes = Process.GetProcessesByName(appName);

                    foreach (Process p in processes)
                    {
                        if (p.ProcessName.ToUpper().Equals(appName.ToUpper()) && p.Id != currentProcessId)
                        {
                            DialogMessage.ShowWarningMessage("すでに起動されています。\r\n複数画面での同時操作はできません。", "", parentForm.Text);
                            // Application.Exit does not stop this method, so the return is what
                            // keeps StartProcess and the rest of startup from running for the
                            // duplicate instance.
                            System.Windows.Forms.Application.Exit();
                            // 処理を継続しない
                            controlFlg = false;
                            return;
                        }
                    }
                }

                // 新マスタへ更新
                ProcessCommon prc = new ProcessCommon();
                // This is reached only after the duplicate check has passed.
                prc.StartProcess();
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

                // This one Common_DB instance serves the system-setting upsert and all three
                // segment lookups below. If any step throws, the catch calls DbCls.Rollback before
                // rethrowing.
                Common_DB common_DB = new Common_DB();
                // トランザクション開始
                common_DB.Open();

                // メニューDB
                FinancialConditionManagementSystemMenu_DB financialConditionManagementSystemMenu_DB = new FinancialConditionManagementSystemMenu_DB();

                // ManagementNumber is reset to 0 and then replaced by the company table's
                // ManagementNumber_MAX. If that column comes back empty it stays 0, and text that
                // is not a number makes int.Parse throw.
                if (!StaticDataCommon.MultiManagemente) // 複数会社管理FALSE
                {
                    // 管理番号(会社ID)
                    StaticDataCommon.ManagementNumber = 0;
                    // 会社テーブルの会社ID取得
                    financialConditionManagementSystemMenu_DB.getCompanyMaxManageNum();
                    using (DataSet dataSet = financialConditionManagementSystemMenu_DB.dataSet)
                    {
                        if (!string.IsNullOrEmpty(dataSet.Tables[0].Rows[0]["ManagementNumber_MAX"].ToString()))
                        {
                            StaticDataCommon.ManagementNumber = int.Parse(dataSet.Tables[0].Rows[0]["ManagementNumber_MAX"].ToString());
                        }
                    }
                }

                // 試用期間チェック
                financialConditionManagementSystemMenu_DB.getTrialData();
                using (DataSet dataSet = financialConditionManagementSystemMenu_DB.dataSet)
                {
                    if (dataSet.Tables[0].Rows.Count <= 0)
                    {
                        DialogMessage.ShowErrorMessage("試用期間設定がされていないため、起動できません。", "", parentForm.Text);
                        // 処理を継続しない
                        controlFlg = false;
                        return;
                    }

                    SystemUtil systemUtil = new SystemUtil();
                    // Missing values are made to fail the trial check. An empty Value1 gives a
                    // start date far in the future, and an empty Value2 gives an end date far in
                    // the past, so either gap alone puts the current time outside the window. Both
                    // stored values pass through SystemUtil.StringDecode before DateTime.Parse,
                    // which throws if the result is not a date.
                    DateTime startTime = new DateTime();
                    DateTime endTime = new DateTime();
                    if (!string.IsNullOrEmpty(dataSet.Tables[0].Rows[0]["Value1"].ToString()))
                    {
                        startTime = DateTime.Parse(systemUtil.StringDecode(dataSet.Tables[0].Rows[0]["Value1"].ToString()));
                    }
                    else
                    {
                        startTime = DateTime.Parse("9999/12/31");
                    }
                    if (!string.IsNullOrEmpty(dataSet.Tables[0].Rows[0]["Value2"].ToString()))
                    {
                        // Appending " 23:59:59" keeps the whole end day inside the trial. For
                        // example, at 18:00 on that day Now is still earlier than endTime. Both
                        // comparisons below are strict, so a Now exactly equal to startTime or
                        // endTime is accepted.
                        endTime = DateTime.Parse(systemUtil.StringDecode(dataSet.Tables[0].Rows[0]["Value2"].ToString()) + " 23:59:59");
                    }
                    else
                    {
                        endTime = DateTime.Parse("1900/01/01");
                    }
                    // 試用期間ではない場合起動終了
                    if (startTime > DateTime.Now || DateTime.Now > endTime)
                    {
                        DialogMessage.ShowWarningMessage("試用期間内ではないため、起動できません。", "", parentForm.Text);
                        // 処理を継続しない
                        controlFlg = false;
                        return;
                    }
                }

                // 通期以外画面表示スイッチ
                SystemSetting_Data systemSetting_Data = new SystemSetting_Data();
                // Writes the setting for program "InitialSetting" with classification "0" and
                // value "1". An update result of zero or fewer rows means no row exists yet, so
                // the same data is inserted instead.
                systemSetting_Data.SystemSettingClassification = "0";
                systemSetting_Data.SystemSettingValue = "1";
                systemSetting_Data.ProgramName = "InitialSetting";
                common_DB.systemSetting_Data = systemSetting_Data;
                if (common_DB.UpdateSystemSetting() <= 0)
                {
                    common_DB.InsertSystemSetting();
                }

                // 複数会社管理FALSEの場合1、TRUEの場合複数会社管理番号
                string MmanagementNumber = "1";
                // Single-company mode passes the fixed key "1" to the segment lookups, even though
                // ManagementNumber was set above. Only multi-company mode passes the trimmed
                // ManagementNumber.
                if (StaticDataCommon.MultiManagemente)
                {
                    MmanagementNumber = StaticDataCommon.ManagementNumber.ToString().Trim();
                }

                // ★手形回収支払
                StaticDataCommon.BillCollectPayON = false;
                // Each flag is reset to false and becomes true only when a row exists and its
                // Value1 is exactly "1". A missing row, "0" or any other text leaves the feature
                // off. The three lookups differ only in their last key: "1", "2" and "3".
                common_DB.getSegmentData("2", MmanagementNumber, "1");
                using (DataSet dataSet = common_DB.dataSet)
                {
                    if (dataSet.Tables[0].Rows.Count > 0)
                    {
                        if (dataSet.Tables[0].Rows[0]["Value1"].ToString() == "1")
                        {
                            StaticDataCommon.BillCollectPayON = true;
                        }
                    }
                }

                // ★借入返済シミュレーション
                StaticDataCommon.BorrowingsRepaymentSimuON = false;
                common_DB.getSegmentData("2", MmanagementNumber, "2");
                using (DataSet dataSet = common_DB.dataSet)
                {
                    if (dataSet.Tables[0].Rows.Count > 0)
                    {
                        if (dataSet.Tables[0].Rows[0]["Value1"].ToString() == "1")
                        {
                            StaticDataCommon.BorrowingsRepaymentSimuON = true;
                        }
                    }
                }

                // ★資金調達計画
                StaticDataCommon.FundingSimuON = false;
                common_DB.getSegmentData("2", MmanagementNumber, "3");
                using (DataSet dataSet = common_DB.dataSet)
                {
                    if (dataSet.Tables[0].Rows.Count > 0)
                    {
                        if (dataSet.Tables[0].Rows[0]["Value1"].ToString() == "1")
                        {
                            StaticDataCommon.FundingSimuON = true;
                        }
                    }
                }

                // 表示非表示制御
                if (StaticDataCommon.BillCollectPayON)
                {
                    // The bill flag shows or hides seven controls together: the four bill and
                    // electronic-bill buttons, the collect-payment setting button, the bill
                    // management group and the financial institution button.
                    parentForm.btnBillRecoveryManagement.Visible = true;
                    parentForm.btnElectronicBillRecoveryManagement.Visible = true;
                    parentForm.btnBillPaymentManagement.Visible = true;
                    parentForm.btnElectronicBillPaymentManagement.Visible = true;
                    parentForm.btnCollectPaymentSetting.Visible = true;
                    parentForm.grpBillManagement.Visible = true;
                    parentForm.btnFinancialInstitutionSetting.Visible = true;
                }
                else
                {
                    parentForm.btnBillRecoveryManagement.Visible = false;
                    parentForm.btnElectronicBillRecoveryManagement.Visible = false;
                    parentForm.btnBillPaymentManagement.Visible = false;
                    parentForm.btnElectronicBillPaymentManagement.Visible = false;
                    parentForm.btnCollectPaymentSetting.Visible = false;
                    parentForm.grpBillManagement.Visible = false;
                    parentForm.btnFinancialInstitutionSetting.Visible = false;
                }
                if (StaticDataCommon.BorrowingsRepaymentSimuON)
                {
                    parentForm.btnDebtRepaymentSimulation.Visible = true;
                }
                else
                {
                    parentForm.btnDebtRepaymentSimulation.Visible = false;
                }
                if (StaticDataCommon.FundingSimuON)
                {
                    parentForm.btnSimulation.Visible = true;
                }
                else
                {
                    parentForm.btnSimulation.Visible = false;
                }
            }
            catch
            {
                // ロールバック
                DbCls.Rollback();
                throw;
            }
        }
    }
}
