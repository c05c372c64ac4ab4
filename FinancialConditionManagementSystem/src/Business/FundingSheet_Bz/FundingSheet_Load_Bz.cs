/*
 * Builds and fills the funding sheet screen in the three stages of the ControlProcessCommon base
 * class. InitialProcess locks and clears the first spread sheet, writes subject names from
 * StaticDataCommon.SubjectListData, and applies the window state and column layout read from
 * system settings. MainProcess picks the period to show and has FundingSheet_Common_Bz fill the
 * period range, totals, funding data, carry amount, confirmation state and deposit balance.
 * PostProcess then sets which buttons are usable, applies column locks, clears the bill rows when
 * that feature is off, and shows or hides the additional item rows.
 */
using System;
using FinancialConditionManagementSystemCommon.Data;
using System.Data;
using FinancialConditionManagementSystemCommon.Business;
using System.Diagnostics;
using System.Windows.Forms;
using Milestone.Dialog;
using FinancialConditionManagementSystem.DB;

namespace FinancialConditionManagementSystem.Business.FundingSheet_Bz
{
    public class FundingSheet_Load_Bz : ControlProcessCommon
    {
        public Forms.FundingSheet parentForm { get; set; }
        public Data.Contents_Data contents_Data { get; set; }

        /// <summary>
        /// 初期処理
        /// </summary>
        public override void InitialProcess()
        {
            // Each catch only rethrows with a bare throw, so the original stack trace reaches the
            // caller.
            try
            {
                base.InitialProcess();
                //読み取り専用
                FarPoint.Win.Spread.SheetView sv = parentForm.spdFundingList.Sheets[0];
                sv.AutoCalculation = true;
                // With Protect on, only cells whose Locked flag is true refuse input. The default
                // styles are unlocked first and then every row is locked, so the whole sheet
                // starts read-only.
                sv.Protect = true;

                sv.RowHeader.DefaultStyle.Locked = false;
                sv.ColumnHeader.DefaultStyle.Locked = false;
                sv.DefaultStyle.Locked = false;

                //スプレッド全行をロックする
                for (int i = 0; i < sv.RowCount; i++)
                {
                    sv.Rows[i].Locked = true;
                }

                //列クリア(先頭列を除く)
                for (int i = 1; i < sv.ColumnCount-1; i++)
                {
                    // Only row 0 is cleared here, from column 1 up to but not including the last
                    // column.
                    sv.Cells[0, i].Text = "";
                }
                        
                //今月の保管金口座残高以外の月次集計列をクリア
                //各科目のループ
                for (int i = 0; i < sv.RowCount; i++)
                {

                    //科目のループ（必要な科目を取得するまで）
                    for (int j = 0; j < FinancialConditionManagementSystemCommon.Business.StaticDataCommon.SubjectListData.GetLength(0); j++)
                    {
                        // Column 1 of SubjectListData holds the sheet row of each subject, so only
                        // rows that belong to a listed subject are cleared.
                        if (i == int.Parse(FinancialConditionManagementSystemCommon.Business.StaticDataCommon.SubjectListData[j, 1]))
                        {
                            //列のループ
                            for (int k = 1; k < sv.ColumnCount - 2; k++)
                            {
                                // Columns whose index is a multiple of 4 are hidden and skipped,
                                // and the next column is cleared instead. For example, at k = 4
                                // column 4 is hidden and column 5 is cleared, so those columns
                                // keep their values in subject rows.
                                if (k % 4 == 0)
                                {
                                    sv.Columns[k].Visible = false;
                                    k++;
                                }

                                sv.Cells[i, k].Text = "";
                            }
                        }
                    }
                }

                //初期表示時の資金合計を 0 にセットし、表示する。
                sv.Cells[2, 1].Text = "0";


                //期間From～toラベルをクリア
                parentForm.lblPeriodFromTo.Text = "";

                //項目名 列
                int langth = 0;

                // Each entry pairs a subject name (column 0) with its sheet row (column 1), and
                // the name goes into column 0 of that row.
                for (int i = 0; i < FinancialConditionManagementSystemCommon.Business.StaticDataCommon.SubjectListData.GetLength(0); i++)
                {
                    int rowIndex = int.Parse(FinancialConditionManagementSystemCommon.Business.StaticDataCommon.SubjectListData[i, 1]);
                    string subject = FinancialConditionManagementSystemCommon.Business.StaticDataCommon.SubjectListData[i, 0];

                    sv.Cells[rowIndex, 0].Text = subject;

                    // Only names longer than 11 characters widen column 0, to 16 pixels per
                    // character, and only when that is wider than the widest so far. A
                    // 15-character name gives a width of 240.
                    if (subject.Length > 11)
                    {
                        if (langth < (subject.Length * 16))
                        {
                            langth = subject.Length * 16;
                            sv.Columns[0].Width = langth;
                        }
                    }
                }

                //システム設定から画面の表示状態を取得
                FinancialConditionManagementSystemCommon.DB.Common_DB common_DB = new FinancialConditionManagementSystemCommon.DB.Common_DB();
                SystemSetting_Data systemSetting_Data = new SystemSetting_Data();
                // Classification "1" holds the window state. The same settings object and
                // common_DB are reused below for classification "2", so each dataSet must be read
                // right after its SelectSystemSetting call.
                systemSetting_Data.SystemSettingClassification = "1";
                common_DB.systemSetting_Data = systemSetting_Data;
                common_DB.SelectSystemSetting();
                using (DataSet windowStateDs = common_DB.dataSet)
                {
                    string windowState = "";
                    // With no stored setting the form opens in the normal state.
                    if (windowStateDs.Tables[0].Rows.Count == 0)
                    {
                        windowState = "0";
                    }
                    else
                    {
                        windowState = windowStateDs.Tables[0].Rows[0]["SystemSettingValue"].ToString();
                    }

                    // Values "0", "1" and "2" map to Normal, Maximized and Minimized. Any other
                    // value leaves the window state unchanged.
                    if (windowState == "0")
                    {
                        parentForm.WindowState = FormWindowState.Normal;
                    }
                    if (windowState == "1")
                    {
                        parentForm.WindowState = FormWindowState.Maximized;
                    }
                    if (windowState == "2")
                    {
                        parentForm.WindowState = FormWindowState.Minimized;
                    }
                }

                //システム設定から列の表示方法を取得
                systemSetting_Data.SystemSettingClassification = "2";
                common_DB.systemSetting_Data = systemSetting_Data;
                common_DB.SelectSystemSetting();
                string columnDisplay = "";
                using (DataSet columnDisplayDs = common_DB.dataSet)
                {
                    // With no stored setting the display mode defaults to "0", which shows the
                    // detail columns.
                    if (columnDisplayDs.Tables[0].Rows.Count == 0)
                    {
                        columnDisplay = "0";
                    }
                    else
                    {
                        columnDisplay = columnDisplayDs.Tables[0].Rows[0]["SystemSettingValue"].ToString();
                    }
                }

                //月ごとの明細列と集計列の表示切替
                for (int i = 0; i < sv.ColumnCount - 1; i++)
                {
                    // Months take four columns starting at column 1: three detail columns followed
                    // by one summary column. At i = 1, mode "0" shows columns 1 to 3 and hides
                    // column 4. Any other mode does the reverse.
                    if (i % 4 == 1)
                    {
                        if (columnDisplay == "0")
                        {
                            sv.Columns[i].Visible = true;
                            sv.Columns[i + 1].Visible = true;
                            sv.Columns[i + 2].Visible = true;
                            sv.Columns[i + 3].Visible = false;
                        }
                        else
                        {
                            sv.Columns[i].Visible = false;
                            sv.Columns[i + 1].Visible = false;
                            sv.Columns[i + 2].Visible = false;
                            sv.Columns[i + 3].Visible = true;
                        }
                    }
                }

            }
            catch
            {
                throw;
            }
        }

