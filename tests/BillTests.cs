/*
 * Exercises the bill-management forms for paper and electronic bills, both received and issued.
 * Each form is opened directly with a Contents_Data that carries a subject ID. The constructor
 * seeds a company, one funding sheet, two counterparties and a bank with direct SQL, then opens
 * DbCls and builds the sheet data, so every test starts from the same rows. The helpers find
 * controls by name and fill the input fields that the four forms share. They then run one
 * register, search, correct, copy and delete sequence against whichever form, table, party combo
 * and copy button is passed. Forms that stay behind after ShowDialog are collected through Kept
 * and disposed in Dispose, which also restores the culture and the static IDs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using FinancialConditionManagementSystem.Data;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon.Business;
using Microsoft.Data.Sqlite;
using FarPoint.Win.Spread;
using Milestone.DB;
using Xunit;

namespace Tests
{
    /// <summary>
    /// 004 手形管理 (製品オプション: 画面を直接開く): 紙・電子の受取手形と振出手形、複写、電子手形の分割、手形種類選択
    /// </summary>
    public class BillTests : TestDb, IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so this captures the machine's
        /// culture before the switch to ja-JP and lets Dispose put it back.
        /// </summary>
        private readonly CultureInfo culture = Thread.CurrentThread.CurrentCulture;

        public BillTests()
        {
            // Dates such as 2025/05/01 and amounts such as 100,000 are typed as text below, and
            // fixing the culture makes them parse the same way on any machine.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("ja-JP");
            Ui.Reset();
            StaticDataCommon.ManagementNumber = 1;
            StaticDataCommon.FundingNameID = 1;
            // 会社 (第1期 2025/04/01～2026/03/31)・資金繰り表・回収/振出先 2件・金融機関
            Exec("INSERT INTO M_CompanyInfomation (ManagementNumber, CompanyName, FundingNameID, AccountingPeriodDate, AccountingPeriod, ClosingDate, ClosingDateClassification, DeleteFlg) VALUES (1, @p0, 1, '2025/04/01', 1, 31, 0, 'false')", "テスト商事");
            Exec("INSERT INTO T_FundingName (ManagementNumber, FundingName) VALUES (1, @p0)", "資金繰り表");
            // Both counterparties are flagged for collection and for payment, so either combo
            // (cashier or receiver) lists them.
            for (int id = 1; id <= 2; id++)
            {
                Exec("INSERT INTO M_CollectPaymentCompany (ManagementNumber, CollectPaymentCompanyID, CollectFlg, PaymentFlg, CollectPaymentCompanyName, CollectPaymentCompanyBranchName, DeleteFlg) VALUES (1, @p0, 'true', 'true', @p1, '本店', 'false')", id, "取引先" + id);
            }
            Exec("INSERT INTO M_FinancialInstitution (ManagementNumber, FinancialInstitutionID, FinancialInstitutionName, FinancialInstitutionBranchName, DeleteFlg) VALUES (1, 1, @p0, '本店', 'false')", "テスト銀行");
            DbCls.DbOpen();
            // The sheet data for period 1 is built only after DbCls is open on this database.
            new ProcessCommon().MakeFudingSheetDataFromPeriod(1);
        }

        /// <summary>
        /// 閉じただけの画面 (ShowDialog) をここで破棄する (終了時の Finalizer に任せると Mono が GDI+ の例外で落ちるため)
        /// </summary>
        void IDisposable.Dispose()
        {
            // The dialogs are disposed before the base Dispose runs, while the database and
            // culture are still as the forms left them.
            dialogs.ForEach(d => d.Dispose());
            dialogs.Clear();
            Thread.CurrentThread.CurrentCulture = culture;
            StaticDataCommon.ManagementNumber = 0;
            StaticDataCommon.FundingNameID = 0;
            // This unqualified call cannot reach the explicit interface method it sits in. It
            // resolves to the Dispose inherited from TestDb, so it does not recurse.
            Dispose();
        }

        /// <summary>プログラムが ShowDialog のまま破棄しない画面 (後始末用)</summary>
        private static readonly List<Form> dialogs = new List<Form>();

        /// <summary>応答を、その画面を後始末に覚えてから行う</summary>
        private static Action<Form> Kept(Action<Form> answer) => f =>
        {
            // The form is recorded before the answer runs, so it is still disposed if the answer
            // throws.
            dialogs.Add(f);
            answer(f);
        };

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
        /// All four tables are opened as plan rows of funding info. Only the subject ID differs
        /// between them.
        /// </summary>
        private static Contents_Data Contents(int subjectID) =>
            new Contents_Data { dataID = DataID.FundingInfo, PlanPerformanceClassification = PlanPerformanceClassification.Plan, SubjectID = subjectID };

        /// <summary>
        /// The four form classes are distinct types that share field names, so controls are looked
        /// up by name instead of through typed members.
        /// </summary>
        private static T C<T>(Form form, string name) => Ui.Field<T>(form, name);

        private static void Click(Form form, string button) => C<Button>(form, button).PerformClick();

        /// <summary>手形の入力欄 (4つの表で同じ名前) に値を入れ、相手先を選ぶ</summary>
        private static void Fill(Form form, string party, string number, string amount)
        {
            C<TextBox>(form, "txtBillNumber").Text = number;
            C<TextBox>(form, "txtIssueDate").Text = "2025/05/01";
            C<TextBox>(form, "txtPaymentDate").Text = "2025/07/31";
            C<TextBox>(form, "txtBillMaterials").Text = "材料代";
            C<TextBox>(form, "txtAmount").Text = amount;
            C<ComboBox>(form, party).SelectedIndex = 1;
        }

        /// <summary>応答: 複写画面で年月を入れて作成する (確認に「はい」、完了に OK)。
        /// 作成は画面のメッセージループから押す (応答の中で押すと、続くメッセージボックスに応答できない)</summary>
        private static Action<Form> CopyTo(string year, string month) => Kept(d =>
        {
            C<TextBox>(d, "txtCopyYear").Text = year;
            C<TextBox>(d, "txtCopyMonth").Text = month;
            // Yes and OK are queued before the click is posted, so they are ready when the
            // confirmation and completion messages appear.
            Ui.Answer(Ui.Yes, Ui.OK);
            d.BeginInvoke((Action)(() => Click(d, "btnMaking")));
        });

        /// <summary>登録・検索・訂正・複写・削除をひととおり行い、各段階の表の中身を確かめる</summary>
        private void RegisterSearchCorrectCopyDelete(Form form, string table, string party, string copyButton)
        {
            Click(form, "btnNew");
            Fill(form, party, "AB001", "100,000");
            Ui.Answer(Ui.OK);
            Click(form, "btnConfirm");
            // The amount is entered as 100,000 and stored without the separator as 100000.
            Assert.Equal("100000", Scalar("SELECT Amount FROM " + table + " WHERE BillNumber = 'AB001'"));

            C<TextBox>(form, "txtSearchBillNumber").Text = "AB001";
            Click(form, "btnSearch");
            Assert.Equal(1, C<FpSpread>(form, "spdBillList").Sheets[0].RowCount);

            // The update acts on the row the search just loaded.
            Click(form, "btnUpdate");
            C<TextBox>(form, "txtAmount").Text = "120,000";
            Ui.Answer(Ui.OK);
            Click(form, "btnConfirm");
            Assert.Equal("120000", Scalar("SELECT Amount FROM " + table + " WHERE BillNumber = 'AB001'"));

            // The copy targets 2025/08. The original payment date is 2025/07/31, so the copied row
            // is the only one dated 2025/08/01, which makes it the MAX.
            Ui.Answer(CopyTo("2025", "8"));
            Click(form, copyButton);
            Assert.Equal("2", Scalar("SELECT COUNT(*) FROM " + table + " WHERE BillNumber = 'AB001' AND Amount = 120000"));
            Assert.Equal("2025/08/01", Scalar("SELECT MAX(PaymentDate) FROM " + table));

            // Yes answers the delete confirmation. Of the two rows, one remains.
            Ui.Answer(Ui.Yes);
            Click(form, "btnDelete");
            Assert.Equal("1", Scalar("SELECT COUNT(*) FROM " + table));
            Assert.Equal("AB001 120,000", C<TextBox>(form, "txtBillNumber").Text + " " + C<TextBox>(form, "txtAmount").Text);   // 残った1行を表示する
            form.Close();
        }

        /// <summary>メニューから開いた受取手形の表: 入金日の範囲で検索すると、範囲内の手形だけを表示する</summary>
        private void SearchByPaymentDate(Form form)
        {
            // Substring(5, 2) takes the month, so the bill numbers are PD09 and PD10. Only
            // 2025/10/15 falls inside 2025/10/01–2025/10/31, and the AB001 row left by the earlier
            // sequence is dated 2025/07/31, so exactly one row is listed.
            foreach (string date in new[] { "2025/09/30", "2025/10/15" })
            {
                Click(form, "btnNew");
                Fill(form, "cmbCashier", "PD" + date.Substring(5, 2), "50,000");
                // This replaces the 2025/07/31 that Fill set.
                C<TextBox>(form, "txtPaymentDate").Text = date;
                Ui.Answer(Ui.OK);
                Click(form, "btnConfirm");
            }
            C<TextBox>(form, "txtSearchPaymentDateFrom").Text = "2025/10/01";
            C<TextBox>(form, "txtSearchPaymentDateTo").Text = "2025/10/31";
            Click(form, "btnSearch");
            Assert.Equal(1, C<FpSpread>(form, "spdBillList").Sheets[0].RowCount);
            form.Close();
        }

        [Fact]
        public void PaperBillsIssued()
        {
            // Both issued forms (paper and electronic) write to T_BillPayment through the receiver
            // combo and btnPlanCopy. The received forms use T_BillCollect, cmbCashier and btnCopy.
            RegisterSearchCorrectCopyDelete(Ui.Show(new BillPaymentManagementTable { contents_Data = Contents(6) }), "T_BillPayment", "cmbReceiver", "btnPlanCopy");
        }

        [Fact]
        public void ElectronicBillsIssued()
        {
            RegisterSearchCorrectCopyDelete(Ui.Show(new ElectricBillPaymentManagementTable { contents_Data = Contents(25) }), "T_BillPayment", "cmbReceiver", "btnPlanCopy");
        }

        [Fact]
        public void PaperBillsReceived()
        {
            RegisterSearchCorrectCopyDelete(Ui.Show(new BillCollectManagementTable { contents_Data = Contents(2) }), "T_BillCollect", "cmbCashier", "btnCopy");
            SearchByPaymentDate(Ui.Show(new BillCollectManagementTable { contents_Data = Contents(2) }));

            // 資金繰り表の無い期 (第2期) の支払期日: 作成に「はい」で登録できる
            var form = Ui.Show(new BillCollectManagementTable { contents_Data = Contents(2) });
            Click(form, "btnNew");
            Fill(form, "cmbCashier", "NP001", "30,000");
            C<TextBox>(form, "txtPaymentDate").Text = "2026/05/29";
            // Yes agrees to create the missing sheet for the later period, and OK closes the
            // completion message.
            Ui.Answer(Ui.Yes, Ui.OK);
            Click(form, "btnConfirm");
            Assert.Equal("30000", Scalar("SELECT Amount FROM T_BillCollect WHERE BillNumber = 'NP001'"));
            form.Close();
        }

        [Fact]
        public void ElectronicBillsReceived()
        {
            RegisterSearchCorrectCopyDelete(Ui.Show(new ElectricBillCollectManagementTable { contents_Data = Contents(24) }), "T_BillCollect", "cmbCashier", "btnCopy");
            SearchByPaymentDate(Ui.Show(new ElectricBillCollectManagementTable { contents_Data = Contents(24) }));
        }

        [Fact]
        public void ElectronicBillSplitIntoTwoAmounts()
        {
            ElectricBillCollectManagementTable form = Ui.Show(new ElectricBillCollectManagementTable { contents_Data = Contents(24) });
            form.btnNew.PerformClick();
            Fill(form, "cmbCashier", "EB001", "100,000");
            Ui.Answer(Ui.OK);
            form.btnConfirm.PerformClick();

            // 分割: 3万円を譲渡し、元の手形は残りの7万円になる
            form.btnSplit.PerformClick();
            form.txtSplitManagementNumber.Text = "S01";
            form.ActiveControl = form.txtSplitAmount;
            form.txtSplitAmount.Text = "30,000";
            Assert.Equal("70,000", form.txtAmount.Text);
            form.chkTransfer.Checked = true;
            form.txtTransferDate.Text = "2025/06/01";
            form.cmbTransfer.SelectedIndex = 2;
            Ui.Answer(Ui.OK);
            form.btnConfirm.PerformClick();

            // Ordered by ID, the original row comes first with 70000 and the new split row second
            // with 30000.
            Assert.Equal("70000,30000", Scalar("SELECT group_concat(Amount) FROM (SELECT Amount FROM T_BillCollect ORDER BY BillCollectID)"));
            Assert.Equal("S01", Scalar("SELECT SplitManagementNumber FROM T_BillCollect WHERE Amount = 30000"));
            Assert.Equal(2, form.spdBillList.Sheets[0].RowCount);
            form.Close();
        }

        [Fact]
        public void RefusesBillWithoutNumberOrAmount()
        {
            ElectricBillPaymentManagementTable form = Ui.Show(new ElectricBillPaymentManagementTable { contents_Data = Contents(25) });
            form.btnNew.PerformClick();
            Fill(form, "cmbReceiver", "", "100,000");
            Ui.Answer(Ui.OK);
            form.btnConfirm.PerformClick();
            // An empty bill number is flagged in red, and nothing is saved.
            Assert.Equal(Color.Red, form.txtBillNumber.BackColor);

            form.txtBillNumber.Text = "AB002";
            // Zero falls below the 1 yen minimum named in the range message.
            form.txtAmount.Text = "0";
            Ui.Answer(Ui.OK);
            form.btnConfirm.PerformClick();

            Assert.Equal(new[] { "必須入力項目が未入力です。", "金額は、1円以上9,999,999,999円以下で入力してください。" }, Ui.Messages);
            Assert.Equal("0", Scalar("SELECT COUNT(*) FROM T_BillPayment"));
            form.Close();
        }

        [Fact]
        public void BillSelectOpensTheChosenTable()
        {
            var yearPlanInput = new YearPlanInput();
            // 年間予定入力の「手形支払」: 電子手形を選んで編集 → 電子手形 振出 管理表、キャンセル → 何も開かない
            Ui.Answer(Kept(Ui.On<BillSelect>(b => { b.radElectricBill.Checked = true; b.btnEdit.PerformClick(); })), Kept(Ui.Close(DialogResult.Cancel)),
                      Kept(Ui.On<BillSelect>(b => b.btnCancel.PerformClick())));
            // The handler's business object is run directly with its parent form instead of
            // clicking a button, once for each queued scenario.
            new FinancialConditionManagementSystem.Business.YearPlanInput_Bz.btnBillPickingUp_Click_Bz { parentForm = yearPlanInput }.ControlProsess();
            new FinancialConditionManagementSystem.Business.YearPlanInput_Bz.btnBillPickingUp_Click_Bz { parentForm = yearPlanInput }.ControlProsess();

            // Messages records the dialogs in the order they appeared: two selection dialogs and
            // the one table between them.
            Assert.Equal(new[] { "手形種類選択", "電子手形　振出 管理表(年次入力)", "手形種類選択" }, Ui.Messages);
            yearPlanInput.Dispose();
        }
    }
}
