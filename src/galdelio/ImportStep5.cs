/*
 * A wizard page that lets the user map columns of the imported file onto six auction fields
 * (highlights, zip, city, country, shipping cost, default text), each through a drop-down of
 * header names. Each time the page is shown, it fetches the wizard's "Step2" page and fills all
 * six lists from that page's header list. For the Turbolister CSV file type it then preselects
 * fixed header names. Resetting the step unchecks check boxes and clears the combo selections. Two
 * data-source properties share one SettingsDataCache field and rebind the binding sources to its
 * tables.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using TSWizards;


using galdelio.dao;



namespace galdelio
{
    public class ImportStep5 : BaseStep
    {
        private BindingSource onlineSettings_AuctionsDataTableBindingSource;
        private BindingSource categoryBindingSource;
        private BindingSource categoryBindingSource1;
        private SettingsDataCache settingsDataCache;
        private BindingSource itemConditionsBindingSource;
        private OpenFileDialog openFileDialog;
        private Label labelHighlights;
        private ComboBox comboBoxHighlights;
        private Label labelShippingCost;
        private ComboBox comboBoxShippingCost;
        private Label labelCity;
        private ComboBox comboBoxCity;
        private Label labelzip;
        private ComboBox comboBoxZip;
        private Label labelCountry;
        private ComboBox comboBoxCountryAuction;
        private CheckBox checkboxPreventDoubleImport;
        private Label labelDefaultText;
        private ComboBox comboBoxDefaultText;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The setter replaces the shared cache and points both category binding sources at its
        /// Category table. The getter returns whichever cache was set last through this property or
        /// itemConditionsDataSource, because both use one field.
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

                categoryBindingSource.DataSource = settingsDataCache.Category;
                categoryBindingSource1.DataSource = settingsDataCache.Category;
            }
        }

        /// <summary>
        /// Rebinds only itemConditionsBindingSource. Setting it also changes what
        /// categoryDataSource returns, but the category binding sources are not rebound.
        /// </summary>
        public SettingsDataCache itemConditionsDataSource
        {
            get
            {
                return settingsDataCache;
            }
            set
            {
                settingsDataCache = value;

                itemConditionsBindingSource.DataSource = settingsDataCache.itemConditions;
            }
        }

        /// <summary>
        /// Each column property returns the header picked in its drop-down, or null when nothing is
        /// selected, for example after a reset has set SelectedIndex to -1.
        /// </summary>
        public string columnDefaultText
        {
            get
            {
                return (string)comboBoxDefaultText.SelectedItem;
            }
        }
        public string columnHighlights
        {
            get
            {
                return (string)comboBoxHighlights.SelectedItem;
            }
        }
        public string columnZip
        {
            get
            {
                return (string)comboBoxZip.SelectedItem;
            }
        }
        public string columnCity
        {
            get
            {
                return (string)comboBoxCity.SelectedItem;
            }
        }
        public string columnCountryAuction
        {
            get
            {
                return (string)comboBoxCountryAuction.SelectedItem;
            }
        }
        public string columnShippingCost
        {
            get
            {
                return (string)comboBoxShippingCost.SelectedItem;
            }
        }

		/// <summary>
		/// The controls are built first, and then the StepDescription and StepTitle set in
		/// InitializeComponent are overwritten with values from strresources.
		/// </summary>
		public ImportStep5()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            StepDescription = strresources.importstep3_description;
            StepTitle = strresources.importstep3_title;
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportStep5));
            this.onlineSettings_AuctionsDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.categoryBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.settingsDataCache = new galdelio.SettingsDataCache();
            this.categoryBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.itemConditionsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.labelHighlights = new System.Windows.Forms.Label();
            this.comboBoxHighlights = new System.Windows.Forms.ComboBox();
            this.labelShippingCost = new System.Windows.Forms.Label();
            this.comboBoxShippingCost = new System.Windows.Forms.ComboBox();
            this.labelCity = new System.Windows.Forms.Label();
            this.comboBoxCity = new System.Windows.Forms.ComboBox();
            this.labelzip = new System.Windows.Forms.Label();
            this.comboBoxZip = new System.Windows.Forms.ComboBox();
            this.labelCountry = new System.Windows.Forms.Label();
            this.comboBoxCountryAuction = new System.Windows.Forms.ComboBox();
            this.checkboxPreventDoubleImport = new System.Windows.Forms.CheckBox();
            this.labelDefaultText = new System.Windows.Forms.Label();
            this.comboBoxDefaultText = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.onlineSettings_AuctionsDataTableBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.settingsDataCache)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemConditionsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // Description
            // 
            this.Description.AccessibleDescription = null;
            this.Description.AccessibleName = null;
            resources.ApplyResources(this.Description, "Description");
            // 
            // onlineSettings_AuctionsDataTableBindingSource
            // 
            this.onlineSettings_AuctionsDataTableBindingSource.DataSource = typeof(galdelio.OnlineSettings.AuctionsDataTable);
            // 
            // settingsDataCache
            // 
            this.settingsDataCache.DataSetName = "SettingsDataCache";
            this.settingsDataCache.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // categoryBindingSource1
            // 
            this.categoryBindingSource1.DataMember = "Category";
            this.categoryBindingSource1.DataSource = this.settingsDataCache;
            // 
            // itemConditionsBindingSource
            // 
            this.itemConditionsBindingSource.DataMember = "itemConditions";
            this.itemConditionsBindingSource.DataSource = this.settingsDataCache;
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "*.xls";
            resources.ApplyResources(this.openFileDialog, "openFileDialog");
            // 
            // labelHighlights
            // 
            this.labelHighlights.AccessibleDescription = null;
            this.labelHighlights.AccessibleName = null;
            resources.ApplyResources(this.labelHighlights, "labelHighlights");
            this.labelHighlights.Font = null;
            this.labelHighlights.Name = "labelHighlights";
            // 
            // comboBoxHighlights
            // 
            this.comboBoxHighlights.AccessibleDescription = null;
            this.comboBoxHighlights.AccessibleName = null;
            resources.ApplyResources(this.comboBoxHighlights, "comboBoxHighlights");
            this.comboBoxHighlights.BackgroundImage = null;
            this.comboBoxHighlights.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHighlights.Font = null;
            this.comboBoxHighlights.FormattingEnabled = true;
            this.comboBoxHighlights.Name = "comboBoxHighlights";
            // 
            // labelShippingCost
            // 
            this.labelShippingCost.AccessibleDescription = null;
            this.labelShippingCost.AccessibleName = null;
            resources.ApplyResources(this.labelShippingCost, "labelShippingCost");
            this.labelShippingCost.Font = null;
            this.labelShippingCost.Name = "labelShippingCost";
            // 
            // comboBoxShippingCost
            // 
            this.comboBoxShippingCost.AccessibleDescription = null;
            this.comboBoxShippingCost.AccessibleName = null;
            resources.ApplyResources(this.comboBoxShippingCost, "comboBoxShippingCost");
            this.comboBoxShippingCost.BackgroundImage = null;
            this.comboBoxShippingCost.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxShippingCost.Font = null;
            this.comboBoxShippingCost.FormattingEnabled = true;
            this.comboBoxShippingCost.Name = "comboBoxShippingCost";
            // 
            // labelCity
            // 
            this.labelCity.AccessibleDescription = null;
            this.labelCity.AccessibleName = null;
            resources.ApplyResources(this.labelCity, "labelCity");
            this.labelCity.Font = null;
            this.labelCity.Name = "labelCity";
            // 
            // comboBoxCity
            // 
            this.comboBoxCity.AccessibleDescription = null;
            this.comboBoxCity.AccessibleName = null;
            resources.ApplyResources(this.comboBoxCity, "comboBoxCity");
            this.comboBoxCity.BackgroundImage = null;
            this.comboBoxCity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCity.Font = null;
            this.comboBoxCity.FormattingEnabled = true;
            this.comboBoxCity.Name = "comboBoxCity";
            // 
            // labelzip
            // 
            this.labelzip.AccessibleDescription = null;
            this.labelzip.AccessibleName = null;
            resources.ApplyResources(this.labelzip, "labelzip");
            this.labelzip.Font = null;
            this.labelzip.Name = "labelzip";
            // 
            // comboBoxZip
            // 
            this.comboBoxZip.AccessibleDescription = null;
            this.comboBoxZip.AccessibleName = null;
            resources.ApplyResources(this.comboBoxZip, "comboBoxZip");
            this.comboBoxZip.BackgroundImage = null;
            this.comboBoxZip.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxZip.Font = null;
            this.comboBoxZip.FormattingEnabled = true;
            this.comboBoxZip.Name = "comboBoxZip";
            // 
            // labelCountry
            // 
            this.labelCountry.AccessibleDescription = null;
            this.labelCountry.AccessibleName = null;
            resources.ApplyResources(this.labelCountry, "labelCountry");
            this.labelCountry.Font = null;
            this.labelCountry.Name = "labelCountry";
            // 
            // comboBoxCountryAuction
            // 
            this.comboBoxCountryAuction.AccessibleDescription = null;
            this.comboBoxCountryAuction.AccessibleName = null;
            resources.ApplyResources(this.comboBoxCountryAuction, "comboBoxCountryAuction");
            this.comboBoxCountryAuction.BackgroundImage = null;
            this.comboBoxCountryAuction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCountryAuction.Font = null;
            this.comboBoxCountryAuction.FormattingEnabled = true;
            this.comboBoxCountryAuction.Name = "comboBoxCountryAuction";
            // 
            // checkboxPreventDoubleImport
            // 
            this.checkboxPreventDoubleImport.AccessibleDescription = null;
            this.checkboxPreventDoubleImport.AccessibleName = null;
            resources.ApplyResources(this.checkboxPreventDoubleImport, "checkboxPreventDoubleImport");
            this.checkboxPreventDoubleImport.BackgroundImage = null;
            this.checkboxPreventDoubleImport.Font = null;
            this.checkboxPreventDoubleImport.Name = "checkboxPreventDoubleImport";
            this.checkboxPreventDoubleImport.UseVisualStyleBackColor = true;
            // 
            // labelDefaultText
            // 
            this.labelDefaultText.AccessibleDescription = null;
            this.labelDefaultText.AccessibleName = null;
            resources.ApplyResources(this.labelDefaultText, "labelDefaultText");
            this.labelDefaultText.Font = null;
            this.labelDefaultText.Name = "labelDefaultText";
            // 
            // comboBoxDefaultText
            // 
            this.comboBoxDefaultText.AccessibleDescription = null;
            this.comboBoxDefaultText.AccessibleName = null;
            resources.ApplyResources(this.comboBoxDefaultText, "comboBoxDefaultText");
            this.comboBoxDefaultText.BackgroundImage = null;
            this.comboBoxDefaultText.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDefaultText.Font = null;
            this.comboBoxDefaultText.FormattingEnabled = true;
            this.comboBoxDefaultText.Name = "comboBoxDefaultText";
            // 
            // ImportStep5
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.labelDefaultText);
            this.Controls.Add(this.comboBoxDefaultText);
            this.Controls.Add(this.checkboxPreventDoubleImport);
            this.Controls.Add(this.labelCountry);
            this.Controls.Add(this.comboBoxCountryAuction);
            this.Controls.Add(this.labelzip);
            this.Controls.Add(this.comboBoxZip);
            this.Controls.Add(this.labelCity);
            this.Controls.Add(this.comboBoxCity);
            this.Controls.Add(this.labelShippingCost);
            this.Controls.Add(this.comboBoxShippingCost);
            this.Controls.Add(this.labelHighlights);
            this.Controls.Add(this.comboBoxHighlights);
            this.Font = null;
            this.Name = "ImportStep5";
            this.NextStep = "Step6";
            this.PreviousStep = "Step4";
            this.StepDescription = "Bitte wählen Sie die Zuordnung der Spalten";
            this.StepTitle = "Set Mapping";
            this.ShowStep += new TSWizards.ShowStepEventHandler(this.ImportStep5_ShowStep);
            this.ResetStep += new System.EventHandler(this.ImportStep5_ResetStep);
            this.ValidateStep += new System.ComponentModel.CancelEventHandler(this.ImportStep5_ValidateStep);
            this.Controls.SetChildIndex(this.comboBoxHighlights, 0);
            this.Controls.SetChildIndex(this.labelHighlights, 0);
            this.Controls.SetChildIndex(this.Description, 0);
            this.Controls.SetChildIndex(this.comboBoxShippingCost, 0);
            this.Controls.SetChildIndex(this.labelShippingCost, 0);
            this.Controls.SetChildIndex(this.comboBoxCity, 0);
            this.Controls.SetChildIndex(this.labelCity, 0);
            this.Controls.SetChildIndex(this.comboBoxZip, 0);
            this.Controls.SetChildIndex(this.labelzip, 0);
            this.Controls.SetChildIndex(this.comboBoxCountryAuction, 0);
            this.Controls.SetChildIndex(this.labelCountry, 0);
            this.Controls.SetChildIndex(this.checkboxPreventDoubleImport, 0);
            this.Controls.SetChildIndex(this.comboBoxDefaultText, 0);
            this.Controls.SetChildIndex(this.labelDefaultText, 0);
            ((System.ComponentModel.ISupportInitialize)(this.onlineSettings_AuctionsDataTableBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.settingsDataCache)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemConditionsBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void ImportStep5_ResetStep(object sender, EventArgs e)
        {
            ResetCheckBoxes(this);
        }

        /// <summary>
        /// Walks the control tree depth first. A check box is unchecked, a combo box gets
        /// SelectedIndex -1 (no selection), and any other control is searched for nested controls.
        /// The children of check boxes and combo boxes are not visited. Starting from the step
        /// itself, this clears checkboxPreventDoubleImport and all six mapping boxes.
        /// </summary>
        private void ResetCheckBoxes(Control parent)
        {
            CheckBox chk = null;
            ComboBox cbo = null;

            foreach (Control ctl in parent.Controls)
            {
                chk = ctl as CheckBox;
                cbo = ctl as ComboBox;

                if (chk != null) chk.Checked = false;
                else if (cbo != null) cbo.SelectedIndex = -1;
                else ResetCheckBoxes(ctl);
            }
        }

        #endregion Component Designer generated code

        private void ImportStep5_ValidateStep(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// addranges must run first, because the selections can only match items already in the
        /// lists. This is called after the lists are loaded, so it overwrites any earlier choices
        /// each time the step is shown for such a file.
        /// </summary>
        public void setTurboListerDefault(ImportStep2 step2)
        {
            addranges(step2);

            comboBoxHighlights.SelectedItem = "Turbolister";
            comboBoxZip.SelectedItem = "Zip";
            comboBoxCity.SelectedItem = "Location - City/State";
            comboBoxCountryAuction.SelectedItem = "Location - Country";
            comboBoxShippingCost.SelectedItem = "";
            
        }

        /// <summary>
        /// Loads the headers into all six boxes, and again when a file chosen later in Step2 has
        /// other headers than the highlights combo box lists.
        /// </summary>
        private void addranges(ImportStep2 step2)
        {
            // When the highlights box already lists these headers, all six boxes are kept as they
            // are, so selections survive going back and forward. Only the highlights box is
            // checked, which holds because the other five are always filled together with it.
            if (ImportStepLayout.ListsHeaders(comboBoxHighlights, step2.columnHeadersList))
                return;

            // Clearing before AddRange keeps headers from a file chosen earlier from mixing with
            // the new ones. It also drops any current selection.
            foreach (ComboBox comboBox in new[] { comboBoxHighlights, comboBoxZip, comboBoxCity, comboBoxCountryAuction, comboBoxShippingCost, comboBoxDefaultText })
                comboBox.Items.Clear();
            comboBoxHighlights.Items.AddRange(step2.columnHeadersList);
            comboBoxZip.Items.AddRange(step2.columnHeadersList);
            comboBoxCity.Items.AddRange(step2.columnHeadersList);
            comboBoxCountryAuction.Items.AddRange(step2.columnHeadersList);
            comboBoxShippingCost.Items.AddRange(step2.columnHeadersList);
            comboBoxDefaultText.Items.AddRange(step2.columnHeadersList);
        }

        /// <summary>
        /// Runs on every display of the step. Step2 is looked up by the name ImportWizard_LoadSteps
        /// registered it under. The defaults apply only when filetype equals "text/csv;turbolister"
        /// exactly.
        /// </summary>
        private void ImportStep5_ShowStep(object sender, ShowStepEventArgs e)
        {
            // The cast throws if the step registered as "Step2" is not an ImportStep2.
            var step2 = (ImportStep2)Wizard.GetStep("Step2");

            addranges(step2);

            if (step2.filetype == "text/csv;turbolister")
                setTurboListerDefault(step2);
        }
    }
}