        #region メイン処理
        public override void MainProcess()
        {
            try
            {
                // The wait cursor is restored in the finally block, even when a step throws.
                parentForm.Cursor = Cursors.WaitCursor;
                base.MainProcess();

                FundingSheet_Common_Bz fundingSheet_Common_Bz = new FundingSheet_Common_Bz();
                fundingSheet_Common_Bz.parentForm = parentForm;

                //期設定プルダウンに対象年月日期の前年・当年のみの情報セット
                Debug.WriteLine("01:" + DateTime.Now.ToString() + " " + DateTime.Now.Millisecond.ToString());
                // SetPeriodDropdown fills the period dropdown and returns the period to show.
                // MainProcess then compares it with the period that contains today.
                int targetKi = fundingSheet_Common_Bz.SetPeriodDropdown();

                //期間情報テーブルから科目年月から期間情報番号を取得する
                FinancialConditionManagementSystemCommon.Business.ProcessCommon processCommon = new FinancialConditionManagementSystemCommon.Business.ProcessCommon();
                // Today's short date with its slashes removed becomes a string of digits, which is
                // passed in to look up the accounting period it falls in.
                int targetDateKi = processCommon.getAccountingPeriodFromTaregtDate(DateTime.Now.ToShortDateString().Replace("/", ""));

                //過去の期の情報を表示する際に、経理期を期間運用期にセットする
                if (targetKi > targetDateKi)
                {
                    // When the returned period is later than today's period, the dropdown is reset
                    // to today's period.
                    parentForm.cmbPeriod.Text = targetDateKi.ToString();
                }

                //表示期が設定されていないとエラーなので、値がなければ今月を再セットする
                if (parentForm.cmbPeriod.Text.Equals(targetDateKi.ToString()))
                {
                    // The period to load follows the dropdown only when the dropdown shows today's
                    // period. Otherwise the value from SetPeriodDropdown is kept.
                    targetKi = targetDateKi;
                }

                //科目期間情報をセット
                fundingSheet_Common_Bz.SetPeriodYMDFromTo(targetKi);

                //科目行の合計行をセット
                fundingSheet_Common_Bz.setTotalOfItems();

                //対象期の金融資金情報取得して各セルにセット
                if (targetKi > 0)
                {
                    // A period of 0 or less skips loading funding data, but the carry amount,
                    // confirmation and balance steps after it still run.
                    fundingSheet_Common_Bz.SetFuncdingData(targetKi);
                }

                //CFB繰越額の表示
                fundingSheet_Common_Bz.UpdateCarryAmount();

                //本日情報を取得し、入力日情報と比較して資金情報の確定済み表示をする
                fundingSheet_Common_Bz.setConfirmInfo(targetKi);

                //当月の保管金口座残高をセット
                fundingSheet_Common_Bz.setDepositCashBalance();


            }
            catch
            {
                throw;
            }
            finally
            {
                parentForm.Cursor = Cursors.Default;
            }

        }
        #endregion 

