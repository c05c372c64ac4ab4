/*
 * Walks the installer wizard from Installer01 to Installer06 by pressing each page's Next button.
 * The constructor first points the installer's "DataBase File Name" setting at this test's
 * database file. Pages are found among Application.OpenForms, where the newest form of a type is
 * the page just opened. Dispose disposes any wizard forms still open before the base cleanup.
 * Tests check the created schema, the segment row, the trial-period row and which steps report
 * error codes.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Installer.Base;
using Installer.Common;
using Installer.Forms;
using Milestone.DB;
using Milestone.Utility;
using Xunit;

namespace Tests
{
    /// <summary>
    /// 002 インストーラー: ウィザードの画面遷移と設定 (データベースと試用期間)
    /// </summary>
    public class InstallerTests : TestDb, IDisposable
    {
        public InstallerTests()
        {
            Ui.Reset();
            // インストーラーの設定「DataBase File Name」をこのテストのファイルへ向ける
            Configuration config = ConfigurationManager.OpenExeConfiguration(typeof(Installer01).Assembly.Location);
            // Remove before Add, so the setting holds a single value pointing at this file even if
            // an earlier run saved another path.
            config.AppSettings.Settings.Remove(CommonConst.DATABASE_FILE_NAME);
            config.AppSettings.Settings.Add(CommonConst.DATABASE_FILE_NAME, FileName);
            config.Save();
            // Cleared after the setting changes, so a connection string left by an earlier test
            // does not keep pointing at another file.
            DbCls.connectStr = null;
        }

        public new void Dispose()
        {
            // ToList takes a copy first, because disposing a form removes it from OpenForms while
            // the loop runs.
            foreach (Form form in Application.OpenForms.OfType<FormBase>().ToList())
            {
                form.Dispose();
            }
            base.Dispose();
        }

        /// <summary>
        /// Returns null when no page of the type is open; the tests use this to check that a page
        /// did not open.
        /// </summary>
        private static T Page<T>() where T : Form => Application.OpenForms.OfType<T>().LastOrDefault();

        /// <summary>
        /// Reads row 0 of the first table in DbCls.dataSet. A select such as SelectTrialPeriod must
        /// fill it first.
        /// </summary>
        private static string Decode(string column) =>
            new SystemUtil().StringDecode(Convert.ToString(DbCls.dataSet.Tables[0].Rows[0][column]));

        /// <summary>プロダクトキーの入力画面から設定 (「設定」) まで進める</summary>
        private static Installer05 SetUpFrom03()
        {
            // Runs from the product-key page through the database check to the settings page,
            // presses Next there once, and returns that page.
            Ui.Show(new Installer03()).btnNext.PerformClick();
            Page<Installer04>().btnNext.PerformClick();
            Installer05 page5 = Page<Installer05>();
            page5.btnNext.PerformClick();
            return page5;
        }

        [Fact]
        public void Walk_CreatesDatabaseAndTrial()
        {
            // With the file gone, the database check reports that a new one will be created.
            File.Delete(FileName);
            Ui.Show(new Installer01()).btnNext.PerformClick();
            Page<Installer02>().radLicenseOK.Checked = true;
            Page<Installer02>().btnNext.PerformClick();
            Page<Installer03>().btnNext.PerformClick();
            Assert.Equal("新規作成", Page<Installer04>().txtDatabaseCheck.Text);
            Page<Installer04>().btnNext.PerformClick();
            Installer05 page5 = Page<Installer05>();
            // The first Next on the settings page runs the setup steps, and the second one moves
            // on to the last page.
            page5.btnNext.PerformClick();
            page5.btnNext.PerformClick();

            Assert.NotNull(Page<Installer06>());
            Assert.Empty(Ui.Messages);
            string schema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Schema.sql"));
            // Counts user tables only, leaving out SQLite's own sqlite_ tables, against the CREATE
            // TABLE statements in Schema.sql.
            Assert.Equal(Regex.Matches(schema, "CREATE TABLE").Count.ToString(), Scalar("SELECT COUNT(*) FROM sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite%'"));
            Assert.Equal("1", Scalar("SELECT COUNT(*) FROM M_Segment WHERE LargeSegment = '0' AND MediumSegment = '0' AND SmallSegment = '0' AND SegmentCode = '0'"));
            new Common_DB().SelectTrialPeriod();
            Assert.Equal(DateTime.Today, DateTime.Parse(Decode("Value1")));
            // The first day counts, so a period of N days ends N − 1 days after today.
            Assert.Equal(DateTime.Today.AddDays(CommonConst.TRIAL_PERIOD - 1), DateTime.Parse(Decode("Value2")));
            // 同じ PC に SQL Server も Windows のシェルも無い: その手順はエラーコードで示される
            Assert.Equal("エラー", page5.txtProgramInst.Text);
            Assert.Contains("DB0021,DB0022", page5.lblDatabaseSettingErrMsg.Text);
        }

        [Fact]
        public void Licence_NextOnlyWhenAgreed()
        {
            Installer02 page2 = Ui.Show(new Installer02());
            Assert.False(page2.btnNext.Enabled);
            page2.btnNext.PerformClick();
            Assert.Null(Page<Installer03>());
            page2.radLicenseOK.Checked = true;
            Assert.True(page2.btnNext.Enabled);
            page2.radLicenseNG.Checked = true;
            Assert.False(page2.btnNext.Enabled);
        }

        [Fact]
        public void Reinstall_UpdatesTrialRow()
        {
            // Each pass through the product-key page asks INSTALLER03_Q_002 once, so one Yes is
            // queued per pass.
            Ui.Answer(Ui.Yes, Ui.Yes);
            SetUpFrom03();
            Installer05 page5 = SetUpFrom03();

            Assert.Equal(new[] { MessageConst.INSTALLER03_Q_002, MessageConst.INSTALLER03_Q_002 }, Ui.Messages);
            Assert.Equal("完了", page5.txtDatabaseSetting.Text);
            // A second setup leaves a single segment row, updated by the installer, instead of
            // adding another.
            Assert.Equal("1", Scalar("SELECT COUNT(*) FROM M_Segment WHERE LargeSegment = '0' AND MediumSegment = '0' AND SmallSegment = '0' AND SegmentCode = '0'"));
            Assert.Equal("INSTALLER", Scalar("SELECT UpdPgName FROM M_Segment WHERE LargeSegment = '0'"));
        }

        [Fact]
        public void TrialExpired_NoInstall()
        {
            // A trial row that ended in 2000 makes the product-key page warn and stop before the
            // database page.
            new Common_DB().InsertTrialPeriod("2000/01/01", "2000/01/30");
            Ui.Answer(Ui.Yes, Ui.OK);
            Ui.Show(new Installer03()).btnNext.PerformClick();

            Assert.Equal(MessageConst.INSTALLER03_W_004, Ui.Messages.Last());
            Assert.Null(Page<Installer04>());
        }
    }
}
