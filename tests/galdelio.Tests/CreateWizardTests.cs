/*
 * Drives the create wizard through MoveNext, MoveTo, ResetSteps and its own buttons, and checks
 * the auction row that it adds to the shared online settings. The wizard is shown in the
 * constructor, so a step is already current when each test starts. Dialogs that a step opens are
 * answered by Dialogs.Answering from inside their modal loop.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using galdelio.dao;
using TSWizards;
using Xunit;
using static galdelio.Tests.Dialogs;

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
            // The tests expect to start on Step1, so this setting is cleared first; it outlives a
            // test, and the finish test leaves it true.
            Properties.Settings.Default.WizardNoShowWelcome = false;
            window = ServerFixture.StartWindow();
            wizard = new DemoWizard();
            wizard.categoryDataSource = SettingsDao.getInstance().settingsDataCache;
            wizard.Show();
        }

        public void Dispose()
        {
            wizard.Dispose();
            window.Dispose();
        }

        /// <summary>
        /// back and next are protected fields declared in BaseWizard, so they are fetched from that
        /// type by reflection; for a wrong name GetField gives null and the call throws.
        /// </summary>
        private static Button Button(BaseWizard wizard, string name)
        {
            return (Button)typeof(BaseWizard).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(wizard);
        }

        /// <summary>
        /// Answers the category dialog. Single requires exactly one ListBox, the category is chosen
        /// by its id as SelectedValue, and OK closes the dialog.
        /// </summary>
        private static void Choose(Form dialog, int categoryid)
        {
            ListBox list = dialog.Controls.OfType<ListBox>().Single();
            list.SelectedValue = categoryid;
            Ok(dialog);
        }

        /// <summary>
        /// MoveNext validates the current step before leaving it, so each step is filled before its
        /// MoveNext. The test ends by checking that exactly one row was added, the last one,
        /// holding every value entered.
        /// </summary>
        [Fact]
        public void TheWizardAddsTheAuctionOfItsStepsToNew()
        {
            OnlineSettings.AuctionsDataTable auctions = SettingsDao.getInstance().onlineSettings.Auctions;
            int before = auctions.Count;
            wizard.MoveNext();
            CreateStep2 step2 = (CreateStep2)wizard.GetStep("Step2");
            step2.auctiontypeComboBox.SelectedIndex = 1;
            // The second category is set to 110, then the first to 130; the row below expects
            // categoryID 130 and categoryID2 110.
            Dialogs.Answering(() => Field<Button>(step2, "buttonCategoryLoad2").PerformClick(), d => Choose(d, 110));
            Dialogs.Answering(() => Field<Button>(step2, "buttonCategoryLoad1").PerformClick(), d => Choose(d, 130));
            Assert.Equal(SettingsDao.getInstance().settingsDataCache.Category.Count, step2.categoryID2ComboBox.Items.Count);
            step2.textBoxAuctionName.Text = "Red bicycle";
            step2.textBoxSubtitle.Text = "28 inch";
            step2.itemConditionComboBox.SelectedValue = 3;
            step2.amountTextBox.Text = "2";
            wizard.MoveNext();

            CreateStep3 step3 = (CreateStep3)wizard.GetStep("Step3");
            ((Control)step3.htmlEditorDescription.Document).Text = "<b>Almost new</b>";
            wizard.MoveNext();

            CreateStep4 step4 = (CreateStep4)wizard.GetStep("Step4");
            Assert.True(step4.priceTextBox.Enabled);
            step4.bidminTextBox.Text = "10";
            step4.priceTextBox.Text = "25";
            step4.durationComboBox.Text = "7";
            step4.refreshamountComboBox.Text = "2";
            // Items 0 and 3 are expected in the row as "1,4,", each value followed by a comma.
            step4.paymentTypeCheckedListBox.SetItemChecked(0, true);
            step4.paymentTypeCheckedListBox.SetItemChecked(3, true);
            wizard.MoveNext();

            CreateStep5 step5 = (CreateStep5)wizard.GetStep("Step5");
            step5.auctionOptionsBox.SetItemChecked(0, true);
            step5.auctionOptionsBox.SetItemChecked(1, true);
            step5.shipmethodComboBox.SelectedIndex = 0;
            step5.guaranteeCheckBox.Checked = true;
            step5.cityTextBox.Text = "Vienna";
            step5.countryComboBox.SelectedValue = "2";
            wizard.MoveNext();
            wizard.MoveNext();

            Assert.True(wizard.GetStep("StepFinish").Visible);
            Assert.Equal(before + 1, auctions.Count);
            OnlineSettings.AuctionsRow row = auctions[auctions.Count - 1];
            Assert.Equal(1, row.internaltype);
            Assert.Equal("shopauction", row.auctionType);
            Assert.Equal(new object[] { 130, 110, "Red bicycle", "28 inch", 3, 2 },
                new object[] { row.categoryID, row.categoryID2, row.auctionname, row.subtitle, row.itemCondition, (int)row.amount });
            Assert.Equal("<b>Almost new</b>", row.description);
            Assert.Equal(new object[] { 10.0, 25.0, 7, 2 }, new object[] { row.bidmin, row.price, row.duration, row.refreshamount });
            Assert.Equal("1,4,", row.paymenttype);
            Assert.Equal("bold,gallery,", row.auctionOptions);
            Assert.Equal(new object[] { "1", (short)1, "Vienna", "2" }, new object[] { row.shipmethod, row.guarantee, row.city, row.country });
        }

        /// <summary>
        /// After ResetSteps empties Step2, each MoveNext must stop on one missing field with a
        /// message, which is closed unanswered, and leave Step2 current.
        /// </summary>
        [Fact]
        public void Step2StopsOnAMissingTypeCategoryNameOrCondition()
        {
            wizard.MoveNext();
            CreateStep2 step2 = (CreateStep2)wizard.GetStep("Step2");
            wizard.ResetSteps();
            string[] messages = {
                "You need to select a valid Auctiontype", "You need to select a main Category",
                "You need to enter an Auctionname", "You need to set the Condition" };
            Action[] fill = {
                () => step2.auctiontypeComboBox.SelectedIndex = 0,
                () => step2.categoryIDComboBox.SelectedIndex = 0,
                () => step2.textBoxAuctionName.Text = "Red bicycle",
                () => step2.itemConditionComboBox.SelectedIndex = 0 };
            // The messages come in the order the step checks its fields, so filling field i after
            // message i makes the next press stop on field i+1. For example, once the type is set,
            // the next press reports the main category. After four fills, Next reaches Step3.
            for (int i = 0; i < messages.Length; i++)
            {
                string[] shown = Dialogs.Answering(wizard.MoveNext, d => d.Close());
                Assert.Contains(messages[i], shown);
                Assert.True(step2.Visible);
                fill[i]();
            }
            Assert.Equal("1", step2.amountTextBox.Text);
            wizard.MoveNext();
            Assert.True(wizard.GetStep("Step3").Visible);
        }

        /// <summary>
        /// Back is disabled on Step1 because Step1 names no previous step. Next goes to Step2 and
        /// hides Step1, and Back returns by Step2's PreviousStep.
        /// </summary>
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

            // ResetSteps reaches hidden steps too: Step2's type is cleared while Step1 is current.
            wizard.ResetSteps();
            Assert.Equal(-1, step2.auctiontypeComboBox.SelectedIndex);
        }

        /// <summary>
        /// MoveTo jumps to StepFinish without validating the steps between. Since its NextStep is
        /// FinishStep, Next reads Finish and MoveNext runs the step's finish.
        /// </summary>
        [Fact]
        public void FinishClosesTheWizardAndRunAgainStartsOver()
        {
            wizard.MoveTo("StepFinish");
            Assert.Equal("Finish", Button(wizard, "next").Text);
            Field<CheckBox>(wizard.GetStep("StepFinish"), "runAgain").Checked = true;
            wizard.MoveNext();
            Assert.True(wizard.GetStep("Step1").Visible);
            Assert.True(wizard.Visible);

            ((CreateStep1)wizard.GetStep("Step1")).NoShowWelcomeAgain = true;
            wizard.MoveTo("StepFinish");
            wizard.MoveNext();
            Assert.True(wizard.GetStep("Step2").Visible);
            Assert.True(Properties.Settings.Default.WizardNoShowWelcome);

            wizard.MoveTo("StepFinish");
            Field<CheckBox>(wizard.GetStep("StepFinish"), "runAgain").Checked = false;
            wizard.MoveNext();
            Assert.False(wizard.Visible);
        }
    }
}
