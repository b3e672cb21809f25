/*
 * Forms the final step of the auction-creation wizard. When the user moves on, it reads the
 * controls of Step2 through Step5 and copies their values into a new Auctions row of the dataset
 * held by SettingsDao; only then does it let the wizard advance to StepFinish. Checked payment
 * types and auction options are turned from display names into comma-separated id lists, using the
 * lookup tables in the shared settings cache. The HTML description is reduced to the part inside
 * the body tags. Showing the step only clears its summary list.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using TSWizards;

using galdelio.dao;

namespace galdelio
{
    public class CreateStepCreate : TSWizards.BaseExteriorStep
    {
        private TSWizards.Controls.BulletList itemsPrepared;
        /// <summary>
        /// Starts as an empty dataset created by the designer; OnNext replaces it with the shared
        /// cache from SettingsDao before any lookup uses it.
        /// </summary>
        private SettingsDataCache settingsDataCache;
        private OnlineSettings onlineSettings;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Lets the hosting code supply the dataset on which OnNext accepts Auctions changes;
        /// otherwise the instance created by the designer is used.
        /// </summary>
        public OnlineSettings onlineSettingsDataSource
        {
            get
            {
                return onlineSettings;
            }
            set
            {
                onlineSettings = value;
            }
        }

        public CreateStepCreate()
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
            this.itemsPrepared = new TSWizards.Controls.BulletList();
            this.settingsDataCache = new galdelio.SettingsDataCache();
            this.onlineSettings = new galdelio.OnlineSettings();
            ((System.ComponentModel.ISupportInitialize)(this.settingsDataCache)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.onlineSettings)).BeginInit();
            this.SuspendLayout();
            // 
            // Description
            // 
            this.Description.Text = "Click Next to create this Auction";
            // 
            // itemsPrepared
            // 
            this.itemsPrepared.Location = new System.Drawing.Point(32, 64);
            this.itemsPrepared.Name = "itemsPrepared";
            this.itemsPrepared.Size = new System.Drawing.Size(264, 208);
            this.itemsPrepared.TabIndex = 2;
            this.itemsPrepared.Text = "Summary:";
            // 
            // settingsDataCache
            // 
            this.settingsDataCache.DataSetName = "SettingsDataCache";
            this.settingsDataCache.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // onlineSettings
            // 
            this.onlineSettings.DataSetName = "OnlineSettings";
            this.onlineSettings.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // CreateStepCreate
            // 
            this.Controls.Add(this.itemsPrepared);
            this.Name = "CreateStepCreate";
            this.NextStep = "StepFinish";
            this.StepDescription = "Click Next to create this Auction";
            this.StepTitle = "Done!";
            this.ShowStep += new TSWizards.ShowStepEventHandler(this.CreateStepCreate_ShowStep);
            this.Controls.SetChildIndex(this.itemsPrepared, 0);
            this.Controls.SetChildIndex(this.Description, 0);
            ((System.ComponentModel.ISupportInitialize)(this.settingsDataCache)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.onlineSettings)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
       
        private void CreateStepCreate_ShowStep(object sender, ShowStepEventArgs e)
        {

            // Note that I can access Step2, Step3, Step4 and Step5 by
            // accessing the controls that are on each Step that I 
            // prepopulated. But doing it this way shows 
            // how you would access Steps without having referenced
            // them to the local Step5 variable.

            CreateStep2 step2 = Wizard.GetStep("Step2") as CreateStep2;

            // Only clears the list; nothing is added to it here.
            itemsPrepared.Items.Clear();

        }

        protected override void OnNext()
        {
            // NewAuctionsRow creates a detached row with the table's schema. It is added to the
            // shared table near the end of this method, so nothing is stored if a step below
            // throws. The internaltype value 1 matches the position of newOfflineAuction in
            // AuctionsDao's internalAuctionTypes.
            OnlineSettings.AuctionsRow auctionRow = SettingsDao.getInstance().onlineSettings.Auctions.NewAuctionsRow();
            settingsDataCache = SettingsDao.getInstance().settingsDataCache;

            //common for all
            auctionRow.internaltype = 1; // new offline auction
            // A fresh GUID string gives every row created here a distinct offlineID.
            auctionRow.offlineID = Guid.NewGuid().ToString();

            CreateStep2 step2 = Wizard.GetStep("Step2") as CreateStep2;
            CreateStep3 step3 = Wizard.GetStep("Step3") as CreateStep3;
            CreateStep4 step4 = Wizard.GetStep("Step4") as CreateStep4;
            CreateStep5 step5 = Wizard.GetStep("Step5") as CreateStep5;
            // The second category is optional and is copied only when one is selected;
            // AuctionsTools.calculateCosts charges for it only when categoryID2 is above 0.
            if (step2.categoryID2ComboBox.SelectedValue != null)
                auctionRow.categoryID2 = (int)step2.categoryID2ComboBox.SelectedValue;
            // The main category, amount and duration are converted without guards, so a missing
            // selection or non-numeric text throws before the row is added.
            auctionRow.categoryID = (int)step2.categoryIDComboBox.SelectedValue;
            auctionRow.amount = int.Parse(step2.amountTextBox.Text);
            auctionRow.auctionname = step2.textBoxAuctionName.Text;
            auctionRow.auctionStart = step2.auctionStartDateTimePicker.Value;
            // Unparseable text for the minimum bid, price and reserved price leaves those columns
            // unset; only FormatException is caught, so an overflowing number still throws.
            try
            {
                auctionRow.bidmin = double.Parse(step4.bidminTextBox.Text);
            }
            catch (FormatException e)
            {
                e.GetType(); // ignore
            }
            auctionRow.city = step5.cityTextBox.Text;
            if (step5.countryComboBox.SelectedValue != null)
                auctionRow.country = (string)step5.countryComboBox.SelectedValue;
            auctionRow.duration = int.Parse(step4.durationComboBox.Text);
            // The check box state is stored as 1 or 0 in a 16-bit column.
            auctionRow.guarantee = (Int16) ((step5.guaranteeCheckBox.Checked==true) ? 1 : 0);
            if (step2.itemConditionComboBox.SelectedValue != null)
                auctionRow.itemCondition = (int)step2.itemConditionComboBox.SelectedValue;
            auctionRow.paymenttype = (String)step4.paymentTypeCheckedListBox.SelectedValue;
            auctionRow.postalCode = step5.postalCodeTextBox.Text;
            try
            {
                auctionRow.price = double.Parse(step4.priceTextBox.Text);
            }
            catch (FormatException e)
            {
                e.GetType(); // ignore
            }
            if (step4.refreshamountComboBox.Text.Length > 0)
                auctionRow.refreshamount = int.Parse(step4.refreshamountComboBox.Text);
            try
            {
                auctionRow.reservedprice = double.Parse(step4.reservedpriceTextBox.Text);
            }
            catch (FormatException e)
            {
                e.GetType(); // ignore
            }
            auctionRow.subtitle = step2.textBoxSubtitle.Text;

            //paymenttypes
            CheckedListBox.ObjectCollection items = step4.paymentTypeCheckedListBox.Items;
            String ids = "";
            String[] paymentTypes = new String[items.Count];
            // The first pass records the display name of each checked item at that item's own
            // index; unchecked indexes stay null.
            for (int i = 0; i < items.Count; i++)
            {
                String paymentType = (String)items[i];
                if (step4.paymentTypeCheckedListBox.GetItemChecked(i))
                {
                    paymentTypes[i] = paymentType;
                }
            }
            // The second pass maps each name to its id through the PaymentTypes table and appends
            // "id,". With items A, B and C, where only B is checked and has id 7, the result is
            // "7,". Null slots and names missing from the table add nothing.
            for (int i = 0; i < paymentTypes.Length; i++)
            {
                foreach (SettingsDataCache.PaymentTypesRow pr in settingsDataCache.PaymentTypes.Rows)
                {
                    if (pr.name == paymentTypes[i])
                    {
                        ids += pr.id + ",";
                        break;
                    }
                }
            }
            auctionRow.paymenttype = ids;


            //auctionOptions
            items = step5.auctionOptionsBox.Items;
            ids = "";
            String[] auctionOptions = new String[items.Count];
            for (int i = 0; i < items.Count; i++)
            {
                String auctionOption = (String)items[i];
                if (step5.auctionOptionsBox.GetItemChecked(i))
                {
                    auctionOptions[i] = auctionOption;
                }
            }
            // Uses the same two-pass scheme for auction options and stores ids from the
            // auctionOptions table, not the option names.
            for (int i = 0; i < auctionOptions.Length; i++)
            {
                foreach (SettingsDataCache.auctionOptionsRow pr in settingsDataCache.auctionOptions.Rows)
                {
                    if (pr.name == auctionOptions[i])
                    {
                        ids += pr.id + ",";
                        break;
                    }
                }
            }
            auctionRow.auctionOptions = ids;

            //free shipping
            if (step5.freeshippingComboBox.SelectedItem != null)
            {
                // Free shipping and ship method expect CreateStep5's item wrapper types in their
                // combo boxes and store the wrapped itemData.
                auctionRow.freeshipping = ((galdelio.CreateStep5.ComboBoxItem)step5.freeshippingComboBox.SelectedItem).itemData;
            }

            //shipmentType
            if (step5.shipmethodComboBox.SelectedItem != null)
            {
                auctionRow.shipmethod = ((galdelio.CreateStep5.ComboBoxItemString)step5.shipmethodComboBox.SelectedItem).itemData;
            }

            //auctionType
            switch (step2.auctiontypeComboBox.SelectedIndex)
            {
                case 0:
                    auctionRow.auctionType = "default";
                    break;
                case 1:
                    auctionRow.auctionType = "shopauction";
                    break;
                case 2:
                    auctionRow.auctionType = "shop";
                    break;
                case 3:
                    auctionRow.auctionType = "dutch";
                    break;
                default:
                    break;
            }

            //try retrieving the description
            if (step3.htmlEditorDescription.Document != null)
            {
                string description = step3.htmlEditorDescription.GetDocumentSource();
                //get part between <BODY></BODY>
                int bodyStart = description.IndexOf("<BODY>");
                // Adding 6, the length of "<BODY>", moves past the opening tag. For
                // "<HTML><BODY>hi</BODY></HTML>" the start becomes 12 and the end 14, giving "hi".
                // Both tags are searched case-sensitively.
                bodyStart += 6;
                int bodyEnd = description.IndexOf("</BODY>");

                description = description.Substring(bodyStart, bodyEnd - bodyStart);
                auctionRow.description = description;
            }

            //insert into datset
            SettingsDao.getInstance().onlineSettings.Auctions.AddAuctionsRow(auctionRow);

            // Marks every row in the Auctions table of this step's onlineSettings dataset as
            // unchanged.
            onlineSettings.Auctions.AcceptChanges();

            // Advancing comes last, so an exception above stops before the wizard is told to move
            // on.
            base.OnNext();
        }       
    }
}
