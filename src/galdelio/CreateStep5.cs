/*
 * Wizard page for additional auction options: highlights checklist, warranty checkbox, shipping
 * method, shipping cost choice, city, ZIP and country, leading to "StepCreate". Both data-source
 * properties write one shared cache field, and each setter rebuilds only its own list: highlight
 * names as plain items, ship methods as ComboBoxItemString pairs. The combo boxes with
 * DisplayMember "textdata" and ValueMember "itemData" rely on the nested item classes exposing
 * those properties. The constructor turns the designer's two shipping-cost strings into
 * ComboBoxItem objects numbered 0 and 1.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace galdelio
{
    public class CreateStep5 : TSWizards.BaseExteriorStep
    {
        public CheckedListBox auctionOptionsBox;
        public CheckBox guaranteeCheckBox;
        public ComboBox shipmethodComboBox;
        public ComboBox freeshippingComboBox;
        public TextBox cityTextBox;
        public TextBox postalCodeTextBox;
        public ComboBox countryComboBox;
        /// <summary>
        /// Shared by auctionOptionsDataSource and shipMethodsDataSource, so both getters return
        /// whichever cache was assigned last.
        /// </summary>
        private SettingsDataCache settingsDataCache;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// as fields are added, set the text (and tag, if necessary) for each item
        /// </summary>
        public SettingsDataCache auctionOptionsDataSource
        {
            get
            {
                return settingsDataCache;
            }
            set
            {
                settingsDataCache = value;
                auctionOptionsBox.Items.Clear();
                // Rebuilding drops any earlier checks, and a null value fails when auctionOptions
                // is read.
                foreach (SettingsDataCache.auctionOptionsRow currentRow in settingsDataCache.auctionOptions.Rows)
                {
                    auctionOptionsBox.Items.Add(currentRow["name"]);
                }
            }
        }
        /// <summary>
        /// as fields are added, set the text (and tag, if necessary) for each item
        /// </summary>
        public SettingsDataCache shipMethodsDataSource
        {
            get
            {
                return settingsDataCache;
            }
            set
            {
                settingsDataCache = value;
                shipmethodComboBox.Items.Clear();
                foreach (SettingsDataCache.ShipMethodsRow currentRow in settingsDataCache.ShipMethods.Rows)
                {
                    // Each row's id is kept as the item's string value, which itemData returns
                    // while name is what the box shows.
                    shipmethodComboBox.Items.Add(new ComboBoxItemString(currentRow.name, currentRow.id));
                }
            }
        }

        /// <summary>
        /// Pairs display text with an int; equality and hash use only the int, so two items with
        /// different text but the same value compare equal.
        /// </summary>
        public class ComboBoxItem
        {
            private string text;
            private int value;

            public ComboBoxItem(string text, int value)
            {
                this.text = text;
                this.value = value;
            }
            /// <summary>
            /// Lets a selected item be read as its number; for example, the "Yes" shipping-cost
            /// item converts to 1.
            /// </summary>
            public static implicit operator int(ComboBoxItem p)
            {
                return p.value;
            }
            public override string ToString()
            {
                return text;
            }
            public string textdata
            {
                get
                {
                    return this.ToString();
                }
            }
            public int itemData
            {
                get { return value; }
            }
            public override bool Equals(object obj)
            {
                return obj is ComboBoxItem && this.value == ((ComboBoxItem)obj).value;
            }
            public override int GetHashCode()
            {
                return value;
            }
        }
        /// <summary>
        /// String-valued twin of ComboBoxItem; equality compares value contents, and GetHashCode
        /// needs a non-null value.
        /// </summary>
        public class ComboBoxItemString
        {
            private string text;
            private string value;

            public ComboBoxItemString(string text, string value)
            {
                this.text = text;
                this.value = value;
            }
            public override string ToString()
            {
                return text;
            }
            public string textdata
            {
                get
                {
                    return this.ToString();
                }
            }
            public string itemData
            {
                get { return value; }
            }
            public override bool Equals(object obj)
            {
                return obj is ComboBoxItemString && this.value == ((ComboBoxItemString)obj).value;
            }
            public override int GetHashCode()
            {
                return value.GetHashCode();
            }
        }

        public CreateStep5()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Runs after InitializeComponent because it reads the designer's first two items,
            // which must be strings: Items[0] "No" becomes value 0 and Items[1] "Yes" becomes
            // value 1.
            CreateStep5.ComboBoxItem[] item = new CreateStep5.ComboBoxItem[2];
            item[0] = new CreateStep5.ComboBoxItem((string)freeshippingComboBox.Items[0], 0);
            item[1] = new CreateStep5.ComboBoxItem((string)freeshippingComboBox.Items[1], 1);
            // Clearing first leaves exactly the two ComboBoxItem objects, so the box's textdata
            // and itemData bindings resolve on them.
            freeshippingComboBox.Items.Clear();
            freeshippingComboBox.Items.AddRange(item);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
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

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.auctionOptionsBox = new System.Windows.Forms.CheckedListBox();
            this.guaranteeCheckBox = new System.Windows.Forms.CheckBox();
            this.shipmethodComboBox = new System.Windows.Forms.ComboBox();
            this.freeshippingComboBox = new System.Windows.Forms.ComboBox();
            this.cityTextBox = new System.Windows.Forms.TextBox();
            this.postalCodeTextBox = new System.Windows.Forms.TextBox();
            this.countryComboBox = new System.Windows.Forms.ComboBox();
            this.settingsDataCache = new galdelio.SettingsDataCache();
            System.Windows.Forms.Label auctionOptionsLabel;
            System.Windows.Forms.Label guaranteeLabel;
            System.Windows.Forms.Label shipmethodLabel;
            System.Windows.Forms.Label freeshippingLabel;
            System.Windows.Forms.Label cityLabel;
            System.Windows.Forms.Label postalCodeLabel;
            System.Windows.Forms.Label countryLabel;
            ((System.ComponentModel.ISupportInitialize)(this.settingsDataCache)).BeginInit();
            this.SuspendLayout();
            // 
            // Description
            // 
            this.Description.Size = new System.Drawing.Size(442, 48);
            this.Description.Text = "";
            // 
            // auctionOptionsLabel
            // 
            auctionOptionsLabel = new System.Windows.Forms.Label();
            auctionOptionsLabel.AutoSize = true;
            auctionOptionsLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            auctionOptionsLabel.Location = new System.Drawing.Point(15, 8);
            auctionOptionsLabel.Name = "auctionOptionsLabel";
            auctionOptionsLabel.Size = new System.Drawing.Size(53, 13);
            auctionOptionsLabel.TabIndex = 45;
            auctionOptionsLabel.Text = "Highlights";
            // 
            // auctionOptionsBox
            // 
            this.auctionOptionsBox.CheckOnClick = true;
            this.auctionOptionsBox.FormattingEnabled = true;
            this.auctionOptionsBox.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13"});
            this.auctionOptionsBox.Location = new System.Drawing.Point(88, 8);
            this.auctionOptionsBox.Name = "auctionOptionsBox";
            this.auctionOptionsBox.Size = new System.Drawing.Size(343, 94);
            this.auctionOptionsBox.TabIndex = 44;
            // 
            // guaranteeLabel
            // 
            guaranteeLabel = new System.Windows.Forms.Label();
            guaranteeLabel.AutoSize = true;
            guaranteeLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            guaranteeLabel.Location = new System.Drawing.Point(15, 113);
            guaranteeLabel.Name = "guaranteeLabel";
            guaranteeLabel.Size = new System.Drawing.Size(50, 13);
            guaranteeLabel.TabIndex = 102;
            guaranteeLabel.Text = "Warranty";
            // 
            // guaranteeCheckBox
            // 
            this.guaranteeCheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.guaranteeCheckBox.Location = new System.Drawing.Point(88, 108);
            this.guaranteeCheckBox.Name = "guaranteeCheckBox";
            this.guaranteeCheckBox.Size = new System.Drawing.Size(104, 24);
            this.guaranteeCheckBox.TabIndex = 103;
            // 
            // shipmethodLabel
            // 
            shipmethodLabel = new System.Windows.Forms.Label();
            shipmethodLabel.AutoSize = true;
            shipmethodLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            shipmethodLabel.Location = new System.Drawing.Point(15, 141);
            shipmethodLabel.Name = "shipmethodLabel";
            shipmethodLabel.Size = new System.Drawing.Size(60, 13);
            shipmethodLabel.TabIndex = 105;
            shipmethodLabel.Text = "Shipping to";
            // 
            // shipmethodComboBox
            // 
            this.shipmethodComboBox.DisplayMember = "textdata";
            this.shipmethodComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.shipmethodComboBox.FormattingEnabled = true;
            this.shipmethodComboBox.Location = new System.Drawing.Point(88, 138);
            this.shipmethodComboBox.Name = "shipmethodComboBox";
            this.shipmethodComboBox.Size = new System.Drawing.Size(343, 21);
            this.shipmethodComboBox.TabIndex = 104;
            this.shipmethodComboBox.ValueMember = "itemData";
            // 
            // freeshippingLabel
            // 
            freeshippingLabel = new System.Windows.Forms.Label();
            freeshippingLabel.AutoSize = true;
            freeshippingLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            freeshippingLabel.Location = new System.Drawing.Point(15, 168);
            freeshippingLabel.Name = "freeshippingLabel";
            freeshippingLabel.Size = new System.Drawing.Size(72, 13);
            freeshippingLabel.TabIndex = 107;
            freeshippingLabel.Text = "Shipping Cost";
            // 
            // freeshippingComboBox
            // 
            this.freeshippingComboBox.DisplayMember = "textdata";
            this.freeshippingComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.freeshippingComboBox.FormattingEnabled = true;
            this.freeshippingComboBox.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.freeshippingComboBox.Location = new System.Drawing.Point(88, 165);
            this.freeshippingComboBox.Name = "freeshippingComboBox";
            this.freeshippingComboBox.Size = new System.Drawing.Size(343, 21);
            this.freeshippingComboBox.TabIndex = 106;
            this.freeshippingComboBox.ValueMember = "itemData";
            // 
            // cityLabel
            // 
            cityLabel = new System.Windows.Forms.Label();
            cityLabel.AutoSize = true;
            cityLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cityLabel.Location = new System.Drawing.Point(15, 195);
            cityLabel.Name = "cityLabel";
            cityLabel.Size = new System.Drawing.Size(24, 13);
            cityLabel.TabIndex = 109;
            cityLabel.Text = "City";
            // 
            // cityTextBox
            // 
            this.cityTextBox.Location = new System.Drawing.Point(88, 192);
            this.cityTextBox.Name = "cityTextBox";
            this.cityTextBox.Size = new System.Drawing.Size(343, 20);
            this.cityTextBox.TabIndex = 108;
            // 
            // postalCodeLabel
            // 
            postalCodeLabel = new System.Windows.Forms.Label();
            postalCodeLabel.AutoSize = true;
            postalCodeLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            postalCodeLabel.Location = new System.Drawing.Point(15, 221);
            postalCodeLabel.Name = "postalCodeLabel";
            postalCodeLabel.Size = new System.Drawing.Size(24, 13);
            postalCodeLabel.TabIndex = 111;
            postalCodeLabel.Text = "ZIP";
            postalCodeLabel.Click += new System.EventHandler(this.postalCodeLabel_Click);
            // 
            // postalCodeTextBox
            // 
            this.postalCodeTextBox.Location = new System.Drawing.Point(88, 218);
            this.postalCodeTextBox.Name = "postalCodeTextBox";
            this.postalCodeTextBox.Size = new System.Drawing.Size(343, 20);
            this.postalCodeTextBox.TabIndex = 110;
            // 
            // countryLabel
            // 
            countryLabel = new System.Windows.Forms.Label();
            countryLabel.AutoSize = true;
            countryLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            countryLabel.Location = new System.Drawing.Point(15, 247);
            countryLabel.Name = "countryLabel";
            countryLabel.Size = new System.Drawing.Size(43, 13);
            countryLabel.TabIndex = 113;
            countryLabel.Text = "Country";
            // 
            // countryComboBox
            // 
            this.countryComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.countryComboBox.FormattingEnabled = true;
            this.countryComboBox.Location = new System.Drawing.Point(88, 244);
            this.countryComboBox.Name = "countryComboBox";
            this.countryComboBox.Size = new System.Drawing.Size(343, 21);
            this.countryComboBox.TabIndex = 112;
            // 
            // settingsDataCache
            // 
            this.settingsDataCache.DataSetName = "SettingsDataCache";
            this.settingsDataCache.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // CreateStep5
            // 
            this.Controls.Add(countryLabel);
            this.Controls.Add(this.countryComboBox);
            this.Controls.Add(postalCodeLabel);
            this.Controls.Add(this.postalCodeTextBox);
            this.Controls.Add(cityLabel);
            this.Controls.Add(this.cityTextBox);
            this.Controls.Add(freeshippingLabel);
            this.Controls.Add(this.freeshippingComboBox);
            this.Controls.Add(shipmethodLabel);
            this.Controls.Add(this.shipmethodComboBox);
            this.Controls.Add(guaranteeLabel);
            this.Controls.Add(this.guaranteeCheckBox);
            this.Controls.Add(this.auctionOptionsBox);
            this.Controls.Add(auctionOptionsLabel);
            this.Name = "CreateStep5";
            this.NextStep = "StepCreate";
            this.PageLayout = TSWizards.PageLayout.InteriorPage;
            this.Size = new System.Drawing.Size(458, 313);
            this.StepDescription = "";
            this.StepTitle = "Additional Options";
            this.ShowStep += new TSWizards.ShowStepEventHandler(this.CreateStep5_ShowStep);
            this.Controls.SetChildIndex(this.Description, 0);
            this.Controls.SetChildIndex(auctionOptionsLabel, 0);
            this.Controls.SetChildIndex(this.auctionOptionsBox, 0);
            this.Controls.SetChildIndex(this.guaranteeCheckBox, 0);
            this.Controls.SetChildIndex(guaranteeLabel, 0);
            this.Controls.SetChildIndex(this.shipmethodComboBox, 0);
            this.Controls.SetChildIndex(shipmethodLabel, 0);
            this.Controls.SetChildIndex(this.freeshippingComboBox, 0);
            this.Controls.SetChildIndex(freeshippingLabel, 0);
            this.Controls.SetChildIndex(this.cityTextBox, 0);
            this.Controls.SetChildIndex(cityLabel, 0);
            this.Controls.SetChildIndex(this.postalCodeTextBox, 0);
            this.Controls.SetChildIndex(postalCodeLabel, 0);
            this.Controls.SetChildIndex(this.countryComboBox, 0);
            this.Controls.SetChildIndex(countryLabel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.settingsDataCache)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        protected override void OnFinish()
        {
            base.OnFinish();
        }

        private void CreateStep5_ShowStep(object sender, TSWizards.ShowStepEventArgs e)
        {
        
        }

        private void postalCodeLabel_Click(object sender, EventArgs e)
        {

        }
    }
}
