/*
 * Follows one double-click from the funding sheet into the bill payment list, to check that the
 * value the sheet passes is read as the monthly variant. Setup registers a company through the
 * initial-setting form, starts the process and adds a counterparty directly. It then creates a new
 * sheet from the menu's data. The bill-type dialog is answered with Edit, and the opened list's
 * search dates are captured before it closes.
 */
using System;
using System.Globalization;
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
    /// 列挙型の別名: 呼ぶ画面が書いた名前と、開いた画面が読む別の名前が同じメンバーに届く
    /// </summary>
    public class EnumFlowTests : TestDb
    {
        /// <summary>
        /// 資金繰り表のダブルクリックは DataID.FUNDING_SHEET を渡し、手形支払一覧はそれを月次 (BillPaymentManagementTable) として読み、
        /// 検索の支払期日をその月に固定する
        /// </summary>
        [Fact]
        public void FundingSheetOpensBillPaymentListOfTheClickedMonth()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("ja-JP");
            Ui.Reset();
            StaticDataCommon.MultiManagemente = false;
            StaticDataCommon.ManagementNumber = 0;
            StaticDataCommon.processMode = ProcessMode.None;
            StaticDataCommon.BillCollectPayON = true;
            DbCls.DbOpen();
            FirstRunTests.Register("テスト商事", "資金繰り表");
            // The freshly registered database holds exactly one sheet, so its ID is read without a
            // filter.
            StaticDataCommon.FundingNameID = long.Parse(Scalar("SELECT FundingNameID FROM T_FundingName"));
            new ProcessCommon().StartProcess();
            using (var con = new SqliteConnection("Data Source=" + FileName))
            {
                con.Open();
                var cmd = new SqliteCommand("INSERT INTO M_CollectPaymentCompany (ManagementNumber, CollectPaymentCompanyID, CollectFlg, PaymentFlg, CollectPaymentCompanyName, DeleteFlg) "
                    + "VALUES (@m, 1, 'true', 'true', '取引先', 'false')", con);
                cmd.Parameters.AddWithValue("@m", StaticDataCommon.ManagementNumber);
                cmd.ExecuteNonQuery();
            }
            // Clears the setup's messages so that the index checked at the end counts only from
            // the sheet onward.
            Ui.Reset();

            var sheet = Ui.Show(new FundingSheet { contents_Data = new Contents_Data { dataID = DataID.Menu } });
            Ui.Answer(Ui.On<FundingSheetNewDataDialog>(d => d.btnMaking.PerformClick()));
            sheet.btnNew.PerformClick();

            // 手形振出の行 (科目ID 6) の 2024/04 上旬をダブルクリックし、手形を選ぶ
            int row = 0;
            // Scans the subject list for the row whose column 3 holds the BillPickingUp ID and
            // takes its sheet row from column 1. The last match wins, and row stays 0 if none is
            // found.
            for (int i = 0; i < StaticDataCommon.SubjectListData.GetLength(0); i++)
            {
                if (StaticDataCommon.SubjectListData[i, 3] == ((int)SubjectID.BillPickingUp).ToString())
                {
                    row = int.Parse(StaticDataCommon.SubjectListData[i, 1]);
                }
            }
            string seen = null;
            Form list = null;
            Ui.Answer(Ui.On<BillSelect>(b => b.btnEdit.PerformClick()),
                      Ui.On<BillPaymentManagementTable>(p =>
                      {
                          seen = p.txtSearchPaymentDateFrom.Text + "-" + p.txtSearchPaymentDateTo.Text + " " + p.txtSearchPaymentDateFrom.Enabled;
                          list = p;
                          p.Close();
                      }));
            // The double-click handler is private, so it is invoked by reflection with event args
            // for column 1 of the found row.
            typeof(FundingSheet).GetMethod("spdFundingList_CellDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(sheet, new object[] { sheet.spdFundingList, new CellClickEventArgs(sheet.spdFundingList.Sheets[0], row, 1, 0, 0, MouseButtons.Left, false, false) });

            // The range is fixed to April 2024 (2024/04/01–2024/04/30) and the from-date box is
            // disabled.
            Assert.Equal("2024/04/01-2024/04/30 False", seen);
            Assert.Equal("紙手形　振出 管理表(月次入力)", Ui.Messages[2]);
            list.Dispose();
            sheet.Dispose();
        }
    }
}
