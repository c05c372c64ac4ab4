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
            Ui.Answer(Ui.OK);
            Ui.Show(new FinancialConditionManagementSystemMenu());
            Assert.Equal("試用期間設定がされていないため、起動できません。", Ui.Messages[0]);
        }

        [Fact]
        public void StartUp_TrialOver_Refused()
        {
            new Installer.Common.Common_DB().InsertTrialPeriod(DateTime.Today.AddDays(-40).ToString("yyyy/MM/dd"), DateTime.Today.AddDays(-11).ToString("yyyy/MM/dd"));
            Ui.Answer(Ui.OK);
            Ui.Show(new FinancialConditionManagementSystemMenu());
            Assert.Equal("試用期間内ではないため、起動できません。", Ui.Messages[0]);
        }
    }
}
