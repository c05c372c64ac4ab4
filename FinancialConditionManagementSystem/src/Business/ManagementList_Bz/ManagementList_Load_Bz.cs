/*
 * Prepares and fills the management list screen in two methods. InitialProcess appends the
 * assembly version to the window title and stops with a warning and Application.Exit when another
 * process with the same assembly name is running. Otherwise it clears the input boxes and the
 * grid, disables the row buttons and raises a shared static flag. MainProcess checks the
 * multi-management permission and then the trial period; either failure shows a message, clears
 * controlFlg and returns. When both pass, it adds one grid row per company record through
 * ManagementList_Common_Bz.SpreadAddRow and enables the row buttons when any row exists.
 */
using System;
using System.Data;
using System.Diagnostics;
using Milestone.Business;
using Milestone.DB;
using Milestone.Dialog;
using Milestone.Utility;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystemCommon.Data;
using FinancialConditionManagementSystemCommon.Business;
using FinancialConditionManagementSystemCommon.DB;
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystem.Forms;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;

namespace FinancialConditionManagementSystem.Business.ManagementList_Bz
{
    /// <summary>
    /// コントロールロードProcess
    /// </summary>
    public class ManagementList_Load_Bz : ControlProcessCommon
    {
        /// <summary>
        /// 親フォーム
        /// </summary>
        public ManagementList parentForm { get; set; }

        /// <summary>
        /// 初期処理
        /// </summary>
        public override void InitialProcess()
        {
            try
            {
                base.InitialProcess();

                //ﾌｫｰﾑﾊﾞｰにﾊﾞｰｼﾞｮﾝを表示
                //ｱｾﾝﾌﾞﾘのﾊﾞｰｼﾞｮﾝ情報を取得
                System.Reflection.Assembly myAssembly = System.Reflection.Assembly.GetExecutingAssembly();
                System.Version myVersion = myAssembly.GetName().Version;
                parentForm.Text = parentForm.Text + " Ver " + myVersion.ToString();

                //自分自身のプロセスのアセンブリ名とIDを取得
                string assemblyName = myAssembly.GetName().Name;
                // The current process id is kept so the loop below can tell this instance apart
                // from other processes with the same name.
                Process currentProcess = Process.GetCurrentProcess();
                int currentId = currentProcess.Id;
                //実行中のプロセスをすべて取得
                Process[] processes = Process.GetProcessesByName(assemblyName);
                // The first process found with the same name but a different id means a second
                // copy is running, and it ends the method.
                foreach (Process p in processes)
                {
                    //同じアセンブリで、自分自身のプロセスでないものがあれば
                    if (p.ProcessName.ToUpper().Equals(assemblyName.ToUpper()) && (p.Id != currentId))
                    {
                        DialogMessage.ShowWarningMessage("すでに起動されています。\r\n複数画面での同時操作はできません。", "", parentForm.Text);
                        //アプリケーションを終了する
                        System.Windows.Forms.Application.Exit();
                        // Application.Exit returns to its caller, so controlFlg is cleared and the
                        // method returns before the form fields are reset.
                        controlFlg = false;
                        return;
                    }
                }

                ProcessCommon processCommon = new ProcessCommon();

                processCommon.StartProcess();
                //初期化
                parentForm.txtManagementNumber.Text = "";
                parentForm.txtOrganizationName.Text = "";
                parentForm.txtPostNumber.Text = "";
                parentForm.txtLocation.Text = "";
                parentForm.txtBuildingName.Text = "";

                // Setting the row count to zero empties the grid, so the company rows can be
                // rebuilt from row 0.
                parentForm.spdCollectPaymentCompanyMasterList.Sheets[0].Rows.Count = 0;

                // Update, delete and select all read the active grid row, so they stay off until
                // at least one row is loaded.
                parentForm.btnUpd.Enabled = false;
                parentForm.btnDel.Enabled = false;
                parentForm.btnSelect.Enabled = false;

                // This static flag is raised only after the duplicate-instance check has passed.
                StaticDataCommon.MultiManagemente = true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// メイン処理
        /// </summary>
        public override void MainProcess()
        {
            try
            {
                base.MainProcess();

                Common_DB common_DB = new Common_DB();
                common_DB.Open();

                #region 複数管理使用権限チェック処理
                ManagementList_DB DBmanagementList = new ManagementList_DB();
                // Loads the multi-management permission setting into DBmanagementList.dataSet,
                // which the block below reads.
                DBmanagementList.getMultiManagementeUseAuthority();

                bool MultiManagemente = false;
                using (DataSet dsMultiManagemente = DBmanagementList.dataSet)
                {
                    if (dsMultiManagemente.Tables[0].Rows.Count > 0)
                    {
                        // Multi-management counts as not permitted unless the first row's Value1
                        // is exactly "1". For example, "1" passes, while "0", an empty value or no
                        // row at all sets the flag that blocks loading.
                        if (string.IsNullOrEmpty(dsMultiManagemente.Tables[0].Rows[0]["Value1"].ToString()) || dsMultiManagemente.Tables[0].Rows[0]["Value1"].ToString() != "1")
                        {
                            MultiManagemente = true;
                        }
                    }
                    else
                    {
                        MultiManagemente = true;
                    }
                }

                // When blocked, an error dialog is shown, controlFlg is cleared and the grid stays
                // empty.
                if (MultiManagemente)
                {
                    DialogMessage.ShowErrorMessage("このバージョンでは組織の複数管理はできません。", "", parentForm.Text);
                    controlFlg = false;
                    return;
                }

                #endregion

                #region 試用期間チェック処理
                //ﾋﾞｼﾞﾈｽﾛｼﾞｯｸのｲﾝｽﾀﾝｽ生成
                FinancialConditionManagementSystemMenu_DB DBFinancialConditionManagementSystemMenu = new FinancialConditionManagementSystemMenu_DB();

                // The trial row carries the start in Value1 and the end in Value2.
                // systemUtil.StringDecode turns each stored value into text that DateTime.Parse
                // can read.
                DBFinancialConditionManagementSystemMenu.getTrialData();

                using (DataSet ds = DBFinancialConditionManagementSystemMenu.dataSet)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        SystemUtil systemUtil = new SystemUtil();
                        DateTime trialPeriodStart = new DateTime();
                        DateTime trialPeriodEnd = new DateTime();

                        if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["Value1"].ToString()))
                        {
                            trialPeriodStart = System.DateTime.Parse(systemUtil.StringDecode(ds.Tables[0].Rows[0]["Value1"].ToString()));
                        }
                        else
                        {
                            // An empty start becomes a date far in the future, which is later than
                            // now, so the check below stops loading.
                            trialPeriodStart = System.DateTime.Parse("9999/12/31");
                        }

                        if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["Value2"].ToString()))
                        {
                            // The end is pushed to 23:59:59 so the last day counts in full; an end
                            // day D allows use until D 23:59:59.
                            trialPeriodEnd = System.DateTime.Parse(systemUtil.StringDecode(ds.Tables[0].Rows[0]["Value2"].ToString()) + " 23:59:59");
                        }
                        else
                        {
                            // An empty end becomes a date far in the past, so the check below
                            // stops loading.
                            trialPeriodEnd = System.DateTime.Parse("1900/01/01");
                        }

