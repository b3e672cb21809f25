/*
 * Wizard page for payment options: a payment-type checklist, start bid, price, limit price,
 * duration and prolong choices, placed between Step3 and Step5. When the page is shown, the
 * ShowStep handler reads the auction type chosen on the page registered as "Step2". It then
 * enables or disables the three numeric price boxes to match. Assigning paymentTypesDataSource
 * rebuilds the checklist from the name column of the payment type rows.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace galdelio
{
	public class CreateStep4 : TSWizards.BaseStep
	{
        public CheckedListBox paymentTypeCheckedListBox;
        public ComboBox durationComboBox;
        public ComboBox refreshamountComboBox;
        /// <summary>
        /// Backing store for paymentTypesDataSource; the designer creates an empty cache, which is
        /// replaced when the property is assigned.
        /// </summary>
        private SettingsDataCache settingsDataCache;
        public NumericTextBox priceTextBox;
        public NumericTextBox reservedpriceTextBox;
        public NumericTextBox bidminTextBox;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// as fields are added, set the text (and tag, if necessary) for each item
        /// </summary>
        public SettingsDataCache paymentTypesDataSource
        {
            get
            {
                return settingsDataCache;
            }
            set
            {
                // Items are cleared and re-added from each row's name in row order, so any checked
                // state set earlier is lost. The setter needs a non-null cache because it reads
                // PaymentTypes straight away.
                settingsDataCache = value;
                paymentTypeCheckedListBox.Items.Clear();
                foreach (SettingsDataCache.PaymentTypesRow currentRow in settingsDataCache.PaymentTypes.Rows)
                {
                    paymentTypeCheckedListBox.Items.Add(currentRow["name"]);
                }
            }
        }


		public CreateStep4()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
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
            this.paymentTypeCheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.durationComboBox = new System.Windows.Forms.ComboBox();
            this.refreshamountComboBox = new System.Windows.Forms.ComboBox();
            this.settingsDataCache = new galdelio.SettingsDataCache();
            this.bidminTextBox = new galdelio.NumericTextBox();
            this.reservedpriceTextBox = new galdelio.NumericTextBox();
            this.priceTextBox = new galdelio.NumericTextBox();
            System.Windows.Forms.Label paymenttypeLabel;
            System.Windows.Forms.Label bidminLabel;
            System.Windows.Forms.Label priceLabel;
            System.Windows.Forms.Label reservedpriceLabel;
            System.Windows.Forms.Label durationLabel;
            System.Windows.Forms.Label refreshamountLabel;
            ((System.ComponentModel.ISupportInitialize)(this.settingsDataCache)).BeginInit();
            this.SuspendLayout();
            // 
            // Description
            // 
            this.Description.Tag = "Payment Options";
            this.Description.Text = "";
            // 
            // paymenttypeLabel
            // 
            paymenttypeLabel = new System.Windows.Forms.Label();
            paymenttypeLabel.AutoSize = true;
            paymenttypeLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            paymenttypeLabel.Location = new System.Drawing.Point(45, 15);
            paymenttypeLabel.Name = "paymenttypeLabel";
            paymenttypeLabel.Size = new System.Drawing.Size(48, 13);
            paymenttypeLabel.TabIndex = 57;
            paymenttypeLabel.Text = "Payment";
            // 
            // paymentTypeCheckedListBox
            // 
            this.paymentTypeCheckedListBox.CheckOnClick = true;
            this.paymentTypeCheckedListBox.FormattingEnabled = true;
            this.paymentTypeCheckedListBox.Items.AddRange(new object[] {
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
            this.paymentTypeCheckedListBox.Location = new System.Drawing.Point(133, 15);
            this.paymentTypeCheckedListBox.Name = "paymentTypeCheckedListBox";
            this.paymentTypeCheckedListBox.Size = new System.Drawing.Size(297, 49);
            this.paymentTypeCheckedListBox.TabIndex = 56;
            // 
            // bidminLabel
            // 
            bidminLabel = new System.Windows.Forms.Label();
            bidminLabel.AccessibleRole = System.Windows.Forms.AccessibleRole.ButtonDropDown;
            bidminLabel.AutoSize = true;
            bidminLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            bidminLabel.Location = new System.Drawing.Point(45, 73);
            bidminLabel.Name = "bidminLabel";
            bidminLabel.Size = new System.Drawing.Size(47, 13);
            bidminLabel.TabIndex = 59;
            bidminLabel.Text = "Start Bid";
            // 
            // priceLabel
            // 
            priceLabel = new System.Windows.Forms.Label();
            priceLabel.AutoSize = true;
            priceLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            priceLabel.Location = new System.Drawing.Point(45, 99);
            priceLabel.Name = "priceLabel";
            priceLabel.Size = new System.Drawing.Size(31, 13);
            priceLabel.TabIndex = 61;
            priceLabel.Text = "Price";
            priceLabel.Click += new System.EventHandler(this.priceLabel_Click);
            // 
            // reservedpriceLabel
            // 
            reservedpriceLabel = new System.Windows.Forms.Label();
            reservedpriceLabel.AutoSize = true;
            reservedpriceLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            reservedpriceLabel.Location = new System.Drawing.Point(45, 125);
            reservedpriceLabel.Name = "reservedpriceLabel";
            reservedpriceLabel.Size = new System.Drawing.Size(55, 13);
            reservedpriceLabel.TabIndex = 63;
            reservedpriceLabel.Text = "Limit Price";
            // 
            // durationLabel
            // 
            durationLabel = new System.Windows.Forms.Label();
            durationLabel.AutoSize = true;
            durationLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            durationLabel.Location = new System.Drawing.Point(45, 151);
            durationLabel.Name = "durationLabel";
            durationLabel.Size = new System.Drawing.Size(47, 13);
            durationLabel.TabIndex = 101;
            durationLabel.Text = "Duration";
            // 
            // durationComboBox
            // 
            this.durationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.durationComboBox.FormattingEnabled = true;
            this.durationComboBox.Items.AddRange(new object[] {
            "3",
            "5",
            "7",
            "10",
            "14"});
            this.durationComboBox.Location = new System.Drawing.Point(133, 148);
            this.durationComboBox.Name = "durationComboBox";
            this.durationComboBox.Size = new System.Drawing.Size(297, 21);
            this.durationComboBox.TabIndex = 102;
            // 
            // refreshamountLabel
            // 
            refreshamountLabel = new System.Windows.Forms.Label();
            refreshamountLabel.AutoSize = true;
            refreshamountLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            refreshamountLabel.Location = new System.Drawing.Point(45, 178);
            refreshamountLabel.Name = "refreshamountLabel";
            refreshamountLabel.Size = new System.Drawing.Size(82, 13);
            refreshamountLabel.TabIndex = 112;
            refreshamountLabel.Text = "Prolong Auction";
            // 
            // refreshamountComboBox
            // 
            this.refreshamountComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.refreshamountComboBox.FormattingEnabled = true;
            this.refreshamountComboBox.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6"});
            this.refreshamountComboBox.Location = new System.Drawing.Point(133, 175);
            this.refreshamountComboBox.Name = "refreshamountComboBox";
            this.refreshamountComboBox.Size = new System.Drawing.Size(297, 21);
            this.refreshamountComboBox.TabIndex = 113;
            // 
            // settingsDataCache
            // 
            this.settingsDataCache.DataSetName = "SettingsDataCache";
            this.settingsDataCache.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bidminTextBox
            // 
            this.bidminTextBox.AllowNegative = false;
            this.bidminTextBox.AllowSpace = false;
            this.bidminTextBox.Location = new System.Drawing.Point(133, 71);
            this.bidminTextBox.Name = "bidminTextBox";
            this.bidminTextBox.NumericPrecision = 2;
            this.bidminTextBox.Size = new System.Drawing.Size(297, 20);
            this.bidminTextBox.TabIndex = 116;
            // 
            // reservedpriceTextBox
            // 
            this.reservedpriceTextBox.AllowNegative = false;
            this.reservedpriceTextBox.AllowSpace = false;
            this.reservedpriceTextBox.Location = new System.Drawing.Point(133, 123);
            this.reservedpriceTextBox.Name = "reservedpriceTextBox";
            this.reservedpriceTextBox.NumericPrecision = 2;
            this.reservedpriceTextBox.Size = new System.Drawing.Size(297, 20);
            this.reservedpriceTextBox.TabIndex = 115;
            // 
            // priceTextBox
            // 
            this.priceTextBox.AllowNegative = false;
            this.priceTextBox.AllowSpace = false;
            this.priceTextBox.Location = new System.Drawing.Point(133, 96);
            this.priceTextBox.Name = "priceTextBox";
            this.priceTextBox.NumericPrecision = 2;
            this.priceTextBox.Size = new System.Drawing.Size(297, 20);
            this.priceTextBox.TabIndex = 114;
            // 
            // CreateStep4
            // 
            this.Controls.Add(this.bidminTextBox);
            this.Controls.Add(this.reservedpriceTextBox);
            this.Controls.Add(this.priceTextBox);
            this.Controls.Add(refreshamountLabel);
            this.Controls.Add(this.refreshamountComboBox);
            this.Controls.Add(durationLabel);
            this.Controls.Add(this.durationComboBox);
            this.Controls.Add(reservedpriceLabel);
            this.Controls.Add(priceLabel);
            this.Controls.Add(bidminLabel);
            this.Controls.Add(this.paymentTypeCheckedListBox);
            this.Controls.Add(paymenttypeLabel);
            this.Name = "CreateStep4";
            this.NextStep = "Step5";
            this.PreviousStep = "Step3";
            this.StepDescription = "";
            this.StepTitle = "Payment Options";
            this.ShowStep += new TSWizards.ShowStepEventHandler(this.CreateStep4_ShowStep);
            this.Controls.SetChildIndex(this.Description, 0);
            this.Controls.SetChildIndex(paymenttypeLabel, 0);
            this.Controls.SetChildIndex(this.paymentTypeCheckedListBox, 0);
            this.Controls.SetChildIndex(bidminLabel, 0);
            this.Controls.SetChildIndex(priceLabel, 0);
            this.Controls.SetChildIndex(reservedpriceLabel, 0);
            this.Controls.SetChildIndex(this.durationComboBox, 0);
            this.Controls.SetChildIndex(durationLabel, 0);
            this.Controls.SetChildIndex(this.refreshamountComboBox, 0);
            this.Controls.SetChildIndex(refreshamountLabel, 0);
            this.Controls.SetChildIndex(this.priceTextBox, 0);
            this.Controls.SetChildIndex(this.reservedpriceTextBox, 0);
            this.Controls.SetChildIndex(this.bidminTextBox, 0);
            ((System.ComponentModel.ISupportInitialize)(this.settingsDataCache)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

        #region Delegates
        private delegate void IntDelegate(Int32 num);
        private delegate void StringDelegate(String str);
        #endregion

        private void priceLabel_Click(object sender, EventArgs e)
		{
		}

		private void CreateStep4_ShowStep(object sender, TSWizards.ShowStepEventArgs e)
		{
			// The cast requires the page registered as "Step2" to be a CreateStep2.
			CreateStep2 step2 = (CreateStep2)Wizard.GetStep("Step2");
            // A SelectedIndex of -1 or above 3 matches no case, so the boxes keep the Enabled
            // state from the previous showing. For example, index 2 leaves only the price box
            // editable, and index 3 leaves only the start bid.
            switch (step2.auctiontypeComboBox.SelectedIndex)
            {

                case 0:
                    bidminTextBox.Enabled = true;
                    priceTextBox.Enabled = false;
                    reservedpriceTextBox.Enabled = true;
                    break;
                case 1:
                    bidminTextBox.Enabled = true;
                    priceTextBox.Enabled = true;
                    reservedpriceTextBox.Enabled = true;
                    break;
                case 2:
                    bidminTextBox.Enabled = false;
                    priceTextBox.Enabled = true;
                    reservedpriceTextBox.Enabled = false;
                    break;
                case 3:
                    bidminTextBox.Enabled = true;
                    priceTextBox.Enabled = false;
                    reservedpriceTextBox.Enabled = false;
                    break;
            }
		}
	}
}
