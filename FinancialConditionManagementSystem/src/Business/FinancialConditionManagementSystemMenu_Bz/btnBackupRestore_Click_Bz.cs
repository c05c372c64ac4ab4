/*
 * Holds the click processes of the main menu plus a shared helper. They open the backup/restore,
 * display-settings and funding-sheet dialogs modally over the menu, and import a holiday calendar
 * file into the database. They also delete the selected funding table with its related records in
 * one transaction, rebind the funding-name list, and close either the menu or the whole
 * application. A check that fails clears controlFlg and returns. Shared state such as the backup
 * mode, process mode and selected funding ID lives in StaticDataCommon.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Milestone;
using Milestone.Business;
using Milestone.Dialog;
using Milestone.DB;
using Milestone.Utility;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystem.Business;
using FinancialConditionManagementSystem.DB;
using FinancialConditionManagementSystemCommon.Business;

namespace FinancialConditionManagementSystem.Business.FinancialConditionManagementSystemMenu_Bz
{
    /// <summary>
    ///
    /// </summary>
    public class btnBackupRestore_Click_Bz : FinancialConditionManagementSystemCommon.Business.ControlProcessCommon
    {

        /// <summary>
        /// Passed on to the backup/restore form; when false, the menu's Shown process is rerun
        /// after the form closes.
        /// </summary>
        public bool restoreFlg { get; set; }

        public FinancialConditionManagementSystemMenu parentForm { get; set; }

        /// <summary>
        ///
        /// </summary>
        public btnBackupRestore_Click_Bz()
        {

        }

        /// <summary>
        /// メイン処理
        /// </summary>
        public override void MainProcess()
        {
            try
            {
                // メイン処理
                base.MainProcess();

                // The shared backup mode is set to Menu before the form is created and shown.
                FinancialConditionManagementSystemCommon.Business.StaticDataCommon.BackupRestoreMode = FinancialConditionManagementSystemCommon.Business.BackupRestoreMode.Menu;

                //バックアップ・リストア画面を開く
                BackupRestore form = new BackupRestore();
                form.restoreFlg = this.restoreFlg;
                // Shown modally with the menu as owner, then disposed, since a modal form is not
                // disposed when it closes.
                form.ShowDialog(this.parentForm);
                form.Dispose();

                //リストア以外の場合は画面制御を行う
                if (!restoreFlg)
                {
                    FinancialConditionManagementSystemMenu_Shown_Bz FinancialConditionManagementSystemMenu_Shown_Bz = new FinancialConditionManagementSystemMenu_Shown_Bz();
                    FinancialConditionManagementSystemMenu_Shown_Bz.parentForm = this.parentForm;
                    FinancialConditionManagementSystemMenu_Shown_Bz.ControlProsess();

                }

            }
            catch
            {
                throw;
            }
        }
    }

    /// <summary>
    ///
    /// </summary>
    public class btnDelete_Click_Bz : FinancialConditionManagementSystemCommon.Business.ControlProcessCommon
    {
        /// <summary>
        /// The menu form: its title heads the messages, and its funding-name combo and delete
        /// button are refreshed after a delete.
        /// </summary>
        public FinancialConditionManagementSystemMenu parentForm { get; set; }



        /// <summary>
        ///
        /// </summary>
        public btnDelete_Click_Bz()
        {

        }

        /// <summary>
        /// 初期処理
        /// </summary>
        public override void InitialProcess()
        {
            try
            {
                //初期化処理
                base.InitialProcess();

                // The delete goes ahead only when processMode is Edit; any other mode shows the
                // in-use warning and stops.
                if (FinancialConditionManagementSystemCommon.Business.StaticDataCommon.processMode != FinancialConditionManagementSystemCommon.Business.ProcessMode.Edit)
                {
                    DialogMessage.ShowWarningMessage("選択された資金繰り表名は、現在編集中の資金繰り表のため削除できません。", "", parentForm.Text);
                    this.controlFlg = false;
                    return;
                }

                //選択対象資金繰り表名の削除前確認 OKの場合は進む。
                if (DialogMessage.ShowConfirmDialog("削除された資金繰り表名は復元できません。\r\nこの操作を行う前にバックアップを行ってください。\r\n削除処理をつづけますか？", "", parentForm.Text) == System.Windows.Forms.DialogResult.No)
                {
                    this.controlFlg = false;
                    return;
                }

                if (DialogMessage.ShowConfirmDialog("削除された資金繰り表名の内容は閲覧できなくなります。\r\n削除してよろしいですか？", "", parentForm.Text) == System.Windows.Forms.DialogResult.No)
                {
                    this.controlFlg = false;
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
        public override void MainProcess()
        {
            try
            {
                //メイン処理
                base.MainProcess();
                FinancialConditionManagementSystemMenu_DB fcmsMenu_DB = new FinancialConditionManagementSystemMenu_DB();

                // All seven deletes share one transaction, so they commit together; any exception
                // rolls every one of them back and is rethrown. None of them receives an argument
                // here.
                Milestone.DB.DbCls.TranStart();

                //資金繰り表名情報を削除
                fcmsMenu_DB.DeleteFundingName();

                //資金繰り表情報を削除
                fcmsMenu_DB.DeleteFunding();

                //販売支払管理表情報を削除
                fcmsMenu_DB.DeleteSalesPaymentManagement();

                //手形集金表情報を削除
                fcmsMenu_DB.DeleteBillCollect();

                //手形支払表情報を削除
                fcmsMenu_DB.DeleteBillPayment();

                //リース・クレジット返済予定情報を削除
                fcmsMenu_DB.DeleteLeaseSimulation();

                //リース・クレジットリスト情報を削除
                fcmsMenu_DB.DeleteLeaseSimulationList();

                DbCls.Commit();

            }
            catch
            {
                DbCls.Rollback();
                throw;
            }
        }

        /// <summary>
        /// 後処理
        /// </summary>
        public override void PostProcess()
        {
            try
            {
                base.PostProcess();

                FinancialConditionManagementSystemMenu_DB fcmsMenu_DB = new FinancialConditionManagementSystemMenu_DB();

                // Reloads the remaining funding names after the delete, so the combo no longer
                // offers the removed one.
                fcmsMenu_DB.getFundingNameData();

                using (DataSet ds = fcmsMenu_DB.dataSet)
                {
                    // The combo is bound inside the loop, so with zero rows it is not rebound and
                    // FundingNameID keeps its previous value; otherwise the first row's ID becomes
                    // the selected funding ID.
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        //取得したデータをセット
                        parentForm.cmbFundingName.DataSource = ds.Tables[0];
                        parentForm.cmbFundingName.ValueMember = "FundingNameID";
                        parentForm.cmbFundingName.DisplayMember = "FundingName";

                        if (i == 0)
                        {
                            FinancialConditionManagementSystemCommon.Business.StaticDataCommon.FundingNameID =
                                Int32.Parse(ds.Tables[0].Rows[0]["FundingNameID"].ToString());
                        }
                    }


                    // Delete is enabled only while more than one funding name remains: e.g. 2 rows
                    // enable it and 1 row disables it, so the last one cannot be deleted from
                    // here.
                    if (ds.Tables[0].Rows.Count > 1)
                    {
                        parentForm.btnDelete.Enabled = true;
                    }
                    else
                    {
                        parentForm.btnDelete.Enabled = false;
                    }
                }
                // processMode returns to Select after the list is rebuilt.
                FinancialConditionManagementSystemCommon.Business.StaticDataCommon.processMode = FinancialConditionManagementSystemCommon.Business.ProcessMode.Select;

            }
            catch
            {
                throw;
            }
        }
    }

    /// <summary>
    ///祝日カレンダー取込処理
    /// </summary>
    public class btnHolidayDataInput_Click_Bz : FinancialConditionManagementSystemCommon.Business.ControlProcessCommon
    {
        /// <summary>
        /// The menu form; its title heads every message box and its cursor shows the wait state.
        /// </summary>
        public FinancialConditionManagementSystemMenu parentForm { get; set; }

        /// <summary>
        ///
        /// </summary>
        public btnHolidayDataInput_Click_Bz()
        {

        }

        /// <summary>
        /// 主処理
        /// </summary>
        public override void MainProcess()
        {
            try
            {

                base.MainProcess();

                //OpenFileDialogクラスのインスタンスを作成
                OpenFileDialog ofd = new OpenFileDialog();

                //タイトルを設定する
                ofd.Title = "取り込む祝日データファイルを選択してください";

                //すべてのファイルを表示する
                ofd.Filter = "すべてのファイル(*.*)|*.*";

                //ダイアログボックスを閉じる前に現在のディレクトリを復元するようにする
                ofd.RestoreDirectory = true;

                //ダイアログを表示する
                if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                {
                    // Cancel stops before the cursor changes; the finally block still sets it to
                    // Default.
                    controlFlg = false;
                    return;
                }

                string FileName = ofd.FileName;

                // The wait cursor stays until the finally block, which runs on every exit path,
                // including the early returns below.
                parentForm.Cursor = Cursors.WaitCursor;

                //ファイルOPEN
                FileUtil fileU = new FileUtil();
                // The whole file is read as UTF-8 lines and closed before any check, so validation
                // works on the list in memory.
                fileU.OpenTxtFile(FileName, "R", System.Text.Encoding.UTF8);
                //読込
                System.Collections.Generic.List<string> lstLine = fileU.ReadLine();
                fileU.CloseTxtFile();

                // CSVの内容のチェック（年月日をパースして文字列分割数が3以上だったらNG、ファイルの最初がパースできなかたらNG）
                bool isCheck = false;
                // The first list entry is the year, and every later entry must be date,name. More
                // than two comma fields, or a first field that DateTime.Parse rejects, marks the
                // file invalid. E.g. "date,name" splits into 2 fields and passes, while
                // "date,name,extra" splits into 3 and fails.
                for (int i = 1; i < lstLine.Count; i++)
                {
                    string data = lstLine[i];
                    string[] array = data.Split(',');

                    if (array.Length > 2) { isCheck = true; break; }

                    try
                    {
                        var parsedDate = DateTime.Parse(array[0]);
                    }
                    catch { isCheck = true; break; }
                }

                try
                {
                    // The first entry must be a year: it is completed with /01/01 and must then
                    // parse as a date, so text that is not a year fails here.
                    var parsedYear = DateTime.Parse(lstLine[0] + "/01/01");
                }
                catch { isCheck = true; }

                if (isCheck)
                {
                    DialogMessage.ShowWarningMessage("取り込み対象のファイルが、祝日カレンダーファイルでは無い可能性があります。\r\n祝日カレンダーファイルを確認し、もう一度取り込みなおしてください。", "", parentForm.Text);
                    controlFlg = false;
                    return;
                }

                // DBクラスの生成
                FinancialConditionManagementSystemMenu_DB fcmsMenu_DB = new FinancialConditionManagementSystemMenu_DB();
                // The year text goes to the DB object before DeleteHolidayCalendar, which runs in
                // the same transaction as the inserts.
                fcmsMenu_DB.deleteHolidayYear = lstLine[0];


                // データDBにセット
                try
                {
                    // The delete and the inserts commit together. A failure anywhere rolls
                    // everything back and shows the same invalid-file warning instead of
                    // rethrowing. One such failure is an entry with no comma, where array[1] does
                    // not exist.
                    DbCls.TranStart();

                    fcmsMenu_DB.DeleteHolidayCalendar();


                    for (int i = 1; i < lstLine.Count; i++)
                    {
                        var data = lstLine[i];

                        M_HolidayCalendar_Data bankStandardData = new M_HolidayCalendar_Data();

                        var array = data.Split(',');

                        // The date is stored as DateTime.ToString text, in the current culture's
                        // default format.
                        bankStandardData.Holiday = DateTime.Parse(array[0]).ToString();
                        // Names longer than 40 characters are cut to their first 40, e.g. a
                        // 45-character name loses its last 5.
                        if (array[1].Length > 40)
                        {
                            bankStandardData.HolidayName = array[1].Substring(0, 40);
                        }
                        else
                        {
                            bankStandardData.HolidayName = array[1];
                        }

                        fcmsMenu_DB.m_HolidayCalendar_Data = bankStandardData;
                        fcmsMenu_DB.InsertHolidayCalendar();
                    }

                    // Commit is reached only after every entry has been inserted.
                    DbCls.Commit();
                }
                catch
                {
                    DbCls.Rollback();
                    DialogMessage.ShowWarningMessage("取り込み対象のファイルが、祝日カレンダーファイルでは無い可能性があります。\r\n祝日カレンダーファイルを確認し、もう一度取り込みなおしてください。", "", parentForm.Text);
                    controlFlg = false;
                    return;
                }

                // Three rounds of a 100 ms sleep plus DoEvents, about 300 ms in all, let the form
                // process pending messages before the completion message appears.
                for (int i = 0; i < 3; i++)
                {
                    System.Threading.Thread.Sleep(100);
                    System.Windows.Forms.Application.DoEvents();
                }
                //読込終了
                DialogMessage.ShowInfoMessage("祝日カレンダー取込が完了しました。", "", parentForm.Text);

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

    }

    /// <summary>
    /// 表示条件設定画面
    /// </summary>
    public class btnDispsetting_Click_Bz : FinancialConditionManagementSystemCommon.Business.ControlProcessCommon
    {

        public FinancialConditionManagementSystemMenu parentForm { get; set; }

        public btnDispsetting_Click_Bz()
        {

        }

        /// <summary>
        /// メイン処理
        /// </summary>
        public override void MainProcess()
        {
            try
            {
                // メイン処理
                base.MainProcess();

                //表示条件設定画面を開く
                DispSetting form = new DispSetting();
                // Opened modally over the menu and disposed after it closes; no result is read
                // back.
                form.ShowDialog(this.parentForm);
                form.Dispose();

            }
            catch
            {
                throw;
            }
        }
    }

    /// <summary>
    /// 終了
    /// </summary>
    public class btnEnd_Click_Bz : FinancialConditionManagementSystemCommon.Business.ControlProcessCommon
    {

        public FinancialConditionManagementSystemMenu parentForm { get; set; }


        /// <summary>
        /// 
        /// </summary>
        public btnEnd_Click_Bz()
        {

        }

        /// <summary>
        /// メイン処理
        /// </summary>
        public override void MainProcess()
        {
            try
            {
                //メイン処理
                base.MainProcess();

                // With MultiManagemente set, only this menu form closes; otherwise
                // Application.Exit ends the whole application.
                if (StaticDataCommon.MultiManagemente)
                {
                    parentForm.Close();
                }
                else
                {
                    System.Windows.Forms.Application.Exit();
                }
            }
            catch
            {
                throw;

            }
        }
    }

    /// <summary>
    ///
    /// </summary>
    public class original : FinancialConditionManagementSystemCommon.Business.ControlProcessCommon
    {

        public FinancialConditionManagementSystemMenu parentForm { get; set; }


        /// <summary>
        ///
        /// </summary>
        public original()
        {

        }
    }

    /// <summary>
    /// 資金流動性表
    /// </summary>
    public class btnFundinput_Click_Bz : FinancialConditionManagementSystemCommon.Business.ControlProcessCommon
    {
        public FinancialConditionManagementSystemMenu parentForm { get; set; }



        /// <summary>
        ///
        /// </summary>
        public btnFundinput_Click_Bz()
        {

        }

        /// <summary>
        /// メイン処理
        /// </summary>
        public override void MainProcess()
        {
            try
            {
                //メイン処理
                base.MainProcess();


                // A new contents object with data ID Menu is handed to the funding sheet; no state
                // from other screens is passed along.
                Contents_Data contents_Data = new Contents_Data();
                contents_Data.dataID = DataID.Menu;

                FundingSheet form = new FundingSheet();
                form.contents_Data = contents_Data;
                form.ShowDialog(this.parentForm);
                form.Dispose();
            }
            catch
            {
                throw;
            }
        }
    }
    public class FinancialConditionManagementSystemMenu_Common_Bz : FinancialConditionManagementSystemCommon.Business.ControlProcessCommon
    {
        public FinancialConditionManagementSystemMenu parentForm { get; set; }

        /// <summary>
        /// Returns true only when the first row's CNT parses to a number above zero. No rows, or a
        /// count of 0, give false, and a non-numeric CNT makes Int32.Parse throw.
        /// </summary>
        public bool isFundingData()
        {
            try
            {
                bool result = false;
                FinancialConditionManagementSystemMenu_DB fcmsMenu_DB = new FinancialConditionManagementSystemMenu_DB();
                //Gets the funding data.
                fcmsMenu_DB.getFundingDataCount();

                using (DataSet ds = fcmsMenu_DB.dataSet)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        if (Int32.Parse(ds.Tables[0].Rows[0]["CNT"].ToString()) > 0)
                        {
                            result = true;
                        }
                        else
                        {
                            result = false;
                        }
                    }
                }
                return result;
            }
            catch
            {
                throw;
            }
        }

        public FinancialConditionManagementSystemMenu_Common_Bz()
        {

        }
    }
}
