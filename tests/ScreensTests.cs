/*
 * Exercises the main program's screens: income and payment lists, year plan input, deposit
 * balances, master maintenance, lease and loan simulations and item settings. It also covers the
 * date, amount and period rules in ProcessCommon and StringUtil. The constructor writes the rows
 * first-run setup would leave and builds period 1's 36 sheet rows. Dialogs opened from a screen
 * are handled with Within, which runs the check on the dialog after it is shown and stores the
 * first exception. Done must follow the click that opened the dialog, to rethrow it. Outcomes are
 * read back with SQL through Scalar.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon.Business;
using Microsoft.Data.Sqlite;
using Milestone.DB;
using Xunit;

namespace Tests
{
    /// <summary>
    /// 004 本体の画面 (年間予定入力・入出金一覧・預金残高・マスタ・リース/借入シミュレーション・画面項目設定)
    /// </summary>
    public class ScreensTests : TestDb
    {
        /// <summary>会計期 1 = 今年の 1月～12月 (締め日 31日・当月)</summary>
        private static readonly int Year = DateTime.Now.Year;

        public ScreensTests()
        {
            // 製品は日本語環境の日付書式 (yyyy/MM/dd) を前提にする
            Thread.CurrentThread.CurrentCulture = new CultureInfo("ja-JP");
            Ui.Reset();
            // 初期設定の登録が残す行: 資金名・会社情報・追加項目 60件
            Exec("INSERT INTO T_FundingName (ManagementNumber, FundingName) VALUES (1, @p0)", "本社資金繰り");
            // AccountingPeriodDate of January 31 with closing day 31 makes period 1 run from
            // January to December of the current year.
            Exec("INSERT INTO M_CompanyInfomation (ManagementNumber, CompanyName, FundingNameID, AccountingPeriodDate, AccountingPeriod, ClosingDate, ClosingDateClassification, DeleteFlg) "
                + "VALUES (1, @p0, 1, @p1, 1, 31, 0, 'false')", "テスト商事", Year + "/01/31 0:00:00");
            // SubjectIDs 26 to 85 give the 60 additional-item rows, all switched off.
            for (int id = 26; id < 86; id++)
            {
                Exec("INSERT INTO M_AddItem (ManagementNumber, FundingNameID, SubjectID, AddItemFlg) VALUES (1, 1, @p0, 'False')", id);
            }
            // Management number and sheet ID 1 match the rows written above; later screen queries
            // filter on them.
            StaticDataCommon.ManagementNumber = 1;
            StaticDataCommon.FundingNameID = 1;
            StaticDataCommon.processMode = ProcessMode.None;
            DbCls.DbOpen();
            ProcessCommon common = new ProcessCommon();
            common.StartProcess();
            // 資金繰り表の新規期作成が作る 36行 (12か月 × 上中下旬)
            common.MakeFudingSheetDataFromPeriod(1);
        }

        private void Exec(string sql, params object[] values)
        {
            using (var con = new SqliteConnection("Data Source=" + FileName))
            {
                con.Open();
                var cmd = new SqliteCommand(sql, con);
                for (int i = 0; i < values.Length; i++)
                {
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                }
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Holds the first exception raised inside any Within handler. The runner builds a new
        /// instance for each test, so it starts null each time.
        /// </summary>
        private Exception failure;

        /// <summary>応答: 型 T の画面を操作して閉じる (中の失敗は Done で投げ直す)</summary>
        private Action<Form> Within<T>(Action<T> action) where T : Form => Ui.On<T>(f => f.BeginInvoke((MethodInvoker)delegate
        {
            try { action(f); }
            catch (Exception ex) { failure = failure ?? ex; }
            finally
            {
                if (f.Visible) f.Close();
            }
        }));

        /// <summary>画面内の失敗を投げ直す</summary>
        private void Done()
        {
            // The dialog's exception becomes the inner exception, so its message and stack trace
            // survive.
            if (failure != null) throw new Exception("画面内の失敗", failure);
        }

        /// <summary>非公開のボタンを押す</summary>
        private static void Click(Form form, string button) => Ui.Field<Button>(form, button).PerformClick();

        /// <summary>
        /// The current year followed by the two-digit month; month 4 gives the year then "04".
        /// </summary>
        private static string Ym(int month) => Year + month.ToString("00");

        /// <summary>
        /// Screen input for period 1, one subject and one month, as the funding sheet passes it on
        /// a double-click.
        /// </summary>
        private static Contents_Data Month(int subjectID, int month) =>
            new Contents_Data { dataID = DataID.FUNDING_SHEET, Period = 1, targetYM = Ym(month), SubjectID = subjectID };

        // ------------------------------------------------------------ 入出金一覧

        [Fact]
        public void SalesTableRegistersRowsOfAMonthAndReadsThemBack()
        {
            var form = Ui.Show(new SalesManagementTable { contents_Data = Month(0, 4) });
            FpSpread spd = form.spdContentsList;
            // A new month starts with a single blank row; filling a row adds another blank one
            // below it.
            Assert.Equal(1, spd.Sheets[0].RowCount);
            // An 8-digit date is shown in yyyy/MM/dd form once edited.
            Assert.True(spd.PerformEdit(0, 1, Year + "0405"));
            Assert.Equal(Year + "/04/05", spd.Sheets[0].Cells[0, 1].Text);
            spd.PerformEdit(0, 2, "店頭売上");
            spd.PerformEdit(0, 3, "12000");
            Assert.Equal(2, spd.Sheets[0].RowCount);
            spd.PerformEdit(1, 1, Year + "/04/25");
            spd.PerformEdit(1, 3, "3000");
            Ui.Focus(spd);
            spd.PerformCellClick(0, 2);
            spd.ContextMenu.MenuItems[0].PerformClick();                 // 摘要を右クリックのコピー / 貼り付けで写す
            spd.PerformCellClick(1, 2);
            spd.ContextMenu.MenuItems[1].PerformClick();
            Assert.Equal("店頭売上", spd.Sheets[0].Cells[1, 2].Text);
            // The total is 12,000 + 3,000.
            Assert.Equal("15,000", form.lblTotalAmount.Text.Replace("円", "").Trim());
            Ui.Answer(Ui.OK);
            form.btnRegistrarion.PerformClick();
            form.Close();

            // Day 5 falls in term 0 and day 25 in term 2, so the terms are stored from the date.
            Assert.Equal("店頭売上12000 0,店頭売上3000 2", Scalar("SELECT group_concat(IFNULL(Contents,'') || Amount || ' ' || PeriodTerm) FROM (SELECT * FROM T_SalesPaymentManagement ORDER BY DepositWithdrawalYMD)"));
            form = Ui.Show(new SalesManagementTable { contents_Data = Month(0, 4) });
            // Two saved rows plus the blank input row.
            Assert.Equal(3, form.spdContentsList.Sheets[0].RowCount);
            Assert.Equal("店頭売上", form.spdContentsList.Sheets[0].Cells[0, 2].Text);

            // A列が空の3列を改行なしで貼ると、貼った列だけを書き換えて登録する (金額はそのまま)
            form.spdContentsList.Sheets[0].SetActiveCell(1, 0);
            // The paste starts at column 0 with an empty first field, so only date and description
            // change; the amount 3,000 and term 2 are kept.
            form.spdContentsList.PerformPaste("\t" + Year + "/04/26\t店頭売上B");
            Ui.Answer(Ui.OK);
            form.btnRegistrarion.PerformClick();
            form.Close();
            Assert.Equal("店頭売上12000 0,店頭売上B3000 2", Scalar("SELECT group_concat(IFNULL(Contents,'') || Amount || ' ' || PeriodTerm) FROM (SELECT * FROM T_SalesPaymentManagement ORDER BY DepositWithdrawalYMD)"));
        }
    
        [Fact]
        public void YearPlanInputOpensThePaymentListWherePastedAddedAndDeletedRowsAreRegistered()
        {
            // A second period is made so the period combo has two entries.
            new ProcessCommon().MakeFudingSheetDataFromPeriod(2);
            var plan = Ui.Show(new YearPlanInput());
            Ui.Answer(Within<PaymentManagementTable>(p =>
            {
                FpSpread spd = p.spdContentsList;
                SheetView sv = spd.Sheets[0];
                Assert.Equal("現金支払(年次入力)", p.Text);
                Assert.Equal(DateTime.Now.Month.ToString(), p.cmdMonth.Text);
                p.cmdMonth.SelectedIndex = 4;                       // 5月
                spd.PerformCellClick(0, 1);
                // Two pasted rows plus a blank one; total 1,000 + 2,500.
                spd.PerformPaste(Year + "/05/02\t仕入A\t1,000\r\n" + Year + "/05/20\t仕入B\t2,500\r\n");
                Assert.Equal(3, sv.RowCount);
                Assert.Equal("3,500", p.lblTotalAmount.Text);
                spd.PerformCellClick(1, 2);
                p.btnAddLine.PerformClick();                        // 2行目の前に空行
                spd.PerformEdit(1, 1, Year + "0511");
                spd.PerformEdit(1, 3, "700");
                spd.PerformCellClick(0, 0);                         // 仕入A にチェック
                Ui.Answer(Ui.Yes);
                p.btnDelete.PerformClick();
                // With 仕入A deleted, the row added at 5/11 moves to row 0, and it has no
                // description.
                Assert.Equal("", sv.Cells[0, 2].Text);
                Ui.Answer(Ui.OK);
                p.btnRegistrarion.PerformClick();
                p.cmdMonth.SelectedIndex = 5;                       // 6月: 空
                Assert.Equal(1, sv.RowCount);
                p.cmdMonth.SelectedIndex = 4;
                // 700 + 2,500 after the delete.
                Assert.Equal("3,200", p.lblTotalAmount.Text);
                p.cmdMonth.SelectedIndex = 12;                      // 年間表示
                // Whole-year view: the two saved May rows plus the blank row.
                Assert.Equal(3, sv.RowCount);
                p.cmbPeriod.SelectedIndex = 0;                      // 第2期 (翌年。期は降順)
                Assert.Equal("(" + (Year + 1) + "年01月01日～" + (Year + 1) + "年12月31日)", p.lblPeriodFromTo.Text);
                Assert.Equal(1, sv.RowCount);
            }));
            Ui.Field<TabControl>(plan, "tabYearPlanInput").SelectedIndex = 1;   // 経常支出
            Ui.Field<Button>(plan, "btnCashPayment").PerformClick();
            plan.Close();
            Done();
            // SubjectID 4 is cash payment. Days 11 and 20 both fall in term 1.
            Assert.Equal(Year + "0511 700 1," + Year + "0520 2500 1", Scalar("SELECT group_concat(DepositWithdrawalYMD || ' ' || Amount || ' ' || PeriodTerm) FROM (SELECT * FROM T_SalesPaymentManagement WHERE SubjectID = 4 ORDER BY DepositWithdrawalYMD)"));

            // A列が空で5列に満たず、末尾に改行の無い貼り付けも、全行を登録する
            var pay = Ui.Show(new PaymentManagementTable { contents_Data = Month(5, 6) });
            pay.spdContentsList.Sheets[0].SetActiveCell(0, 0);
            pay.spdContentsList.PerformPaste("\t" + Year + "/06/03\t仕入C\t300\r\n\t" + Year + "/06/04\t仕入D\t400");
            Ui.Answer(Ui.OK);
            pay.btnRegistrarion.PerformClick();
            pay.Close();
            Assert.Equal(Year + "0603 仕入C 300," + Year + "0604 仕入D 400", Scalar("SELECT group_concat(DepositWithdrawalYMD || ' ' || Contents || ' ' || Amount) FROM (SELECT * FROM T_SalesPaymentManagement WHERE SubjectID = 5 ORDER BY DepositWithdrawalYMD)"));
        }
    
        [Fact]
        public void PlanCopyCopiesCheckedRowsToTheFirstOfAnOpenMonthOnly()
        {
            // July is closed, so a copy to July must be refused.
            Exec("UPDATE T_Funding SET ConfirmFlg = 'true' WHERE DepositWithdrawalYM = @p0", Ym(7));
            var form = Ui.Show(new SalesManagementTable { contents_Data = Month(1, 4) });
            FpSpread spd = form.spdContentsList;
            spd.PerformEdit(0, 1, Year + "/04/15");
            spd.PerformEdit(0, 2, "A社");
            spd.PerformEdit(0, 3, "5,000");
            Ui.Answer(Ui.OK);
            form.btnRegistrarion.PerformClick();
            // Checks row 0 so the copy dialog copies it.
            spd.PerformCellClick(0, 0);
            Ui.Answer(Within<SalesPaymentManagementCopyDialog>(d =>
            {
                Assert.Equal("月次入力複写(売掛金回収)", d.Text);
                d.txtCopyYear.Text = Year.ToString();
                d.txtCopyMonth.Text = "7";
                Ui.Answer(Ui.OK);
                Click(d, "btnMaking");                          // 締め済みの月: 警告して開いたまま
                Assert.True(d.Visible);
                d.txtCopyMonth.Text = "6";
                Ui.Answer(Ui.Yes);
                Click(d, "btnMaking");
            }));
            form.btnPlanCopy.PerformClick();
            form.Close();
            Done();
            Assert.Contains("指定した年月は締め処理済みのため、複写できません。", Ui.Messages);
            Assert.NotEqual(ProcessMode.Edit, StaticDataCommon.processMode);   // メニューは Edit を「最新以外の資金繰り表を選択中」と読む
            // The April 15 row is copied to the first day of June, 0601, not to the 15th.
            Assert.Equal(Year + "0415 A社 5000," + Year + "0601 A社 5000", Scalar("SELECT group_concat(DepositWithdrawalYMD || ' ' || Contents || ' ' || Amount) FROM (SELECT * FROM T_SalesPaymentManagement ORDER BY DepositWithdrawalYMD)"));

            // 31日の行を複数月へ複写: その日の無い月は末日、ある月は31日
            form = Ui.Show(new SalesManagementTable { contents_Data = Month(1, 3) });
            spd = form.spdContentsList;
            spd.PerformEdit(0, 1, Year + "/03/31");
            spd.PerformEdit(0, 2, "B社");
            spd.PerformEdit(0, 3, "1,000");
            Ui.Answer(Ui.OK);
            form.btnRegistrarion.PerformClick();
            spd.PerformCellClick(0, 0);
            Ui.Answer(Within<SalesPaymentManagementCopyDialog>(d =>
            {
                d.txtCopyYear.Text = Year.ToString();
                d.txtCopyMonth.Text = "4";
                d.chkMultipleMonthCopy.Checked = true;
                d.txtMultipleMonthCopy.Text = "2";
                Click(d, "btnMaking");
            }));
            form.btnPlanCopy.PerformClick();
            form.Close();
            Done();
            Assert.Equal(Year + "0331," + Year + "0430," + Year + "0531", Scalar("SELECT group_concat(DepositWithdrawalYMD) FROM (SELECT * FROM T_SalesPaymentManagement WHERE Contents = 'B社' ORDER BY DepositWithdrawalYMD)"));
        }
    
        [Fact]
        public void DepositCashBalanceRegistersMonthsOfAPeriodThatSpansTwoYears()
        {
            // An AccountingPeriodDate of April 30 makes period 1 run from April to March of the
            // next year.
            Exec("UPDATE M_CompanyInfomation SET AccountingPeriodDate = @p0", Year + "/04/30 0:00:00");   // 第1期 = 4月～翌年3月
            var form = Ui.Show(new DepositCashBalance { contents_Data = new Contents_Data { Period = 1, targetYM = Ym(4) } });
            FpSpread spd = form.spdDepositCashBalance;
            Assert.Equal("4", form.cmdMonth.Text);
            spd.PerformEdit(0, 0, "普通預金");
            spd.PerformEdit(0, 1, "1200000");
            spd.PerformEdit(1, 0, "現金");
            spd.PerformEdit(1, 1, "50000");
            // Registration raises two messages, each answered OK.
            Ui.Answer(Ui.OK, Ui.OK);
            form.btnRegistrarion.PerformClick();
            form.cmdMonth.SelectedIndex = 9;                            // 翌年 1月
            // Setting SelectedIndex from code does not raise SelectionChangeCommitted, which fires
            // only on a user's choice, so the handler is called by reflection.
            typeof(DepositCashBalance).GetMethod("cmdMonth_SelectionChangeCommitted", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form.cmdMonth, EventArgs.Empty });
            SheetView sv = spd.Sheets[0];
            // The names from April carry over to January with empty amounts, so the total starts
            // at 0.
            Assert.Equal("普通預金,現金,", sv.Cells[0, 0].Text + "," + sv.Cells[1, 0].Text + "," + sv.Cells[2, 0].Text);
            Assert.Equal("0", form.lblTotalAmount.Text);
            spd.PerformEdit(0, 1, "900000");
            form.btnRegistrarion.PerformClick();
            // 金額だけの2行 (名前の列が空、末尾に改行なし) を最後の行へ貼り付ける
            spd.PerformCellClick(sv.RowCount - 1, 0);
            int rows = sv.RowCount;
            spd.PerformPaste("\t300000\r\n\t20000");
            // Two rows are added, and the total is 900,000 + 300,000 + 20,000.
            Assert.Equal(rows + 2 + " 1,220,000", sv.RowCount + " " + form.lblTotalAmount.Text);
            form.Close();
            // The pasted rows were never registered, so only April and January's registered rows
            // are stored; the cash row in January has 0.
            Assert.Equal(Ym(4) + " 1 普通預金 1200000," + Ym(4) + " 2 現金 50000," + (Year + 1) + "01 1 普通預金 900000," + (Year + 1) + "01 2 現金 0",
                Scalar("SELECT group_concat(DepositWithdrawalYM || ' ' || LineNumber || ' ' || DepositCashBalanceName || ' ' || DepositCashBalance) FROM T_DepositCashBalance"));
        }

        // ------------------------------------------------------------ マスタ

        [Fact]
        public void FinancialInstitutionMasterAddsCorrectsSearchesAndDeletes()
        {
            var form = Ui.Show(new FinancialInstitutionMaster());
            SheetView sv = form.spdFinancialInstitutionList.Sheets[0];
            foreach (string[] bank in new[] { new[] { "みどり銀行", "本店" }, new[] { "あおば信金", "駅前支店" } })
            {
                form.btnNew.PerformClick();
                form.txtFinancialInstitutionName.Text = bank[0];
                form.txtBranchName.Text = bank[1];
                form.btnConfirm.PerformClick();
            }
            form.btnNew.PerformClick();
            Ui.Answer(Ui.OK);
            // The empty confirm is refused with a message, answered OK, and then cancelled.
            form.btnConfirm.PerformClick();                         // 未入力
            form.btnCancel.PerformClick();
            form.txtFinancialInstitutionNameSearch.Text = "銀行";
            form.btnSearch.PerformClick();
            Assert.Equal(1, sv.RowCount);
            form.btnClear.PerformClick();
            Assert.Equal("", form.txtFinancialInstitutionNameSearch.Text);
            form.btnSearch.PerformClick();
            Assert.Equal(2, sv.RowCount);
            // The list order is not fixed by the test, so the row is found by name.
            int row = sv.Cells[0, 0].Text == "あおば信金" ? 0 : 1;
            form.spdFinancialInstitutionList.PerformCellClick(row, 0);
            Assert.Equal("駅前支店", form.txtBranchName.Text);
            form.btnUpdate.PerformClick();
            form.txtBranchName.Text = "北口支店";
            form.btnConfirm.PerformClick();
            // Selects the other row, the bank, to delete it.
            form.spdFinancialInstitutionList.PerformCellClick(1 - row, 0);
            form.btnDelete.PerformClick();
            Ui.Answer(Ui.Yes);
            form.btnConfirm.PerformClick();
            Assert.Equal(1, sv.RowCount);
            form.Close();
            // The deleted bank stays with DeleteFlg true; IFNULL shows a null flag as "-".
            Assert.Equal("あおば信金 北口支店 false,みどり銀行 本店 true", Scalar("SELECT group_concat(FinancialInstitutionName || ' ' || FinancialInstitutionBranchName || ' ' || IFNULL(DeleteFlg, '-')) FROM (SELECT * FROM M_FinancialInstitution ORDER BY FinancialInstitutionID DESC)"));
        }
    
        [Fact]
        public void CollectPaymentCompanyMasterKeepsTheCollectAndPaymentFlags()
        {
            var form = Ui.Show(new CollectPaymentCompanyMaster());
            SheetView sv = form.spdCollectPaymentCompanyMasterList.Sheets[0];
            form.btnNew.PerformClick();
            form.txtCollectPaymentCompanyName.Text = "北商事";
            form.txtBranchName.Text = "本社";
            form.chkCollect.Checked = true;
            form.btnConfirm.PerformClick();
            form.btnNew.PerformClick();
            form.txtCollectPaymentCompanyName.Text = "南物産";
            form.txtBranchName.Text = "大阪";
            form.chkPayment.Checked = true;
            form.btnConfirm.PerformClick();
            // Index 2 filters to payees only.
            form.cmbCollectPayment.SelectedIndex = 2;               // 支払先だけ
            form.btnSearch.PerformClick();
            // The "…" suffix makes the check fail if more than one row matches.
            Assert.Equal("南物産", sv.Cells[0, 0].Text + (sv.RowCount == 1 ? "" : "…"));
            form.spdCollectPaymentCompanyMasterList.PerformCellClick(0, 0);
            form.btnUpdate.PerformClick();
            form.chkCollect.Checked = true;
            form.btnConfirm.PerformClick();
            // Both flag columns show ● once collect is added to the payee.
            Assert.Equal("●●", sv.Cells[0, 2].Text + sv.Cells[0, 3].Text);
            form.btnClear.PerformClick();
            form.btnSearch.PerformClick();
            Assert.Equal(2, sv.RowCount);
            form.spdCollectPaymentCompanyMasterList.PerformCellClick(sv.Cells[0, 0].Text == "北商事" ? 0 : 1, 0);
            form.btnDelete.PerformClick();
            Ui.Answer(Ui.Yes);
            form.btnConfirm.PerformClick();
            form.Close();
            // Delete sets DeleteFlg on the row, and the collect and payment flags stay as saved.
            Assert.Equal("北商事 true false true,南物産 true true false", Scalar("SELECT group_concat(CollectPaymentCompanyName || ' ' || CollectFlg || ' ' || PaymentFlg || ' ' || IFNULL(DeleteFlg, '-')) FROM (SELECT * FROM M_CollectPaymentCompany ORDER BY CollectPaymentCompanyID)"));
        }

        [Fact]
        public void LeaseCompanyMasterAddsCorrectsAndDeletes()
        {
            var form = Ui.Show(new LeaseCompanyMaster());
            SheetView sv = form.spdLeaseCompanyMasterList.Sheets[0];
            form.btnNew.PerformClick();
            form.txtLeasingCompanyName.Text = "みらいリース";
            form.txtBranchName.Text = "東京";
            form.btnConfirm.PerformClick();
            form.btnNew.PerformClick();
            form.txtLeasingCompanyName.Text = "はるかリース";
            // Cancel discards the second company, so only one is listed.
            form.btnCancel.PerformClick();                          // 取消: 登録しない
            form.btnSearch.PerformClick();
            Assert.Equal(1, sv.RowCount);
            form.spdLeaseCompanyMasterList.PerformCellClick(0, 0);
            form.btnUpdate.PerformClick();
            form.txtBranchName.Text = "横浜";
            form.btnConfirm.PerformClick();
            form.txtLeasingCompanyNameSearch.Text = "みらい";
            form.btnSearch.PerformClick();
            Assert.Equal("横浜", sv.Cells[0, 1].Text);
            form.spdLeaseCompanyMasterList.PerformCellClick(0, 0);
            form.btnDelete.PerformClick();
            // Answering No to the delete confirmation keeps the row, and its DeleteFlg stays
            // false.
            Ui.Answer(Ui.No);
            form.btnConfirm.PerformClick();                         // 削除の確認で「いいえ」
            form.Close();
            Assert.Equal("みらいリース 横浜 false", Scalar("SELECT group_concat(LeaseCompanyName || ' ' || LeaseCompanyBranchName || ' ' || DeleteFlg) FROM M_LeaseCompany"));
        }
    
        // ------------------------------------------------------------ リース返済シミュレーション

        /// <summary>資金繰データのリース返済 (値のある行だけ 年月/旬=金額)</summary>
        private string LeaseRepayments() =>
            Scalar("SELECT group_concat(DepositWithdrawalYM || '/' || PeriodTerm || '=' || LeaseRepayment) FROM (SELECT * FROM T_Funding WHERE ManagementNumber = 1 AND LeaseRepayment IS NOT NULL ORDER BY DepositWithdrawalYM, PeriodTerm)");

        [Fact]
        public void LeaseSimulationCalculatesReflectsUndoesAndRegistersFromTheList()
        {
            Exec("INSERT INTO M_LeaseCompany (ManagementNumber, LeaseCompanyID, LeaseCompanyName, LeaseCompanyBranchName, DeleteFlg) VALUES (1, 1, @p0, @p1, 'false')", "みらいリース", "東京");
            // April 30 is made a holiday so the April payment moves to an earlier business day.
            Exec("INSERT INTO M_HolidayCalendar (ManagementNumber, Holiday) VALUES (1, @p0)", Year + "/04/30");
            Exec("UPDATE T_Funding SET ConfirmFlg = 'true' WHERE DepositWithdrawalYM = @p0", Ym(9));
            // 別の会社 (管理番号 2) の資金繰り表の行は反映・取消で変わらない
            Exec("INSERT INTO T_Funding (ManagementNumber, FundingNameID, AccountingPeriod, DepositWithdrawalYM, PeriodTerm, LeaseRepayment) VALUES (2, 1, 1, @p0, 2, 9000)", Ym(4));
            var list = Ui.Show(new LeaseRepaymentSimulationList());
            Ui.Answer(Within<LeaseRepaymentSimulation>(f =>
            {
                Ui.Answer(Ui.OK);   // 登録前の反映取消は反映が無いと伝える
                f.btnReflectClear.PerformClick();
                Assert.Equal("資金繰表に反映されている内容はありません。", Ui.Messages[Ui.Messages.Count - 1]);
                f.cmbLeasingCompany.SelectedIndex = 1;
                f.cmbBranchName.SelectedIndex = 1;
                f.txtLeaseNumber.Text = "L-001";
                f.txtLeaseName.Text = "複合機";
                f.txtLeasePrice.Text = "120,000";
                f.txtLeaseRate.Text = "40";
                f.txtLeaseStartDateYear.Text = Year.ToString();
                f.txtLeaseStartDateMonth.Text = "9";   // 締め済みの月
                f.radNumberDesignation.Checked = true;
                f.txtNumberDesignation.Text = "3";
                Ui.Answer(Ui.OK);
                f.btnCalculation.PerformClick();
                Assert.Equal("リース開始年月が締め日を過ぎているため、計算できません。", Ui.Messages[Ui.Messages.Count - 1]);
                f.txtLeaseStartDateMonth.Text = "4";
                Ui.Answer(Ui.Yes);
                f.btnCalculation.PerformClick();
                SheetView sv = f.spdLeaseList.Sheets[0];
                // The monthly fee is 120,000 × 40 / 100 = 48,000, and three payments give 144,000.
                Assert.Equal("48,000 / 144,000 / 3", f.lblLeaseFeeMonth.Text + " / " + f.lblLeaseFee.Text + " / " + sv.RowCount);
                Assert.StartsWith(Year + "/04/2", sv.Cells[0, 1].Text);        // 4月末 (祝日なので前営業日)
                Ui.Answer(Ui.Yes, Ui.OK);
                f.btnReflect.PerformClick();
                // Each month-end payment lands in term 2 of April, May and June.
                Assert.Equal(Ym(4) + "/2=48000," + Ym(5) + "/2=48000," + Ym(6) + "/2=48000", LeaseRepayments());
                Ui.Answer(Ui.Yes, Ui.OK);
                f.btnReflectClear.PerformClick();
                Assert.Equal("", LeaseRepayments());
                // Reflect and clear write only T_Funding, never detail rows.
                Assert.Equal("0", Scalar("SELECT COUNT(*) FROM T_SalesPaymentManagement"));
                Ui.Answer(Ui.OK);
                f.btnRegistration.PerformClick();
                Assert.DoesNotContain(Ui.Messages, m => m.StartsWith("修正後に計算"));
            }));
            Click(list, "btnNew");
            Done();
            // The other company's 9000 is left as it was.
            Assert.Equal("9000", Scalar("SELECT LeaseRepayment FROM T_Funding WHERE ManagementNumber = 2"));
            Assert.Equal("L-001 複合機 120000 144000 3", Scalar("SELECT group_concat(LeaseSimulationNumber || ' ' || LeaseName || ' ' || LeasePropertyAmount || ' ' || LeaseAmountAll || ' ' || LeasePaymentsNumber) FROM T_LeaseSimulation"));
            // One list row for each of the three payments.
            Assert.Equal("3", Scalar("SELECT COUNT(*) FROM T_LeaseSimulationList"));
            SheetView rows = list.spdLeaseRepaymentSimulationList.Sheets[0];
            Assert.Equal("L-001 複合機 みらいリース", rows.Cells[0, 0].Text + " " + rows.Cells[0, 1].Text + " " + rows.Cells[0, 2].Text);

            // 一覧から修正 (登録内容を読み込む。4月にない支払指定日 31日は月末として読む)・新規（継続）・削除
            Exec("UPDATE T_LeaseSimulation SET LeasePaymentsClassification = 1, LeasePaymentsDate = '31'");
            Ui.Answer(Within<LeaseRepaymentSimulation>(f =>
            {
                // The stored simulation is read back with its fee and three payments.
                Assert.Equal("複合機 / 48000 / 3", f.txtLeaseName.Text + " / " + f.lblLeaseFeeMonth.Text + " / " + f.spdLeaseList.Sheets[0].RowCount);
                f.txtLeaseName.Text = "複合機（本社）";
                Ui.Answer(Ui.OK);
                f.btnRegistration.PerformClick();
            }));
            list.btnUpdate.PerformClick();
            Done();
            Assert.Equal("複合機（本社）", rows.Cells[0, 1].Text);
            // New (continuation) opens with an empty, editable name.
            Ui.Answer(Within<LeaseRepaymentSimulation>(f => Assert.True(f.txtLeaseName.Enabled && f.txtLeaseName.Text == "")));
            Click(list, "btnNewContinuation");
            Ui.Answer(Within<LeaseRepaymentSimulation>(f =>
            {
                // Opened from the list's delete, the registration button becomes a delete button.
                Assert.Equal("削除", f.btnRegistration.Text);
                Ui.Answer(Ui.Yes);
                f.btnRegistration.PerformClick();
            }));
            list.btnDelete.PerformClick();
            Done();
            Assert.Equal(0, rows.RowCount);
            // Deleting removes the simulation and all its payment rows.
            Assert.Equal("0 0", Scalar("SELECT (SELECT COUNT(*) FROM T_LeaseSimulation) || ' ' || (SELECT COUNT(*) FROM T_LeaseSimulationList)"));
            list.Close();
        }
    
        // ------------------------------------------------------------ 借入返済シミュレーション・画面項目設定

        [Fact]
        public void BorrowingsListShowsTheChosenLoan()
        {
            Exec("INSERT INTO M_FinancialInstitution (ManagementNumber, FinancialInstitutionID, FinancialInstitutionName, FinancialInstitutionBranchName, DeleteFlg) VALUES (1, 1, @p0, @p1, 'false')", "みどり銀行", "本店");
            Exec("INSERT INTO T_LoansRepaymentSimulation (FundingNameID, LoansRepaymentSimulationNumber, LoanName, LoanFinancialInstitutionID, LoanAmountAll, LoanAmountRemainder) VALUES (1, 'B-01', @p0, 1, 3000000, 1800000)", "運転資金");
            var list = Ui.Show(new BorrowingsRepaymentSimulationList());
            SheetView sv = list.spdDebtRepaymentSimulationList.Sheets[0];
            Assert.Equal("B-01 運転資金 みどり銀行", sv.Cells[0, 0].Text + " " + sv.Cells[0, 1].Text + " " + sv.Cells[0, 2].Text);
            // Clicking a row selects the loan that Update opens.
            list.spdDebtRepaymentSimulationList.PerformCellClick(0, 1);
            Ui.Answer(Within<BorrowingsRepaymentSimulation>(f =>
            {
                // The stored amounts are shown with thousands separators.
                Assert.Equal("B-01 運転資金 みどり銀行 3,000,000 1,800,000", string.Join(" ", f.txtBorrowingsRepaymentSimulationNumber.Text,
                    f.txtLoanName.Text, f.cmbBorrowingFinancialInstitution.Text, f.txtAllBorrowingAmount.Text, f.txtBalanceBorrowingAmount.Text));
                // 既定の選択肢は組ごとに一つずつ
                Assert.True(f.radRepaymentMethodAverage.Checked && f.radRepaymentFrequency.Checked && f.radEndOfMonth.Checked && f.radAdvance.Checked);
            }));
            list.btnUpdate.PerformClick();
            list.Close();
            Done();
        }

        [Fact]
        public void DispSettingNamesAnAdditionalItemThatYearPlanInputThenOffers()
        {
            var setting = Ui.Show(new DispSetting());
            // A checked item without a name is refused and the window stays open.
            Ui.Field<CheckBox>(setting, "chkAddItem26").Checked = true;
            Ui.Answer(Ui.OK);
            Click(setting, "btnRegistration");                       // 名前が無い: 警告して開いたまま
            Assert.True(setting.Visible);
            Ui.Field<TextBox>(setting, "txtAddItem26").Text = "補助金収入";
            Ui.Answer(Ui.OK);
            Click(setting, "btnRegistration");
            Assert.False(setting.Visible);
            // The flag is stored as "True" with the name.
            Assert.Equal("True 補助金収入", Scalar("SELECT AddItemFlg || ' ' || AddItemName FROM M_AddItem WHERE SubjectID = 26"));
            Assert.Equal("追加項目にチェックがされていますが、項目名が設定されていません。", Ui.Messages[0]);

            var plan = Ui.Show(new YearPlanInput());
            Button item = Ui.Field<Button>(plan, "btnAddItem01");
            // The first additional-item button on the plan screen carries the name and SubjectID
            // 26 in its Tag.
            Assert.Equal("補助金収入 26", item.Text + " " + item.Tag);
            Ui.Answer(Within<SalesManagementTable>(f => Assert.Equal("補助金収入(年次入力)", f.Text)));
            item.PerformClick();
            plan.Close();
            Done();
        }
    
        // ------------------------------------------------------------ 規則: 金額・日付の変換、会計期・月度・旬、入力チェック

        [Fact]
        public void AmountAndDateStringsConvertBetweenDisplayAndData()
        {
            var su = new Milestone.Utility.StringUtil();
            // Mode 0 adds separators and mode 1 removes them; an empty string stays empty.
            Assert.Equal("1,234,567 1234567 ", su.ChangeKingakuStr("1234567", 0) + " " + su.ChangeKingakuStr("1,234,567", 1) + " " + su.ChangeKingakuStr("", 0));
            Assert.True(su.CheckNumString("1,200"));
            // Whole numbers with commas pass; decimals and letters fail.
            Assert.False(su.CheckNumString("12.5"));
            Assert.False(su.CheckNumString("abc"));
            Assert.Equal("04", su.GetCutStringRight("004", 2));
            var du = new Milestone.Utility.DateTimeUtil();
            Assert.Equal("2026/04/05 20260405", du.ChangeDateStr("20260405", 0) + " " + du.ChangeDateStr("2026/4/5", 1));
            // February 30 does not exist, so the format check fails.
            Assert.False(du.CheckDateFormat("2026/02/30"));
            // 2024 is a leap year, so February ends on the 29th.
            Assert.Equal(new DateTime(2024, 2, 29), du.GetLastDayOfMonth(new DateTime(2024, 2, 3)));

            // 金額・日付のテキストボックス: 入る時はデータ形式、出る時は表示形式
            var pc = new ProcessCommon { textBox = new TextBox { Text = "1,500" } };
            pc.MoneyTextBoxEnter();
            Assert.Equal("1500", pc.textBox.Text);
            pc.MoneyTextBoxLeave();
            Assert.Equal("1,500", pc.textBox.Text);
            pc.textBox.Text = "20260405";
            pc.DateTextBoxLeave();
            Assert.Equal("2026/04/05", pc.textBox.Text);
            pc.DateTextBoxEnter();
            Assert.Equal("20260405", pc.textBox.Text);
        }

        [Fact]
        public void AccountingPeriodsMonthsAndTermsFollowTheClosingDay()
        {
            var pc = new ProcessCommon();
            string start = "", end = "";
            // Period 2 is the next calendar year, January to December.
            pc.getPeriodStartYMD(2, ref start, ref end);
            Assert.Equal((Year + 1) + "0101-" + (Year + 1) + "1231", start + "-" + end);
            Assert.Equal(2, pc.getAccountingPeriodFromTaregtDate((Year + 1) + "0301"));
            Assert.Equal(Ym(3), pc.getYMPeriodFromPeriodAndMonth(1, "3"));
            // Day 15 falls in the middle term when closing on the 31st.
            Assert.Equal(PeriodTerm.MediumTerm, pc.getPeriodTermFromTargetDate(Year + "0415"));

            Exec("UPDATE M_CompanyInfomation SET ClosingDate = 20");      // 20日締め: 4/21～5/20 が 5月度
            // With closing on the 20th, 4/20 belongs to April and 4/21 to May.
            Assert.Equal(Ym(4) + " " + Ym(5), pc.getMonthlyFromTaregtDate(Year + "0420") + " " + pc.getMonthlyFromTaregtDate(Year + "0421"));
            pc.getMonthlyRange(Ym(5), ref start, ref end);
            Assert.Equal(Year + "0421-" + Year + "0520", start + "-" + end);
            // 4/25 is the fifth day of May's month (4/21 to 5/20), so it falls in PreviousTerm.
            Assert.Equal(PeriodTerm.PreviousTerm, pc.getPeriodTermFromTargetDate(Year + "0425"));
            Exec("UPDATE M_CompanyInfomation SET ClosingDateClassification = 1");   // 翌日: 4/21～5/20 が 4月度
            Assert.Equal(Ym(3) + " " + Ym(4), pc.getMonthlyFromTaregtDate(Year + "0420") + " " + pc.getMonthlyFromTaregtDate(Year + "0421"));

            Exec("UPDATE T_Funding SET ConfirmFlg = 'true' WHERE DepositWithdrawalYM = @p0", Ym(2));
            // A month counts as closed once its rows in T_Funding carry ConfirmFlg 'true'.
            Assert.True(pc.isConfirmYM(Ym(2)));
            Assert.False(pc.isConfirmYM(Ym(3)));
        }

        [Fact]
        public void SalesTableRefusesMissingWrongAndOutOfMonthEntries()
        {
            var form = Ui.Show(new SalesManagementTable { contents_Data = Month(0, 4) });
            FpSpread spd = form.spdContentsList;
            spd.PerformEdit(0, 2, "金額なし");
            // Three registrations, each refused with a message answered OK.
            Ui.Answer(Ui.OK, Ui.OK, Ui.OK);
            form.btnRegistrarion.PerformClick();
            // The missing date cell is marked red.
            Assert.Equal(System.Drawing.Color.Red, spd.Sheets[0].Cells[0, 1].BackColor);
            // April 31 does not exist, so the date is refused.
            spd.PerformEdit(0, 1, Year + "0431");
            spd.PerformEdit(0, 3, "100");
            form.btnRegistrarion.PerformClick();
            // May 1 is outside April's month, so it is refused too.
            spd.PerformEdit(0, 1, Year + "0501");
            form.btnRegistrarion.PerformClick();
            form.Close();
            Assert.Equal(new[] { "必須入力項目が未入力です。", "日付入力項目に入力された値が正しくありません。", "入力した日付は、指定した年月度の日付ではありません。" }, Ui.Messages);
            // No attempt saved a row.
            Assert.Equal("0", Scalar("SELECT COUNT(*) FROM T_SalesPaymentManagement"));
        }
    }
}
