/*
 * Starts the main menu with different trial-period rows, written through the installer's
 * Common_DB, and checks whether it starts or refuses with a message.
 */
using System;
using System.Windows.Forms;
using FinancialConditionManagementSystem.Forms;
using Xunit;

namespace Tests
{
    /// <summary>
    /// 004 メニューの起動: 版数の表示、試用期間の確認 (試用期間の行はインストーラーのコードだけが書く)
    /// </summary>
    public class MenuTests : TestDb
    {
        [Fact]
        public void StartUp_WithTrial_ShowsVersionAndAsksFirstRun()
        {
            // A trial from today to today + 29 is 30 days counting today, so today is inside it.
            new Installer.Common.Common_DB().InsertTrialPeriod(DateTime.Today.ToString("yyyy/MM/dd"), DateTime.Today.AddDays(29).ToString("yyyy/MM/dd"));
            Ui.Answer(Ui.On<InitialSelect>(f => f.DialogResult = DialogResult.Cancel));
            var menu = Ui.Show(new FinancialConditionManagementSystemMenu());
            Assert.Contains(" Ver 1.4.0.0", menu.Text);
            Assert.Single(Ui.Messages);
            Assert.True(menu.IsDisposed);
        }

        [Fact]
        public void StartUp_WithoutTrial_Refused()
        {
            // 起動から: メッセージの後にメッセージループを抜ける (抜けなければ 20 秒でテスト全体を失敗で終える)
            var guard = new System.Threading.Timer(_ => { Console.WriteLine("FAIL 起動を断った後もメッセージループが終わらない"); Environment.Exit(1); }, null, 20000, -1);
            Ui.Answer(Ui.OK);
            // Runs the real entry point in-process, so the refusal must also end the message loop
            // for Main to return.
            FinancialConditionManagementSystem.Program.Main();
            guard.Dispose();
            Assert.Equal("試用期間設定がされていないため、起動できません。", Ui.Messages[0]);
        }

        [Fact]
        public void StartUp_TrialOver_Refused()
        {
            // Trial from 40 to 11 days ago, so it has already ended.
            new Installer.Common.Common_DB().InsertTrialPeriod(DateTime.Today.AddDays(-40).ToString("yyyy/MM/dd"), DateTime.Today.AddDays(-11).ToString("yyyy/MM/dd"));
            Ui.Answer(Ui.OK);
            Ui.Show(new FinancialConditionManagementSystemMenu());
            Assert.Equal("試用期間内ではないため、起動できません。", Ui.Messages[0]);
        }
    }
}
