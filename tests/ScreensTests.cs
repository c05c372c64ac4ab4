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
            Exec("INSERT INTO M_CompanyInfomation (ManagementNumber, CompanyName, FundingNameID, AccountingPeriodDate, AccountingPeriod, ClosingDate, ClosingDateClassification, DeleteFlg) "
                + "VALUES (1, @p0, 1, @p1, 1, 31, 0, 'false')", "テスト商事", Year + "/01/31 0:00:00");
            for (int id = 26; id < 86; id++)
            {
                Exec("INSERT INTO M_AddItem (ManagementNumber, FundingNameID, SubjectID, AddItemFlg) VALUES (1, 1, @p0, 'False')", id);
            }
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

        private Exception failure;

        /// <summary>応答: 型 T の画面を操作して閉じる (中の失敗は Done で投げ直す)</summary>
        private Action<Form> Within<T>(Action<T> action) where T : Form => Ui.On<T>(f => f.BeginInvoke((MethodInvoker)delegate
        {
            try { action(f); }
            catch (Exception ex) { failure = failure ?? ex; }
            finally { if (f.Visible) f.Close(); }
        }));

        private void Done()
        {
            Console.WriteLine(string.Join("|", Ui.Messages));
            if (failure != null) throw new Exception("画面内の失敗", failure);
        }

        /// <summary>非公開のボタンを押す</summary>
        private static void Click(Form form, string button) => Ui.Field<Button>(form, button).PerformClick();

        private static string Ym(int month) => Year + month.ToString("00");

        private static Contents_Data Month(int subjectID, int month) =>
            new Contents_Data { dataID = DataID.FUNDING_SHEET, Period = 1, targetYM = Ym(month), SubjectID = subjectID };

        // ------------------------------------------------------------ 入出金一覧

        [Fact]
        public void SalesTableRegistersRowsOfAMonthAndReadsThemBack()
        {
            var form = Ui.Show(new SalesManagementTable { contents_Data = Month(0, 4) });
            FpSpread spd = form.spdContentsList;
            Assert.Equal(1, spd.Sheets[0].RowCount);
            Assert.True(spd.PerformEdit(0, 1, Year + "0405"));
            Assert.Equal(Year + "/04/05", spd.Sheets[0].Cells[0, 1].Text);
            spd.PerformEdit(0, 2, "店頭売上");
            spd.PerformEdit(0, 3, "12000");
            Assert.Equal(2, spd.Sheets[0].RowCount);
            spd.PerformEdit(1, 1, Year + "/04/25");
            spd.PerformEdit(1, 3, "3000");
            Assert.Equal("15,000", form.lblTotalAmount.Text.Replace("円", "").Trim());
            Ui.Answer(Ui.OK);
            form.btnRegistrarion.PerformClick();
            form.Close();

            Assert.Equal("店頭売上12000 0," + "3000 2", Scalar("SELECT group_concat(IFNULL(Contents,'') || Amount || ' ' || PeriodTerm) FROM (SELECT * FROM T_SalesPaymentManagement ORDER BY DepositWithdrawalYMD)"));
            form = Ui.Show(new SalesManagementTable { contents_Data = Month(0, 4) });
            Assert.Equal(3, form.spdContentsList.Sheets[0].RowCount);
            Assert.Equal("店頭売上", form.spdContentsList.Sheets[0].Cells[0, 2].Text);
            form.Close();
        }
    
        [Fact]
        public void YearPlanInputOpensThePaymentListWherePastedAddedAndDeletedRowsAreRegistered()
        {
            var plan = Ui.Show(new YearPlanInput());
            Ui.Answer(Within<PaymentManagementTable>(p =>
            {
                FpSpread spd = p.spdContentsList;
                SheetView sv = spd.Sheets[0];
                Assert.Equal("現金支払(年次入力)", p.Text);
                Assert.Equal(DateTime.Now.Month.ToString(), p.cmdMonth.Text);
                p.cmdMonth.SelectedIndex = 4;                       // 5月
                spd.PerformCellClick(0, 1);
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
                Assert.Equal("", sv.Cells[0, 2].Text);
                Ui.Answer(Ui.OK);
                p.btnRegistrarion.PerformClick();
                p.cmdMonth.SelectedIndex = 5;                       // 6月: 空
                Assert.Equal(1, sv.RowCount);
                p.cmdMonth.SelectedIndex = 4;
                Assert.Equal("3,200", p.lblTotalAmount.Text);
            }));
            Ui.Field<TabControl>(plan, "tabYearPlanInput").SelectedIndex = 1;   // 経常支出
            Ui.Field<Button>(plan, "btnCashPayment").PerformClick();
            plan.Close();
            Done();
            Assert.Equal(Year + "0511 700 1," + Year + "0520 2500 1", Scalar("SELECT group_concat(DepositWithdrawalYMD || ' ' || Amount || ' ' || PeriodTerm) FROM (SELECT * FROM T_SalesPaymentManagement WHERE SubjectID = 4 ORDER BY DepositWithdrawalYMD)"));
        }
    
        [Fact]
        public void PlanCopyCopiesCheckedRowsToTheFirstOfAnOpenMonthOnly()
        {
            Exec("UPDATE T_Funding SET ConfirmFlg = 'true' WHERE DepositWithdrawalYM = @p0", Ym(7));
            var form = Ui.Show(new SalesManagementTable { contents_Data = Month(1, 4) });
            FpSpread spd = form.spdContentsList;
            spd.PerformEdit(0, 1, Year + "/04/15");
            spd.PerformEdit(0, 2, "A社");
            spd.PerformEdit(0, 3, "5,000");
            Ui.Answer(Ui.OK);
            form.btnRegistrarion.PerformClick();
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
            Assert.Equal(Year + "0415 A社 5000," + Year + "0601 A社 5000", Scalar("SELECT group_concat(DepositWithdrawalYMD || ' ' || Contents || ' ' || Amount) FROM (SELECT * FROM T_SalesPaymentManagement ORDER BY DepositWithdrawalYMD)"));
        }
    
        [Fact]
        public void DepositCashBalanceRegistersAMonthAndCarriesTheNamesToOtherMonths()
        {
            var form = Ui.Show(new DepositCashBalance { contents_Data = new Contents_Data { Period = 1, targetYM = Ym(3) } });
            FpSpread spd = form.spdDepositCashBalance;
            Assert.Equal("3", form.cmdMonth.Text);
            spd.PerformEdit(0, 0, "普通預金");
            spd.PerformEdit(0, 1, "1200000");
            spd.PerformEdit(1, 0, "現金");
            spd.PerformEdit(1, 1, "50000");
            Ui.Answer(Ui.OK);
            form.btnRegistrarion.PerformClick();
            form.cmdMonth.SelectedIndex = 3;
            typeof(DepositCashBalance).GetMethod("cmdMonth_SelectionChangeCommitted", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form.cmdMonth, EventArgs.Empty });
            SheetView sv = spd.Sheets[0];
            Assert.Equal("普通預金,現金,", sv.Cells[0, 0].Text + "," + sv.Cells[1, 0].Text + "," + sv.Cells[2, 0].Text);
            Assert.Equal("0", form.lblTotalAmount.Text);
            form.Close();
            Assert.Equal(Ym(3) + " 1 普通預金 1200000," + Ym(3) + " 2 現金 50000", Scalar("SELECT group_concat(DepositWithdrawalYM || ' ' || LineNumber || ' ' || DepositCashBalanceName || ' ' || DepositCashBalance) FROM T_DepositCashBalance"));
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
            form.btnConfirm.PerformClick();                         // 未入力
            form.btnCancel.PerformClick();
            form.txtFinancialInstitutionNameSearch.Text = "銀行";
            form.btnSearch.PerformClick();
            Assert.Equal(1, sv.RowCount);
            form.btnClear.PerformClick();
            Assert.Equal("", form.txtFinancialInstitutionNameSearch.Text);
            form.btnSearch.PerformClick();
            Assert.Equal(2, sv.RowCount);
            int row = sv.Cells[0, 0].Text == "あおば信金" ? 0 : 1;
            form.spdFinancialInstitutionList.PerformCellClick(row, 0);
            Assert.Equal("駅前支店", form.txtBranchName.Text);
            form.btnUpdate.PerformClick();
            form.txtBranchName.Text = "北口支店";
            form.btnConfirm.PerformClick();
            form.spdFinancialInstitutionList.PerformCellClick(1 - row, 0);
            form.btnDelete.PerformClick();
            Ui.Answer(Ui.Yes);
            form.btnConfirm.PerformClick();
            Assert.Equal(1, sv.RowCount);
            form.Close();
            Console.WriteLine(string.Join("|", Ui.Messages));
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
            form.cmbCollectPayment.SelectedIndex = 2;               // 支払先だけ
            form.btnSearch.PerformClick();
            Assert.Equal("南物産", sv.Cells[0, 0].Text + (sv.RowCount == 1 ? "" : "…"));
            form.spdCollectPaymentCompanyMasterList.PerformCellClick(0, 0);
            form.btnUpdate.PerformClick();
            form.chkCollect.Checked = true;
            form.btnConfirm.PerformClick();
            Assert.Equal("●●", sv.Cells[0, 2].Text + sv.Cells[0, 3].Text);
            form.btnClear.PerformClick();
            form.btnSearch.PerformClick();
            Assert.Equal(2, sv.RowCount);
            form.spdCollectPaymentCompanyMasterList.PerformCellClick(sv.Cells[0, 0].Text == "北商事" ? 0 : 1, 0);
            form.btnDelete.PerformClick();
            Ui.Answer(Ui.Yes);
            form.btnConfirm.PerformClick();
            form.Close();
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
            Ui.Answer(Ui.No);
            form.btnConfirm.PerformClick();                         // 削除の確認で「いいえ」
            form.Close();
            Assert.Equal("みらいリース 横浜 false", Scalar("SELECT group_concat(LeaseCompanyName || ' ' || LeaseCompanyBranchName || ' ' || DeleteFlg) FROM M_LeaseCompany"));
        }
    
        // ------------------------------------------------------------ リース返済シミュレーション

        /// <summary>資金繰データのリース返済 (値のある行だけ 年月/旬=金額)</summary>
        private string LeaseRepayments() =>
            Scalar("SELECT group_concat(DepositWithdrawalYM || '/' || PeriodTerm || '=' || LeaseRepayment) FROM (SELECT * FROM T_Funding WHERE LeaseRepayment IS NOT NULL ORDER BY DepositWithdrawalYM, PeriodTerm)");

        [Fact]
        public void LeaseSimulationCalculatesReflectsUndoesAndRegistersFromTheList()
        {
            Exec("INSERT INTO M_LeaseCompany (ManagementNumber, LeaseCompanyID, LeaseCompanyName, LeaseCompanyBranchName, DeleteFlg) VALUES (1, 1, @p0, @p1, 'false')", "みらいリース", "東京");
            var list = Ui.Show(new LeaseRepaymentSimulationList());
            Ui.Answer(Within<LeaseRepaymentSimulation>(f =>
            {
                f.txtLeaseNumber.Text = "L-001";
                f.txtLeaseName.Text = "複合機";
                f.txtLeasePrice.Text = "120,000";
                f.txtLeaseRate.Text = "40";
                f.txtLeaseStartDateYear.Text = Year.ToString();
                f.txtLeaseStartDateMonth.Text = "4";
                f.radNumberDesignation.Checked = true;
                f.txtNumberDesignation.Text = "3";
                f.btnCalculation.PerformClick();
                SheetView sv = f.spdLeaseList.Sheets[0];
                Assert.Equal("48,000 / 144,000 / 3", f.lblLeaseFeeMonth.Text + " / " + f.lblLeaseFee.Text + " / " + sv.RowCount);
                Assert.Equal(Year + "/04/30", sv.Cells[0, 1].Text);
                Ui.Answer(Ui.Yes, Ui.OK);
                f.btnReflect.PerformClick();
                Assert.Equal(Ym(4) + "/2=48000," + Ym(5) + "/2=48000," + Ym(6) + "/2=48000", LeaseRepayments());
                Ui.Answer(Ui.Yes, Ui.OK);
                f.btnReflectClear.PerformClick();
                Assert.Equal("", LeaseRepayments());
                Assert.Equal("0", Scalar("SELECT COUNT(*) FROM T_SalesPaymentManagement"));
                Ui.Answer(Ui.OK);
                f.btnRegistration.PerformClick();
            }));
            Click(list, "btnNew");
            Done();
            Assert.Equal("L-001 複合機 120000 144000 3", Scalar("SELECT group_concat(LeaseSimulationNumber || ' ' || LeaseName || ' ' || LeasePropertyAmount || ' ' || LeaseAmountAll || ' ' || LeasePaymentsNumber) FROM T_LeaseSimulation"));
            Assert.Equal("3", Scalar("SELECT COUNT(*) FROM T_LeaseSimulationList"));
            SheetView rows = list.spdLeaseRepaymentSimulationList.Sheets[0];
            Assert.Equal("L-001 複合機 みらいリース", rows.Cells[0, 0].Text + " " + rows.Cells[0, 1].Text + " " + rows.Cells[0, 2].Text);
            list.Close();
        }
    }
}
