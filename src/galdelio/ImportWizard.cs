/*
 * The wizard form that hosts the import flow. When it raises LoadSteps, it creates the eight step
 * pages and registers each one under a name. These names are what FirstStepName, each step's
 * NextStep and PreviousStep, and GetStep lookups refer to. The import step receives the online
 * settings from the SettingsDao instance and the wizard's offlineCategoryKey as they stand at load
 * time.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using TSWizards;


using galdelio.dao;


namespace galdelio
{
    public class ImportWizard : BaseWizard
    {
        private System.ComponentModel.IContainer components;
        private SettingsDataCache settingsDataCache;
        /// <summary>
        /// Read only while the steps are loaded, so it must be assigned before LoadSteps fires. A
        /// later change does not reach the import step.
        /// </summary>
        public string offlineCategoryKey;

        /// <summary>
        /// Only stores and returns the cache; nothing in this class passes it on to the steps.
        /// </summary>
        public SettingsDataCache categoryDataSource
        {
            get
            {
                return settingsDataCache;
            }
            set
            {
                settingsDataCache = value;
            }
        }

        public ImportWizard()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            Logo = null;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                if (components != null)
                    components.Dispose();
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportWizard));
            this.SuspendLayout();
            // 
            // wizardTop
            // 
            resources.ApplyResources(this.wizardTop, "wizardTop");
            // 
            // cancel
            // 
            resources.ApplyResources(this.cancel, "cancel");
            // 
            // back
            // 
            resources.ApplyResources(this.back, "back");
            // 
            // next
            // 
            resources.ApplyResources(this.next, "next");
            // 
            // panelStep
            // 
            this.panelStep.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.panelStep, "panelStep");
            // 
            // ImportWizard
            // 
            this.AllowClose = TSWizards.AllowClose.Ask;
            resources.ApplyResources(this, "$this");
            this.FirstStepName = "Step1";
            this.Logo = null;
            this.Name = "ImportWizard";
            this.SideBarImage = null;
            this.SideBarLogo = null;
            this.LoadSteps += new System.EventHandler(this.ImportWizard_LoadSteps);
            this.ResumeLayout(false);

        }

        #endregion Component Designer generated code

        /// <summary>
        /// Step names must match the strings the steps use. For example, ImportStep5 moves from
        /// "Step4" to "Step6" and looks up "Step2", and FirstStepName is "Step1".
        /// </summary>
        private void ImportWizard_LoadSteps(object sender, EventArgs e)
        {
            // add steps here
            ImportStep1 importstep1 = new ImportStep1();
            AddStep("Step1", importstep1);

            ImportStep2 importstep2 = new ImportStep2();
            AddStep("Step2", importstep2);

            ImportStep3 importstep3 = new ImportStep3();
            AddStep("Step3", importstep3);

            ImportStep4 importstep4 = new ImportStep4();
            AddStep("Step4", importstep4);

            ImportStep5 importstep5 = new ImportStep5();            
            AddStep("Step5", importstep5);

            ImportStep6 importstep6 = new ImportStep6();            
            AddStep("Step6", importstep6);

            ImportStepImport stepimport = new ImportStepImport();
            // The import step is the only one given data here: the online settings and the
            // category key it needs for the import.
            stepimport.onlineSettingsDataSource = SettingsDao.getInstance().onlineSettings;
            stepimport.offlineCategoryKey = offlineCategoryKey;
            AddStep("StepImport", stepimport);

            ImportStepFinish stepfinish = new ImportStepFinish();
            AddStep("StepFinish", stepfinish);
        }
    }
}
