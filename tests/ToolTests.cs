/*
 * Drives the ToolMain form in xUnit tests. The holiday calendar tab writes typed rows to a CSV and
 * reads it back, marks invalid rows in red, and rejects files in the wrong format. The backup tab
 * backs up and restores a database served by SqlServer.exe, which runs as a separate process. Each
 * test instance owns a temporary folder that Dispose removes with its contents, and each scenario
 * calls Ui.Reset before asserting on Ui.Messages by position.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using FinancialConditionManagementSystemTool.Forms;
using Microsoft.Data.Sqlite;
using Xunit;

namespace Tests
{
    /// <summary>
    /// 006 ツール: 祝日カレンダー作成タブの作成と取り込み、バックアップタブのバックアップとリストア
    /// </summary>
    public class ToolTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "fcms-tool-" + Guid.NewGuid().ToString("N"));

        public ToolTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        /// <summary>ツールを表示して祝日カレンダー作成タブを開く</summary>
        private static ToolMain ShowHolidayTab()
        {
            ToolMain form = Ui.Show(new ToolMain());
            // Index 1 selects the holiday calendar creation tab.
            Ui.Field<TabControl>(form, "tabTool").SelectedIndex = 1;
            return form;
        }

        /// <summary>一覧に1行ずつ日付と祝日名を入力する (空の文字は入力しない)</summary>
        private static void Type(ToolMain form, params string[] cells)
        {
            // Value i goes to row i / 2 and column i % 2, so the arguments pair up as date then
            // name: the fifth and sixth values land in row 2, columns 0 and 1.
            for (int i = 0; i < cells.Length; i++)
            {
                if (cells[i] != "")
                {
                    Assert.True(form.spdHolidayList.PerformEdit(i / 2, i % 2, cells[i]));
                }
            }
        }

        [Fact]
        public void MakeFileAndInputItBack()
        {
            Ui.Reset();
            ToolMain form = ShowHolidayTab();
            SheetView sheet = form.spdHolidayList.Sheets[0];
            form.txtMakeYear.Text = "2022";
            // The rows are typed out of date order and in three date formats. The display shows
            // 20220211 as 2022/02/11, and a RowCount of 4 leaves one empty row after the three
            // typed ones.
            Type(form, "20220211", "建国記念の日", "20220101", "元日", "2022/01/10", "成人の日");
            Assert.Equal("2022/02/11", sheet.Cells[0, 0].Text);
            Assert.Equal(4, sheet.RowCount);
            string path = Path.Combine(folder, "holiday.csv");

            Ui.Answer(Ui.ChooseFile(path), Ui.OK);
            form.btnMake.PerformClick();

            Assert.Equal(new[] { "保存先のファイルを選択してください", "祝日カレンダーファイルの作成が完了しました。" }, Ui.Messages);
            string[] lines = File.ReadAllLines(path, Encoding.UTF8);
            // The first line holds the year and the rest are sorted by date as yyyy/MM/dd,name, so
            // the typed 20220101 comes first, as 2022/01/01.
            Assert.Equal(new[] { "2022", "2022/01/01,元日", "2022/01/10,成人の日", "2022/02/11,建国記念の日" }, lines);
            // 本体の祝日カレンダー取込の判定: 1行目は年、以降は「日付,祝日名」
            DateTime.Parse(lines[0] + "/01/01");
            // A data line with anything other than two fields fails the assertion, and a first
            // field that is not a date makes DateTime.Parse throw.
            for (int i = 1; i < lines.Length; i++)
            {
                Assert.Equal(2, lines[i].Split(',').Length);
                DateTime.Parse(lines[i].Split(',')[0]);
            }

            form.Close();
            // The file is read into a newly opened form.
            form = ShowHolidayTab();
            sheet = form.spdHolidayList.Sheets[0];
            Ui.Answer(Ui.ChooseFile(path), Ui.OK);
            form.btnInput.PerformClick();

            // After reading, the year comes from the first line and the rows keep the file's
            // order, so 2022/01/10 is in row 1 and row 3 stays blank.
            Assert.Equal("2022", form.txtMakeYear.Text);
            Assert.Equal(4, sheet.RowCount);
            Assert.Equal("2022/01/10", sheet.Cells[1, 0].Text);
            Assert.Equal("成人の日", sheet.Cells[1, 1].Text);
            Assert.Equal("", sheet.Cells[3, 0].Text);
            form.Close();
        }

        /// <summary>SQLite のファイルに SQL を実行し、1件目の値を返す</summary>
        private static string Sql(string file, string sql)
        {
            // Pooling is off, so the file is not kept open after the using block and the server
            // process can still use it.
            using (var con = new SqliteConnection("Data Source=" + file + ";Pooling=False"))
            {
                con.Open();
                return Convert.ToString(new SqliteCommand(sql, con).ExecuteScalar());
            }
        }

        [Fact]
        public void BackupAndRestoreThroughTheSqlServerStandIn()
        {
            // SQL Server の代替を空いたポートで起動する (データベースは一時フォルダの「名前.dat」)
            var probe = new TcpListener(IPAddress.Loopback, 0);
            // Binding port 0 makes the OS choose a free port, and the listener is stopped at once
            // so the server can bind that port.
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SqlServer.exe");
            Process server = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" \"" + folder + "\" " + port) { UseShellExecute = false, RedirectStandardOutput = true });
            try
            {
                // Waits for the server's first output line before the form tries to connect.
                server.StandardOutput.ReadLine();
                string database = Path.Combine(folder, "Sales.dat"), bak = Path.Combine(folder, "Sales.bak");
                // V is seeded with 前 before the backup and changed to 後 afterwards, so the restore
                // is proven only if 前 is read back.
                Sql(database, "CREATE TABLE T (V TEXT); INSERT INTO T VALUES ('前')");
                Ui.Reset();
                ToolMain form = Ui.Show(new ToolMain());
                // Host and port are joined with a comma, as in SQL Server connection strings.
                form.txtServerName.Text = "localhost," + port;
                form.txtDatabaseName.Text = "Sales";
                form.txtUserName.Text = "sa";
                form.txtPassWord.Text = "password";

                Ui.Answer(Ui.ChooseFile(bak), Ui.OK);
                form.btnBackup.PerformClick();
                Sql(database, "UPDATE T SET V = '後'");
                Ui.Answer(Ui.ChooseFile(bak), Ui.OK);
                form.btnRestore.PerformClick();
                Assert.Equal("前", Sql(database, "SELECT V FROM T"));

                // Messages were not reset, so each step adds a prompt and a result: index 1 is the
                // backup notice, index 3 the restore notice and index 5 the error for the absent
                // database.
                form.txtDatabaseName.Text = "Missing";
                Ui.Answer(Ui.ChooseFile(Path.Combine(folder, "Missing.bak")), Ui.OK);
                form.btnBackup.PerformClick();
                Assert.Equal("バックアップが完了しました。", Ui.Messages[1]);
                Assert.Equal("リストアが完了しました。", Ui.Messages[3]);
                Assert.StartsWith("Database 'Missing' does not exist.", Ui.Messages[5]);
                Assert.False(File.Exists(Path.Combine(folder, "Missing.bak")));
            }
            finally
            {
                // Kill runs in finally, so the server stops even when an assertion fails.
                server.Kill();
            }
        }

        [Fact]
        public void MakeMarksWrongRowsAndInputRejectsOtherFiles()
        {
            Ui.Reset();
            ToolMain form = ShowHolidayTab();
            SheetView sheet = form.spdHolidayList.Sheets[0];
            form.txtMakeYear.Text = "2022";
            // Row 0 has a 2021 date against the year 2022, row 1's name contains a comma, and row
            // 2 has no name. The assertions below expect exactly those three cells in red, while
            // row 1's valid date is not red.
            Type(form, "2021/01/01", "元日", "2022/01/10", "成人,の日", "2022/02/11", "");

            Ui.Answer(Ui.OK);
            form.btnMake.PerformClick();

            // Validation fails before any file prompt, so the only message is the error.
            Assert.Equal(new[] { "祝日の日付または祝日名に誤りがあります。" }, Ui.Messages);
            Assert.Equal(System.Drawing.Color.Red, sheet.Cells[0, 0].BackColor);
            Assert.Equal(System.Drawing.Color.Red, sheet.Cells[1, 1].BackColor);
            Assert.Equal(System.Drawing.Color.Red, sheet.Cells[2, 1].BackColor);
            Assert.NotEqual(System.Drawing.Color.Red, sheet.Cells[1, 0].BackColor);

            string path = Path.Combine(folder, "other.csv");
            // The data line splits into three comma-separated fields, so reading it is expected to
            // report that the file may not be a holiday calendar file.
            File.WriteAllLines(path, new[] { "2022", "2022/01/01,元日,祝日" });
            Ui.Reset();
            Ui.Answer(Ui.ChooseFile(path), Ui.OK);
            form.btnInput.PerformClick();

            Assert.StartsWith("取り込み対象のファイルが、祝日カレンダーファイルでは無い可能性があります。", Ui.Messages[1]);
            // The rejected file leaves the list at four rows.
            Assert.Equal(4, sheet.RowCount);
            form.Close();
        }
    }
}
