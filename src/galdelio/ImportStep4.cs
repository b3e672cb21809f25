/*
 * Wizard step of the import path that maps the columns read by the step registered as "Step2" onto
 * eight auction fields, one drop-down list per field. Each time the step is shown, addranges loads
 * that step's header list into the boxes. For the file type "text/csv;turbolister", it also
 * preselects headers by fixed names. Other code reads the choices through the column* properties
 * and can hand in the settings cache behind the category and item-condition bindings. Resetting
 * the wizard clears every selection but keeps the lists.
 */
#region using directives

using System;
using System.Data;
using System.Windows.Forms;
using TSWizards;
using System.ComponentModel;


#endregion

namespace galdelio
{
    public class ImportStep4 : TSWizards.BaseStep
    {
        private System.Windows.Forms.BindingSource onlineSettings_AuctionsDataTableBindingSource;
        private System.Windows.Forms.BindingSource categoryBindingSource;
        private System.Windows.Forms.BindingSource categoryBindingSource1;
        /// <summary>
        /// Cache behind the category and item-condition bindings, created in InitializeComponent
        /// and replaced by either data-source setter.
        /// </summary>
        private galdelio.SettingsDataCache settingsDataCache;
        private System.Windows.Forms.BindingSource itemConditionsBindingSource;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.Label labelAuctionDescription;
        private System.Windows.Forms.ComboBox comboBoxAuctionDescription;
        private System.Windows.Forms.Label labelStartBid;
        private System.Windows.Forms.ComboBox comboBoxStartBid;
        private System.Windows.Forms.Label labelPrice;
        private System.Windows.Forms.ComboBox comboBoxPrice;
        private System.Windows.Forms.Label labelduration;
        private System.Windows.Forms.ComboBox comboBoxDuration;
        private System.Windows.Forms.Label labelprolongauction;
        private System.Windows.Forms.ComboBox comboBoxProlongAuction;
        private System.Windows.Forms.Label labelWarranty;
        private System.Windows.Forms.ComboBox comboBoxWarranty;
        private System.Windows.Forms.Label labelShipping;
        private System.Windows.Forms.ComboBox comboBoxShipping;
        private Label labelPayment;
        private ComboBox comboBoxPayment;
        private IContainer components;

        /// <summary>
        /// Setting this replaces the shared cache field, so the itemConditionsDataSource getter
        /// then returns the same object; both category bindings are pointed at its Category table.
        /// </summary>
        public SettingsDataCache categoryDataSource
        {
            get { return settingsDataCache; }

            set
            {
                settingsDataCache = value;
                this.categoryBindingSource.DataSource = settingsDataCache.Category;
                this.categoryBindingSource1.DataSource = settingsDataCache.Category;


            }

        }

        /// <summary>
        /// Shares settingsDataCache with categoryDataSource, so whichever setter runs last decides
        /// what both getters return, but this setter rebinds only the item-conditions binding.
        /// </summary>
        public SettingsDataCache itemConditionsDataSource
        {
            get { return settingsDataCache; }

            set
            {
                settingsDataCache = value;
                this.itemConditionsBindingSource.DataSource = settingsDataCache.itemConditions;
            }
        }

        /// <summary>
        /// Each column* property returns the header text picked in its box, or null when nothing is
        /// selected, e.g. right after a reset sets SelectedIndex to -1.
        /// </summary>
        public string columnAuctionDescription
        {
            get { return (string)this.comboBoxAuctionDescription.SelectedItem; }
        }

        public string columnDuration
        {
            get { return (string)this.comboBoxDuration.SelectedItem; }
        }

        public string columnPayment
        {
            get { return (string)this.comboBoxPayment.SelectedItem; }
        }

        public string columnPrice
        {
            get { return (string)this.comboBoxPrice.SelectedItem; }
        }

        public string columnProlongAuction
        {
            get { return (string)this.comboBoxProlongAuction.SelectedItem; }
        }

