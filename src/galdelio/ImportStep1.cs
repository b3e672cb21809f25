/*
 * First page of the import wizard, holding one "don't show again" checkbox. The checkbox starts
 * from the WizardNoShowWelcome application setting. When the page is shown with the box ticked, it
 * removes itself from Step2's back path and advances the wizard at once.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using galdelio;
using galdelio.dao;
using TSWizards;

namespace galdelio
{
    public class ImportStep1 : BaseExteriorStep
    {
        private Label label1;
        private CheckBox noShowWelcome;
        private Label label2;

        private System.ComponentModel.IContainer components;

        public ImportStep1()
        {
            InitializeComponent();

            // Must run after InitializeComponent, because the property writes straight into the
            // checkbox. The setting is only read here, never written back.
            NoShowWelcomeAgain = galdelio.Properties.Settings.Default.WizardNoShowWelcome;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportStep1));

            this.label1 = new System.Windows.Forms.Label();
            this.noShowWelcome = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Description
            // 
            this.Description.AccessibleDescription = null;
            this.Description.AccessibleName = null;
            resources.ApplyResources(this.Description, "Description");
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Font = null;
            this.label1.Name = "label1";
            // 
            // noShowWelcome
            // 
            this.noShowWelcome.AccessibleDescription = null;
            this.noShowWelcome.AccessibleName = null;
            resources.ApplyResources(this.noShowWelcome, "noShowWelcome");
            this.noShowWelcome.BackgroundImage = null;
            this.noShowWelcome.Font = null;
            this.noShowWelcome.Name = "noShowWelcome";
            // 
            // label2
            // 
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Font = null;
            this.label2.Name = "label2";
            // 
            // ImportStep1
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.noShowWelcome);
            this.Controls.Add(this.label1);
            this.Font = null;
            this.Name = "ImportStep1";
            this.NextStep = "Step2";
            this.StepDescription = "Auktionen importieren";
            this.ShowStep += new TSWizards.ShowStepEventHandler(this.ImportStep1_ShowStep);
            this.Validating += new System.ComponentModel.CancelEventHandler(this.ImportStep1_Validating);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.noShowWelcome, 0);
            this.Controls.SetChildIndex(this.Description, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.ResumeLayout(false);

        }
        #endregion

        public bool NoShowWelcomeAgain
        {
            get
            {
                return this.noShowWelcome.Checked;
            }
            set
            {
                this.noShowWelcome.Checked = value;
            }
        }

        private void ImportStep1_Validating(object sender, CancelEventArgs e)
        {
        }

        private void ImportStep1_ShowStep(object sender, ShowStepEventArgs e)
        {
            if (this.NoShowWelcomeAgain)
            {
                // Clearing Step2's PreviousStep keeps the Back button on Step2 from returning to
                // this skipped page. The step registered as "Step2" must be an ImportStep2 for
                // this cast to yield a usable object.
                ImportStep2 step2 = Wizard.GetStep("Step2") as ImportStep2;
                step2.PreviousStep = "";
                this.Wizard.MoveNext();
            }
        }
    }
}
