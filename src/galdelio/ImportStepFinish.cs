/*
 * Serves as the last page of the import wizard. When shown, it lists how many auctions StepImport
 * imported, followed by each line of that step's error text. On Finish it either completes
 * normally or, if the run-again box is checked, resets all steps and restarts the wizard. The
 * restart goes to the welcome page, or to Step2 when the user opted out of seeing it again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TSWizards;

namespace galdelio
{
    public class ImportStepFinish : TSWizards.BaseExteriorStep
    {
        private TSWizards.Controls.BulletList itemsPrepared;
        private System.Windows.Forms.CheckBox runAgain;
        private System.Windows.Forms.ListBox listReport;
        private System.ComponentModel.IContainer components = null;

        public ImportStepFinish()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportStepFinish));
            this.itemsPrepared = new TSWizards.Controls.BulletList();
            this.runAgain = new System.Windows.Forms.CheckBox();
            this.listReport = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // Description
            // 
            this.Description.AccessibleDescription = null;
            this.Description.AccessibleName = null;
            resources.ApplyResources(this.Description, "Description");
            // 
            // itemsPrepared
            // 
            this.itemsPrepared.AccessibleDescription = null;
            this.itemsPrepared.AccessibleName = null;
            resources.ApplyResources(this.itemsPrepared, "itemsPrepared");
            this.itemsPrepared.Font = null;
            this.itemsPrepared.Name = "itemsPrepared";
            // 
            // runAgain
            // 
            this.runAgain.AccessibleDescription = null;
            this.runAgain.AccessibleName = null;
            resources.ApplyResources(this.runAgain, "runAgain");
            this.runAgain.BackgroundImage = null;
            this.runAgain.Font = null;
            this.runAgain.Name = "runAgain";
            // 
            // listReport
            // 
            this.listReport.AccessibleDescription = null;
            this.listReport.AccessibleName = null;
            resources.ApplyResources(this.listReport, "listReport");
            this.listReport.BackgroundImage = null;
            this.listReport.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listReport.Font = null;
            this.listReport.FormattingEnabled = true;
            this.listReport.Name = "listReport";
            // 
            // ImportStepFinish
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.listReport);
            this.Controls.Add(this.itemsPrepared);
            this.Controls.Add(this.runAgain);
            this.Font = null;
            this.IsFinished = true;
            this.Name = "ImportStepFinish";
            this.NextStep = FinishStep;
            this.StepDescription = "Ihr Import ist komplett";
            this.StepTitle = "Fertig";
            this.ShowStep += new TSWizards.ShowStepEventHandler(this.ImportStepFinish_ShowStep);
            this.Controls.SetChildIndex(this.runAgain, 0);
            this.Controls.SetChildIndex(this.itemsPrepared, 0);
            this.Controls.SetChildIndex(this.listReport, 0);
            this.Controls.SetChildIndex(this.Description, 0);
            this.ResumeLayout(false);

        }
        #endregion

        private void ImportStepFinish_ShowStep(object sender, ShowStepEventArgs e)
        {
            ImportStepImport stepImport = Wizard.GetStep("StepImport") as ImportStepImport;

            itemsPrepared.Items.Clear();
            listReport.Items.Clear();

            // The imported count replaces the {0} placeholder in the localized message text.
            string countImportedMessage = strresources.auctionsimported.Replace("{0}", stepImport.importCount.ToString());
            string errorsText = stepImport.importErrors;
            listReport.Items.Add(countImportedMessage);
            // Each newline-separated error becomes its own list entry; an empty error text still
            // adds one blank entry.
            foreach (String s in errorsText.Split('\n'))
                listReport.Items.Add(s);

        }

        protected override void OnFinish()
        {
            // When run-again is checked, base.OnFinish is not called and the wizard is moved back
            // instead.
            if (runAgain.Checked)
            {
                ImportStep1 step1 = Wizard.GetStep("Step1") as ImportStep1;

                String startStep;
                if (step1.NoShowWelcomeAgain)
                    startStep = "Step2";
                else
                    startStep = "Step1";

                // Steps are reset before MoveTo so the move lands in the reset wizard.
                Wizard.ResetSteps();
                Wizard.MoveTo(startStep);
            }
            else
                base.OnFinish();
        }
    }
}
