/*
 * A wizard page that collects an auction's type, two categories, name, subtitle, quantity, start
 * time and item condition. The wizard passes in its data sources through the properties:
 * OnlineSettings holds the auctions, and one SettingsDataCache feeds both the category lists and
 * the condition list. Showing the page and each category dialog rebuild a filter on the first
 * category list. onlineSettingsDataSource must be set before the page is shown, because that
 * filter reads its Auctions rows. Validation cancels navigation on the first missing field, and a
 * reset clears every combo box and check box.
 */
using System.Collections;
using System.Data;
using System;
using System.Drawing;
using System.Windows.Forms;
using TSWizards;

namespace galdelio
{

	/// <summary>
	/// Wizard step for the basic settings of a new auction.
	/// </summary>
	public class CreateStep2 : BaseStep
	{
		private System.ComponentModel.IContainer components;

		public System.Windows.Forms.ComboBox auctiontypeComboBox;
		private System.Windows.Forms.Label labelauctiontype;
		private System.Windows.Forms.Button buttonCategoryLoad1;
		public System.Windows.Forms.ComboBox categoryIDComboBox;
		private System.Windows.Forms.Button buttonCategoryLoad2;
		public System.Windows.Forms.ComboBox categoryID2ComboBox;
		private BindingSource onlineSettings_AuctionsDataTableBindingSource;
		private BindingSource categoryBindingSource;
		private BindingSource categoryBindingSource1;
		/// <summary>
		/// Shared by categoryDataSource and itemConditionsDataSource, so setting either property
		/// replaces the cache for both.
		/// </summary>
		private SettingsDataCache settingsDataCache;
		public TextBox textBoxAuctionName;
		private System.Windows.Forms.Label labelAuctionname;
		private System.Windows.Forms.Label label1;
		public System.Windows.Forms.TextBox textBoxSubtitle;
		public System.Windows.Forms.DateTimePicker auctionStartDateTimePicker;
		private System.Windows.Forms.BindingSource itemConditionsBindingSource;
		public System.Windows.Forms.ComboBox itemConditionComboBox;
		public galdelio.NumericTextBox amountTextBox;


		private OnlineSettings onlineSettings;

		/// <summary>
		/// The Wizard's Data Source
		/// </summary>
		public OnlineSettings onlineSettingsDataSource
		{
			get
			{
				return this.onlineSettings;
			}
			set
			{
				this.onlineSettings = value;
			}
		}
		public SettingsDataCache categoryDataSource
		{
			get
			{
				return this.settingsDataCache;
			}
			set
			{
				this.settingsDataCache = value;

				this.categoryBindingSource.DataSource = this.settingsDataCache.Category;
				// Gives the second category list its own view, so the filter and current row of
				// categoryBindingSource do not carry over to it.
				this.categoryBindingSource1.DataSource = new DataView(this.settingsDataCache.Category);
				

			}
		}

		/// <summary>
		/// The Wizard's Data Source
		/// </summary>
		public SettingsDataCache itemConditionsDataSource
		{
			get
			{
				return this.settingsDataCache;
			}
			set
			{
				this.settingsDataCache = value;
				// Also replaces the cache that categoryDataSource returns and the one the second
				// category dialog uses.
				this.itemConditionsBindingSource.DataSource = this.settingsDataCache.itemConditions;
			}
		}

