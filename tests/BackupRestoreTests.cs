/*
 * Drives the backup/restore form against test SQLite databases in three ways: a backup is restored
 * into an empty database and compared row for row, the same backup is imported as an extra company
 * from the management list, and restores are refused when the version file does not fit. Each test
 * starts from the constructor's state: single-company mode, management number 0, menu restore mode
 * and an open DbCls. Run is the shared path through the form. It sets the mode and file, queues
 * the dialog answers, then clicks, so the answers must be in place before the click.
 */
using System.IO;
using System.IO.Compression;
using FinancialConditionManagementSystem.Forms;
using FinancialConditionManagementSystemCommon.Business;
using Xunit;

namespace Tests
{
    /// <summary>
    /// 004 バックアップ・リストア画面 (メニューから): .BAK (zip) への書き出しと読み戻し、他版のファイルの拒否
    /// </summary>
    public class BackupRestoreTests : TestDb
    {
        /// <summary>
        /// The StaticDataCommon fields are static, so values set by an earlier test would otherwise
        /// carry over into these forms.
        /// </summary>
        public BackupRestoreTests()
        {
            Ui.Reset();
            StaticDataCommon.MultiManagemente = false;
            StaticDataCommon.ManagementNumber = 0;
            StaticDataCommon.BackupRestoreMode = BackupRestoreMode.Menu;
            Milestone.DB.DbCls.DbOpen();
        }

        /// <summary>画面で実行する (リストアの時は確認に「はい」)</summary>
        private static BackupRestore Run(string file, bool restore)
        {
            var f = Ui.Show(new BackupRestore());
            f.radRestore.Checked = restore;
            f.txtTargetName.Text = file;
            // A restore first asks for confirmation and then reports completion, so it needs Yes
            // then OK. A backup only reports completion.
            Ui.Answer(restore ? new[] { Ui.Yes, Ui.OK } : new[] { Ui.OK });
            f.btnRegistration.PerformClick();
            return f;
        }

        /// <summary>
        /// Each table's rows become one group_concat string with no separators, and the four
        /// strings are joined with ||. lower() evens out how AddItemFlg is stored. If any table is
        /// empty its group_concat is NULL, and the whole result becomes NULL.
        /// </summary>
        private static string Rows(TestDb db) => db.Scalar(
            "SELECT (SELECT group_concat(ManagementNumber || CompanyName || FundingNameID || AccountingPeriodDate || AccountingPeriod || ClosingDate || ClosingDateClassification || DeleteFlg || MakeDateTime) FROM M_CompanyInfomation)"
            + " || (SELECT group_concat(FundingNameID || FundingName) FROM T_FundingName)"
            + " || (SELECT group_concat(FundingNameID || SubjectID || lower(AddItemFlg)) FROM M_AddItem)"
            + " || (SELECT group_concat(SystemSettingClassification || SystemSettingValue) FROM M_SystemSetting)");

        [Fact]
        public void Backup_RestoreIntoEmptyDb_SameRows()
        {
            FirstRunTests.Register("株式会社テスト", "本社資金繰り");
            string bak = Path.Combine(Folder, "test.BAK");
            // A successful backup closes the form.
            Assert.False(Run(bak, false).Visible);
            Assert.Equal(new[] { "登録が完了しました。", "バックアップが完了しました。" }, Ui.Messages);
            Assert.Equal("test.BAK", Scalar("SELECT LastOutputDataFileName FROM M_CompanyInfomation"));
            string before = Rows(this);
            Assert.Contains("株式会社テスト", before);

            // The second TestDb is empty. DbCls is reopened inside the block so that the restore
            // writes there and not into the source database.
            using (var empty = new TestDb())
            {
                Milestone.DB.DbCls.DbOpen();
                Run(bak, true);
                Assert.Equal("リストアが完了しました。", Ui.Messages[Ui.Messages.Count - 1]);
                Assert.Equal(before, Rows(empty));
                // The backup records the file name in LastOutputDataFileName, and the restore
                // records it in LastCaptureDataFileName.
                Assert.Equal("test.BAK", empty.Scalar("SELECT LastCaptureDataFileName FROM M_CompanyInfomation"));
            }
        }

