/*
 * Edits the application's stored settings in a dialog: a tree on the left picks which panel is
 * shown, and the panels hold login fields and default values for new auctions. The host first
 * hands in a SettingsDataCache through the data source properties, which fill the lists and combo
 * boxes with names and ids. Load then reads Properties.Settings.Default and checks or selects the
 * matching entries by turning stored ids into names. OK reverses that, turning checked names back
 * into comma-separated ids, writing the values into the settings and saving them. Combo box
 * entries carry their id in ComboBoxItem or ComboBoxItemString, whose equality looks only at the
 * id.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Xml.Serialization;

namespace galdelio
{
    /// <summary>
    /// The form's state lives in its controls and in settingsDataCache; settings are written and
    /// saved only in ok_Click.
    /// </summary>
    public class mlSettingsForm : Form
    {
        /// <summary>
        /// Owns components such as auctionsBindingSource and is released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel userSettings;
        private System.Windows.Forms.Label labelPassword;
        private System.Windows.Forms.Label labelUsername;
        private System.Windows.Forms.TextBox textBoxPassword;
        private System.Windows.Forms.TextBox textboxUsername;
        private System.Windows.Forms.Button ok;
        private System.Windows.Forms.Button cancel;
        private System.Windows.Forms.TreeView treeViewSettings;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel settingsVarious;
        private System.Windows.Forms.Panel settingsConnection;
        private System.Windows.Forms.Panel settingsOptions;
        private System.Windows.Forms.Panel panelContainer;
        private System.Windows.Forms.BindingSource auctionsBindingSource;
        /// <summary>
        /// Created in InitializeComponent as the starting data source of auctionsBindingSource,
        /// which reads its Auctions member.
        /// </summary>
        private OnlineSettings onlineSettings;
        /// <summary>
        /// Shared lookup tables behind the lists and combo boxes. All five data source setters
        /// assign this same field, and both Load and OK read id-name pairs from it, so it must be
        /// set before the form loads or the loops over its tables throw NullReferenceException.
        /// </summary>
        private SettingsDataCache settingsDataCache;
        private System.Windows.Forms.GroupBox groupBoxVariousSettings1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox shipmethodComboBox;
        private System.Windows.Forms.ComboBox freeshippingComboBox;
        private System.Windows.Forms.CheckedListBox paymentTypeCheckedListBox;
        private System.Windows.Forms.CheckedListBox auctionOptionsBox;
        private System.Windows.Forms.TextBox cityTextBox;
        private System.Windows.Forms.TextBox postalCodeTextBox;
        private System.Windows.Forms.ComboBox countryComboBox;
        private System.Windows.Forms.ComboBox refreshamountComboBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox durationcomboBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox warrantycomboBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox conditioncomboBox;
        private System.Windows.Forms.CheckBox certificateCheck;

        public mlSettingsForm()
        {
            InitializeComponent();
        }

        #region reading and writing of internal settings file
        /// <summary>
        /// Moves stored settings into the controls. Ids are mapped to display names and then
        /// matched against the list texts, so an id with no row in the cache, or a cache name that
        /// differs from the list text, leaves its entry unchecked.
        /// </summary>
        void mlSettingsForm_Load(object sender, EventArgs e)
        {
            // Username and Password: written to the settings by OK only, so Cancel leaves them
            this.textboxUsername.DataBindings.Add(new Binding("Text", global::galdelio.Properties.Settings.Default, "webUsername", false, DataSourceUpdateMode.Never));
            this.textBoxPassword.DataBindings.Add(new Binding("Text", global::galdelio.Properties.Settings.Default, "webPassword", false, DataSourceUpdateMode.Never));
            // The security checkbox follows the same write-on-OK rule; its Click handler only
            // shows a restart notice.
            certificateCheck.DataBindings.Add(new Binding("Checked", global::galdelio.Properties.Settings.Default, "disableSecurity", false, DataSourceUpdateMode.Never));
            // Tree
            this.treeViewSettings.Nodes.Add("authentication", strresources.settingsAuthentication);
            // Nodes.Add(key, text) sets each node's Name to the key, which
            // treeViewSettings_AfterSelect compares against.
            this.treeViewSettings.Nodes.Add("various", strresources.settingsVarious);

            // City and postal code are copied without a binding and written back in ok_Click.
            this.cityTextBox.Text = galdelio.Properties.Settings.Default.defaultAuctionCity;
            this.postalCodeTextBox.Text = galdelio.Properties.Settings.Default.defaultAuctionPostalcode;

            // Reused below for the auction options list.
            CheckedListBox.ObjectCollection items = this.paymentTypeCheckedListBox.Items;

            // Haalaan valitut maksutavat
            // Stored as comma-separated payment type ids, e.g. "3,7," splits to {"3","7",""}; the
            // trailing empty piece fails TryParse and leaves a null slot that matches no list
            // item.
            String[] paymentIds = galdelio.Properties.Settings.Default.defaultAuctionPayment.Split(',');
            // Parallel to paymentIds: slot i holds the display name for id i, or stays null when
            // the id is not numeric or not found in the cache.
            String[] paymentNames = new String[paymentIds.Length];
            for(int i=0;i< paymentIds.Length;i++) {
                int paymentId;
                if (Int32.TryParse(paymentIds[i], out paymentId)) {
                    // Linear search of the cache for the row with this id; the first match wins.
                    foreach (SettingsDataCache.PaymentTypesRow r in settingsDataCache.PaymentTypes.Rows) {
                        if (r.id == paymentId) {
                            paymentNames[i] = r.name;
                            break;
                        }
                    }

                }
            }

            // Every entry is unchecked first and then checked only if its text equals one of the
            // resolved names. Example: stored "3,7," with id 3 named "Cash" in the cache checks
            // the entry whose text is exactly "Cash".
            for (int i = 0; i < items.Count;i++) {
                 String item = (string)items[i];
                
                 this.paymentTypeCheckedListBox.SetItemChecked(i, false);

                 foreach(String type in paymentNames) {
                     if (type == item) {
                         this.paymentTypeCheckedListBox.SetItemChecked(i, true);
                         break;
                     }
                 }
                
             }
            // Haalaan valitut myyntiasetukset
            String[] optionIds = new String[0];
            // A null options setting leaves optionIds empty, so every option ends up unchecked.
            if (galdelio.Properties.Settings.Default.defaultAuctionOptions != null) {
                optionIds = galdelio.Properties.Settings.Default.defaultAuctionOptions.Split(',');
            }
            String[] optionNames = new String[optionIds.Length];
            for (int i = 0; i < optionIds.Length; i++) {
                foreach (SettingsDataCache.auctionOptionsRow r in settingsDataCache.auctionOptions.Rows) {
                    // Option ids are compared as strings with no parsing, so " 5" does not match
                    // "5".
                    if (r.id == optionIds[i]) {
                        optionNames[i] = r.name;
                        break;
                    }
                }
            }

            // Same clear-then-check pass as for payment types.
            items = this.auctionOptionsBox.Items;
            for (int i = 0; i < items.Count; i++) {
                String item = (string)items[i];

                this.auctionOptionsBox.SetItemChecked(i, false);

                foreach (String type in optionNames) {
                    if (type == item) {
                        this.auctionOptionsBox.SetItemChecked(i, true);
                        break;
                    }
                }

            }

            // Lisätään freeshipping as you go combolaatikkoon arvot
            var freefixedarray = new object[] { new mlSettingsForm.ComboBoxItem((string) freeshippingComboBox.Items[0],0), new mlSettingsForm.ComboBoxItem((string)freeshippingComboBox.Items[1],1)};
            // The two designer texts are read before Clear and wrapped as ComboBoxItem values 0
            // and 1, so the stored free shipping flag can be selected by value.
            this.freeshippingComboBox.Items.Clear();
            this.freeshippingComboBox.Items.AddRange(freefixedarray);

            // The probe items have null text; selection still finds the listed entry because
            // ComboBoxItem and ComboBoxItemString equality compares only the id, e.g. a stored
            // country id selects the country entry added with that id.
            freeshippingComboBox.SelectedItem = new ComboBoxItem(null, galdelio.Properties.Settings.Default.defaultAuctionFreeshippingi);
            shipmethodComboBox.SelectedItem = new ComboBoxItemString(null, galdelio.Properties.Settings.Default.defaultAuctionShipping);
            countryComboBox.SelectedItem = new ComboBoxItemString(null, galdelio.Properties.Settings.Default.defaultAuctionCountry);
            conditioncomboBox.SelectedItem = new ComboBoxItem(null, galdelio.Properties.Settings.Default.defaultItemCondition);
            // Duration and refresh amount lists hold plain resource strings, so the stored int is
            // matched by its ToString text: 7 selects an entry whose text is exactly "7".
            durationcomboBox.SelectedItem = galdelio.Properties.Settings.Default.defaultAuctionDuration.ToString();
            // Index 0 is the default; a stored warranty of 1 selects index 1 and 2 selects index
            // 2, while any other value such as -1 keeps index 0. ok_Click maps index 0 back to -1.
            warrantycomboBox.SelectedIndex = 0;
            if (galdelio.Properties.Settings.Default.defaultAuctionWarranty == 1) {
                warrantycomboBox.SelectedIndex = 1;
            }
            if (galdelio.Properties.Settings.Default.defaultAuctionWarranty == 2) {
                warrantycomboBox.SelectedIndex = 2;
            }
            refreshamountComboBox.SelectedItem = galdelio.Properties.Settings.Default.defaultAuctionProlongi.ToString();

        }

        // Tallennus
        private void ok_Click(object sender, EventArgs e)
        {
            // Because the bindings use DataSourceUpdateMode.Never, WriteValue is what pushes the
            // edited text and check state into Settings.Default.
            textboxUsername.DataBindings["Text"].WriteValue();
            textBoxPassword.DataBindings["Text"].WriteValue();
            certificateCheck.DataBindings["Checked"].WriteValue();

            CheckedListBox.ObjectCollection items = this.paymentTypeCheckedListBox.Items;
            // Putsataan teksit ja Tehdään niistä ID maksutavasta alla olevilla objecteilla 
            String newPaymentTypes = "";
            // Parallel to the list items; unchecked positions stay null and match no cache name
            // below.
            string[] checkedItems = new string[items.Count];
            
            for (int i = 0; i < items.Count; i++) {
                String item = (string)items[i];
                if (paymentTypeCheckedListBox.GetItemChecked(i)) {
                    checkedItems[i] = item;
                }
            }
            // Each checked name is turned back into its id by scanning the cache, and ids are
            // appended in list order with a trailing comma: ids 3 and 7 give "3,7,", no checks
            // give the empty string. Load splits this same format.
            for (int i = 0; i < checkedItems.Length; i++) {
                foreach (SettingsDataCache.PaymentTypesRow r in settingsDataCache.PaymentTypes.Rows) {
                    if (r.name == checkedItems[i]) {
                        newPaymentTypes = newPaymentTypes + r.id + ",";
                        break;
                    } 
                }
            }

            Properties.Settings.Default.defaultAuctionPayment = newPaymentTypes;
            items = this.auctionOptionsBox.Items;
            string newauctionoptions = "";
            string[] checkedOptions = new string[items.Count];
                for (int i = 0; i < items.Count; i++) {
                    String item = (string)items[i];
                    if (auctionOptionsBox.GetItemChecked(i)) {
                        checkedOptions[i] = item;
                    }
                }
                // Same name-to-id pass for the auction options, using their string ids.
                for (int i = 0; i < checkedOptions.Length; i++) {
                    foreach (SettingsDataCache.auctionOptionsRow r in settingsDataCache.auctionOptions.Rows) {
                        if (r.name == checkedOptions[i]) {
                            newauctionoptions = newauctionoptions + r.id + ",";
                            break;
                        }
                    }
                }

            Properties.Settings.Default.defaultAuctionOptions = newauctionoptions;
                        

            // A combo box value is stored only when something is selected, otherwise the previous
            // setting stays. The casts require the items to have been added by Load or the data
            // source setters.
            if (freeshippingComboBox.SelectedItem != null) {
                Properties.Settings.Default.defaultAuctionFreeshippingi = ((ComboBoxItem)this.freeshippingComboBox.SelectedItem).itemData;
            }
            if (shipmethodComboBox.SelectedItem != null) {
                Properties.Settings.Default.defaultAuctionShipping = ((ComboBoxItemString)shipmethodComboBox.SelectedItem).itemData;
            }
            if (countryComboBox.SelectedItem != null) {
                Properties.Settings.Default.defaultAuctionCountry = ((ComboBoxItemString)countryComboBox.SelectedItem).itemData;
            }
            if (conditioncomboBox.SelectedItem != null) {
                Properties.Settings.Default.defaultItemCondition = ((ComboBoxItem)conditioncomboBox.SelectedItem).itemData;
            }
            
            // Inverse of Load's mapping: index 0 stores -1, indexes 1 and 2 store 1 and 2; with no
            // selection the setting is left as it was.
            if (warrantycomboBox.SelectedIndex == 0) {
                Properties.Settings.Default.defaultAuctionWarranty = -1;
            }
            if (warrantycomboBox.SelectedIndex == 1) {
                Properties.Settings.Default.defaultAuctionWarranty = 1;
            }
            if (warrantycomboBox.SelectedIndex == 2) {
                Properties.Settings.Default.defaultAuctionWarranty = 2;
            }

            Int32 newduration;
            // Duration is stored only if the selected text parses as an integer.
            if (durationcomboBox.SelectedItem != null && Int32.TryParse(durationcomboBox.SelectedItem.ToString(), out newduration)) {
                Properties.Settings.Default.defaultAuctionDuration = newduration;
            }

            Properties.Settings.Default.defaultAuctionCity = cityTextBox.Text;
            Properties.Settings.Default.defaultAuctionPostalcode = postalCodeTextBox.Text;

            int newprolongvalue = 0;
            // TryParse leaves 0 on a null or non-numeric selection, so 0 is stored in that case.
            int.TryParse((string)refreshamountComboBox.SelectedItem, out newprolongvalue);
            
            // Load reads only defaultAuctionProlongi; both prolong settings receive the same
            // number.
            Properties.Settings.Default.defaultAuctionProlongi = newprolongvalue;
            Properties.Settings.Default.defaultAuctionProlong = newprolongvalue;
            
            // Save persists everything assigned above before the form closes.
            Properties.Settings.Default.Save();
            this.Close();

        }

        #endregion

        private void cancel_Click(object sender, EventArgs e)
        {
        }

        // Event, then the tree has changed
        #region event for tree has changed
        private void treeViewSettings_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // All four panels are hidden first so that at most one stays visible inside
            // panelContainer; a node name matching none of the four leaves all hidden.
            userSettings.Visible = false;
            settingsConnection.Visible = false;
            settingsOptions.Visible = false;
            settingsVarious.Visible = false;

            if (e.Node.Name == "authentication")
            {
                userSettings.Visible = true;

            }

            if (e.Node.Name == "options")
            {
                settingsOptions.Visible = true;
            }

            if (e.Node.Name == "various")
            {
                settingsVarious.Visible = true;
            }

            if (e.Node.Name == "connection")
            {
                settingsConnection.Visible = true;
            }
            this.Refresh();
        }
        #endregion

        private void settingsConnection_Paint(object sender, PaintEventArgs e)
        {

        }

        private void buttonCopyDefaults_Click(object sender, EventArgs e)
        {
        }

        // Properties for various datasources

        #region datasources
        public OnlineSettings auctionsDataSource {
            set {
                // Write-only; replaces onlineSettings as the binding source's data while
                // DataMember stays "Auctions".
                this.auctionsBindingSource.DataSource = value;
            }
        }

        public SettingsDataCache paymentTypesDataSource {
            get {
                return this.settingsDataCache;
            }
            set {
                // Sets the shared cache, then rebuilds the payment list from the PaymentTypes
                // names, replacing the designer's resource entries; Load and OK map these names to
                // ids.
                this.settingsDataCache = value;
                this.paymentTypeCheckedListBox.Items.Clear();
                foreach (SettingsDataCache.PaymentTypesRow row in settingsDataCache.PaymentTypes.Rows) {
                    this.paymentTypeCheckedListBox.Items.Add(row["name"]);
                }
            }
        }

        public SettingsDataCache countriesDataSource
        {
            get
            {
                return this.settingsDataCache;
            }
            set
            {
                this.settingsDataCache = value;
                // Country entries carry the country id as itemData, which Load matches and OK
                // stores.
                this.countryComboBox.Items.Clear();
                foreach (SettingsDataCache.countryRow row in settingsDataCache.country.Rows)
                {
                    this.countryComboBox.Items.Add(new ComboBoxItemString(row.countryname, row.countryid));
                }
            }
        }

        /// <summary>
        /// Combo box entry pairing display text with an int id. DisplayMember "textdata" shows the
        /// text, and Equals and GetHashCode use only the id, so a probe with any text finds the
        /// entry.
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
            /// Lets an entry be used directly where its int id is expected.
            /// </summary>
            public static implicit operator int(ComboBoxItem p)
            {
                return p.value;
            }
            public override string ToString()
            {
                return this.text;
            }
            public string textdata
            {
                get { return this.ToString(); }
            }
            public int itemData
            {
                get { return this.value; }
            }
            public override bool Equals(object obj)
            {
                return obj is ComboBoxItem && this.value == ((ComboBoxItem)obj).value;
            }
            public override int GetHashCode()
            {
                return this.value;
            }
        }

        /// <summary>
        /// String-id counterpart of ComboBoxItem, used for countries and shipping methods;
        /// GetHashCode calls GetHashCode on the id, so a null id makes it throw.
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
                return this.text;
            }
            public string textdata
            {
                get { return this.ToString(); }
            }
            public string itemData
            {
                get { return this.value; }
            }
            public override bool Equals(object obj)
            {
                return obj is ComboBoxItemString && this.value == ((ComboBoxItemString)obj).value;
            }
            public override int GetHashCode()
            {
                return this.value.GetHashCode();
            }
        }


        public SettingsDataCache auctionOptionsDataSource
        {
            get
            {
                return this.settingsDataCache;
            }
            set
            {
                this.settingsDataCache = value;
                // Rebuilds the options list from the cache names, replacing the designer entries.
                this.auctionOptionsBox.Items.Clear();
                foreach (SettingsDataCache.auctionOptionsRow row in settingsDataCache.auctionOptions.Rows)
                {
                    this.auctionOptionsBox.Items.Add(row["name"]);
                }
            }
        }

        public SettingsDataCache shipMethodsDataSource
        {
            get
            {
                return this.settingsDataCache;
            }
            set
            {
                this.settingsDataCache = value;
                // Shipping method entries carry string ids, stored as-is in ok_Click.
                this.shipmethodComboBox.Items.Clear();
                foreach (SettingsDataCache.ShipMethodsRow row in settingsDataCache.ShipMethods.Rows) {
                    this.shipmethodComboBox.Items.Add(new ComboBoxItemString(row.name, row.id));
                }
            }
        }

        public SettingsDataCache itemConditionsDataSource {
            get {
                return this.settingsDataCache;
            }
            set {
                this.settingsDataCache = value;

                    // Conditions get int ids through ComboBoxItem; this setter does not clear the
                    // box first, so each assignment appends to what is already listed.
                    foreach (SettingsDataCache.itemConditionsRow row in settingsDataCache.itemConditions.Rows) {
                        this.conditioncomboBox.Items.Add(new ComboBoxItem(row.name, row.id));
                    }
            }
        }

        #endregion

        private void certificateCheck_Click(object sender, EventArgs e)
        {
            // Shown on every click, checking or unchecking; the new value reaches the settings
            // only through OK.
            MessageBox.Show(strresources.restartafterchanging);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only for an explicit Dispose, not from the finalizer
            // path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer-built layout: loads texts and fixed list entries from the form's resources,
        /// wires the event handlers, and makes ok and cancel the accept and cancel buttons with
        /// DialogResult OK and Cancel. Load and the data source setters replace some of these list
        /// entries at run time.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mlSettingsForm));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.treeViewSettings = new System.Windows.Forms.TreeView();
            this.panelContainer = new System.Windows.Forms.Panel();
            this.userSettings = new System.Windows.Forms.Panel();
            this.certificateCheck = new System.Windows.Forms.CheckBox();
            this.labelPassword = new System.Windows.Forms.Label();
            this.labelUsername = new System.Windows.Forms.Label();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.textboxUsername = new System.Windows.Forms.TextBox();
            this.settingsConnection = new System.Windows.Forms.Panel();
            this.settingsVarious = new System.Windows.Forms.Panel();
            this.groupBoxVariousSettings1 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.durationcomboBox = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.warrantycomboBox = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.conditioncomboBox = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.refreshamountComboBox = new System.Windows.Forms.ComboBox();
            this.countryComboBox = new System.Windows.Forms.ComboBox();
            this.postalCodeTextBox = new System.Windows.Forms.TextBox();
            this.cityTextBox = new System.Windows.Forms.TextBox();
            this.auctionOptionsBox = new System.Windows.Forms.CheckedListBox();
            this.paymentTypeCheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.freeshippingComboBox = new System.Windows.Forms.ComboBox();
            this.shipmethodComboBox = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.settingsOptions = new System.Windows.Forms.Panel();
            this.cancel = new System.Windows.Forms.Button();
            this.ok = new System.Windows.Forms.Button();
            this.auctionsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.onlineSettings = new OnlineSettings();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panelContainer.SuspendLayout();
            this.userSettings.SuspendLayout();
            this.settingsVarious.SuspendLayout();
            this.groupBoxVariousSettings1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.auctionsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.onlineSettings)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.AccessibleDescription = null;
            this.splitContainer1.AccessibleName = null;
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.BackgroundImage = null;
            this.splitContainer1.Font = null;
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.AccessibleDescription = null;
            this.splitContainer1.Panel1.AccessibleName = null;
            resources.ApplyResources(this.splitContainer1.Panel1, "splitContainer1.Panel1");
            this.splitContainer1.Panel1.BackgroundImage = null;
            this.splitContainer1.Panel1.Controls.Add(this.treeViewSettings);
            this.splitContainer1.Panel1.Font = null;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AccessibleDescription = null;
            this.splitContainer1.Panel2.AccessibleName = null;
            resources.ApplyResources(this.splitContainer1.Panel2, "splitContainer1.Panel2");
            this.splitContainer1.Panel2.BackgroundImage = null;
            this.splitContainer1.Panel2.Controls.Add(this.panelContainer);
            this.splitContainer1.Panel2.Controls.Add(this.cancel);
            this.splitContainer1.Panel2.Controls.Add(this.ok);
            this.splitContainer1.Panel2.Font = null;
            // 
            // treeViewSettings
            // 
            this.treeViewSettings.AccessibleDescription = null;
            this.treeViewSettings.AccessibleName = null;
            resources.ApplyResources(this.treeViewSettings, "treeViewSettings");
            this.treeViewSettings.BackgroundImage = null;
            this.treeViewSettings.Font = null;
            this.treeViewSettings.Name = "treeViewSettings";
            this.treeViewSettings.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewSettings_AfterSelect);
            // 
            // panelContainer
            // 
            this.panelContainer.AccessibleDescription = null;
            this.panelContainer.AccessibleName = null;
            resources.ApplyResources(this.panelContainer, "panelContainer");
            this.panelContainer.BackgroundImage = null;
            this.panelContainer.Controls.Add(this.settingsVarious);
            this.panelContainer.Controls.Add(this.settingsOptions);
            this.panelContainer.Controls.Add(this.userSettings);
            this.panelContainer.Controls.Add(this.settingsConnection);
            this.panelContainer.Font = null;
            this.panelContainer.Name = "panelContainer";
            // 
            // userSettings
            // 
            this.userSettings.AccessibleDescription = null;
            this.userSettings.AccessibleName = null;
            resources.ApplyResources(this.userSettings, "userSettings");
            this.userSettings.BackgroundImage = null;
            this.userSettings.Controls.Add(this.certificateCheck);
            this.userSettings.Controls.Add(this.labelPassword);
            this.userSettings.Controls.Add(this.labelUsername);
            this.userSettings.Controls.Add(this.textBoxPassword);
            this.userSettings.Controls.Add(this.textboxUsername);
            this.userSettings.Font = null;
            this.userSettings.Name = "userSettings";
            // 
            // certificateCheck
            // 
            this.certificateCheck.AccessibleDescription = null;
            this.certificateCheck.AccessibleName = null;
            resources.ApplyResources(this.certificateCheck, "certificateCheck");
            this.certificateCheck.BackgroundImage = null;
            this.certificateCheck.Font = null;
            this.certificateCheck.Name = "certificateCheck";
            this.certificateCheck.UseVisualStyleBackColor = true;
            this.certificateCheck.Click += new System.EventHandler(this.certificateCheck_Click);
            // 
            // labelPassword
            // 
            this.labelPassword.AccessibleDescription = null;
            this.labelPassword.AccessibleName = null;
            resources.ApplyResources(this.labelPassword, "labelPassword");
            this.labelPassword.Font = null;
            this.labelPassword.Name = "labelPassword";
            // 
            // labelUsername
            // 
            this.labelUsername.AccessibleDescription = null;
            this.labelUsername.AccessibleName = null;
            resources.ApplyResources(this.labelUsername, "labelUsername");
            this.labelUsername.Font = null;
            this.labelUsername.Name = "labelUsername";
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.AccessibleDescription = null;
            this.textBoxPassword.AccessibleName = null;
            resources.ApplyResources(this.textBoxPassword, "textBoxPassword");
            this.textBoxPassword.BackgroundImage = null;
            this.textBoxPassword.Font = null;
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.UseSystemPasswordChar = true;
            // 
            // textboxUsername
            // 
            this.textboxUsername.AccessibleDescription = null;
            this.textboxUsername.AccessibleName = null;
            resources.ApplyResources(this.textboxUsername, "textboxUsername");
            this.textboxUsername.BackgroundImage = null;
            this.textboxUsername.Font = null;
            this.textboxUsername.Name = "textboxUsername";
            // 
            // settingsConnection
            // 
            this.settingsConnection.AccessibleDescription = null;
            this.settingsConnection.AccessibleName = null;
            resources.ApplyResources(this.settingsConnection, "settingsConnection");
            this.settingsConnection.BackgroundImage = null;
            this.settingsConnection.Font = null;
            this.settingsConnection.Name = "settingsConnection";
            this.settingsConnection.Paint += new System.Windows.Forms.PaintEventHandler(this.settingsConnection_Paint);
            // 
            // settingsVarious
            // 
            this.settingsVarious.AccessibleDescription = null;
            this.settingsVarious.AccessibleName = null;
            resources.ApplyResources(this.settingsVarious, "settingsVarious");
            this.settingsVarious.BackgroundImage = null;
            this.settingsVarious.Controls.Add(this.groupBoxVariousSettings1);
            this.settingsVarious.Font = null;
            this.settingsVarious.Name = "settingsVarious";
            // 
            // groupBoxVariousSettings1
            // 
            this.groupBoxVariousSettings1.AccessibleDescription = null;
            this.groupBoxVariousSettings1.AccessibleName = null;
            resources.ApplyResources(this.groupBoxVariousSettings1, "groupBoxVariousSettings1");
            this.groupBoxVariousSettings1.BackgroundImage = null;
            this.groupBoxVariousSettings1.Controls.Add(this.label11);
            this.groupBoxVariousSettings1.Controls.Add(this.durationcomboBox);
            this.groupBoxVariousSettings1.Controls.Add(this.label10);
            this.groupBoxVariousSettings1.Controls.Add(this.warrantycomboBox);
            this.groupBoxVariousSettings1.Controls.Add(this.label9);
            this.groupBoxVariousSettings1.Controls.Add(this.conditioncomboBox);
            this.groupBoxVariousSettings1.Controls.Add(this.label8);
            this.groupBoxVariousSettings1.Controls.Add(this.label7);
            this.groupBoxVariousSettings1.Controls.Add(this.label6);
            this.groupBoxVariousSettings1.Controls.Add(this.label5);
            this.groupBoxVariousSettings1.Controls.Add(this.label4);
            this.groupBoxVariousSettings1.Controls.Add(this.label3);
            this.groupBoxVariousSettings1.Controls.Add(this.label2);
            this.groupBoxVariousSettings1.Controls.Add(this.refreshamountComboBox);
            this.groupBoxVariousSettings1.Controls.Add(this.countryComboBox);
            this.groupBoxVariousSettings1.Controls.Add(this.postalCodeTextBox);
            this.groupBoxVariousSettings1.Controls.Add(this.cityTextBox);
            this.groupBoxVariousSettings1.Controls.Add(this.auctionOptionsBox);
            this.groupBoxVariousSettings1.Controls.Add(this.paymentTypeCheckedListBox);
            this.groupBoxVariousSettings1.Controls.Add(this.freeshippingComboBox);
            this.groupBoxVariousSettings1.Controls.Add(this.shipmethodComboBox);
            this.groupBoxVariousSettings1.Controls.Add(this.label1);
            this.groupBoxVariousSettings1.Font = null;
            this.groupBoxVariousSettings1.Name = "groupBoxVariousSettings1";
            this.groupBoxVariousSettings1.TabStop = false;
            // 
            // label11
            // 
            this.label11.AccessibleDescription = null;
            this.label11.AccessibleName = null;
            resources.ApplyResources(this.label11, "label11");
            this.label11.Font = null;
            this.label11.Name = "label11";
            // 
            // durationcomboBox
            // 
            this.durationcomboBox.AccessibleDescription = null;
            this.durationcomboBox.AccessibleName = null;
            resources.ApplyResources(this.durationcomboBox, "durationcomboBox");
            this.durationcomboBox.BackgroundImage = null;
            this.durationcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.durationcomboBox.Font = null;
            this.durationcomboBox.FormattingEnabled = true;
            this.durationcomboBox.Items.AddRange(new object[] {
            resources.GetString("durationcomboBox.Items"),
            resources.GetString("durationcomboBox.Items1"),
            resources.GetString("durationcomboBox.Items2"),
            resources.GetString("durationcomboBox.Items3"),
            resources.GetString("durationcomboBox.Items4")});
            this.durationcomboBox.Name = "durationcomboBox";
            // 
            // label10
            // 
            this.label10.AccessibleDescription = null;
            this.label10.AccessibleName = null;
            resources.ApplyResources(this.label10, "label10");
            this.label10.Font = null;
            this.label10.Name = "label10";
            // 
            // warrantycomboBox
            // 
            this.warrantycomboBox.AccessibleDescription = null;
            this.warrantycomboBox.AccessibleName = null;
            resources.ApplyResources(this.warrantycomboBox, "warrantycomboBox");
            this.warrantycomboBox.BackgroundImage = null;
            this.warrantycomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.warrantycomboBox.Font = null;
            this.warrantycomboBox.FormattingEnabled = true;
            this.warrantycomboBox.Items.AddRange(new object[] {
            resources.GetString("warrantycomboBox.Items"),
            resources.GetString("warrantycomboBox.Items1"),
            resources.GetString("warrantycomboBox.Items2")});
            this.warrantycomboBox.Name = "warrantycomboBox";
            // 
            // label9
            // 
            this.label9.AccessibleDescription = null;
            this.label9.AccessibleName = null;
            resources.ApplyResources(this.label9, "label9");
            this.label9.Font = null;
            this.label9.Name = "label9";
            // 
            // conditioncomboBox
            // 
            this.conditioncomboBox.AccessibleDescription = null;
            this.conditioncomboBox.AccessibleName = null;
            resources.ApplyResources(this.conditioncomboBox, "conditioncomboBox");
            this.conditioncomboBox.BackgroundImage = null;
            this.conditioncomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.conditioncomboBox.Font = null;
            this.conditioncomboBox.FormattingEnabled = true;
            this.conditioncomboBox.Name = "conditioncomboBox";
            // 
            // label8
            // 
            this.label8.AccessibleDescription = null;
            this.label8.AccessibleName = null;
            resources.ApplyResources(this.label8, "label8");
            this.label8.Font = null;
            this.label8.Name = "label8";
            // 
            // label7
            // 
            this.label7.AccessibleDescription = null;
            this.label7.AccessibleName = null;
            resources.ApplyResources(this.label7, "label7");
            this.label7.Font = null;
            this.label7.Name = "label7";
            // 
            // label6
            // 
            this.label6.AccessibleDescription = null;
            this.label6.AccessibleName = null;
            resources.ApplyResources(this.label6, "label6");
            this.label6.Font = null;
            this.label6.Name = "label6";
            // 
            // label5
            // 
            this.label5.AccessibleDescription = null;
            this.label5.AccessibleName = null;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Font = null;
            this.label5.Name = "label5";
            // 
            // label4
            // 
            this.label4.AccessibleDescription = null;
            this.label4.AccessibleName = null;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Font = null;
            this.label4.Name = "label4";
            // 
            // label3
            // 
            this.label3.AccessibleDescription = null;
            this.label3.AccessibleName = null;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Font = null;
            this.label3.Name = "label3";
            // 
            // label2
            // 
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Font = null;
            this.label2.Name = "label2";
            // 
            // refreshamountComboBox
            // 
            this.refreshamountComboBox.AccessibleDescription = null;
            this.refreshamountComboBox.AccessibleName = null;
            resources.ApplyResources(this.refreshamountComboBox, "refreshamountComboBox");
            this.refreshamountComboBox.BackgroundImage = null;
            this.refreshamountComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.refreshamountComboBox.Font = null;
            this.refreshamountComboBox.FormattingEnabled = true;
            this.refreshamountComboBox.Items.AddRange(new object[] {
            resources.GetString("refreshamountComboBox.Items"),
            resources.GetString("refreshamountComboBox.Items1"),
            resources.GetString("refreshamountComboBox.Items2"),
            resources.GetString("refreshamountComboBox.Items3"),
            resources.GetString("refreshamountComboBox.Items4"),
            resources.GetString("refreshamountComboBox.Items5"),
            resources.GetString("refreshamountComboBox.Items6"),
            resources.GetString("refreshamountComboBox.Items7"),
            resources.GetString("refreshamountComboBox.Items8"),
            resources.GetString("refreshamountComboBox.Items9"),
            resources.GetString("refreshamountComboBox.Items10"),
            resources.GetString("refreshamountComboBox.Items11"),
            resources.GetString("refreshamountComboBox.Items12")});
            this.refreshamountComboBox.Name = "refreshamountComboBox";
            // 
            // countryComboBox
            // 
            this.countryComboBox.AccessibleDescription = null;
            this.countryComboBox.AccessibleName = null;
            resources.ApplyResources(this.countryComboBox, "countryComboBox");
            this.countryComboBox.BackgroundImage = null;
            this.countryComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.countryComboBox.Font = null;
            this.countryComboBox.FormattingEnabled = true;
            this.countryComboBox.Name = "countryComboBox";
            // 
            // postalCodeTextBox
            // 
            this.postalCodeTextBox.AccessibleDescription = null;
            this.postalCodeTextBox.AccessibleName = null;
            resources.ApplyResources(this.postalCodeTextBox, "postalCodeTextBox");
            this.postalCodeTextBox.BackgroundImage = null;
            this.postalCodeTextBox.Font = null;
            this.postalCodeTextBox.Name = "postalCodeTextBox";
            // 
            // cityTextBox
            // 
            this.cityTextBox.AccessibleDescription = null;
            this.cityTextBox.AccessibleName = null;
            resources.ApplyResources(this.cityTextBox, "cityTextBox");
            this.cityTextBox.BackgroundImage = null;
            this.cityTextBox.Font = null;
            this.cityTextBox.Name = "cityTextBox";
            // 
            // auctionOptionsBox
            // 
            this.auctionOptionsBox.AccessibleDescription = null;
            this.auctionOptionsBox.AccessibleName = null;
            resources.ApplyResources(this.auctionOptionsBox, "auctionOptionsBox");
            this.auctionOptionsBox.BackgroundImage = null;
            this.auctionOptionsBox.CheckOnClick = true;
            this.auctionOptionsBox.Font = null;
            this.auctionOptionsBox.FormattingEnabled = true;
            this.auctionOptionsBox.Items.AddRange(new object[] {
            resources.GetString("auctionOptionsBox.Items"),
            resources.GetString("auctionOptionsBox.Items1"),
            resources.GetString("auctionOptionsBox.Items2"),
            resources.GetString("auctionOptionsBox.Items3"),
            resources.GetString("auctionOptionsBox.Items4"),
            resources.GetString("auctionOptionsBox.Items5"),
            resources.GetString("auctionOptionsBox.Items6"),
            resources.GetString("auctionOptionsBox.Items7"),
            resources.GetString("auctionOptionsBox.Items8"),
            resources.GetString("auctionOptionsBox.Items9"),
            resources.GetString("auctionOptionsBox.Items10"),
            resources.GetString("auctionOptionsBox.Items11"),
            resources.GetString("auctionOptionsBox.Items12")});
            this.auctionOptionsBox.Name = "auctionOptionsBox";
            // 
            // paymentTypeCheckedListBox
            // 
            this.paymentTypeCheckedListBox.AccessibleDescription = null;
            this.paymentTypeCheckedListBox.AccessibleName = null;
            resources.ApplyResources(this.paymentTypeCheckedListBox, "paymentTypeCheckedListBox");
            this.paymentTypeCheckedListBox.BackgroundImage = null;
            this.paymentTypeCheckedListBox.CheckOnClick = true;
            this.paymentTypeCheckedListBox.Font = null;
            this.paymentTypeCheckedListBox.FormattingEnabled = true;
            this.paymentTypeCheckedListBox.Items.AddRange(new object[] {
            resources.GetString("paymentTypeCheckedListBox.Items"),
            resources.GetString("paymentTypeCheckedListBox.Items1"),
            resources.GetString("paymentTypeCheckedListBox.Items2"),
            resources.GetString("paymentTypeCheckedListBox.Items3"),
            resources.GetString("paymentTypeCheckedListBox.Items4"),
            resources.GetString("paymentTypeCheckedListBox.Items5"),
            resources.GetString("paymentTypeCheckedListBox.Items6"),
            resources.GetString("paymentTypeCheckedListBox.Items7"),
            resources.GetString("paymentTypeCheckedListBox.Items8"),
            resources.GetString("paymentTypeCheckedListBox.Items9"),
            resources.GetString("paymentTypeCheckedListBox.Items10"),
            resources.GetString("paymentTypeCheckedListBox.Items11"),
            resources.GetString("paymentTypeCheckedListBox.Items12")});
            this.paymentTypeCheckedListBox.Name = "paymentTypeCheckedListBox";
            // 
            // freeshippingComboBox
            // 
            this.freeshippingComboBox.AccessibleDescription = null;
            this.freeshippingComboBox.AccessibleName = null;
            resources.ApplyResources(this.freeshippingComboBox, "freeshippingComboBox");
            this.freeshippingComboBox.BackgroundImage = null;
            this.freeshippingComboBox.DisplayMember = "textdata";
            this.freeshippingComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.freeshippingComboBox.Font = null;
            this.freeshippingComboBox.FormattingEnabled = true;
            this.freeshippingComboBox.Items.AddRange(new object[] {
            resources.GetString("freeshippingComboBox.Items"),
            resources.GetString("freeshippingComboBox.Items1")});
            this.freeshippingComboBox.Name = "freeshippingComboBox";
            this.freeshippingComboBox.ValueMember = "itemData";
            // 
            // shipmethodComboBox
            // 
            this.shipmethodComboBox.AccessibleDescription = null;
            this.shipmethodComboBox.AccessibleName = null;
            resources.ApplyResources(this.shipmethodComboBox, "shipmethodComboBox");
            this.shipmethodComboBox.BackgroundImage = null;
            this.shipmethodComboBox.DisplayMember = "textdata";
            this.shipmethodComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.shipmethodComboBox.Font = null;
            this.shipmethodComboBox.FormattingEnabled = true;
            this.shipmethodComboBox.Name = "shipmethodComboBox";
            this.shipmethodComboBox.ValueMember = "itemData";
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Font = null;
            this.label1.Name = "label1";
            // 
            // settingsOptions
            // 
            this.settingsOptions.AccessibleDescription = null;
            this.settingsOptions.AccessibleName = null;
            resources.ApplyResources(this.settingsOptions, "settingsOptions");
            this.settingsOptions.BackgroundImage = null;
            this.settingsOptions.Font = null;
            this.settingsOptions.Name = "settingsOptions";
            // 
            // cancel
            // 
            this.cancel.AccessibleDescription = null;
            this.cancel.AccessibleName = null;
            resources.ApplyResources(this.cancel, "cancel");
            this.cancel.BackgroundImage = null;
            this.cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancel.Font = null;
            this.cancel.Name = "cancel";
            this.cancel.UseVisualStyleBackColor = true;
            this.cancel.Click += new System.EventHandler(this.cancel_Click);
            // 
            // ok
            // 
            this.ok.AccessibleDescription = null;
            this.ok.AccessibleName = null;
            resources.ApplyResources(this.ok, "ok");
            this.ok.BackgroundImage = null;
            this.ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ok.Font = null;
            this.ok.Name = "ok";
            this.ok.UseVisualStyleBackColor = true;
            this.ok.Click += new System.EventHandler(this.ok_Click);
            // 
            // auctionsBindingSource
            // 
            this.auctionsBindingSource.DataMember = "Auctions";
            this.auctionsBindingSource.DataSource = this.onlineSettings;
            // 
            // onlineSettings
            // 
            this.onlineSettings.DataSetName = "OnlineSettings";
            this.onlineSettings.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // mlSettingsForm
            // 
            this.AcceptButton = this.ok;
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.CancelButton = this.cancel;
            this.Controls.Add(this.splitContainer1);
            this.Font = null;
            this.Icon = null;
            this.Name = "mlSettingsForm";
            this.Load += new System.EventHandler(this.mlSettingsForm_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panelContainer.ResumeLayout(false);
            this.userSettings.ResumeLayout(false);
            this.userSettings.PerformLayout();
            this.settingsVarious.ResumeLayout(false);
            this.groupBoxVariousSettings1.ResumeLayout(false);
            this.groupBoxVariousSettings1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.auctionsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.onlineSettings)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
