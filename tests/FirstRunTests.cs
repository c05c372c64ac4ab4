/*
 * Walks the first-run path from the initial selection through initial setting to the menu, plus
 * period change, the menu's holiday import and sheet delete, and the management list. Other test
 * classes reuse the helpers here to set up a database. Trial and MultiCompanyOption write the
 * license rows, Register and Setting drive InitialSetting either directly or as a modal answer,
 * and Menu opens the menu and pumps messages. Each test starts from cleared UI messages, zeroed
 * static IDs and an open DbCls. Answers are always queued before the click that raises the
 * dialogs, and clicks made from inside an answer are posted rather than run at once.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon.Business;
using Xunit;

namespace Tests
{
    /// <summary>
    /// 004 初回起動 (初期選択→初期設定→メニュー)、期変更、メニューの祝日取込と資金繰り表削除、管理一覧
    /// </summary>
    public class FirstRunTests : TestDb
    {
        public FirstRunTests()
        {
            Ui.Reset();
            StaticDataCommon.MultiManagemente = false;
            StaticDataCommon.ManagementNumber = 0;
            StaticDataCommon.FundingNameID = 0;
            StaticDataCommon.processMode = ProcessMode.None;
            Milestone.DB.DbCls.DbOpen();
        }

        /// <summary>試用期間の行をインストーラー自身のコードで書く (設定「DataBase File Name」をこのテストのファイルへ向ける)</summary>
        internal static void Trial(string fileName)
        {
            // The installer's code reads the database file name from its own exe config, so the
            // setting is replaced and saved before InsertTrialPeriod runs.
            Configuration config = ConfigurationManager.OpenExeConfiguration(typeof(Installer.Common.Common_DB).Assembly.Location);
            config.AppSettings.Settings.Remove(Installer.Common.CommonConst.DATABASE_FILE_NAME);
            config.AppSettings.Settings.Add(Installer.Common.CommonConst.DATABASE_FILE_NAME, fileName);
            config.Save();
            // The trial runs from today to 30 days later, both formatted as yyyy/MM/dd.
            new Installer.Common.Common_DB().InsertTrialPeriod(DateTime.Today.ToString("yyyy/MM/dd"), DateTime.Today.AddDays(30).ToString("yyyy/MM/dd"));
            // DbCls is reopened after the installer has written to the file.
            Milestone.DB.DbCls.DbOpen();
        }

        /// <summary>初期設定画面へ入力する</summary>
        private static void Fill(InitialSetting f, string company, string funding, string period)
        {
            f.txtCompanyName.Text = company;
            // If the funding box is disabled or the funding name is empty, only the company name
            // is entered. The management list tests pass an empty name this way.
            if (f.txtFundingName.Enabled && funding != "")
            {
                f.txtFundingName.Text = funding;
                f.txtAccountingPeriodYear.Text = "2024";
                f.txtAccountingPeriodMonth.Text = "4";
                f.txtAccountingPeriodDay.Text = "1";
                f.txtPeriod.Text = period;
                f.txtClosingDate.Text = "31";
            }
        }

        /// <summary>応答の中でボタンを押す (押した先で開くモーダル画面にも応答できるよう、応答の後で押す)</summary>
        internal static void Click(Button button) => button.FindForm().BeginInvoke((Action)button.PerformClick);

        /// <summary>モーダルで開いた初期設定画面へ入力して登録する応答</summary>
        internal static Action<Form> Setting(string company, string funding) => Ui.On<InitialSetting>(f =>
        {
            Fill(f, company, funding, "1");
            Click(f.btnRegistration);
        });

        /// <summary>初期設定画面を開いて登録する (期変更する時は先に期・締め日変更を押す)</summary>
        internal static void Register(string company, string funding, string period = "1", bool chgPeriod = false)
        {
            var f = Ui.Show(new InitialSetting());
            // Until the period-change button is pressed the period box is disabled, so it must be
            // clicked before Fill.
            if (chgPeriod)
            {
                f.btnChgPeriod.PerformClick();
            }
            // OK is queued for the completion message before the click that raises it.
            Ui.Answer(Ui.OK);
            Fill(f, company, funding, period);
            f.btnRegistration.PerformClick();
            f.Dispose();
        }

        /// <summary>メニューを開く (Load の試用期間チェック、Shown の初回判定)</summary>
        internal static FinancialConditionManagementSystemMenu Menu()
        {
            var menu = Ui.Show(new FinancialConditionManagementSystemMenu());
            // Pumps pending messages so the work the menu's Load and Shown handlers start has run
            // before the caller inspects the menu.
            for (int i = 0; i < 5; i++)
            {
                Application.DoEvents();
            }
            return menu;
        }

        [Fact]
        public void FirstRun_NewSetting_MenuShowsSheet()
        {
            Trial(FileName);
            // Three answers, in order: New on the initial selection, the filled-in setting form,
            // and OK on the completion message.
            Ui.Answer(Ui.On<InitialSelect>(f => Click(f.btnNew)), Setting("株式会社テスト", "本社資金繰り"), Ui.OK);
            var menu = Menu();
            Assert.Equal(new[] { "初回起動", "初期設定", "登録が完了しました。" }, Ui.Messages);
            Assert.Equal("株式会社テスト|1|31|0", Scalar("SELECT CompanyName || '|' || AccountingPeriod || '|' || ClosingDate || '|' || ClosingDateClassification FROM M_CompanyInfomation"));
            Assert.Equal(new DateTime(2024, 4, 1), DateTime.Parse(Scalar("SELECT AccountingPeriodDate FROM M_CompanyInfomation")));
            // Registering the sheet creates 60 add-item rows for it.
            Assert.Equal("60", Scalar("SELECT COUNT(*) FROM M_AddItem WHERE FundingNameID = (SELECT FundingNameID FROM T_FundingName)"));
            Assert.Equal("本社資金繰り", menu.cmbFundingName.Text);
            Assert.True(menu.grpFundinput.Enabled);
            menu.Dispose();
        }

        [Fact]
        public void Registration_RequiresCompanyAndPeriod()
        {
            Ui.Answer(Ui.OK);
            var f = Ui.Show(new InitialSetting());
            f.txtCompanyName.Text = "会社";
            f.btnRegistration.PerformClick();

            Assert.Equal(new[] { "必須入力項目が未入力です。" }, Ui.Messages);
            Assert.True(f.Visible);
            // Only the company name was entered, so the missing sheet name is marked and nothing
            // is stored.
            Assert.Equal(System.Drawing.Color.Red, f.txtFundingName.BackColor);
            Assert.Equal("0", Scalar("SELECT COUNT(*) FROM M_CompanyInfomation"));
            f.Dispose();
        }

        [Fact]
        public void PeriodChange_AddsNewSheet()
        {
            Register("会社", "第1期");
            var f = Ui.Show(new InitialSetting());
            // Once a company exists, the period is locked until the change button is pressed,
            // which also changes its caption to the two-line change/cancel text.
            Assert.False(f.txtPeriod.Enabled);
            Assert.True(f.btnChgPeriod.Visible);

            f.btnChgPeriod.PerformClick();
            Assert.True(f.txtPeriod.Enabled);
            Assert.Equal("変更\r\nキャンセル", f.btnChgPeriod.Text);
            Ui.Answer(Ui.OK);
            Fill(f, "会社", "第2期", "2");
            f.btnRegistration.PerformClick();

            Assert.False(f.Visible);
            Assert.Equal("2", Scalar("SELECT COUNT(*) FROM T_FundingName"));
            // The join goes through the company's current FundingNameID, so it returns the new
            // sheet and its period.
            Assert.Equal("第2期|2", Scalar("SELECT FundingName || '|' || AccountingPeriod FROM M_CompanyInfomation JOIN T_FundingName USING (FundingNameID)"));
            f.Dispose();
        }

        [Fact]
        public void MenuTools_HolidayImportAndSheetDelete()
        {
            Trial(FileName);
            Register("会社", "第1期");
            Register("会社", "第2期", "2", chgPeriod: true);
            var menu = Menu();
            string csv = Path.Combine(Folder, "holiday.csv");

            // 祝日カレンダー: 1行目が年、以降「日付,名称」
            File.WriteAllText(csv, "2025\n2025/01/01,元日\n2025/01/13,成人の日\n");
            Ui.Answer(Ui.ChooseFile(csv), Ui.OK);
            menu.btnHolidayDataInput.PerformClick();
            Assert.Equal("祝日カレンダー取込が完了しました。", Ui.Messages.Last());
            // Of the file's three lines, only the two date rows are stored.
            Assert.Equal("2", Scalar("SELECT COUNT(*) FROM M_HolidayCalendar"));

            // 列が3つある行は祝日カレンダーではないとして取り込まない
            File.WriteAllText(csv, "2025\n2025/01/01,元日,x\n");
            Ui.Answer(Ui.ChooseFile(csv), Ui.OK);
            menu.btnHolidayDataInput.PerformClick();
            Assert.StartsWith("取り込み対象のファイルが、祝日カレンダーファイルでは無い", Ui.Messages.Last());
            Assert.Equal("2", Scalar("SELECT COUNT(*) FROM M_HolidayCalendar"));

            // 最新の資金繰り表 (編集中) は削除できず、古い方を選ぶと2回の確認の後にデータごと削除する
            Ui.Answer(Ui.OK);
            // With the newest sheet selected the delete is refused, and the single OK answers that
            // message.
            menu.btnDelete.PerformClick();
            Assert.StartsWith("選択された資金繰り表名は、現在編集中", Ui.Messages.Last());
            menu.cmbFundingName.SelectedIndex = 1;
            // The two Yes answers cover both confirmations for deleting the older sheet.
            Ui.Answer(Ui.Yes, Ui.Yes);
            menu.btnDelete.PerformClick();
            Assert.Equal("第2期", Scalar("SELECT group_concat(FundingName) FROM T_FundingName"));
            // With one sheet left, the delete button is disabled.
            Assert.False(menu.btnDelete.Enabled);
            menu.Dispose();
        }

        [Fact]
        public void ManagementList_SearchAddDelete()
        {
            Trial(FileName);
            MultiCompanyOption(FileName);
            var list = Ui.Show(new ManagementList());
            var sheet = list.spdCollectPaymentCompanyMasterList.Sheets[0];
            Assert.Equal(0, sheet.RowCount);

            Ui.Answer(Setting("東京商事", ""), Ui.OK);
            list.btnAdd.PerformClick();
            Ui.Answer(Setting("大阪物産", ""), Ui.OK);
            list.btnAdd.PerformClick();
            Assert.Equal(2, sheet.RowCount);
            // Companies get sequential management numbers starting at 1, and the list shows them
            // padded to six digits.
            Assert.Equal("000001|000002", Scalar("SELECT group_concat(printf('%06d', ManagementNumber), '|') FROM M_CompanyInfomation"));

            list.txtOrganizationName.Text = "大阪";
            list.btnSearch.PerformClick();
            Assert.Equal(1, sheet.RowCount);
            Assert.Equal("000002", sheet.Cells[0, 0].Text);

            // Deleting opens InitialSetting, whose registration button is clicked through the
            // posted Click, and then Yes and OK answer the confirmation and completion.
            Ui.Answer(Ui.On<InitialSetting>(f => Click(f.btnRegistration)), Ui.Yes, Ui.OK);
            list.btnDel.PerformClick();
            Assert.Equal("削除が完了しました。", Ui.Messages.Last());
            Assert.Equal(0, sheet.RowCount);
            // The delete is logical: the row stays, with DeleteFlg set to true.
            Assert.Equal("true", Scalar("SELECT DeleteFlg FROM M_CompanyInfomation WHERE ManagementNumber = 2"));

            list.btnClear.PerformClick();
            list.btnSearch.PerformClick();
            // After Clear, the search lists only the company that was not deleted.
            Assert.Equal(1, sheet.RowCount);

            // 該当の無い検索では一覧が空になり、更新・削除・選択は押せない
            list.txtOrganizationName.Text = "名古屋";
            list.btnSearch.PerformClick();
            Assert.Equal(0, sheet.RowCount);
            Assert.False(list.btnDel.Enabled);
            list.Dispose();
        }

        /// <summary>複数会社管理の権限 (製品オプション: テストの中でだけ有効にする)</summary>
        internal static void MultiCompanyOption(string fileName)
        {
            using (var con = new Microsoft.Data.Sqlite.SqliteConnection("Data Source=" + fileName))
            {
                con.Open();
                // The option is one row in M_Segment, written directly to the given database file.
                new Microsoft.Data.Sqlite.SqliteCommand("INSERT INTO M_Segment (LargeSegment, MediumSegment, SmallSegment, SegmentCode, Value1, DeleteFlg) VALUES ('4', '1', '1', '1', '1', 'false')", con).ExecuteNonQuery();
            }
        }
    }
}
