using System;
using System.Reflection;
using System.Windows.Forms;
using galdelio.dao;
using TSWizards;
using Xunit;

namespace galdelio.Tests
{
    /// <summary>
    /// The create wizard as the main window opens it: its steps follow their names with Next and
    /// Back, a reset clears the steps, run again starts over and finishing closes the wizard.
    /// </summary>
    [Collection("server")]
    public class CreateWizardTests : IDisposable
    {
        private readonly GaldeLio window;
        private readonly DemoWizard wizard;

        public CreateWizardTests()
        {
            Properties.Settings.Default.lastSettingsUpdate = DateTime.Now;
            Properties.Settings.Default.lastAuctionsUpdate = DateTime.Now;
            Properties.Settings.Default.WizardNoShowWelcome = false;
            window = new GaldeLio();
            wizard = new DemoWizard();
            wizard.categoryDataSource = SettingsDao.getInstance().settingsDataCache;
            wizard.Show();
        }

        public void Dispose()
        {
            wizard.Dispose();
            window.Dispose();
        }

        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        private static Button Button(BaseWizard wizard, string name)
        {
            return (Button)typeof(BaseWizard).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(wizard);
        }

        [Fact]
        public void NextAndBackFollowTheStepNamesAndResetClearsTheSteps()
        {
            Assert.True(wizard.GetStep("Step1").Visible);
            Assert.False(Button(wizard, "back").Enabled);
            Button(wizard, "next").PerformClick();
            CreateStep2 step2 = (CreateStep2)wizard.GetStep("Step2");
            Assert.True(step2.Visible);
            Assert.False(wizard.GetStep("Step1").Visible);

            step2.auctiontypeComboBox.SelectedIndex = 1;
            Button(wizard, "back").PerformClick();
            Assert.True(wizard.GetStep("Step1").Visible);

            wizard.ResetSteps();
            Assert.Equal(-1, step2.auctiontypeComboBox.SelectedIndex);
        }

        [Fact]
        public void FinishClosesTheWizardAndRunAgainStartsOver()
        {
            wizard.MoveTo("StepFinish");
            Assert.Equal("Finish", Button(wizard, "next").Text);
            Field<CheckBox>(wizard.GetStep("StepFinish"), "runAgain").Checked = true;
            wizard.MoveNext();
            Assert.True(wizard.GetStep("Step1").Visible);
            Assert.True(wizard.Visible);

            wizard.MoveTo("StepFinish");
            Field<CheckBox>(wizard.GetStep("StepFinish"), "runAgain").Checked = false;
            wizard.MoveNext();
            Assert.False(wizard.Visible);
        }
    }
}
