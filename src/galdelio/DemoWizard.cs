using System;
using System.Windows.Forms;
using TSWizards;
using galdelio.dao;

namespace galdelio
{
    /// <summary>
    /// The create wizard: a new auction step by step. The steps find each other by the names
    /// given here ("Step2", "StepCreate", ...).
    /// </summary>
    public class DemoWizard : BaseWizard
    {
        private SettingsDataCache settingsDataCache;

        /// <summary>
        /// The cache that the steps' lists show; it must be set before the wizard is shown.
        /// </summary>
        public SettingsDataCache categoryDataSource
        {
            get { return settingsDataCache; }
            set { settingsDataCache = value; }
        }

        public DemoWizard()
        {
            this.AllowClose = TSWizards.AllowClose.Ask;
            this.FirstStepName = "Step1";
            this.Logo = null;
            this.Name = "DemoWizard";
            this.Text = "Create Auction";
            this.SideBarImage = null;
            this.SideBarLogo = null;
            this.LoadSteps += new System.EventHandler(this.DemoWizard_LoadSteps);
        }

        private void DemoWizard_LoadSteps(object sender, EventArgs e)
        {
            OnlineSettings onlineSettings = SettingsDao.getInstance().onlineSettings;

            AddStep("Step1", new CreateStep1());

            CreateStep2 step2 = new CreateStep2();
            step2.onlineSettingsDataSource = onlineSettings;
            step2.categoryDataSource = settingsDataCache;
            step2.itemConditionsDataSource = settingsDataCache;
            AddStep("Step2", step2);

            AddStep("Step3", new CreateStep3());

            CreateStep4 step4 = new CreateStep4();
            step4.paymentTypesDataSource = settingsDataCache;
            AddStep("Step4", step4);

            CreateStep5 step5 = new CreateStep5();
            step5.auctionOptionsDataSource = settingsDataCache;
            step5.shipMethodsDataSource = settingsDataCache;
            step5.countryComboBox.DisplayMember = "countryname";
            step5.countryComboBox.ValueMember = "countryid";
            step5.countryComboBox.DataSource = settingsDataCache.country;
            AddStep("Step5", step5);

            CreateStepCreate stepCreate = new CreateStepCreate();
            stepCreate.onlineSettingsDataSource = onlineSettings;
            AddStep("StepCreate", stepCreate);

            AddStep("StepFinish", new CreateStepFinish());
        }
    }
}
