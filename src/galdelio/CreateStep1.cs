using System;
using System.Drawing;
using System.Windows.Forms;
using TSWizards;

namespace galdelio
{
    /// <summary>
    /// Welcome page of the create wizard. With "do not show again" checked the wizard goes on to
    /// step 2 at once.
    /// </summary>
    public class CreateStep1 : TSWizards.BaseExteriorStep
    {
        private CheckBox noShowWelcome;
        private Label label1;

        public CreateStep1()
        {
            label1 = new Label();
            label1.Location = new Point(16, 56);
            label1.Size = new Size(420, 80);
            label1.Text = "This wizard creates a new auction step by step: the basic settings, the description, "
                + "the prices and payment options and the additional options. The new auction is stored in \"New\".";
            noShowWelcome = new CheckBox();
            noShowWelcome.Location = new Point(16, 150);
            noShowWelcome.Size = new Size(300, 24);
            noShowWelcome.Text = "Do not show this page again";
            noShowWelcome.CheckedChanged += delegate
            {
                Properties.Settings.Default.WizardNoShowWelcome = noShowWelcome.Checked;
                Properties.Settings.Default.Save();
            };
            this.Controls.Add(label1);
            this.Controls.Add(noShowWelcome);
            this.Description.Text = "Welcome to the auction wizard";
            this.NextStep = "Step2";
            this.StepTitle = "Create Auction";
            this.StepDescription = "Welcome to the auction wizard";
            this.ShowStep += new TSWizards.ShowStepEventHandler(this.CreateStep1_ShowStep);
            NoShowWelcomeAgain = Properties.Settings.Default.WizardNoShowWelcome;
        }

        public bool NoShowWelcomeAgain
        {
            get { return this.noShowWelcome.Checked; }
            set { this.noShowWelcome.Checked = value; }
        }

        private void CreateStep1_ShowStep(object sender, ShowStepEventArgs e)
        {
            if (this.NoShowWelcomeAgain)
            {
                CreateStep2 step2 = Wizard.GetStep("Step2") as CreateStep2;
                step2.PreviousStep = "";
                this.Wizard.MoveNext();
            }
        }
    }
}