        /// <summary>
        /// セットされた初期値の表示
        /// </summary>
        public override void PostProcess()
        {
            try
            {
                base.PostProcess();
                FarPoint.Win.Spread.SheetView sv = parentForm.spdFundingList.Sheets[0];

                // This helper gets parentForm only inside the period check below, which comes
                // before its single call to SetLockColumn.
                FundingSheet_Common_Bz fundingSheet_Common_Bz = new FundingSheet_Common_Bz();

                //資金収支表入力画面ではシミュレーションボタンを非表示
                if (contents_Data.dataID != DataID.FundingSheetDataSet)
                {
                    // The simulation button stays visible only for the FundingSheetDataSet data ID
                    // and only while FundingSimuON is set.
                    parentForm.btnSimulation.Visible = false;
                }


                //表示する期がない場合
                if (parentForm.cmbPeriod.Items.Count == 0)
                {
                    // With no period to choose, every data button is disabled and the total cell
                    // at row 2, column 1 is locked. New stays enabled.
                    parentForm.btnDelete.Enabled = false;
                    parentForm.btnSimulation.Enabled = false;
                    parentForm.btnContentCopy.Enabled = false;
                    parentForm.btnConfirm.Enabled = false;
                    parentForm.btnPrint.Enabled = false;
                    sv.Cells[2, 1].Locked = true;
                }

                //履歴参照モードはボタンを使用不可
                if (FinancialConditionManagementSystemCommon.Business.StaticDataCommon.processMode == ProcessMode.Reference)
                {
                    // Reference mode disables the same buttons as the empty-period case and New as
                    // well, and locks the total cell.
                    parentForm.btnNew.Enabled = false;
                    parentForm.btnDelete.Enabled = false;
                    parentForm.btnSimulation.Enabled = false;
                    parentForm.btnContentCopy.Enabled = false;
                    parentForm.btnConfirm.Enabled = false;
                    parentForm.btnPrint.Enabled = false;
                    sv.Cells[2, 1].Locked = true;
                }


                //期が設定されている場合ロックを行う。
                if (!string.IsNullOrEmpty(parentForm.cmbPeriod.Text))
                {
                    //切替所属銀行行のロック
                    fundingSheet_Common_Bz.parentForm = parentForm;
                    // Column locks are applied only once a period is shown in the dropdown.
                    fundingSheet_Common_Bz.SetLockColumn();
                }

                //資金運用シミュレーションがOFFの場合はシミュレーションボタンを非表示
                if (!FinancialConditionManagementSystemCommon.Business.StaticDataCommon.FundingSimuON)
                {
                    parentForm.btnSimulation.Visible = false;
                }

                //収支債権債務管理がOFFの場合
                if (!FinancialConditionManagementSystemCommon.Business.StaticDataCommon.BillCollectPayON)
                {

                    //集計列にも値が入ってしまうので、収支債権債務管理の値をクリアする

                    //収支債権債務管理の行番号
                    int iBaseRowIndex = 0;
                    int iTgtRowIndex = 0;

                    //科目情報から行番号を取得
                    for (int i = 0; i < FinancialConditionManagementSystemCommon.Business.StaticDataCommon.SubjectListData.GetLength(0); i++)
                    {
                        //収支債権債務連携（収入内訳）
                        if (int.Parse(FinancialConditionManagementSystemCommon.Business.StaticDataCommon.SubjectListData[i, 3]) == (int)FinancialConditionManagementSystemCommon.Define.UpperSubjectID.BillCollect)
                        {
                            // Column 3 of SubjectListData holds the parent subject ID. If several
                            // subjects match, the last match sets the row.
                            iBaseRowIndex = int.Parse(FinancialConditionManagementSystemCommon.Business.StaticDataCommon.SubjectListData[i, 1]);
                        }

                        //収支債権債務連携（支出内訳）
                        if (int.Parse(FinancialConditionManagementSystemCommon.Business.StaticDataCommon.SubjectListData[i, 3]) == (int)FinancialConditionManagementSystemCommon.Define.UpperSubjectID.BillPay)
                        {
                            iTgtRowIndex = int.Parse(FinancialConditionManagementSystemCommon.Business.StaticDataCommon.SubjectListData[i, 1]);
                        }
                    }

                    //セットされた値をクリアする
                    for (int colIndex = 0; colIndex < sv.ColumnCount -1; colIndex++)
                    {
                        // The loop clears every column except the last, including the subject name
                        // in column 0, for both bill rows.
                        sv.Cells[iBaseRowIndex, colIndex].Text = "";
                        sv.Cells[iTgtRowIndex, colIndex].Text = "";
                    }
                }

                #region 表示する項目
                //DBから表示する項目の取得
                FundingSheet_DB mfSheetConetn_DB = new FundingSheet_DB();

                // The flag array has a fixed 60 entries. Entries with no matching result row stay
                // false, which hides their rows.
                bool[] arrDispItem = new bool[60];

                //DBコンテンツー取得
                mfSheetConetn_DB.getAddItem();
                using (DataSet aryDs = mfSheetConetn_DB.dataSet)
                {
                    for (var i = 0; i < aryDs.Tables[0].Rows.Count; i++)
                    {
                        // An empty AddItemFlg counts as false. Otherwise bool.Parse accepts only
                        // "True" or "False" in any letter case and throws on anything else.
                        if (string.IsNullOrEmpty(aryDs.Tables[0].Rows[i]["AddItemFlg"].ToString())){
                            arrDispItem[i] = false;
                        }
                        else
                        {
                            arrDispItem[i] = bool.Parse(aryDs.Tables[0].Rows[i]["AddItemFlg"].ToString());
                        }
                    }
                }

                //科目情報の追加項目から行番号を取得
                int rowPos = 26;
                // Each of the 60 flags is paired in order with SubjectListData starting at index
                // 26. For example, flag 0 shows or hides the row named in SubjectListData[26, 1].
                for (int i = 0; i < arrDispItem.Length; i++)
                {
                    int rowIndex = int.Parse(FinancialConditionManagementSystemCommon.Business.StaticDataCommon.SubjectListData[rowPos, 1]);

                    if (arrDispItem[i])
                    {
                        sv.Rows[rowIndex].Visible = true;
                    }
                    else
                    {
                        sv.Rows[rowIndex].Visible = false;
                    }

                    //行ポジション保持
                    rowPos++;
                }

                #endregion

            }
            catch
            {
                throw;
            }
        }
    }
}
