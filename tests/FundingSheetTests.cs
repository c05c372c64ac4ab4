/*
 * Drives the funding sheet screen end to end against the SQLite file named by FileName. The
 * constructor registers a first-run company whose first period runs from 2024/04 to 2025/03, and
 * each test then opens the sheet and presses its buttons. Dialogs and message boxes the screen
 * raises are answered with Ui.Answer. Each answer is queued before the click that raises it, and a
 * dialog handler queues its own nested answers before pressing the dialog's button. Results are
 * checked in the grid cells and with SQL against T_Funding and T_SalesPaymentManagement.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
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
    /// 004 資金繰り表: 期の新規作成 (前期複写の有無)、繰越金、締め処理、内容複写、期の削除、計の行と列、印刷データと CSV、ダブルクリックの入力画面
    /// </summary>
    public class FundingSheetTests : TestDb
    {
        public FundingSheetTests()
        {
            // Dates in the product are parsed and shown as yyyy/MM/dd, so the thread culture is
            // fixed before any form is built.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("ja-JP");
            Ui.Reset();
            // StaticDataCommon is static, so values left by an earlier test are reset here.
            // Otherwise management number, mode or sheet ID would leak into this test.
            StaticDataCommon.MultiManagemente = false;
            StaticDataCommon.ManagementNumber = 0;
            StaticDataCommon.processMode = ProcessMode.None;
            StaticDataCommon.BillCollectPayON = true;
            // 初回起動の初期設定 (第1期 2024/04/01～2025/03/31、31日締め)
            DbCls.DbOpen();
            FirstRunTests.Register("テスト商事", "資金繰り表");
            // Right after one registration T_FundingName has a single row, so this read picks the
            // sheet that was just made.
            StaticDataCommon.FundingNameID = long.Parse(Scalar("SELECT FundingNameID FROM T_FundingName"));
            new ProcessCommon().StartProcess();
            // Clears messages and answers recorded during setup, so that assertions on Ui.Messages
            // see only what the test itself causes.
            Ui.Reset();
        }

        /// <summary>
        /// Opens the sheet with DataID.Menu, the same way the menu opens it.
        /// </summary>
        private FundingSheet Sheet() => Ui.Show(new FundingSheet { contents_Data = new Contents_Data { dataID = DataID.Menu } });

        private static string Cell(FundingSheet f, int row, int column) => f.spdFundingList.Sheets[0].Cells[row, column].Text;

        /// <summary>
        /// The double-click handler is private, so it is found by reflection and called with a
        /// left-button CellClickEventArgs for the given row and column of sheet 0.
        /// </summary>
        private static void DoubleClick(FundingSheet f, int row, int column) =>
            typeof(FundingSheet).GetMethod("spdFundingList_CellDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(f, new object[] { f.spdFundingList, new CellClickEventArgs(f.spdFundingList.Sheets[0], row, column, 0, 0, MouseButtons.Left, false, false) });

        /// <summary>新規作成画面で (前期複写を選んで) 作成する</summary>
        private static void NewPeriod(FundingSheet f, bool copyForward)
        {
            // The dialog handler is queued first, because btnNew opens the new-data dialog during
            // the click. The handler sets copy-forward and presses the make button.
            Ui.Answer(Ui.On<FundingSheetNewDataDialog>(d => { d.chkCopyForward.Checked = copyForward; d.btnMaking.PerformClick(); }));
            f.btnNew.PerformClick();
        }

        /// <summary>入出金の明細 (収入・支出の一覧で登録したのと同じ行)</summary>
        private void Entry(string ym, int term, int subjectID, long amount)
        {
            // Writes one detail row directly, without the income and payment screens, so only
            // T_SalesPaymentManagement changes. The sheet totals in T_Funding stay as they were.
            using (var con = new SqliteConnection("Data Source=" + FileName))
            {
                con.Open();
                // The ID is MAX + 1 inside the same insert, so the first row gets 1. The day is
                // the month plus '05', so "202404" gives 20240405.
                var cmd = new SqliteCommand("INSERT INTO T_SalesPaymentManagement (ManagementNumber, FundingNameID, SalesPaymentManagementID, DepositWithdrawalYM, PeriodTerm, SubjectID, DepositWithdrawalYMD, Contents, Amount) "
                    + "VALUES (@p0, @p1, (SELECT IFNULL(MAX(SalesPaymentManagementID), 0) + 1 FROM T_SalesPaymentManagement), @p2, @p3, @p4, @p2 || '05', '明細', @p5)", con);
                // Values are bound by position, so their order must match @p0 to @p5 in the SQL;
                // @p2 is used twice, for month and date.
                object[] values = { StaticDataCommon.ManagementNumber, StaticDataCommon.FundingNameID, ym, term, subjectID, amount };
                for (int i = 0; i < values.Length; i++)
                {
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                }
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Scalar returns text, so counts are compared as strings such as "36".
        /// </summary>
        private string Count(string table, string where) => Scalar("SELECT COUNT(*) FROM " + table + " WHERE " + where);

        [Fact]
        public void Periods_NewCarryForwardCloseCopyDelete()
        {
            var f = Sheet();
            // A new sheet has no periods, and delete stays off until one exists.
            Assert.Empty(f.cmbPeriod.Items);
            Assert.False(f.btnDelete.Enabled);

            // 第1期を複写なしで作成: 12か月 × 上中下旬
            NewPeriod(f, false);
            Assert.Equal("36", Count("T_Funding", "AccountingPeriod = 1"));
            Assert.Equal("1", f.cmbPeriod.Text);
            // Each month takes four columns, its three terms and a month total, so month m starts
            // at column 4(m−1)+1. Column 47 is the last term of the twelfth month, 2025/03.
            Assert.Equal("2024/04", Cell(f, 0, 1));
            Assert.Equal("2025/03", Cell(f, 0, 47));
            Assert.True(f.btnDelete.Enabled);

            // 期首の繰越金: 繰越金欄のダブルクリックで入力画面、登録の確認に「はい」
            Ui.Answer(Ui.On<FundingCarryForwardInput>(d => { d.txtCarryForward.Text = "1000000"; Ui.Answer(Ui.Yes); d.btnConfirm.PerformClick(); }));
            // Row 2 is the carry-forward row, and column 1 is the first term of 2024/04, so the
            // amount is stored on PeriodTerm 0 of 202404.
            DoubleClick(f, 2, 1);
            Assert.Equal("1000000", Scalar("SELECT CarryForwardAmount FROM T_Funding WHERE DepositWithdrawalYM = '202404' AND PeriodTerm = 0"));
            Assert.Equal("1,000,000", Cell(f, 2, 1));

            // 締め処理: 2024年6月度まで (締め対象は最初の未締め月)
            Ui.Answer(Ui.On<FundingConfirm>(d =>
            {
                // The dialog proposes the first month not yet closed, which here is 2024/04.
                Assert.Equal("2024|04", d.txtConfirmYear.Text + "|" + d.txtConfirmMonth.Text);
                d.txtConfirmMonth.Text = "6";
                Ui.Answer(Ui.Yes);
                d.btnConfirm.PerformClick();
            }));
            f.btnConfirm.PerformClick();
            // Closing up to June marks 3 months × 3 terms = 9 rows.
            Assert.Equal("9", Count("T_Funding", "ConfirmFlg = 'true'"));
            Assert.Equal("2024/06 月度まで締め処理済", f.lblConfirmInfo.Text);
            // LockCol is 3 closed months × 4 columns = 12.
            Assert.Equal(12, StaticDataCommon.LockCol);

            // 締め済みの月度は締め直さない
            Ui.Answer(Ui.On<FundingConfirm>(d => { d.txtConfirmMonth.Text = "5"; Ui.Answer(Ui.OK); d.btnConfirm.PerformClick(); d.Close(); }));
            f.btnConfirm.PerformClick();
            Assert.Equal("指定した年月度は既に締め処理済みです。", Ui.Messages.Last());

            // 第2期を前期複写で作成: 明細は1年後へ、期首の繰越金は第1期の期末残高
            Entry("202404", 0, (int)SubjectID.CashSales, 500000);
            // Entry leaves T_Funding alone, so the CashSales total that the period-end balance is
            // built from is set here directly.
            Scalar("UPDATE T_Funding SET CashSales = 500000 WHERE DepositWithdrawalYM = '202404' AND PeriodTerm = 0");
            NewPeriod(f, true);
            Assert.Equal("36", Count("T_Funding", "AccountingPeriod = 2 AND ConfirmFlg = 'false'"));
            // 1,000,000 carried in plus 500,000 cash sales gives a period-end balance of
            // 1,500,000, which becomes period 2's opening carry-forward.
            Assert.Equal("1500000", Scalar("SELECT CarryForwardAmount FROM T_Funding WHERE DepositWithdrawalYM = '202504' AND PeriodTerm = 0"));
            // Copy-forward moves the detail one year on, from 202404 to 202504.
            Assert.Equal("500000", Scalar("SELECT Amount FROM T_SalesPaymentManagement WHERE DepositWithdrawalYM = '202504'"));

            // 第3期 (複写なし) へ第2期の内容を複写
            NewPeriod(f, false);
            Assert.Equal("3", f.cmbPeriod.Text);
            // The copy dialog offers period 2 as the source. Yes answers the confirmation and OK
            // answers the completion message.
            Ui.Answer(Ui.On<FundingContentCopy>(d => { Assert.Equal("2", d.txtPeriod.Text); Ui.Answer(Ui.Yes, Ui.OK); d.btnCopy.PerformClick(); }));
            f.btnContentCopy.PerformClick();
            Assert.Equal("内容複写が完了しました。", Ui.Messages.Last());
            // 202604 is the first month of period 3, so the copied detail lands there.
            Assert.Equal("500000", Scalar("SELECT Amount FROM T_SalesPaymentManagement WHERE DepositWithdrawalYM = '202604'"));
            Assert.Equal("500,000", Cell(f, 3, 1));

            // 第3期を削除 (確認2回、完了)
            Ui.Answer(Ui.Yes, Ui.Yes, Ui.OK);
            f.btnDelete.PerformClick();
            Assert.Equal("資金繰り表の削除が完了しました。", Ui.Messages.Last());
            Assert.Equal("0", Count("T_Funding", "AccountingPeriod = 3"));
            Assert.Equal("0", Count("T_SalesPaymentManagement", "DepositWithdrawalYM = '202604'"));
            // The period list shows the newest period first.
            Assert.Equal(new[] { "2", "1" }, f.cmbPeriod.Items.Cast<string>());

            // 二つ目の資金繰り表 (期・締め日変更で第2期から) の新しい期は、一つ目の資金繰り表の残高を繰り越さない
            FirstRunTests.Register("テスト商事", "第2表", "2", chgPeriod: true);
            // MAX picks the sheet just registered, since IDs grow with each registration.
            StaticDataCommon.FundingNameID = long.Parse(Scalar("SELECT MAX(FundingNameID) FROM T_FundingName"));
            var second = Sheet();
            NewPeriod(second, false);
            NewPeriod(second, false);
            // After two new periods this sheet is at period 3, and its first carry-forward cell is
            // 0 rather than the first sheet's balance.
            Assert.Equal("3|0", second.cmbPeriod.Text + "|" + Cell(second, 2, 1));
        }

        [Fact]
        public void Totals_PrintDataSetAndCsv()
        {
            var f = Sheet();
            NewPeriod(f, false);
            Entry("202404", 0, (int)SubjectID.CashSales, 500000);
            Entry("202404", 1, (int)SubjectID.CashPayment, 200000);
            Entry("202405", 2, (int)SubjectID.TaxPayment, 50000);
            Ui.Answer(Ui.On<FundingCarryForwardInput>(d => { d.txtCarryForward.Text = "1000000"; Ui.Answer(Ui.Yes); d.btnConfirm.PerformClick(); }));
            DoubleClick(f, 2, 1);

            // 旬 → 月計 → 合計、経常収支・財務収支・翌月繰越金、次の旬の繰越金
            Assert.Equal("500,000", Cell(f, 3, 1));
            Assert.Equal("200,000", Cell(f, 18, 2));
            Assert.Equal("300,000", Cell(f, 35, 4));
            // Row 97 is the closing balance: 1,000,000 + 500,000 after the first term, and it is
            // carried to row 2 of the next term.
            Assert.Equal("1,500,000", Cell(f, 97, 1));
            Assert.Equal("1,500,000", Cell(f, 2, 2));
            // April ends at 1,000,000 + 500,000 − 200,000 = 1,300,000, which becomes May's first
            // carry-forward in column 5.
            Assert.Equal("1,300,000", Cell(f, 97, 4));
            Assert.Equal("1,300,000", Cell(f, 2, 5));
            // Tax of 50,000 in May term 2 shows as −50,000 in May's total column 8. The year-end
            // balance in column 49 is 1,300,000 − 50,000 = 1,250,000.
            Assert.Equal("-50,000", Cell(f, 95, 8));
            Assert.Equal("1,250,000", Cell(f, 97, 49));
            Assert.Equal("500,000", Cell(f, 3, 49));

            // 印刷: 表示行ごとの DataSet を出力選択へ、CSV を保存
            DataSet ds = null;
            string csv = Path.Combine(Folder, "sheet.csv");
            Ui.Answer(Ui.On<OutpuSelectDialog>(d =>
            {
                // The print data set is captured from the output dialog, so its tables can be
                // checked after the dialog closes.
                ds = d.ds;
                d.optCSVFileOutput.Checked = true;
                Ui.Answer(Ui.ChooseFile(csv), Ui.OK);
                Ui.Field<Button>(d, "btnSelect").PerformClick();
                d.Close();
            }));
            f.btnPrint.PerformClick();
            DataTable t = ds.Tables["FundingSheet"];
            // The FundingSheet table has 30 columns, holding name, period, subject and per-month
            // YM and Amount columns plus AmountSum.
            Assert.Equal(30, t.Columns.Count);
            DataRow sales = t.Select("Subject = '現金売上'").Single();
            Assert.Equal("（資金繰り表）|1|2024/04|2025/03|500,000|500,000", string.Join("|", sales["FundingName"], sales["Period"], sales["YM01"], sales["YM12"], sales["Amount01"], sales["AmountSum"]));
            Assert.Equal("1,250,000", t.Select("Subject = '翌月繰越金'").Single()["AmountSum"]);
            string[] lines = File.ReadAllLines(csv);
            Assert.Equal("資金繰り管理表 （資金繰り表）", lines[0]);
            Assert.StartsWith("\"年月\",\"2024/04\",\"2024/05\"", lines[2]);
            Assert.Contains(lines, l => l.StartsWith("\"現金売上\",\"500,000\",\"0\","));

            // 印刷プレビュー: 出力選択から帳票の画面へ
            Ui.Answer(Ui.On<OutpuSelectDialog>(d => { Ui.Answer(Ui.Close(DialogResult.OK)); Ui.Field<Button>(d, "btnSelect").PerformClick(); d.Close(); }));
            f.btnPrint.PerformClick();
            Assert.Equal("資金繰り表印刷", Ui.Messages.Last());
        }

        [Fact]
        public void DoubleClick_OpensListBySubject_ConfirmRefusesEmptyYear()
        {
            var f = Sheet();
            NewPeriod(f, false);
            // Cleared so that only the titles of the two list windows opened below are left.
            Ui.Messages.Clear();
            Ui.Answer(Ui.Close(DialogResult.Cancel));
            // Row 3 column 1 is cash sales for April's first term, and row 18 column 2 is cash
            // payment in its second term. Each opens its list in monthly mode.
            DoubleClick(f, 3, 1);
            Ui.Answer(Ui.Close(DialogResult.Cancel));
            DoubleClick(f, 18, 2);
            Assert.Equal(new[] { "現金売上(月次入力)", "現金支払(月次入力)" }, Ui.Messages);

            // 締め年が空なら確認せず、赤くして開いたまま
            Ui.Reset();
            Ui.Answer(Ui.On<FundingConfirm>(d =>
            {
                d.txtConfirmYear.Text = "";
                Ui.Answer(Ui.OK);
                d.btnConfirm.PerformClick();
                Assert.True(d.Visible);
                Assert.Equal(System.Drawing.Color.Red, d.txtConfirmYear.BackColor);
                d.Close();
            }));
            f.btnConfirm.PerformClick();
            // Only the dialog title and the required-field message are recorded: no confirmation
            // is asked and nothing is closed.
            Assert.Equal(new[] { "締め処理", "必須入力項目が未入力です。" }, Ui.Messages);
            Assert.Equal("0", Count("T_Funding", "ConfirmFlg = 'true'"));
        }
    }
}
