/*
 * Fills the initial settings form with the stored company header and system settings.
 * InitialProcess runs first: it blanks every header control, resets the closing-month radios and
 * decides whether the management number is shown and what it starts as. MainProcess then uses that
 * number as the key to load the company header row, and reads the screen-size and month-expansion
 * system settings. It also stores the funding ID in StaticDataCommon.FundingNameID and sets
 * chgPeriodFlg when no funding name is stored yet. The registration class keeps a flag of the same
 * name; when that flag is true, it inserts a new funding name and 60 add-item rows.
 */
using System;
using System.Collections.Generic;

using FinancialConditionManagementSystemCommon.Business;
using Milestone.Dialog;
using System.Data;
using FinancialConditionManagementSystem.DB;
using System.Windows.Forms;
using FarPoint.Win.Spread;

namespace FinancialConditionManagementSystem.Business.InitialSetting_Bz
{
    /// <summary>
    /// 初期設定画面　ロードクラス
    /// </summary>
    public class InitialSetting_Load_Bz : ControlProcessCommon
    {
        #region フィールド

        /// <summary>
        /// 親フォーム
        /// </summary>
        public Forms.InitialSetting parentForm { get; set; }

        /// <summary>
        /// 期変更フラグ
        /// </summary>
        public bool chgPeriodFlg { get; set; }

        /// <summary>
        /// 呼出元フォーム名称
        /// </summary>
        public string owenerFrmNam { get; set; }

        #endregion フィールド

        #region メソッド

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public InitialSetting_Load_Bz()
            : base()
        {

        }

        #endregion コンストラクタ

        #region 初期実行イベント

        /// <summary>
        /// 初期実行イベント
        /// </summary>
        public override void InitialProcess()
        {
            // Every control is reset before anything is read. The date fields, the
            // closing-classification radios and the last-run date labels are filled by MainProcess
            // only when the stored value is non-empty, so otherwise they keep the blanks and
            // defaults set here.
            try
            {

                //基底クラスの初期処理を実行
                base.InitialProcess();

                //会社ヘッダ画面情報クリア処理
                parentForm.txtCompanyName.Text = "";
                parentForm.txtPostNumber.Text = "";
                parentForm.txtLocation.Text = "";
                parentForm.txtBuildingName.Text = "";
                parentForm.txtContactInformationTel.Text = "";
                parentForm.txtContactInformationFax.Text = "";
                parentForm.txtContactInformationEtc.Text = "";
                parentForm.txtFundingName.Text = "";
                // The period-change button stays hidden unless MainProcess finds a stored funding
                // name outside delete mode.
                parentForm.btnChgPeriod.Visible = false;
                parentForm.txtAccountingPeriodYear.Text = "";
                parentForm.txtAccountingPeriodMonth.Text = "";
                parentForm.txtAccountingPeriodDay.Text = "";
                parentForm.txtPeriod.Text = "";
                parentForm.txtClosingDate.Text = "";
                // Current month is the default closing classification; MainProcess changes it only
                // when a ClosingDateClassification value is stored.
                parentForm.radCurrentMonth.Checked = true;
                parentForm.radPreMonth.Checked = false;
                parentForm.lblLastCaptureDateTime.Text = "";
                parentForm.lblLastCaptureDataFileName.Text = "";
                parentForm.lblLastOutputDateTime.Text = "";

                //複数管理になっているか
                if (StaticDataCommon.MultiManagemente == true)
                {
                    // In multi-management mode the number is shown so the user can see which
                    // company is being edited.
                    parentForm.lblManagementNumber.Visible = true;
                    parentForm.txtManagementNumber.Visible = true;
                    // In create mode the box is left blank because MainProcess assigns the next
                    // free number when no row is found. Otherwise the current number is padded to
                    // six digits, e.g. 7 becomes "000007".
                    if (StaticDataCommon.processMode != ProcessMode.createMode)
                    {
                        parentForm.txtManagementNumber.Text = StaticDataCommon.ManagementNumber.ToString("000000");
                    }

                    //メニュー以外からきたら自体タブを削除
                    if (owenerFrmNam != "FinancialConditionManagementSystemMenu")
                    {
                        // When the caller is any form other than the menu, the page at index 1 is
                        // removed. The removal is by position, so reordering the tab pages changes
                        // which page disappears.
                        parentForm.tabInitialSetting.TabPages.Remove(parentForm.tabInitialSetting.TabPages[1]);
                    }

                }
                else
                {
                    parentForm.lblManagementNumber.Visible = false;
                    parentForm.txtManagementNumber.Visible = false;
                    // In single-management mode "000000" is the fallback key, kept when the
                    // maximum query returns an empty value.
                    parentForm.txtManagementNumber.Text = "000000";
                    InitialSetting_DB initialSetting_DB = new InitialSetting_DB();
                    // The first row's ManagementNumber_MAX becomes the key MainProcess queries
                    // with, e.g. "3" becomes "000003".
                    initialSetting_DB.getCompanyMaxManageNum();
                    using (DataSet dataSet = initialSetting_DB.dataSet)
                    {
                        if (string.IsNullOrEmpty(dataSet.Tables[0].Rows[0]["ManagementNumber_MAX"].ToString()) == false)
                        {
                            parentForm.txtManagementNumber.Text =
                                int.Parse(dataSet.Tables[0].Rows[0]["ManagementNumber_MAX"].ToString()).ToString("000000");
                        }
                    }
                }
            }
            catch
            {
                //エラーをスローする
                throw;
            }

        }

