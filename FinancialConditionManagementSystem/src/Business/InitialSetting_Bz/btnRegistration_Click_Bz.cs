/*
 * Handles the register button on the initial settings form in three steps. InitialProcess
 * validates the input and sets base.controlFlg to false on any failure. MainProcess writes
 * everything inside one transaction, and PostProcess shows the completion message. In
 * multi-management delete mode, validation is replaced by a yes/no confirmation and MainProcess
 * only flags the company row as deleted. Otherwise the company header and three system settings
 * (lock, screen size, month expansion) are updated or inserted. When chgPeriodFlg is true, a new
 * funding name is inserted and its ID is stamped on 60 add-item rows. Afterwards
 * StaticDataCommon.ManagementNumber holds the saved number.
 */
using System;
using System.Collections.Generic;

using FinancialConditionManagementSystemCommon.Business;
using Milestone.Dialog;
using FinancialConditionManagementSystem.DB;
using System.Data;
using Milestone.DB;
using System.Windows.Forms;
using Milestone.Utility;

namespace FinancialConditionManagementSystem.Business.InitialSetting_Bz
{
    /// <summary>
    /// 初期設定画面　登録ボタンクリックイベントクラス
    /// </summary>
    public class btnRegistration_Click_Bz : ControlProcessCommon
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

        #endregion フィールド