        [Fact]
        public void ManagementList_NewImport_AddsCompany()
        {
            FirstRunTests.Register("株式会社テスト", "本社資金繰り");
            string bak = Path.Combine(Folder, "test.BAK");
            Run(bak, false);

            using (var other = new TestDb())
            {
                // The trial row and the multi-company option must exist in the target database
                // before the management list opens.
                FirstRunTests.Trial(other.FileName);
                FirstRunTests.MultiCompanyOption(other.FileName);
                var list = Ui.Show(new ManagementList());
                // 取込先には資金繰り表のある会社が既にある (どのインストールも最初の資金繰り表は 1 番)
                Ui.Answer(FirstRunTests.Setting("東京商事", "東京資金繰り"), Ui.OK);
                list.btnAdd.PerformClick();
                Ui.Answer(Ui.ChooseFile(bak));
                list.btnNewImpoert.PerformClick();

                // The imported company does not keep its number 1, which is already taken. It
                // becomes number 2, shown zero-padded.
                Assert.Equal("000002", list.spdCollectPaymentCompanyMasterList.Sheets[0].Cells[0, 0].Text);
                Assert.Equal("1東京商事東京資金繰り|2株式会社テスト本社資金繰り", other.Scalar("SELECT group_concat(ManagementNumber || CompanyName || FundingName, '|') FROM M_CompanyInfomation JOIN T_FundingName USING (ManagementNumber, FundingNameID)"));

                // 取込後に作る資金繰り表 (期変更) は、その会社の資金繰り表と別の番号になる
                StaticDataCommon.processMode = ProcessMode.Tree;
                FirstRunTests.Register("株式会社テスト", "第2期", "2", chgPeriod: true);
                Assert.Equal("1本社資金繰り|2第2期", other.Scalar("SELECT group_concat(FundingNameID || FundingName, '|') FROM T_FundingName WHERE ManagementNumber = 2"));
                list.Dispose();
            }
        }

        [Fact]
        public void Restore_OtherVersion_Refused()
        {
            string dir = Path.Combine(Folder, "src", "Backup");
            Directory.CreateDirectory(dir);
            string bak = Path.Combine(Folder, "old.BAK");
            // 版 1.0 の版ファイルは1行だけ (管理番号の行は無い)
            File.WriteAllText(Path.Combine(dir, "BackupVersion"), "1.0\r\n0\r\n");
            // includeBaseDirectory is true, so the entry is stored under the folder name Backup.
            ZipFile.CreateFromDirectory(dir, bak, CompressionLevel.Fastest, true);
            var f = Run(bak, true);
            Assert.Equal("選択したファイルがバックアップファイルではありません。", Ui.Messages[Ui.Messages.Count - 1]);
            // After the refusal the form stays open, so the same form is reused for the second
            // attempt.
            Assert.True(f.Visible);

            // 全件バックアップ (ALL) はメニューからはリストアできない
            File.WriteAllText(Path.Combine(dir, "BackupVersion"), "1.4\r\nALL\r\n");
            // The old archive is deleted first because CreateFromDirectory throws when the
            // destination file already exists.
            File.Delete(bak);
            ZipFile.CreateFromDirectory(dir, bak, CompressionLevel.Fastest, true);
            Ui.Answer(Ui.Yes, Ui.OK);
            f.btnRegistration.PerformClick();
            Assert.StartsWith("選択したファイルがリストア対象としている管理番号", Ui.Messages[Ui.Messages.Count - 1]);
            // Neither attempt wrote a company row.
            Assert.Equal("0", Scalar("SELECT COUNT(*) FROM M_CompanyInfomation"));
            f.Dispose();
        }
    }
}