		/// <summary>
		/// Initializes a new instance of CreateStep2.
		/// </summary>
		public CreateStep2()
		{
			InitializeComponent();
		}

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
			this.components = new System.ComponentModel.Container();
			this.auctiontypeComboBox = new System.Windows.Forms.ComboBox();
			this.labelauctiontype = new System.Windows.Forms.Label();
			this.buttonCategoryLoad1 = new System.Windows.Forms.Button();
			this.categoryIDComboBox = new System.Windows.Forms.ComboBox();
			this.onlineSettings_AuctionsDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.categoryBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.settingsDataCache = new galdelio.SettingsDataCache();
			this.buttonCategoryLoad2 = new System.Windows.Forms.Button();
			this.categoryID2ComboBox = new System.Windows.Forms.ComboBox();
			this.categoryBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
			this.textBoxAuctionName = new System.Windows.Forms.TextBox();
			this.labelAuctionname = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.textBoxSubtitle = new System.Windows.Forms.TextBox();
			this.auctionStartDateTimePicker = new System.Windows.Forms.DateTimePicker();
			this.itemConditionsBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.itemConditionComboBox = new System.Windows.Forms.ComboBox();
			this.amountTextBox = new galdelio.NumericTextBox();
			System.Windows.Forms.Label categoryIDLabel = new System.Windows.Forms.Label();
			System.Windows.Forms.Label categoryID2Label = new System.Windows.Forms.Label();
			System.Windows.Forms.Label amountLabel = new System.Windows.Forms.Label();
			System.Windows.Forms.Label auctionStartLabel = new System.Windows.Forms.Label();
			System.Windows.Forms.Label itemConditionLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.onlineSettings_AuctionsDataTableBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.categoryBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.settingsDataCache)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.categoryBindingSource1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemConditionsBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// Description
			// 
			this.Description.Text = "Please choose the basic Settings for the new Auction";
			// 
			// categoryIDLabel
			// 
			categoryIDLabel.AutoSize = true;
			categoryIDLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			categoryIDLabel.Location = new System.Drawing.Point(57, 45);
			categoryIDLabel.Name = "categoryIDLabel";
			categoryIDLabel.Size = new System.Drawing.Size(49, 13);
			categoryIDLabel.TabIndex = 110;
			categoryIDLabel.Text = "Category";
			// 
			// categoryID2Label
			// 
			categoryID2Label.AutoSize = true;
			categoryID2Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			categoryID2Label.Location = new System.Drawing.Point(57, 72);
			categoryID2Label.Name = "categoryID2Label";
			categoryID2Label.Size = new System.Drawing.Size(58, 13);
			categoryID2Label.TabIndex = 113;
			categoryID2Label.Text = "Category 2";
			// 
			// amountLabel
			// 
			amountLabel.AutoSize = true;
			amountLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			amountLabel.Location = new System.Drawing.Point(57, 152);
			amountLabel.Name = "amountLabel";
			amountLabel.Size = new System.Drawing.Size(46, 13);
			amountLabel.TabIndex = 120;
			amountLabel.Text = "Quantity";
			// 
			// auctionStartLabel
			// 
			auctionStartLabel.AutoSize = true;
			auctionStartLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			auctionStartLabel.Location = new System.Drawing.Point(57, 179);
			auctionStartLabel.Name = "auctionStartLabel";
			auctionStartLabel.Size = new System.Drawing.Size(80, 13);
			auctionStartLabel.TabIndex = 122;
			auctionStartLabel.Text = "Start of Auction";
			// 
			// itemConditionLabel
			// 
			itemConditionLabel.AutoSize = true;
			itemConditionLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			itemConditionLabel.Location = new System.Drawing.Point(57, 204);
			itemConditionLabel.Name = "itemConditionLabel";
			itemConditionLabel.Size = new System.Drawing.Size(51, 13);
			itemConditionLabel.TabIndex = 124;
			itemConditionLabel.Text = "Condition";
			// 
			// auctiontypeComboBox
			// 
			this.auctiontypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.auctiontypeComboBox.FormattingEnabled = true;
			this.auctiontypeComboBox.Items.AddRange(new object[] {
            "Classic auction",
            "Sell item at online auction and at a fixed price",
            "Immediate purchase/Shop - article",
            "Dutch mode/Falling prices"});
			this.auctiontypeComboBox.Location = new System.Drawing.Point(136, 15);
			this.auctiontypeComboBox.Name = "auctiontypeComboBox";
			this.auctiontypeComboBox.Size = new System.Drawing.Size(201, 21);
			this.auctiontypeComboBox.TabIndex = 1;
			// 
			// labelauctiontype
			// 
			this.labelauctiontype.AutoSize = true;
			this.labelauctiontype.Location = new System.Drawing.Point(57, 18);
			this.labelauctiontype.Name = "labelauctiontype";
			this.labelauctiontype.Size = new System.Drawing.Size(63, 13);
			this.labelauctiontype.TabIndex = 2;
			this.labelauctiontype.Text = "Auctiontype";
			// 
			// buttonCategoryLoad1
			// 
			this.buttonCategoryLoad1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.buttonCategoryLoad1.Location = new System.Drawing.Point(340, 42);
			this.buttonCategoryLoad1.Margin = new System.Windows.Forms.Padding(0);
			this.buttonCategoryLoad1.Name = "buttonCategoryLoad1";
			this.buttonCategoryLoad1.Size = new System.Drawing.Size(67, 21);
			this.buttonCategoryLoad1.TabIndex = 111;
			this.buttonCategoryLoad1.Text = "Select";
			this.buttonCategoryLoad1.UseVisualStyleBackColor = true;
			this.buttonCategoryLoad1.Click += new System.EventHandler(this.buttonCategoryLoad1_Click);
			// 
			// categoryIDComboBox
			// 
			this.categoryIDComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.onlineSettings_AuctionsDataTableBindingSource, "categoryID", true));
			this.categoryIDComboBox.DataSource = this.categoryBindingSource;
			this.categoryIDComboBox.DisplayMember = "idnamecombined";
			this.categoryIDComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.categoryIDComboBox.FormattingEnabled = true;
			this.categoryIDComboBox.Location = new System.Drawing.Point(136, 42);
			this.categoryIDComboBox.Name = "categoryIDComboBox";
			this.categoryIDComboBox.Size = new System.Drawing.Size(201, 21);
			this.categoryIDComboBox.TabIndex = 109;
			this.categoryIDComboBox.ValueMember = "categoryid";
			// 
			// onlineSettings_AuctionsDataTableBindingSource
			// 
			this.onlineSettings_AuctionsDataTableBindingSource.DataSource = typeof(galdelio.OnlineSettings.AuctionsDataTable);
            // 
            // categoryBindingSource
            // 
            this.categoryBindingSource.DataMember = "Category";
            this.categoryBindingSource.DataSource = this.settingsDataCache;
            this.categoryBindingSource.CurrentChanged += new System.EventHandler(this.categoryBindingSource_CurrentChanged);
            // 
            // settingsDataCache
            // 
            this.settingsDataCache.DataSetName = "SettingsDataCache";
            this.settingsDataCache.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // buttonCategoryLoad2
            // 
            this.buttonCategoryLoad2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonCategoryLoad2.Location = new System.Drawing.Point(340, 69);
            this.buttonCategoryLoad2.Margin = new System.Windows.Forms.Padding(0);
            this.buttonCategoryLoad2.Name = "buttonCategoryLoad2";
            this.buttonCategoryLoad2.Size = new System.Drawing.Size(67, 21);
            this.buttonCategoryLoad2.TabIndex = 114;
            this.buttonCategoryLoad2.Text = "Select";
            this.buttonCategoryLoad2.UseVisualStyleBackColor = true;
            this.buttonCategoryLoad2.Click += new System.EventHandler(this.buttonCategoryLoad2_Click);
            // 
            // categoryID2ComboBox
            // 
            this.categoryID2ComboBox.DataSource = this.categoryBindingSource1;
            this.categoryID2ComboBox.DisplayMember = "idnamecombined";
            this.categoryID2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.categoryID2ComboBox.FormattingEnabled = true;
            this.categoryID2ComboBox.Location = new System.Drawing.Point(136, 69);
            this.categoryID2ComboBox.Name = "categoryID2ComboBox";
            this.categoryID2ComboBox.Size = new System.Drawing.Size(201, 21);
            this.categoryID2ComboBox.TabIndex = 112;
            this.categoryID2ComboBox.ValueMember = "categoryid";
            // 
            // categoryBindingSource1
            // 
            this.categoryBindingSource1.DataMember = "Category";
            this.categoryBindingSource1.DataSource = this.settingsDataCache;
            // 
            // textBoxAuctionName
            // 
            this.textBoxAuctionName.Location = new System.Drawing.Point(136, 97);
            this.textBoxAuctionName.Name = "textBoxAuctionName";
            this.textBoxAuctionName.Size = new System.Drawing.Size(201, 20);
            this.textBoxAuctionName.TabIndex = 115;
            // 
            // labelAuctionname
            // 
            this.labelAuctionname.AutoSize = true;
            this.labelAuctionname.Location = new System.Drawing.Point(57, 100);
            this.labelAuctionname.Name = "labelAuctionname";
            this.labelAuctionname.Size = new System.Drawing.Size(69, 13);
            this.labelAuctionname.TabIndex = 116;
            this.labelAuctionname.Text = "Auctionname";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(57, 126);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 13);
            this.label1.TabIndex = 118;
            this.label1.Text = "Subtitle";
            // 
            // textBoxSubtitle
            // 
            this.textBoxSubtitle.Location = new System.Drawing.Point(136, 123);
            this.textBoxSubtitle.Name = "textBoxSubtitle";
            this.textBoxSubtitle.Size = new System.Drawing.Size(201, 20);
            this.textBoxSubtitle.TabIndex = 117;
            // 
            // auctionStartDateTimePicker
            // 
            this.auctionStartDateTimePicker.CustomFormat = "dd.MM.yyyy HH:mm";
            this.auctionStartDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.onlineSettings_AuctionsDataTableBindingSource, "auctionStart", true));
            this.auctionStartDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.auctionStartDateTimePicker.Location = new System.Drawing.Point(137, 175);
            this.auctionStartDateTimePicker.Name = "auctionStartDateTimePicker";
            this.auctionStartDateTimePicker.Size = new System.Drawing.Size(200, 20);
            this.auctionStartDateTimePicker.TabIndex = 121;
            // 
            // itemConditionsBindingSource
            // 
            this.itemConditionsBindingSource.DataMember = "itemConditions";
            this.itemConditionsBindingSource.DataSource = this.settingsDataCache;
            // 
            // itemConditionComboBox
            // 
            this.itemConditionComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.onlineSettings_AuctionsDataTableBindingSource, "itemCondition", true));
            this.itemConditionComboBox.DataSource = this.itemConditionsBindingSource;
            this.itemConditionComboBox.DisplayMember = "name";
            this.itemConditionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.itemConditionComboBox.FormattingEnabled = true;
            this.itemConditionComboBox.Location = new System.Drawing.Point(137, 201);
            this.itemConditionComboBox.Name = "itemConditionComboBox";
            this.itemConditionComboBox.Size = new System.Drawing.Size(200, 21);
            this.itemConditionComboBox.TabIndex = 123;
            this.itemConditionComboBox.ValueMember = "id";
			// 
			// amountTextBox
			// 
			this.amountTextBox.AllowNegative = false;
			this.amountTextBox.AllowSpace = false;
			this.amountTextBox.Location = new System.Drawing.Point(137, 150);
			this.amountTextBox.Name = "amountTextBox";
			this.amountTextBox.NumericPrecision = 0;
			this.amountTextBox.Size = new System.Drawing.Size(200, 20);
            this.amountTextBox.TabIndex = 125;
			// 
			// CreateStep2
			// 
			this.Controls.Add(this.amountTextBox);
			this.Controls.Add(itemConditionLabel);
			this.Controls.Add(this.itemConditionComboBox);
			this.Controls.Add(auctionStartLabel);
			this.Controls.Add(this.auctionStartDateTimePicker);
			this.Controls.Add(amountLabel);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.textBoxSubtitle);
			this.Controls.Add(this.labelAuctionname);
			this.Controls.Add(this.textBoxAuctionName);
			this.Controls.Add(this.buttonCategoryLoad2);
			this.Controls.Add(categoryID2Label);
			this.Controls.Add(this.categoryID2ComboBox);
			this.Controls.Add(this.buttonCategoryLoad1);
			this.Controls.Add(categoryIDLabel);
			this.Controls.Add(this.categoryIDComboBox);
			this.Controls.Add(this.auctiontypeComboBox);
			this.Controls.Add(this.labelauctiontype);
			this.Name = "CreateStep2";
			this.NextStep = "Step3";
			this.PreviousStep = "Step1";
			this.StepDescription = "Please choose the basic Settings for the new Auction";
			this.StepTitle = "Create Auction";
			this.ResetStep += new System.EventHandler(this.CreateStep2_ResetStep);
			this.ShowStep += new TSWizards.ShowStepEventHandler(this.CreateStep2_ShowStep);
			this.ValidateStep += new System.ComponentModel.CancelEventHandler(this.CreateStep2_ValidateStep);
			this.Controls.SetChildIndex(this.labelauctiontype, 0);
			this.Controls.SetChildIndex(this.auctiontypeComboBox, 0);
			this.Controls.SetChildIndex(this.categoryIDComboBox, 0);
			this.Controls.SetChildIndex(categoryIDLabel, 0);
			this.Controls.SetChildIndex(this.buttonCategoryLoad1, 0);
			this.Controls.SetChildIndex(this.categoryID2ComboBox, 0);
			this.Controls.SetChildIndex(categoryID2Label, 0);
			this.Controls.SetChildIndex(this.buttonCategoryLoad2, 0);
			this.Controls.SetChildIndex(this.textBoxAuctionName, 0);
			this.Controls.SetChildIndex(this.labelAuctionname, 0);
			this.Controls.SetChildIndex(this.textBoxSubtitle, 0);
			this.Controls.SetChildIndex(this.label1, 0);
			this.Controls.SetChildIndex(amountLabel, 0);
			this.Controls.SetChildIndex(this.auctionStartDateTimePicker, 0);
			this.Controls.SetChildIndex(auctionStartLabel, 0);
			this.Controls.SetChildIndex(this.Description, 0);
			this.Controls.SetChildIndex(this.itemConditionComboBox, 0);
			this.Controls.SetChildIndex(itemConditionLabel, 0);
			this.Controls.SetChildIndex(this.amountTextBox, 0);
			((System.ComponentModel.ISupportInitialize)(this.onlineSettings_AuctionsDataTableBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.categoryBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.settingsDataCache)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.categoryBindingSource1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemConditionsBindingSource)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private void CreateStep2_ResetStep(object sender, System.EventArgs e)
		{
			ResetCheckBoxes(this);
		}

		/// <summary>
		/// Walks the control tree depth first: check boxes are unchecked, combo boxes lose their
		/// selection, and any other control is searched for children.
		/// </summary>
		private void ResetCheckBoxes(Control parent)
		{
			CheckBox childChk = null;
			ComboBox childCmb = null;

			foreach (Control child in parent.Controls)
			{

				childChk = child as CheckBox;
				childCmb = child as ComboBox;

				if (childChk != null)
				{
					childChk.Checked = false;
				}
				else if (childCmb != null)
				{
					// An index of -1 leaves no selection, which validation then rejects for the
					// auction type, main category and condition.
					childCmb.SelectedIndex = -1;
				}
				else
				{
					ResetCheckBoxes(child);
				}
			}
		}

		private void buttonCategoryLoad1_Click(object sender, System.EventArgs e)
		{
			CategorySelect cs = new CategorySelect();
			cs.categoryDataSource = this.categoryDataSource;
			DialogResult res = cs.ShowDialog();
			if (res == System.Windows.Forms.DialogResult.OK)
			{
				// The filter is rebuilt with the new id before it is selected, because the
				// filtered list only holds allowed ids and a value not in the list would not be
				// selected.
				updateCategoriesFilter(cs.selectedCategory, this.categoryID2ComboBox.SelectedValue);
				this.categoryIDComboBox.SelectedValue = cs.selectedCategory;
			}
		}

		private void buttonCategoryLoad2_Click(object sender, System.EventArgs e)
		{
			CategorySelect cs = new CategorySelect();
			cs.categoryDataSource = this.settingsDataCache;
			DialogResult res = cs.ShowDialog();
			if (res == System.Windows.Forms.DialogResult.OK)
			{
				updateCategoriesFilter(this.categoryIDComboBox.SelectedValue, cs.selectedCategory);
				// The second list is unfiltered, but the first list's filter must keep its current
				// value and add this one.
				this.categoryID2ComboBox.SelectedValue = cs.selectedCategory;
			}
		}

		private void categoryBindingSource_CurrentChanged(object sender, EventArgs e)
		{

		}

		private void CreateStep2_ValidateStep(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// The allowed range 0 to 3 matches the four auction types added in
			// InitializeComponent. Because the checks are chained with else-if, only the first
			// failing field is reported.
			if (this.auctiontypeComboBox.SelectedIndex < 0 || this.auctiontypeComboBox.SelectedIndex > 3)
			{
				MessageBox.Show(this, "You need to select a valid Auctiontype", "Error");
				e.Cancel = true;
			}
			else if (this.categoryIDComboBox.SelectedIndex < 0)
			{
				MessageBox.Show(this, "You need to select a main Category", "Error");
				e.Cancel = true;
			}
			else if (this.textBoxAuctionName.Text.Length <= 0)
			{
				MessageBox.Show(this, "You need to enter an Auctionname", "Error");
				e.Cancel = true;
			}
			else if (this.itemConditionComboBox.SelectedIndex < 0 )
			{
				MessageBox.Show(this, "You need to set the Condition", "Error");
				e.Cancel = true;
			}

			// This runs even when navigation was cancelled, so an empty quantity always becomes 1.
			if (this.amountTextBox.Text.Length <= 0)
			{
				this.amountTextBox.Text = "1";
			}
		}

		private void CreateStep2_ShowStep(object sender, TSWizards.ShowStepEventArgs e)
		{
			updateCategoriesFilter(this.categoryIDComboBox.SelectedValue, this.categoryID2ComboBox.SelectedValue);
		}

		/// <summary>
		/// Narrows the main category list to the two given ids plus every category used by an
		/// existing auction, and then reselects the first id.
		/// </summary>
		private void updateCategoriesFilter(object argid1, object argid2)
		{
			int id1 = -1;
			int id2 = -1;

			// A null, DBNull or any other non-int value leaves the id at -1.
			if (argid1 != null && argid1 is int) 
			{
				id1 = (int)argid1;
			}

			if (argid2 != null && argid2 is int) 
			{
				id2 = (int)argid2;
			}

			// The keys are the distinct category ids of 0 or more taken from both category columns
			// of all auctions.
			Hashtable htcat = new Hashtable();
			foreach (OnlineSettings.AuctionsRow row in onlineSettings.Auctions.Rows)
			{
				if (row.categoryID >= 0 && !htcat.ContainsKey(row.categoryID))
				{
					htcat.Add(row.categoryID, "1");
				}
				if (row.categoryID2 >= 0 && !htcat.ContainsKey(row.categoryID2))
				{
					htcat.Add(row.categoryID2, "1");
				}
			}

			// The leading -1 keeps the IN list from being empty. For example, with id1 = 5, no
			// second id, and one auction using 5 and 7, the list is -1,5,-1 followed by 5 and 7 in
			// the Hashtable's order.
			string id = "-1";
			id += "," + id1;
			id += "," + id2;
			foreach(int i in htcat.Keys)
			{
				id += "," + i;
			}
			this.categoryBindingSource.Filter = " categoryid in (" + id + ") ";
			// A filter that changes the list clears the combo box's selection, so the main
			// category is selected again.
			if (argid1 is int)
				this.categoryIDComboBox.SelectedValue = argid1;
			return;
		}

	}
}
