/*
 * Final step of the auction-creation wizard. Each time it is shown, it lists the auction type,
 * name and category entered on the step registered as "Step2". On Finish, a ticked run-again box
 * restarts the wizard instead of closing it, and a flag on "Step1" decides whether the restart
 * shows the welcome step again.
 */
using System.Web;
using System.Windows.Forms;
using System.ComponentModel;
using TSWizards;
using TSWizards.Controls;


namespace galdelio
{
    public class CreateStepFinish : TSWizards.BaseExteriorStep
    {
        private TSWizards.Controls.BulletList itemsPrepared;
        private System.Windows.Forms.CheckBox runAgain;
        private System.ComponentModel.IContainer components;

        public CreateStepFinish()
        {
            InitializeComponent();
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null)

                {
                    components.Dispose();
                }
            }

            base.Dispose( disposing );
        }
        #region Vom Designer generierter Code
        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            this.itemsPrepared = new TSWizards.Controls.BulletList();
            this.runAgain = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // Description
            // 
            this.Description.Text = "Your Auction is complete. ";
            // 
            // itemsPrepared
            // 
            this.itemsPrepared.Location = new System.Drawing.Point(32, 64);
            this.itemsPrepared.Name = "itemsPrepared";
            this.itemsPrepared.Size = new System.Drawing.Size(264, 208);
            this.itemsPrepared.TabIndex = 2;
            this.itemsPrepared.Text = "Summary:";
            // 
            // runAgain
            // 
            this.runAgain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.runAgain.Location = new System.Drawing.Point(8, 280);
            this.runAgain.Name = "runAgain";
            this.runAgain.Size = new System.Drawing.Size(208, 32);
            this.runAgain.TabIndex = 1;
            this.runAgain.Text = "Would you like to run this Wizard again and add another Auction ?";
            // 
            // CreateStep6
            // 
            this.Controls.Add(this.itemsPrepared);
            this.Controls.Add(this.runAgain);
            this.IsFinished = true;
            this.Name = "CreateStep6";
            this.NextStep = TSWizards.BaseStep.FinishStep;
            this.StepDescription = "Your Auction is complete";
            this.StepTitle = "Done!";
            this.ShowStep += new TSWizards.ShowStepEventHandler(this.CreateStepFinish_ShowStep);
            this.Controls.SetChildIndex(this.runAgain, 0);
            this.Controls.SetChildIndex(this.itemsPrepared, 0);
            this.Controls.SetChildIndex(this.Description, 0);
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Wird aufgerufen, beim Clicken auf Finish.
        /// </summary>
        protected override void OnFinish()
        {
            // When the box is ticked, the wizard stays open and starts over; otherwise the base
            // class finishes as usual.
            if (this.runAgain.Checked)
            {

                CreateStep1 refstep1 = this.Wizard.GetStep("Step1") as galdelio.CreateStep1;
                string startingStep;
                // The welcome step is skipped when step 1's flag is set, e.g. NoShowWelcomeAgain
                // true gives a start at "Step2".
                if (!refstep1.NoShowWelcomeAgain)
                    startingStep = "Step1";
                else
                    startingStep = "Step2";
                // Reset comes before the move, so every step is reset before the starting step is
                // shown.
                this.Wizard.ResetSteps();     // Setzt alle Steps zurück.
                this.Wizard.MoveTo(startingStep);    // Springe zum Startschritt.
            }
            else
            {
                base.OnFinish();
            }
        }

        private void CreateStepFinish_ShowStep(object sender, ShowStepEventArgs e)
        {
            // The summary is rebuilt on every show from the current texts of step 2's controls,
            // and clearing first keeps a revisit from appending a second copy.
            galdelio.CreateStep2 step2 = this.Wizard.GetStep("Step2") as galdelio.CreateStep2;


            // set summary:
            this.itemsPrepared.Items.Clear();
            this.itemsPrepared.Items.Add("Typ: " + step2.auctiontypeComboBox.Text);
            this.itemsPrepared.Items.Add("Name: " + step2.textBoxAuctionName.Text);
            this.itemsPrepared.Items.Add("Category: " + step2.categoryIDComboBox.Text);

        }
    }
}