        public string columnShipping
        {
            get { return (string)this.comboBoxShipping.SelectedItem; }
        }

        public string columnStartBid
        {
            get { return (string)this.comboBoxStartBid.SelectedItem; }
        }

        public string columnWarranty
        {
            get { return (string)this.comboBoxWarranty.SelectedItem; }
        }

        public ImportStep4()
        {
            InitializeComponent();

            // These run after InitializeComponent, so the resource strings override the title and
            // description literals assigned there.
            this.StepDescription = galdelio.strresources.importstep3_description;
            this.StepTitle = galdelio.strresources.importstep3_title;

        }
 



#region Vom Designer generierter Code

        protected override void Dispose (bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }


        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportStep4));
            this.onlineSettings_AuctionsDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.categoryBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.settingsDataCache = new galdelio.SettingsDataCache();
            this.categoryBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.itemConditionsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.labelAuctionDescription = new System.Windows.Forms.Label();
            this.comboBoxAuctionDescription = new System.Windows.Forms.ComboBox();
            this.labelStartBid = new System.Windows.Forms.Label();
            this.comboBoxStartBid = new System.Windows.Forms.ComboBox();
            this.labelPrice = new System.Windows.Forms.Label();
            this.comboBoxPrice = new System.Windows.Forms.ComboBox();
            this.labelduration = new System.Windows.Forms.Label();
            this.comboBoxDuration = new System.Windows.Forms.ComboBox();
            this.labelprolongauction = new System.Windows.Forms.Label();
            this.comboBoxProlongAuction = new System.Windows.Forms.ComboBox();
            this.labelWarranty = new System.Windows.Forms.Label();
            this.comboBoxWarranty = new System.Windows.Forms.ComboBox();
            this.labelShipping = new System.Windows.Forms.Label();
            this.comboBoxShipping = new System.Windows.Forms.ComboBox();
            this.labelPayment = new System.Windows.Forms.Label();
            this.comboBoxPayment = new System.Windows.Forms.ComboBox();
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
            // labelAuctionDescription
            // 
            this.labelAuctionDescription.AccessibleDescription = null;
            this.labelAuctionDescription.AccessibleName = null;
            resources.ApplyResources(this.labelAuctionDescription, "labelAuctionDescription");
            this.labelAuctionDescription.Font = null;
            this.labelAuctionDescription.Name = "labelAuctionDescription";
            // 
            // comboBoxAuctionDescription
            // 
            this.comboBoxAuctionDescription.AccessibleDescription = null;
            this.comboBoxAuctionDescription.AccessibleName = null;
            resources.ApplyResources(this.comboBoxAuctionDescription, "comboBoxAuctionDescription");
            this.comboBoxAuctionDescription.BackgroundImage = null;
            this.comboBoxAuctionDescription.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAuctionDescription.Font = null;
            this.comboBoxAuctionDescription.FormattingEnabled = true;
            this.comboBoxAuctionDescription.Name = "comboBoxAuctionDescription";
            // 
            // labelStartBid
            // 
            this.labelStartBid.AccessibleDescription = null;
            this.labelStartBid.AccessibleName = null;
            resources.ApplyResources(this.labelStartBid, "labelStartBid");
            this.labelStartBid.Font = null;
            this.labelStartBid.Name = "labelStartBid";
            // 
            // comboBoxStartBid
            // 
            this.comboBoxStartBid.AccessibleDescription = null;
            this.comboBoxStartBid.AccessibleName = null;
            resources.ApplyResources(this.comboBoxStartBid, "comboBoxStartBid");
            this.comboBoxStartBid.BackgroundImage = null;
            this.comboBoxStartBid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStartBid.Font = null;
            this.comboBoxStartBid.FormattingEnabled = true;
            this.comboBoxStartBid.Name = "comboBoxStartBid";
            // 
            // labelPrice
            // 
            this.labelPrice.AccessibleDescription = null;
            this.labelPrice.AccessibleName = null;
            resources.ApplyResources(this.labelPrice, "labelPrice");
            this.labelPrice.Font = null;
            this.labelPrice.Name = "labelPrice";
            // 
            // comboBoxPrice
            // 
            this.comboBoxPrice.AccessibleDescription = null;
            this.comboBoxPrice.AccessibleName = null;
            resources.ApplyResources(this.comboBoxPrice, "comboBoxPrice");
            this.comboBoxPrice.BackgroundImage = null;
            this.comboBoxPrice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPrice.Font = null;
            this.comboBoxPrice.FormattingEnabled = true;
            this.comboBoxPrice.Name = "comboBoxPrice";
            // 
            // labelduration
            // 
            this.labelduration.AccessibleDescription = null;
            this.labelduration.AccessibleName = null;
            resources.ApplyResources(this.labelduration, "labelduration");
            this.labelduration.Font = null;
            this.labelduration.Name = "labelduration";
            // 
            // comboBoxDuration
            // 
            this.comboBoxDuration.AccessibleDescription = null;
            this.comboBoxDuration.AccessibleName = null;
            resources.ApplyResources(this.comboBoxDuration, "comboBoxDuration");
            this.comboBoxDuration.BackgroundImage = null;
            this.comboBoxDuration.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDuration.Font = null;
            this.comboBoxDuration.FormattingEnabled = true;
            this.comboBoxDuration.Name = "comboBoxDuration";
            // 
            // labelprolongauction
            // 
            this.labelprolongauction.AccessibleDescription = null;
            this.labelprolongauction.AccessibleName = null;
            resources.ApplyResources(this.labelprolongauction, "labelprolongauction");
            this.labelprolongauction.Font = null;
            this.labelprolongauction.Name = "labelprolongauction";
            // 
            // comboBoxProlongAuction
            // 
            this.comboBoxProlongAuction.AccessibleDescription = null;
            this.comboBoxProlongAuction.AccessibleName = null;
            resources.ApplyResources(this.comboBoxProlongAuction, "comboBoxProlongAuction");
            this.comboBoxProlongAuction.BackgroundImage = null;
            this.comboBoxProlongAuction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxProlongAuction.Font = null;
            this.comboBoxProlongAuction.FormattingEnabled = true;
            this.comboBoxProlongAuction.Name = "comboBoxProlongAuction";
            // 
            // labelWarranty
            // 
            this.labelWarranty.AccessibleDescription = null;
            this.labelWarranty.AccessibleName = null;
            resources.ApplyResources(this.labelWarranty, "labelWarranty");
            this.labelWarranty.Font = null;
            this.labelWarranty.Name = "labelWarranty";
            // 
            // comboBoxWarranty
            // 
            this.comboBoxWarranty.AccessibleDescription = null;
            this.comboBoxWarranty.AccessibleName = null;
            resources.ApplyResources(this.comboBoxWarranty, "comboBoxWarranty");
            this.comboBoxWarranty.BackgroundImage = null;
            this.comboBoxWarranty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxWarranty.Font = null;
            this.comboBoxWarranty.FormattingEnabled = true;
            this.comboBoxWarranty.Name = "comboBoxWarranty";
            // 
            // labelShipping
            // 
            this.labelShipping.AccessibleDescription = null;
            this.labelShipping.AccessibleName = null;
            resources.ApplyResources(this.labelShipping, "labelShipping");
            this.labelShipping.Font = null;
            this.labelShipping.Name = "labelShipping";
            // 
            // comboBoxShipping
            // 
            this.comboBoxShipping.AccessibleDescription = null;
            this.comboBoxShipping.AccessibleName = null;
            resources.ApplyResources(this.comboBoxShipping, "comboBoxShipping");
            this.comboBoxShipping.BackgroundImage = null;
            this.comboBoxShipping.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxShipping.Font = null;
            this.comboBoxShipping.FormattingEnabled = true;
            this.comboBoxShipping.Name = "comboBoxShipping";
            // 
            // labelPayment
            // 
            this.labelPayment.AccessibleDescription = null;
            this.labelPayment.AccessibleName = null;
            resources.ApplyResources(this.labelPayment, "labelPayment");
            this.labelPayment.Font = null;
            this.labelPayment.Name = "labelPayment";
            // 
            // comboBoxPayment
            // 
            this.comboBoxPayment.AccessibleDescription = null;
            this.comboBoxPayment.AccessibleName = null;
            resources.ApplyResources(this.comboBoxPayment, "comboBoxPayment");
            this.comboBoxPayment.BackgroundImage = null;
            this.comboBoxPayment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPayment.Font = null;
            this.comboBoxPayment.FormattingEnabled = true;
            this.comboBoxPayment.Name = "comboBoxPayment";
            // 
            // ImportStep4
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.labelPayment);
            this.Controls.Add(this.comboBoxPayment);
            this.Controls.Add(this.labelShipping);
            this.Controls.Add(this.comboBoxShipping);
            this.Controls.Add(this.labelWarranty);
            this.Controls.Add(this.comboBoxWarranty);
            this.Controls.Add(this.labelprolongauction);
            this.Controls.Add(this.comboBoxProlongAuction);
            this.Controls.Add(this.labelduration);
            this.Controls.Add(this.comboBoxDuration);
            this.Controls.Add(this.labelPrice);
            this.Controls.Add(this.comboBoxPrice);
            this.Controls.Add(this.labelStartBid);
            this.Controls.Add(this.comboBoxStartBid);
            this.Controls.Add(this.labelAuctionDescription);
            this.Controls.Add(this.comboBoxAuctionDescription);
            this.Font = null;
            this.Name = "ImportStep4";
            this.NextStep = "Step5";
            this.PreviousStep = "Step3";
            this.StepDescription = "Bitte wählen Sie die Zuordnung der Spalten";
            this.StepTitle = "Set Mapping";
            this.ShowStep += new TSWizards.ShowStepEventHandler(this.ImportStep4_ShowStep);
            this.ResetStep += new System.EventHandler(this.ImportStep4_ResetStep);
            this.ValidateStep += new System.ComponentModel.CancelEventHandler(this.ImportStep4_ValidateStep);
            this.Controls.SetChildIndex(this.comboBoxAuctionDescription, 0);
            this.Controls.SetChildIndex(this.labelAuctionDescription, 0);
            this.Controls.SetChildIndex(this.Description, 0);
            this.Controls.SetChildIndex(this.comboBoxStartBid, 0);
            this.Controls.SetChildIndex(this.labelStartBid, 0);
            this.Controls.SetChildIndex(this.comboBoxPrice, 0);
            this.Controls.SetChildIndex(this.labelPrice, 0);
            this.Controls.SetChildIndex(this.comboBoxDuration, 0);
            this.Controls.SetChildIndex(this.labelduration, 0);
            this.Controls.SetChildIndex(this.comboBoxProlongAuction, 0);
            this.Controls.SetChildIndex(this.labelprolongauction, 0);
            this.Controls.SetChildIndex(this.comboBoxWarranty, 0);
            this.Controls.SetChildIndex(this.labelWarranty, 0);
            this.Controls.SetChildIndex(this.comboBoxShipping, 0);
            this.Controls.SetChildIndex(this.labelShipping, 0);
            this.Controls.SetChildIndex(this.comboBoxPayment, 0);
            this.Controls.SetChildIndex(this.labelPayment, 0);
            ((System.ComponentModel.ISupportInitialize)(this.onlineSettings_AuctionsDataTableBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.settingsDataCache)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemConditionsBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
#endregion


        private void ImportStep4_ResetStep(object sender, EventArgs e)
        {
            ResetCheckBoxes(this);
        }

        /// <summary>
        /// Walks the control tree depth first. Check boxes are unchecked, combo boxes lose their
        /// selection, and any other control is searched for such children; check boxes and combo
        /// boxes themselves are not descended into.
        /// </summary>
        private void ResetCheckBoxes(Control parent)
        {
            CheckBox checkbox = null;
            System.Windows.Forms.ComboBox combobox = null;
            foreach (Control child in parent.Controls)
            {
                checkbox = child as CheckBox;
                combobox = child as ComboBox;
                if (checkbox != null)
                {
                    checkbox.Checked = false;
                    continue;

                }
                else if (combobox != null)
                {
                    // Clears only the selection. The items stay, and addranges refills the lists
                    // on the next show only if step 2 read other headers.
                    combobox.SelectedIndex = -1;
                    continue;
                }
                // Containers such as panels are reached here, so boxes nested inside them are
                // reset too.
                ResetCheckBoxes(child);
            }

        }

        private void ImportStep4_ValidateStep(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// Preselects a header for each field by a fixed name. It calls addranges first so that the
        /// boxes hold step 2's current headers before the names are selected.
        /// </summary>
        public void setTurboListerDefault(ImportStep2 step2)
        {
            this.addranges(step2);

            this.comboBoxAuctionDescription.SelectedItem = "Description";
            this.comboBoxDuration.SelectedItem = "Duration";
            this.comboBoxPayment.SelectedItem = "";
            this.comboBoxPrice.SelectedItem = "BIN Price";
            this.comboBoxProlongAuction.SelectedItem = "";
            this.comboBoxShipping.SelectedItem = "Buyer pays shipping";
            this.comboBoxStartBid.SelectedItem = "Starting Price";
            this.comboBoxWarranty.SelectedItem = "";

        }

        /// <summary>
        /// Fills every mapping box with the same headers. The guard checks only the description
        /// box: while it lists the headers of step 2, later calls leave the lists unchanged.
        /// </summary>
        private void addranges(ImportStep2 step2)
        {
            if (ImportStepLayout.ListsHeaders(this.comboBoxAuctionDescription, step2.columnHeadersList))
            {
                return;
            }
            // Clearing before AddRange keeps a new header set from being appended after an old
            // one, e.g. headers A,B replaced by C leaves just C, not A,B,C.
            foreach (ComboBox comboBox in new[] { comboBoxAuctionDescription, comboBoxDuration, comboBoxPayment, comboBoxPrice, comboBoxProlongAuction, comboBoxShipping, comboBoxStartBid, comboBoxWarranty })
                comboBox.Items.Clear();
            this.comboBoxAuctionDescription.Items.AddRange(step2.columnHeadersList);
            this.comboBoxDuration.Items.AddRange(step2.columnHeadersList);
            this.comboBoxPayment.Items.AddRange(step2.columnHeadersList);
            this.comboBoxPrice.Items.AddRange(step2.columnHeadersList);
            this.comboBoxProlongAuction.Items.AddRange(step2.columnHeadersList);
            this.comboBoxShipping.Items.AddRange(step2.columnHeadersList);
            this.comboBoxStartBid.Items.AddRange(step2.columnHeadersList);
            this.comboBoxWarranty.Items.AddRange(step2.columnHeadersList);
        }

        private void ImportStep4_ShowStep(object sender, ShowStepEventArgs e)
        {
            // This is a direct cast, so a step of another type registered as "Step2" raises
            // InvalidCastException here.
            ImportStep2 step2 = (ImportStep2)Wizard.GetStep("Step2");
            // When the guard in addranges finds the lists current, the boxes keep their items and
            // selections, so a user's mapping survives going back and forth.
            this.addranges(step2);
            // The comparison is exact and case-sensitive; for any other file type the user picks
            // each column by hand.
            if (step2.filetype == "text/csv;turbolister")
            {
                this.setTurboListerDefault(step2);
                
            }
        }

    }
}