        #region メソッド

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public btnRegistration_Click_Bz()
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
            // Validation runs in gates. Each failing gate shows one message, clears controlFlg and
            // returns, so at most one warning appears per click.
            try
            {
                //基底クラスの初期処理を実行
                base.InitialProcess();

                //削除モードの時に確認ダイアログを表示し、いいえを選択時はfalseを返す
                if ((StaticDataCommon.MultiManagemente == true) && (StaticDataCommon.processMode == ProcessMode.deleteMode))
                {
                    // A delete only needs confirmation. Answering no clears controlFlg, and the
                    // return happens either way, so none of the input checks below run for a
                    // delete.
                    if (DialogMessage.ShowConfirmDialog("表示内容の情報を削除します。\r\nよろしいですか？", "",parentForm.Text) == DialogResult.No)
                    {
                        base.controlFlg = false;
                    }
                    return;
                }

                #region 入力チェック

                //前提条件入力チェック
                bool errFlag = false;                                                                    // エラー情報フラグ
                                                                                                        
                // StringUtil supplies the postal code, telephone and digit-only format checks used
                // below.
                StringUtil stringUtil = new StringUtil();                                               // 文字列チェック用

                //チェックロジック
                //会社名
                if (string.IsNullOrEmpty(parentForm.txtCompanyName.Text) == true)
                {
                    // Company name is required in every mode that reaches this point. Each empty
                    // required field is painted red so all of them show before the single message.
                    parentForm.txtCompanyName.BackColor = System.Drawing.Color.Red;
                    errFlag = true;
                }

                //単一管理の時は前提条件項目もチェック
                if (StaticDataCommon.MultiManagemente == false)
                {                
                    //資金繰り名
                    if (string.IsNullOrEmpty(parentForm.txtFundingName.Text) == true)
                    {
                        // In single-management mode all six period fields are required: funding
                        // name, year, month, day, period and closing date.
                        parentForm.txtFundingName.BackColor = System.Drawing.Color.Red;
                        errFlag = true;
                    }

                    //会計期
                    if (string.IsNullOrEmpty(parentForm.txtAccountingPeriodYear.Text) == true)
                    {
                        parentForm.txtAccountingPeriodYear.BackColor = System.Drawing.Color.Red;
                        errFlag = true;
                    }
                    if (string.IsNullOrEmpty(parentForm.txtAccountingPeriodMonth.Text) == true)
                    {
                        parentForm.txtAccountingPeriodMonth.BackColor = System.Drawing.Color.Red;
                        errFlag = true;
                    }
                    if (string.IsNullOrEmpty(parentForm.txtAccountingPeriodDay.Text) == true)
                    {
                        parentForm.txtAccountingPeriodDay.BackColor = System.Drawing.Color.Red;
                        errFlag = true;
                    }

                    //期
                    if (string.IsNullOrEmpty(parentForm.txtPeriod.Text) == true)
                    {
                        parentForm.txtPeriod.BackColor = System.Drawing.Color.Red;
                        errFlag = true;
                    }

                    //月締め日
                    if (string.IsNullOrEmpty(parentForm.txtClosingDate.Text) == true)
                    {
                        parentForm.txtClosingDate.BackColor = System.Drawing.Color.Red;
                        errFlag = true;
                    }
                }
                else
                {
                    //複数管理とかけて前提条件項目が全部入っていたらチェック
                    if ((string.IsNullOrEmpty(parentForm.txtFundingName.Text) == false) &&
                        (string.IsNullOrEmpty(parentForm.txtAccountingPeriodYear.Text) == false) &&
                        (string.IsNullOrEmpty(parentForm.txtAccountingPeriodMonth.Text) == false) &&
                        (string.IsNullOrEmpty(parentForm.txtAccountingPeriodDay.Text) == false) &&
                        (string.IsNullOrEmpty(parentForm.txtPeriod.Text) == false) &&
                        (string.IsNullOrEmpty(parentForm.txtClosingDate.Text) == false))
                    {
                        //チェック不要
                    }
                    //全部空白ならチェック不要
                    else if ((string.IsNullOrEmpty(parentForm.txtFundingName.Text) == true) &&
                             (string.IsNullOrEmpty(parentForm.txtAccountingPeriodYear.Text) == true) &&
                             (string.IsNullOrEmpty(parentForm.txtAccountingPeriodMonth.Text) == true) &&
                             (string.IsNullOrEmpty(parentForm.txtAccountingPeriodDay.Text) == true) &&
                             (string.IsNullOrEmpty(parentForm.txtPeriod.Text) == true) &&
                             (string.IsNullOrEmpty(parentForm.txtClosingDate.Text) == true))
                    {
                        //チェック不要
                    }
                    //一部入力されていればチェック
                    else
                    {
                        //資金繰り名
                        if (string.IsNullOrEmpty(parentForm.txtFundingName.Text) == true)
                        {
                            // In multi-management mode the period fields are all-or-nothing. For
                            // example, with only funding name and year filled, month, day, period
                            // and closing date are marked red. All filled or all empty passes.
                            parentForm.txtFundingName.BackColor = System.Drawing.Color.Red;
                            errFlag = true;
                        }

                        //会計期
                        if (string.IsNullOrEmpty(parentForm.txtAccountingPeriodYear.Text) == true)
                        {
                            parentForm.txtAccountingPeriodYear.BackColor = System.Drawing.Color.Red;
                            errFlag = true;
                        }
                        if (string.IsNullOrEmpty(parentForm.txtAccountingPeriodMonth.Text) == true)
                        {
                            parentForm.txtAccountingPeriodMonth.BackColor = System.Drawing.Color.Red;
                            errFlag = true;
                        }
                        if (string.IsNullOrEmpty(parentForm.txtAccountingPeriodDay.Text) == true)
                        {
                            parentForm.txtAccountingPeriodDay.BackColor = System.Drawing.Color.Red;
                            errFlag = true;
                        }

                        //期
                        if (string.IsNullOrEmpty(parentForm.txtPeriod.Text) == true)
                        {
                            parentForm.txtPeriod.BackColor = System.Drawing.Color.Red;
                            errFlag = true;
                        }

                        //月締め日
                        if (string.IsNullOrEmpty(parentForm.txtClosingDate.Text) == true)
                        {
                            parentForm.txtClosingDate.BackColor = System.Drawing.Color.Red;
                            errFlag = true;
                        }
                    }

                }

                // This is the first gate, for missing required fields.
                if (errFlag == true)
                {
                    DialogMessage.ShowWarningMessage("必須入力項目が未入力です。", "", parentForm.Text);
                    base.controlFlg = false;
                    return;
                }

                //郵便番号
                if (!string.IsNullOrEmpty(parentForm.txtPostNumber.Text.Trim()))
                {
                    // Postal code is checked only when it is not blank. It fails on its own with
                    // an immediate return, unlike the three phone-style fields below, which are
                    // collected into one message.
                    if (stringUtil.CheckPostCodeString(parentForm.txtPostNumber.Text.Trim()) == false)
                    {
                        parentForm.txtPostNumber.BackColor = System.Drawing.Color.Red;
                        DialogMessage.ShowWarningMessage("入力された郵便番号が正しくありません。", "", parentForm.Text);
                        base.controlFlg = false;
                        return;
                    }
                }

                //電話番号
                if (!string.IsNullOrEmpty(parentForm.txtContactInformationTel.Text.Trim()))
                {
                    // Telephone, fax and other contact all use the same telephone-number format
                    // check. errFlag is false on entry here because the earlier gate returned, so
                    // any true value now means a contact field failed.
                    if (stringUtil.CheckTelNumberString(parentForm.txtContactInformationTel.Text.Trim()) == false)
                    {
                        parentForm.txtContactInformationTel.BackColor = System.Drawing.Color.Red;
                        errFlag = true;
                    }
                }
                //FAX番号
                if (!string.IsNullOrEmpty(parentForm.txtContactInformationFax.Text.Trim()))
                {
                    if (stringUtil.CheckTelNumberString(parentForm.txtContactInformationFax.Text.Trim()) == false)
                    {
                        parentForm.txtContactInformationFax.BackColor = System.Drawing.Color.Red;
                        errFlag = true;
                    }
                }
                //その他連絡先
                if (!string.IsNullOrEmpty(parentForm.txtContactInformationEtc.Text.Trim()))
                {
                    if (stringUtil.CheckTelNumberString(parentForm.txtContactInformationEtc.Text.Trim()) == false)
                    {
                        parentForm.txtContactInformationEtc.BackColor = System.Drawing.Color.Red;
                        errFlag = true;
                    }
                }

                //エラーフラグを判定
                if (errFlag == true)
                {
                    // This gate covers all three contact fields with one message.
                    DialogMessage.ShowWarningMessage("入力された電話番号が正しくありません。", "", parentForm.Text);
                    base.controlFlg = false;
                    return;
                }

                //会計期(年)
                if (!string.IsNullOrEmpty(parentForm.txtAccountingPeriodYear.Text.Trim()))
                {
                    // The five period values must be digits only, each checked only when
                    // non-blank. The range checks below call int.Parse and rely on passing this
                    // gate first.
                    if (stringUtil.CheckNumString(parentForm.txtAccountingPeriodYear.Text.Trim()) == false)
                    {
                        parentForm.txtAccountingPeriodYear.BackColor = System.Drawing.Color.Red;
                        errFlag = true;
                    }
                }

                //会計期(月)
                if (!string.IsNullOrEmpty(parentForm.txtAccountingPeriodMonth.Text.Trim()))
                {
                    if (stringUtil.CheckNumString(parentForm.txtAccountingPeriodMonth.Text.Trim()) == false)
                    {
                        parentForm.txtAccountingPeriodMonth.BackColor = System.Drawing.Color.Red;
                        errFlag = true;
                    }
                }

                //会計期(日)
                if (!string.IsNullOrEmpty(parentForm.txtAccountingPeriodDay.Text.Trim()))
                {
                    if (stringUtil.CheckNumString(parentForm.txtAccountingPeriodDay.Text.Trim()) == false)
                    {
                        parentForm.txtAccountingPeriodDay.BackColor = System.Drawing.Color.Red;
                        errFlag = true;
                    }
                }

                //期
                if (!string.IsNullOrEmpty(parentForm.txtPeriod.Text.Trim()))
                {
                    if (stringUtil.CheckNumString(parentForm.txtPeriod.Text.Trim()) == false)
                    {
                        parentForm.txtPeriod.BackColor = System.Drawing.Color.Red;
                        errFlag = true;
                    }
                }

                //締め日
                if (string.IsNullOrEmpty(parentForm.txtClosingDate.Text.Trim()) == false)
                {
                    if (stringUtil.CheckNumString(parentForm.txtClosingDate.Text.Trim()) == false)
                    {
                        parentForm.txtClosingDate.BackColor = System.Drawing.Color.Red;
                        errFlag = true;
                    }
                }

                //エラーフラグを判定
                if (errFlag == true)
                {
                    // This gate rejects non-numeric period values.
                    DialogMessage.ShowWarningMessage("数値のみ入力可能です。", "", parentForm.Text);
                    base.controlFlg = false;
                    return;
                }

                if (!string.IsNullOrEmpty(parentForm.txtAccountingPeriodMonth.Text.Trim()))
                {
                    // Month must be 1 to 12, e.g. "13" or "0" is rejected.
                    if (int.Parse(parentForm.txtAccountingPeriodMonth.Text.Trim()) < 1 ||
                        12 < int.Parse(parentForm.txtAccountingPeriodMonth.Text.Trim()))
                    {
                        parentForm.txtAccountingPeriodMonth.BackColor = System.Drawing.Color.Red;
                        DialogMessage.ShowWarningMessage("会計期(月)は1～12の範囲で入力してください。", "", parentForm.Text);
                        base.controlFlg = false;
                        return;
                    }
                }

                if (!string.IsNullOrEmpty(parentForm.txtAccountingPeriodDay.Text.Trim()))
                {
                    // Day is limited to 1 to 31 regardless of month; whether the day exists in
                    // that month is left to the combined date check below.
                    if (int.Parse(parentForm.txtAccountingPeriodDay.Text.Trim()) < 1 ||
                        31 < int.Parse(parentForm.txtAccountingPeriodDay.Text.Trim()))
                    {
                        parentForm.txtAccountingPeriodDay.BackColor = System.Drawing.Color.Red;
                        DialogMessage.ShowWarningMessage("会計期(日)は1～31の範囲で入力してください。", "", parentForm.Text);
                        base.controlFlg = false;
                        return;
                    }
                }

                if (!string.IsNullOrEmpty(parentForm.txtPeriod.Text.Trim()))
                {
                    // Period has only a lower bound of 1.
                    if (int.Parse(parentForm.txtPeriod.Text.Trim()) < 1)
                    {
                        parentForm.txtPeriod.BackColor = System.Drawing.Color.Red;
                        DialogMessage.ShowWarningMessage("会計期は1以上を入力してください。", "", parentForm.Text);
                        base.controlFlg = false;
                        return;
                    }
                }

                if (!string.IsNullOrEmpty(parentForm.txtClosingDate.Text.Trim()))
                {
                    // Closing day must be 1 to 31.
                    if (int.Parse(parentForm.txtClosingDate.Text.Trim()) < 1 ||
                        31 < int.Parse(parentForm.txtClosingDate.Text.Trim()))
                    {
                        parentForm.txtClosingDate.BackColor = System.Drawing.Color.Red;
                        DialogMessage.ShowWarningMessage("締め日は1～31の範囲で入力してください。", "", parentForm.Text);
                        base.controlFlg = false;
                        return;
                    }
                }

                // The condition is true when any of year, month or day is non-blank. By now the
                // required checks mean all three are filled, e.g. "2024", "4" and "1" build
                // "2024/4/1". Only the day box is marked when the combined date fails.
                if (((string.IsNullOrEmpty(parentForm.txtAccountingPeriodYear.Text.Trim())) &&
                     (string.IsNullOrEmpty(parentForm.txtAccountingPeriodMonth.Text.Trim()))) == false ||
                    (string.IsNullOrEmpty(parentForm.txtAccountingPeriodDay.Text.Trim())) == false)
                {
                    DateTimeUtil dateTimeUtil = new DateTimeUtil();
                    string chkDate = parentForm.txtAccountingPeriodYear.Text.Trim() + "/" + parentForm.txtAccountingPeriodMonth.Text.Trim() + "/" + parentForm.txtAccountingPeriodDay.Text.Trim();
                    if (dateTimeUtil.CheckDateFormat(chkDate) == false)
                    {
                        parentForm.txtAccountingPeriodDay.BackColor = System.Drawing.Color.Red;
                        DialogMessage.ShowWarningMessage("日付入力項目に入力された値が正しくありません。", "", parentForm.Text);
                        base.controlFlg = false;
                        return;
                    }
                }

                #region 同名チェック

                //資金繰り名の入力値と同じ名称がないかチェック（資金繰り名が入力可能な場合）
                if (parentForm.txtFundingName.Enabled == true)
                {
                    //入力テキストボックスが使用可能の場合
                    if (string.IsNullOrEmpty(parentForm.txtFundingName.Text.Trim()) == false)
                    {
                        //データベースクラスのインスタンス化
                        InitialSetting_DB initialSetting_DB = new InitialSetting_DB();
                        // The duplicate check runs only while txtFundingName is enabled. The load
                        // class disables it when a funding name is already stored, so an existing
                        // name is not checked again. The query also receives the management
                        // number.
                        initialSetting_DB.FundingName = parentForm.txtFundingName.Text.Trim();
                        initialSetting_DB.ManagementNumber = parentForm.txtManagementNumber.Text.Trim();

                        initialSetting_DB.getSameFundingNameCnt();
                        using (DataSet dataSet = initialSetting_DB.dataSet)
                        {
                            // Any count above zero rejects the name.
                            if (int.Parse(dataSet.Tables[0].Rows[0]["CNT"].ToString()) > 0)
                            {
                                parentForm.txtFundingName.BackColor = System.Drawing.Color.Red;
                                DialogMessage.ShowWarningMessage("すでに同じ名前の資金繰り名が登録されています。\r\n異なる資金繰り名を入力してください。", "", parentForm.Text);
                                base.controlFlg = false;
                                return;
                            }
                        }
                    }
                }

                #endregion 同名チェック

                #endregion 入力チェック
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
            // Reaching MainProcess assumes InitialProcess passed, so the date and number fields
            // are already validated.
            try
            {
                //基底クラスの主処理を実行
                base.MainProcess();

                #region 登録処理

                #region 項目取得

                //会社ヘッダ情報セット
                Data.CompanyInfomation_Data companyInfomation_Data = new Data.CompanyInfomation_Data();
                // The management number is copied as displayed, with leading zeros; every other
                // field is trimmed.
                companyInfomation_Data.ManagementNumber = parentForm.txtManagementNumber.Text;
                companyInfomation_Data.CompanyName = parentForm.txtCompanyName.Text.Trim();
                companyInfomation_Data.PostNumber = parentForm.txtPostNumber.Text.Trim();
                companyInfomation_Data.Address1 = parentForm.txtLocation.Text.Trim();
                companyInfomation_Data.Address2 = parentForm.txtBuildingName.Text.Trim();
                companyInfomation_Data.Contact1 = parentForm.txtContactInformationTel.Text.Trim();
                companyInfomation_Data.Contact2 = parentForm.txtContactInformationFax.Text.Trim();
                companyInfomation_Data.Contact3 = parentForm.txtContactInformationEtc.Text.Trim();

                companyInfomation_Data.FundingName = parentForm.txtFundingName.Text.Trim();

                // The accounting date is set only when all three parts are present. DateTime.Parse
                // reads "year/month/day" using the current culture.
                if (!string.IsNullOrEmpty(parentForm.txtAccountingPeriodYear.Text.Trim()) &&
                    !string.IsNullOrEmpty(parentForm.txtAccountingPeriodMonth.Text.Trim()) &&
                    !string.IsNullOrEmpty(parentForm.txtAccountingPeriodDay.Text.Trim()))
                {
                    companyInfomation_Data.AccountingPeriodDate = DateTime.Parse(parentForm.txtAccountingPeriodYear.Text.Trim() + "/" +
                                                                                 parentForm.txtAccountingPeriodMonth.Text.Trim() + "/" +
                                                                                 parentForm.txtAccountingPeriodDay.Text.Trim());
                }

                companyInfomation_Data.AccountingPeriod = parentForm.txtPeriod.Text.Trim();
                companyInfomation_Data.ClosingDate = parentForm.txtClosingDate.Text.Trim();

                // The current month is stored as "0" and the previous month as "1". If neither
                // radio is checked, the value is left unset.
                if (parentForm.radCurrentMonth.Checked == true)
                {
                    companyInfomation_Data.ClosingDateClassification = 0.ToString();
                }
                if (parentForm.radPreMonth.Checked == true)
                {
                    companyInfomation_Data.ClosingDateClassification = 1.ToString();
                }

                string LockRewriteFlg = "";
                string ScreenSize = "";
                string DataMonthSwitch = "";
                // The lock flag is inverted: checking chkNotLock stores "0", leaving it clear
                // stores "1".
                if (parentForm.chkNotLock.Checked == true)
                {
                    LockRewriteFlg = "0";
                }
                else
                {
                    LockRewriteFlg = "1";
                }
                // These codes mirror how the load class reads the screen-size setting ("0"
                // default, "1" maximised, "2" minimised) and the month-expansion setting ("0"
                // expand, "1" not expand).
                if (parentForm.radScreenSizeDef.Checked == true)
                {
                    ScreenSize = "0";
                }
                if (parentForm.radScreenSizeMax.Checked == true)
                {
                    ScreenSize = "1";
                }
                if (parentForm.radScreenSizeMin.Checked == true)
                {
                    ScreenSize = "2";
                }
                if (parentForm.radExpand.Checked == true)
                {
                    DataMonthSwitch = "0";
                }
                if (parentForm.radNotExpand.Checked == true)
                {
                    DataMonthSwitch = "1";
                }

                #endregion 項目取得

                #region データ更新

                //会社ヘッダ情報登録・更新
                //データベースクラスのインスタンス化
                InitialSetting_DB initialSetting_DB = new InitialSetting_DB();

                // The add-item rows are built before the transaction opens and are inserted only
                // after the funding ID is known.
                List<Data.AddItem_Data> _addItem_Datas = new List<Data.AddItem_Data>();

                // Subject IDs start at 26, and 60 iterations cover subjects 26 through 85.
                int SubjectID = 26;
                //期変更

                if ((chgPeriodFlg == true) || 
                    (StaticDataCommon.processMode == ProcessMode.createMode))
                {
                    // Each row starts unnamed and unflagged. The FundingNameID taken from static
                    // state here is replaced by the saved funding ID before insertion.
                    for (int i = 0; i < 60; i++)
                    {
                        Data.AddItem_Data _addItem_Data = new Data.AddItem_Data();
                        _addItem_Data.ManagementNumber = parentForm.txtManagementNumber.Text;
                        _addItem_Data.FundingNameID = StaticDataCommon.FundingNameID;
                        _addItem_Data.SubjectID = SubjectID;
                        _addItem_Data.AddItemFlg = false;
                        _addItem_Data.AddItemName = "";
                        SubjectID++;
                        _addItem_Datas.Add(_addItem_Data);
                    }
                }
                
                //複数管理の登録の場合はchgPeriodFlgをtrueにする
                if ((StaticDataCommon.MultiManagemente == true) && 
                    (StaticDataCommon.processMode == ProcessMode.createMode))
                {
                    // Multi-management creation forces the flag true after the list is built. The
                    // list itself already exists because create mode is part of its condition; the
                    // flag makes the funding-name insert below run.
                    chgPeriodFlg = true;
                }

                if ((StaticDataCommon.MultiManagemente == true) && 
                    (StaticDataCommon.processMode == ProcessMode.deleteMode))
                {
                    //トランザクションの開始
                    DbCls.TranStart();
                    // The delete path only marks the company row through
                    // UpdateCompanyInfomationDeleteON; settings and add items are not touched.
                    initialSetting_DB.companyInfomation_Data = companyInfomation_Data;
                    initialSetting_DB.UpdateCompanyInfomationDeleteON();
                    //コミット
                    DbCls.Commit();
                }
                else
                {
                    //トランザクションの開始
                    DbCls.TranStart();
                    initialSetting_DB.companyInfomation_Data = companyInfomation_Data;
                    // The database class receives the same flag that decides the funding-name
                    // insert below.
                    initialSetting_DB.chgPeriodFlg = chgPeriodFlg;

                    if (chgPeriodFlg == true)
                    {
                        if (string.IsNullOrEmpty(companyInfomation_Data.FundingName) == false)
                        {
                            // Inserting a funding name returns its new ID, which both the company
                            // row and the add items use. With an empty name, no insert happens and
                            // the ID is not assigned here.
                            companyInfomation_Data.FundingNameID = initialSetting_DB.InsertFundingName();
                        }
                    }
                    else
                    {
                        // Without a period change, a non-positive ID falls back to the one the
                        // load class kept in StaticDataCommon.FundingNameID.
                        if (companyInfomation_Data.FundingNameID <= 0)
                        {
                            companyInfomation_Data.FundingNameID = StaticDataCommon.FundingNameID;
                        }
                    }

                    // This is an upsert by affected-row count: the update runs first, and an
                    // insert follows when it changes 0 rows.
                    if (initialSetting_DB.UpdateCompanyInfomation() <= 0)
                    {
                        initialSetting_DB.InsertCompanyInfomation();
                    }

                    //システム設定登録・更新
                    FinancialConditionManagementSystemCommon.DB.Common_DB common_DB = new FinancialConditionManagementSystemCommon.DB.Common_DB();
                    FinancialConditionManagementSystemCommon.Data.SystemSetting_Data systemSetting_Data = new FinancialConditionManagementSystemCommon.Data.SystemSetting_Data();

                    // Classification "0" stores the lock flag under the program name
                    // "InitialSetting", using the same update-then-insert rule.
                    systemSetting_Data.SystemSettingClassification = "0";
                    systemSetting_Data.SystemSettingValue = LockRewriteFlg;
                    systemSetting_Data.ProgramName = "InitialSetting";
                    common_DB.systemSetting_Data = systemSetting_Data;
                    if (common_DB.UpdateSystemSetting() <= 0)
                    {
                        common_DB.InsertSystemSetting();
                    }

                    // Classification "1" stores the screen size.
                    systemSetting_Data.SystemSettingClassification = "1";
                    systemSetting_Data.SystemSettingValue = ScreenSize;
                    systemSetting_Data.ProgramName = "InitialSetting";
                    common_DB.systemSetting_Data = systemSetting_Data;
                    if (common_DB.UpdateSystemSetting() <= 0)
                    {
                        common_DB.InsertSystemSetting();
                    }
                    // Classification "2" stores the month-expansion choice.
                    systemSetting_Data.SystemSettingClassification = "2";
                    systemSetting_Data.SystemSettingValue = DataMonthSwitch;
                    if (common_DB.UpdateSystemSetting() <= 0)
                    {
                        common_DB.InsertSystemSetting();
                    }

                    //追加科目データ
                    foreach (Data.AddItem_Data _addItem_Data in _addItem_Datas)
                    {
                        // Add items are written only when a funding ID is known. For a new funding
                        // ID of 5, 60 rows with subjects 26 to 85 and funding ID 5 are inserted;
                        // an ID of 0 writes none.
                        if (companyInfomation_Data.FundingNameID != 0)
                        {
                            _addItem_Data.FundingNameID = companyInfomation_Data.FundingNameID;

                            initialSetting_DB.addItem_Data = _addItem_Data;
                            initialSetting_DB.InsertAddIndex();
                        }
                    }
                    //コミット
                    DbCls.Commit();

                    // After the commit, the saved number becomes the current company, e.g.
                    // "000013" is stored as 13.
                    StaticDataCommon.ManagementNumber = int.Parse(parentForm.txtManagementNumber.Text);

                }

                #endregion データ更新

                #endregion 登録処理
            }
            catch
            {
                //ロールバック
                DbCls.Rollback();

                //エラーをスローする
                throw;
            }
        }

        #endregion 主処理

        #region 後処理

        /// <summary>
        /// 後処理
        /// </summary>
        public override void PostProcess()
        {
            // PostProcess shows the completion message.
            try
            {
                //基底クラスの後処理を実行
                base.PostProcess();

                // The same mode test as MainProcess chooses between the delete and registration
                // completion messages.
                if ((StaticDataCommon.MultiManagemente == true) && (StaticDataCommon.processMode == ProcessMode.deleteMode))
                {
                    //終了ダイアログ
                    DialogMessage.ShowInfoMessage("削除が完了しました。", "", parentForm.Text);
                }
                else
                {
                    //終了ダイアログ
                    DialogMessage.ShowInfoMessage("登録が完了しました。", "", parentForm.Text);
                }
            }
            catch
            {
                //エラーをスローする
                throw;
            }
        }

        #endregion 後処理

        #endregion メソッド
    }
}