                        // Loading continues only while start <= now <= end. Both bounds are
                        // inclusive because only strict comparisons reject.
                        if (trialPeriodStart > DateTime.Now || DateTime.Now > trialPeriodEnd)
                        {
                            DialogMessage.ShowWarningMessage("試用期間内ではないため、起動できません。", "", parentForm.Text);
                            controlFlg = false;
                            return;
                        }
                    }
                    else
                    {
                        // If no trial row exists at all, the trial counts as not set up, and
                        // loading stops with an error.
                        DialogMessage.ShowErrorMessage("試用期間設定がされていないため、起動できません。", "", parentForm.Text);
                        controlFlg = false;
                        return;
                    }
                }
                #endregion

                #region メイン処理
                FarPoint.Win.Spread.SheetView sheet = parentForm.spdCollectPaymentCompanyMasterList.Sheets[0];
                // The helper is given this form so SpreadAddRow formats rows of the same grid that
                // is filled here.
                ManagementList_Common_Bz bzCommon = new ManagementList_Common_Bz();
                bzCommon.parentForm = parentForm;

                DBmanagementList.getCompanyInfomation();
                using (DataSet ds = DBmanagementList.dataSet)
                {

                    // Result row i becomes grid row i. With the grid empty, as InitialProcess
                    // leaves it, each AddRows call appends at the end.
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        bzCommon.SpreadAddRow(i);

                        // The management number is parsed as an integer and zero-padded to six
                        // digits, so 42 becomes "000042". A non-numeric value throws and goes to
                        // the catch below.
                        sheet.Cells[i, 0].Text = int.Parse(ds.Tables[0].Rows[i]["ManagementNumber"].ToString()).ToString("000000");
                        sheet.Cells[i, 1].Text = ds.Tables[0].Rows[i]["CompanyName"].ToString();
                        sheet.Cells[i, 2].Text = ds.Tables[0].Rows[i]["PostNumber"].ToString();
                        sheet.Cells[i, 3].Text = ds.Tables[0].Rows[i]["Address1"].ToString() + "　" +
                            ds.Tables[0].Rows[i]["Address2"].ToString();
                        sheet.Cells[i, 4].Text = ds.Tables[0].Rows[i]["LastCaptureDataFileName"].ToString();

                        // Column 5 stays blank when there is no capture time. Otherwise it shows
                        // the short date and short time in the current culture, joined by a space.
                        if (!string.IsNullOrEmpty(ds.Tables[0].Rows[i]["LastCaptureDateTime"].ToString()))
                        {
                            sheet.Cells[i, 5].Text = System.DateTime.Parse(ds.Tables[0].Rows[i]["LastCaptureDateTime"].ToString()).ToShortDateString() + " " +
                                DateTime.Parse(ds.Tables[0].Rows[i]["LastCaptureDateTime"].ToString()).ToShortTimeString();
                        }
                    }
                }
                // The row buttons turn on only when at least one company was loaded.
                if (sheet.RowCount > 0)
                {
                    parentForm.btnUpd.Enabled = true;
                    parentForm.btnDel.Enabled = true;
                    parentForm.btnSelect.Enabled = true;
                }
                #endregion

            }
            catch
            {
                // Any exception goes through DbCls.Rollback and is then rethrown unchanged.
                DbCls.Rollback();
                throw;
            }
        }
    }
}