        #endregion 初期実行イベント

        #region 主処理

        /// <summary>
        /// 主処理
        /// </summary>
        public override void MainProcess()
        {
            // MainProcess must run after InitialProcess, because the lookup key below is the text
            // InitialProcess left in txtManagementNumber.
            try
            {
                //基底クラスの主処理を実行
                base.MainProcess();

                #region 各項目の取得

                //データベースクラスのインスタンス化
                InitialSetting_DB initialSetting_DB = new InitialSetting_DB();

                // The key is passed exactly as displayed, including leading zeros.
                initialSetting_DB.ManagementNumber = parentForm.txtManagementNumber.Text;

                //会社ヘッダ情報取得
                initialSetting_DB.getCompanyInfomation();

                using (DataSet dataSet = initialSetting_DB.dataSet)
                {
                    // A row means the company already exists. The management number box is then
                    // overwritten from StaticDataCommon.ManagementNumber, so in single-management
                    // mode the shown number comes from the static value, not from the maximum
                    // found by InitialProcess.
                    if (dataSet.Tables[0].Rows.Count > 0)
                    {
                        //画面設定
                        parentForm.txtManagementNumber.Text = StaticDataCommon.ManagementNumber.ToString("000000");
                        parentForm.txtCompanyName.Text = dataSet.Tables[0].Rows[0]["CompanyName"].ToString();
                        parentForm.txtPostNumber.Text = dataSet.Tables[0].Rows[0]["PostNumber"].ToString();
                        parentForm.txtLocation.Text = dataSet.Tables[0].Rows[0]["Address1"].ToString();
                        parentForm.txtBuildingName.Text = dataSet.Tables[0].Rows[0]["Address2"].ToString();
                        parentForm.txtContactInformationTel.Text = dataSet.Tables[0].Rows[0]["Contact1"].ToString();
                        parentForm.txtContactInformationFax.Text = dataSet.Tables[0].Rows[0]["Contact2"].ToString();
                        parentForm.txtContactInformationEtc.Text = dataSet.Tables[0].Rows[0]["Contact3"].ToString();

                        //資金繰りIDを保持
                        if (!string.IsNullOrEmpty(dataSet.Tables[0].Rows[0]["FundingNameID"].ToString()))
                        {
                            // The funding ID is held in static state; an empty column stores 0.
                            // The registration class falls back to this ID when its own funding ID
                            // is not positive.
                            StaticDataCommon.FundingNameID = long.Parse(dataSet.Tables[0].Rows[0]["FundingNameID"].ToString());
                        }
                        else
                        {
                            StaticDataCommon.FundingNameID = 0;
                        }
                        
                        parentForm.txtFundingName.Text = dataSet.Tables[0].Rows[0]["FundingName"].ToString();

                        if (!string.IsNullOrEmpty(dataSet.Tables[0].Rows[0]["AccountingPeriodDate"].ToString()))
                        {
                            // The stored date is split into three boxes without leading zeros. A
                            // date of 1 April 2024 gives "2024", "4" and "1", which the
                            // registration class joins again as "2024/4/1".
                            parentForm.txtAccountingPeriodYear.Text = DateTime.Parse(dataSet.Tables[0].Rows[0]["AccountingPeriodDate"].ToString()).Year.ToString();
                            parentForm.txtAccountingPeriodMonth.Text = DateTime.Parse(dataSet.Tables[0].Rows[0]["AccountingPeriodDate"].ToString()).Month.ToString();
                            parentForm.txtAccountingPeriodDay.Text = DateTime.Parse(dataSet.Tables[0].Rows[0]["AccountingPeriodDate"].ToString()).Day.ToString();

                        }
                        parentForm.txtPeriod.Text = dataSet.Tables[0].Rows[0]["AccountingPeriod"].ToString();
                        parentForm.txtClosingDate.Text = dataSet.Tables[0].Rows[0]["ClosingDate"].ToString();
                        if (!string.IsNullOrEmpty(dataSet.Tables[0].Rows[0]["ClosingDateClassification"].ToString()))
                        {
                            // Only a value equal to ClosingDateClassification.Current selects the
                            // current month; any other non-empty value selects the previous month.
                            if (int.Parse(dataSet.Tables[0].Rows[0]["ClosingDateClassification"].ToString()) == (int)ClosingDateClassification.Current)
                            {
                                parentForm.radCurrentMonth.Checked = true;
                                parentForm.radPreMonth.Checked = false;
                            }
                            else
                            {
                                parentForm.radCurrentMonth.Checked = false;
                                parentForm.radPreMonth.Checked = true;
                            }
                        }

                        if (!string.IsNullOrEmpty(dataSet.Tables[0].Rows[0]["LastCaptureDateTime"].ToString()))
                        {
                            // Date and time are joined with a space, each in the current culture's
                            // short format.
                            parentForm.lblLastCaptureDateTime.Text = DateTime.Parse(dataSet.Tables[0].Rows[0]["LastCaptureDateTime"].ToString()).ToShortDateString() +
                                                                     " " + DateTime.Parse(dataSet.Tables[0].Rows[0]["LastCaptureDateTime"].ToString()).ToShortTimeString();
                        }
                        parentForm.lblLastCaptureDataFileName.Text = dataSet.Tables[0].Rows[0]["LastCaptureDataFileName"].ToString();

                        if (!string.IsNullOrEmpty(dataSet.Tables[0].Rows[0]["LastOutputDateTime"].ToString()))
                        {
                            parentForm.lblLastOutputDateTime.Text = DateTime.Parse(dataSet.Tables[0].Rows[0]["LastOutputDateTime"].ToString()).ToShortDateString() +
                                                                    " " + DateTime.Parse(dataSet.Tables[0].Rows[0]["LastOutputDateTime"].ToString()).ToShortTimeString();
                        }

                        parentForm.lblLastOutputFileName.Text = dataSet.Tables[0].Rows[0]["LastOutputDataFileName"].ToString();

                        // Outside delete mode, whether a funding name is stored decides between
                        // locking the period fields and treating the save as a new period.
                        if (StaticDataCommon.processMode != ProcessMode.deleteMode)
                        {
                            if (string.IsNullOrEmpty(parentForm.txtFundingName.Text) == false)
                            {
                                // Once a funding name exists, the funding and period fields are
                                // locked and the period-change button is shown instead. Because
                                // txtFundingName is disabled, the registration class also skips
                                // its duplicate-name check.
                                parentForm.txtFundingName.Enabled = false;
                                parentForm.btnChgPeriod.Visible = true;
                                parentForm.txtAccountingPeriodYear.Enabled = false;
                                parentForm.txtAccountingPeriodMonth.Enabled = false;
                                parentForm.txtAccountingPeriodDay.Enabled = false;
                                parentForm.txtPeriod.Enabled = false;
                                parentForm.txtClosingDate.Enabled = false;
                                parentForm.radCurrentMonth.Enabled = false;
                                parentForm.radPreMonth.Enabled = false;
                            }
                            else
                            {   
                                // With no funding name stored yet, the next save is treated as a
                                // period change.
                                chgPeriodFlg = true;
                            }
                        }
                        else
                        {
                            // In delete mode every input is read-only and the register button is
                            // relabelled with the delete caption. The registration class then asks
                            // for confirmation instead of validating.
                            parentForm.txtCompanyName.Enabled = false;
                            parentForm.txtPostNumber.Enabled = false;
                            parentForm.txtLocation.Enabled = false;
                            parentForm.txtBuildingName.Enabled = false;
                            parentForm.txtContactInformationTel.Enabled = false;
                            parentForm.txtContactInformationFax.Enabled = false;
                            parentForm.txtContactInformationEtc.Enabled = false;
                            parentForm.txtFundingName.Enabled = false;
                            parentForm.btnChgPeriod.Visible = false;
                            parentForm.txtAccountingPeriodYear.Enabled = false;
                            parentForm.txtAccountingPeriodMonth.Enabled = false;
                            parentForm.txtAccountingPeriodDay.Enabled = false;
                            parentForm.txtPeriod.Enabled = false;
                            parentForm.txtClosingDate.Enabled = false;
                            parentForm.radCurrentMonth.Enabled = false;
                            parentForm.radPreMonth.Enabled = false;
                            parentForm.btnRegistration.Text = "削除";
                        }
                    }
                    else
                    {
                        //登録だった場合MaxManagementNumberを取得してlast+1する
                        if ((StaticDataCommon.MultiManagemente == true) && (StaticDataCommon.processMode == ProcessMode.createMode))
                        {
                            // No row exists and a new company is being created, so the next number
                            // is the current maximum plus one. A maximum of 12 gives "000013"; no
                            // rows or an empty maximum gives "000001".
                            int MaxManagementNumber = 0;
                            initialSetting_DB.getCompanyInfomationMaxManagementNumber();
                            using (DataSet dataSet2 = initialSetting_DB.dataSet)
                            {
                                if (dataSet2.Tables[0].Rows.Count > 0)
                                {
                                    if (string.IsNullOrEmpty(dataSet2.Tables[0].Rows[0]["ManagementNumber_MAX"].ToString()) == false)
                                    {
                                        MaxManagementNumber = int.Parse(dataSet2.Tables[0].Rows[0]["ManagementNumber_MAX"].ToString());
                                    }

                                }

                            }
                            parentForm.txtManagementNumber.Text = (MaxManagementNumber + 1).ToString("000000");
                        }
                        else
                        {
                            // No stored row outside multi-management create mode is also treated
                            // as a period change, so the first save writes a funding name.
                            chgPeriodFlg = true;
                        }
                    }

                }

                #region システム設定取得
                // System settings are looked up by classification. "1" holds the screen size and
                // "2" holds month expansion, matching the classifications the registration class
                // writes.
                FinancialConditionManagementSystemCommon.DB.Common_DB common_DB = new FinancialConditionManagementSystemCommon.DB.Common_DB();
                FinancialConditionManagementSystemCommon.Data.SystemSetting_Data systemSetting_Data = new FinancialConditionManagementSystemCommon.Data.SystemSetting_Data();
                systemSetting_Data.SystemSettingClassification = "1";
                common_DB.systemSetting_Data = systemSetting_Data;
                common_DB.SelectSystemSetting();
                using (DataSet tmpDataSet = common_DB.dataSet)
                {
                    string Classification = "";
                    if (tmpDataSet.Tables[0].Rows.Count > 0)
                    {
                        Classification = tmpDataSet.Tables[0].Rows[0]["SystemSettingValue"].ToString();
                    }

                    // "0", "1" and "2" select default, maximised and minimised. When there is no
                    // row or some other value, the radios keep their designer state.
                    if (Classification == "0")
                    {
                        parentForm.radScreenSizeDef.Checked = true;
                    }
                    if (Classification == "1")
                    {
                        parentForm.radScreenSizeMax.Checked = true;
                    }
                    if (Classification == "2")
                    {
                        parentForm.radScreenSizeMin.Checked = true;
                    }
                }

                // The same query object is reused with only the classification changed.
                systemSetting_Data.SystemSettingClassification = "2";
                common_DB.systemSetting_Data = systemSetting_Data;
                common_DB.SelectSystemSetting();
                using (DataSet tmpDataSet = common_DB.dataSet)
                {
                    string Classification = "";
                    if (tmpDataSet.Tables[0].Rows.Count > 0)
                    {
                        Classification = tmpDataSet.Tables[0].Rows[0]["SystemSettingValue"].ToString();
                    }

                    // "0" selects expanded and "1" not expanded; any other value leaves both
                    // radios unchanged.
                    if (Classification == "0")
                    {
                        parentForm.radExpand.Checked = true;
                    }
                    if (Classification == "1")
                    {
                        parentForm.radNotExpand.Checked = true;
                    }
                }
                #endregion システム設定取得
                #endregion 各項目の取得

            }
            catch
            {
                //エラーをスローする
                throw;
            }
        }

        #endregion 主処理

        #endregion メソッド
    }
}
