/*
 * Runs the last step of an auction import wizard. When the user presses Next, each row of the
 * table loaded by Step2 becomes a new row in the Auctions table held by SettingsDao. The column
 * names chosen in Steps 3 to 6 decide which cell feeds which field. Each record starts from the
 * application's default settings, and mapped cells then override those values; free-text cells are
 * matched case-insensitively against lookup tables in the settings data cache. Local picture files
 * are copied through ImageUtil, while web picture addresses become image tags in the description.
 * Per-row failures are gathered in importErrors and the number of added rows in importCount, and
 * ShowStep lists the line count and source file name before the import runs.
 */
namespace galdelio {
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using System.IO;
    using System.Web;
    using TSWizards;
    using galdelio.dao;
    using QUADETOR.Library.Collections;
    
    
    /// <summary>
    /// Wizard page whose NextStep is StepFinish. It reads the other pages through Wizard.GetStep by
    /// name with "as" casts, so it needs pages registered as Step2 to Step6 with the types used in
    /// OnNext.
    /// </summary>
    public class ImportStepImport : TSWizards.BaseExteriorStep {

        /// <summary>
        /// Summary list shown on this page; ImportStepImport_ShowStep clears and refills it each
        /// time the page appears.
        /// </summary>
        private TSWizards.Controls.BulletList itemsPrepared;

        private SettingsDataCache settingsDataCache;

        /// <summary>
        /// Created in InitializeComponent and readable or replaceable through
        /// onlineSettingsDataSource.
        /// </summary>
        private OnlineSettings onlineSettings;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Holds one "row:N" line followed by the exception message for each failed row, with N
        /// counting from 1. Skipped rows also advance N. It is "" when nothing failed and is
        /// assigned only at the end of OnNext.
        /// </summary>
        public string importErrors;

        /// <summary>
        /// Reset to 0 at the start of OnNext and increased only after a row has been added to the
        /// Auctions table, so skipped and failed rows are not counted.
        /// </summary>
        public int importCount;

        /// <summary>
        /// Copied unchanged into OfflineCategoryKey of every imported auction, so it must be set
        /// before OnNext runs; null is passed through as is.
        /// </summary>
        public string offlineCategoryKey;
        
        /// <summary>
        /// Decides whether a mapping chosen in an earlier step names a real column. Null, empty,
        /// "~" and the dashed entry all mean "not mapped", so the cell is not read and the local
        /// value keeps its default.
        /// </summary>
        private static bool checkColumnHeader(string columnHeader) {
            if (columnHeader == null) { return false; }
            if (columnHeader.Equals("-------------")) { return false; }
            if (columnHeader.Equals("")) { return false; }
            if (columnHeader.Equals("~")) { return false; }
            return true;
        }
        /// <summary>
        /// Convert.ToString returns "" for null, and DBNull also gives "", so a mapped column
        /// always yields a non-null string. A cell holding "~" is treated as empty.
        /// </summary>
        private static String getFieldString(Object field){
            String retVal = Convert.ToString(field);
            if(retVal.Equals("~")){ return ""; }
            return retVal;
        }
        /// <summary>
        /// Returns defaultvalue for both "~" and "". For example, an empty cell with default "X"
        /// gives "X".
        /// </summary>
        private static String getFieldString(Object field,string defaultvalue) {
            String retVal = Convert.ToString(field);
            if(retVal.Equals("~")){ return defaultvalue; }
            if(retVal.Equals("")){ return defaultvalue; }
            return retVal;
        }

        /// <summary>
        /// Exposes the designer-created OnlineSettings dataset; the setter replaces the field's
        /// instance.
        /// </summary>
        public OnlineSettings onlineSettingsDataSource {
            get {
                return this.onlineSettings;
            }
            set {
                this.onlineSettings = value;
            }
        }
        
        public ImportStepImport() {
            this.InitializeComponent();
        }
        
        protected override void Dispose(bool disposing) {
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Designer setup. It wires ImportStepImport_ShowStep to ShowStep, sets StepFinish as the
        /// following page, and sets the German title and description shown to the user.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportStepImport));
            this.itemsPrepared = new TSWizards.Controls.BulletList();
            this.settingsDataCache = new SettingsDataCache();
            this.onlineSettings = new OnlineSettings();
            ((System.ComponentModel.ISupportInitialize)(this.settingsDataCache)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.onlineSettings)).BeginInit();
            this.SuspendLayout();
            // 
            // Description
            // 
            this.Description.AccessibleDescription = null;
            this.Description.AccessibleName = null;
            resources.ApplyResources(this.Description, "Description");
            // 
            // itemsPrepared
            // 
            this.itemsPrepared.AccessibleDescription = null;
            this.itemsPrepared.AccessibleName = null;
            resources.ApplyResources(this.itemsPrepared, "itemsPrepared");
            this.itemsPrepared.Font = null;
            this.itemsPrepared.Name = "itemsPrepared";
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
            // ImportStepImport
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.itemsPrepared);
            this.Font = null;
            this.Name = "ImportStepImport";
            this.NextStep = "StepFinish";
            this.StepDescription = "Klicken Sie Weiter um die Auktionen zu importieren";
            this.StepTitle = "Fertig";
            this.ShowStep += new TSWizards.ShowStepEventHandler(this.ImportStepImport_ShowStep);
            this.Controls.SetChildIndex(this.itemsPrepared, 0);
            this.Controls.SetChildIndex(this.Description, 0);
            ((System.ComponentModel.ISupportInitialize)(this.settingsDataCache)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.onlineSettings)).EndInit();
            this.ResumeLayout(false);
        }
        
        /// <summary>
        /// Perform the Import into local database
        /// </summary>
        protected override void OnNext() {

            // All steps are fetched by name on every call. Step2 supplies the data table, Steps 3
            // to 5 supply the column names for text fields, and Step6 supplies the picture
            // columns.
            ImportStep2 step2 = Wizard.GetStep("Step2") as ImportStep2;
            ImportStep3 step3 = Wizard.GetStep("Step3") as ImportStep3;
            ImportStep4 step4 = Wizard.GetStep("Step4") as ImportStep4;
            ImportStep5 step5 = Wizard.GetStep("Step5") as ImportStep5;
            ImportStep6 step6 = Wizard.GetStep("Step6") as ImportStep6;
            
            // This line is outside the per-row try, so a missing Step2 or table stops the whole
            // import instead of recording a row error.
            DataTable dt = step2.importData;
            string errors = "";
            int rowNumber = 0;
            importCount = 0;
            
            // Each row is handled on its own. An error in one row is recorded and the loop moves
            // on to the next row.
            foreach(DataRow dr in dt.Rows) {                
                rowNumber++;
                //default the row values
                String columnAuctiontype = null;
                // "IMPORTED" is used only when no name column is mapped. If a name column is
                // mapped but the cell is empty, the name becomes "" and the row is skipped further
                // down.
                string auctionname = "IMPORTED";
                string columnCategoryID = null;
                string columnCategoryID2 = null;
                String columnCondition = null;
                String columnDateFrom = null;
                String columnQuantity = null;
                String columnSubtitle = null;
                
                String columnAuctionDescription = null;
                String columnDefaultText = null;
                String columnDuration = null;
                String columnPayment = null;
                String columnPrice = null;
                String columnProlongAuction = null;
                String columnShipping = null;
                String columnStartBid = null;
                String columnWarranty = null;
                String columnCity = null;
                String columnCountry = null;
                String columnHighlights = null;
                string columnShippingCost = null;
                string columnZip = null;
                String columnPic1 = null;
                String columnPic2 = null;
                String columnPic3 = null;
                String columnPic4 = null;
                String columnPic5 = null;
                String columnPic6 = null;

                // Any exception in this block is caught per row. For example, a mapped name that
                // is not a column of the table makes the DataRow indexer throw, and the row is
                // reported in errors.
                try {
                    
                    if(checkColumnHeader(step3.columnAuctionname)) { auctionname = getFieldString(dr[step3.columnAuctionname]); }
                    if(checkColumnHeader(step3.columnCategoryID)) { columnCategoryID = getFieldString(dr[step3.columnCategoryID]); }
                    if(checkColumnHeader(step3.columnCategoryID2 )) { columnCategoryID2 = getFieldString(dr[step3.columnCategoryID2]); }
                    if(checkColumnHeader(step3.columnCondition )){ columnCondition = getFieldString(dr[step3.columnCondition]); }
                    if(checkColumnHeader(step3.columnDateFrom)) { columnDateFrom = getFieldString(dr[step3.columnDateFrom]); }
                    if(checkColumnHeader(step3.columnQuantity)) { columnQuantity = getFieldString(dr[step3.columnQuantity]); }
                    if(checkColumnHeader(step3.columnSubtitle)) { columnSubtitle = getFieldString(dr[step3.columnSubtitle]); }
                    if(checkColumnHeader(step3.columnAuctiontype)) { columnAuctiontype = getFieldString(dr[step3.columnAuctiontype]); }

                    if(checkColumnHeader(step4.columnAuctionDescription)) { columnAuctionDescription = getFieldString(dr[step4.columnAuctionDescription]); }
                    // String concatenation treats null as empty. If no description column is
                    // mapped, the result is "\n" followed by the default-text cell, and that
                    // newline later becomes a leading "<br/>".
                    if(checkColumnHeader(step5.columnDefaultText)) {  columnAuctionDescription += "\n" + getFieldString(dr[step5.columnDefaultText]) ; }
                    if(checkColumnHeader(step4.columnDuration)) { columnDuration = getFieldString(dr[step4.columnDuration]); }
                    if(checkColumnHeader(step4.columnPayment)) { columnPayment = getFieldString(dr[step4.columnPayment]); }
                    if(checkColumnHeader(step4.columnPrice)) { columnPrice = getFieldString(dr[step4.columnPrice]); }
                    if(checkColumnHeader(step4.columnProlongAuction)) { columnProlongAuction = getFieldString(dr[step4.columnProlongAuction]); }
                    if(checkColumnHeader(step4.columnShipping)) { columnShipping = getFieldString(dr[step4.columnShipping]); }
                    if(checkColumnHeader(step4.columnStartBid)) { columnStartBid = getFieldString(dr[step4.columnStartBid]); }
                    if(checkColumnHeader(step4.columnWarranty)) { columnWarranty = getFieldString(dr[step4.columnWarranty]); }

                    // The only caller passes columnCity, which is still null here. An empty or "~"
                    // city cell therefore gives null, and the city falls back to
                    // defaultAuctionCity further down.
                    if(checkColumnHeader(step5.columnCity)) { columnCity = getFieldString(dr[step5.columnCity],columnCity); }
                    if(checkColumnHeader(step5.columnCountryAuction)) { columnCountry = getFieldString(dr[step5.columnCountryAuction]); }
                    if(checkColumnHeader(step5.columnHighlights)) { columnHighlights = getFieldString(dr[step5.columnHighlights]); }
                    if(checkColumnHeader(step5.columnShippingCost)) { columnShippingCost = getFieldString(dr[step5.columnShippingCost]); }
                    if(checkColumnHeader(step5.columnZip)) { columnZip = getFieldString(dr[step5.columnZip]); }

                    if(checkColumnHeader(step6.columnPic1)) { columnPic1 = getFieldString(dr[step6.columnPic1]); }
                    if(checkColumnHeader(step6.columnPic2)) { columnPic2 = getFieldString(dr[step6.columnPic2]); }
                    if(checkColumnHeader(step6.columnPic3)) { columnPic3 = getFieldString(dr[step6.columnPic3]); }
                    if(checkColumnHeader(step6.columnPic4)) { columnPic4 = getFieldString(dr[step6.columnPic4]); }
                    if(checkColumnHeader(step6.columnPic5)) { columnPic5 = getFieldString(dr[step6.columnPic5]); }
                    if(checkColumnHeader(step6.columnPic6)) { columnPic6 = getFieldString(dr[step6.columnPic6]); }
                    

                    // The new row is detached until AddAuctionsRow runs. A skipped row, or a row
                    // that fails before that call, leaves nothing in the Auctions table.
                    OnlineSettings.AuctionsRow newAuction = SettingsDao.getInstance().onlineSettings.Auctions.NewAuctionsRow();
                    newAuction.auctionOptions = "";
                    
                    // Newlines are turned into "<br/>" before ampersands are escaped, and the tag
                    // itself contains no "&". For example, "A & B\nC" becomes "A &amp; B<br/>C",
                    // and the en dash becomes a plain hyphen.
                    if(columnAuctionDescription != null){
                        columnAuctionDescription = columnAuctionDescription.Replace("\n","<br/>");
                        columnAuctionDescription = columnAuctionDescription.Replace("&","&amp;");
                        columnAuctionDescription = columnAuctionDescription.Replace("–","-");
                    }

                    //turbolister pictures 
                    SetOf<string> localPictures = new SetOf<string>();
                    if(columnPic1 != null){
                        if(columnPic1.IndexOf("http://") == 0 || columnPic1.IndexOf("https://") == 0){
                            columnAuctionDescription += "<br/> <img src=\""+columnPic1+"\"/>";
                        }else{
                            localPictures = findTurboListerPictures(columnPic1, localPictures);
                        }
                    }
                    if(columnPic2 != null){
                        if(columnPic2.IndexOf("http://") == 0 || columnPic2.IndexOf("https://") == 0){
                            columnAuctionDescription += "<br/> <img src=\""+columnPic2+"\"/>";
                        }else{
                            localPictures = findTurboListerPictures(columnPic2, localPictures);
                        }
                    }
                    if(columnPic3 != null){
                        if(columnPic3.IndexOf("http://") == 0 || columnPic3.IndexOf("https://") == 0){
                            columnAuctionDescription += "<br/> <img src=\""+columnPic3+"\"/>";
                        }else{
                            localPictures = findTurboListerPictures(columnPic3, localPictures);
                        }
                    }
                    if(columnPic4 != null){
                        if(columnPic4.IndexOf("http://") == 0 || columnPic4.IndexOf("https://") == 0){
                            columnAuctionDescription += "<br/> <img src=\""+columnPic4+"\"/>";
                        }else{
                            localPictures = findTurboListerPictures(columnPic4, localPictures);
                        }
                    }
                    if(columnPic5 != null){
                        if(columnPic5.IndexOf("http://") == 0 || columnPic5.IndexOf("https://") == 0){
                            columnAuctionDescription += "<br/> <img src=\""+columnPic5+"\"/>";
                        }else{
                            localPictures = findTurboListerPictures(columnPic5, localPictures);
                        }
                    }
                    if(columnPic6 != null){
                        if(columnPic6.IndexOf("http://") == 0 || columnPic6.IndexOf("https://") == 0){
                            columnAuctionDescription += "<br/> <img src=\""+columnPic6+"\"/>";
                        }else{
                            localPictures = findTurboListerPictures(columnPic6, localPictures);
                        }
                    }

                    // Only paths that exist as files are passed to ImageUtil.copyImagetoLibrary.
                    // Its results are joined with a trailing ";", so two found files give
                    // "first;second;" and no found files give "".
                    string localPictureLinks = "";
                    foreach(string f in localPictures){
                        if(File.Exists(f)){
                            string s = ImageUtil.copyImagetoLibrary(f);
                            localPictureLinks += s + ";";
                        }
                    }
                    newAuction.localPictureLinks = localPictureLinks;
                    //turbolister pictures 

                    if(Properties.Settings.Default.defaultAuctionOptions != null){
                        newAuction.auctionOptions = Properties.Settings.Default.defaultAuctionOptions;
                    }
                    newAuction.internaltype = 1;
                    newAuction.freeshipping = 0;
                    newAuction.auctionType = "";
                    newAuction.description = Properties.Settings.Default.defaultAuctionDescription;
                    newAuction.categoryID = -1;
                    newAuction.categoryID2 = -1;

                    newAuction.shipmethod = Properties.Settings.Default.defaultAuctionShipping;
                    if(Properties.Settings.Default.defaultAuctionFreeshippingi >0){
                        newAuction.freeshipping = Properties.Settings.Default.defaultAuctionFreeshippingi;
                    }
                    newAuction.postalCode = Properties.Settings.Default.defaultAuctionPostalcode;
                    newAuction.city = Properties.Settings.Default.defaultAuctionCity;
                    newAuction.amount = Properties.Settings.Default.defaultAuctionAmount;
                    newAuction.bidmin = Properties.Settings.Default.defaultAuctionBidmin;
                    newAuction.description = Properties.Settings.Default.defaultAuctionDescription;
                    newAuction.duration = Properties.Settings.Default.defaultAuctionDuration;
                    newAuction.auctionOptions = Properties.Settings.Default.defaultAuctionOptions;
                    newAuction.paymenttype = Properties.Settings.Default.defaultAuctionPayment;
                    newAuction.country = Properties.Settings.Default.defaultAuctionCountry;
                    if(Properties.Settings.Default.defaultAuctionProlongi>0){
                        newAuction.refreshamount = Properties.Settings.Default.defaultAuctionProlongi;
                    }
                    newAuction.shipmethod = Properties.Settings.Default.defaultAuctionShipping;

                    newAuction.OfflineCategoryKey = this.offlineCategoryKey;

                    // Every imported row gets a fresh GUID string. Importing the same source row
                    // twice therefore produces two different offline IDs.
                    newAuction.offlineID = Guid.NewGuid().ToString();
                    newAuction.auctionname = auctionname;
                    newAuction.subtitle = columnSubtitle;

                    if(columnAuctionDescription != null){
                        // The decode only runs when "%0a" appears after the first character; a
                        // description that starts with it is left encoded. Decoding turns "%0a"
                        // back into newlines, which are not converted to "<br/>" again, and it
                        // undoes the earlier "&" to "&amp;" escaping.
                        if(columnAuctionDescription.IndexOf("%0a")>0){
                            columnAuctionDescription = System.Web.HttpUtility.UrlDecode(columnAuctionDescription);
                            columnAuctionDescription = columnAuctionDescription.Replace("&amp;","&");
                        }
                    }
                    // Leaves the row without adding or counting it. rowNumber was already
                    // increased, so error numbering still follows the source row position.
                    if(auctionname.Length <1){
                        continue;
                    }

                    // An empty or null description keeps defaultAuctionDescription from the
                    // defaults block.
                    if(columnAuctionDescription != null && columnAuctionDescription.Length>0){
                        newAuction.description = columnAuctionDescription;
                    }
                    if(Properties.Settings.Default.defaultAuctionPostalcode != null){
                        newAuction.postalCode = Properties.Settings.Default.defaultAuctionPostalcode;
                    }    
                    // A mapped but empty zip cell is "" rather than null, so it still replaces the
                    // default postal code with "".
                    if(columnZip != null){
                        newAuction.postalCode = columnZip;
                    }    
                    if(Properties.Settings.Default.defaultAuctionCountry != null){
                        newAuction.country = Properties.Settings.Default.defaultAuctionCountry;
                    }    

                    // A value that parses as an integer is stored as the country id unchanged. Any
                    // other value is compared exactly, with case, against countrycode in each
                    // cached country row, and the last match wins. With no match, the default
                    // country stays.
                    if(columnCountry != null && columnCountry.Length>0){
                        int num =-1;
                        if(int.TryParse(columnCountry,out num)){
                            newAuction.country= columnCountry;
                        }else{
                            foreach(SettingsDataCache.countryRow cr in SettingsDao.getInstance().settingsDataCache.country.Rows){
                                if(cr.countrycode!=null && cr.countrycode.Equals(columnCountry)){
                                    newAuction.country = cr.countryid;
                                }
                            }
                        }
                    }

                    // Start bid uses 0, then the setting if it is at least 0, then the cell if
                    // double.TryParse accepts it under the current culture. A null or unparseable
                    // cell leaves the earlier value.
                    double bidmin = 0;
                    if(Properties.Settings.Default.defaultAuctionBidmin>=0){
                        bidmin = Properties.Settings.Default.defaultAuctionBidmin;
                    }
                    double parsedBidmin;
                    if(double.TryParse(columnStartBid,out parsedBidmin)){
                        bidmin = parsedBidmin;
                    }
                    newAuction.bidmin = bidmin;

                    double price = 0;
                    // TryParse sets price to 0 on failure, so an unmapped or unparseable price
                    // becomes 0 with no settings fallback.
                    double.TryParse(columnPrice,out price);
                    newAuction.price = price;


                    // Starts at 1, or at the setting when it is at least 0. When the column is
                    // mapped, TryParse writes amount even on failure, so a cell such as "ten" or
                    // "" gives 0.
                    long amount = 1;
                    if(Properties.Settings.Default.defaultAuctionAmount>=0){
                        amount = Properties.Settings.Default.defaultAuctionAmount;
                    }
                    if( columnQuantity != null){
                        long.TryParse(columnQuantity,out amount);
                    }
                    newAuction.amount = amount;
                    
                    
                    // Starts at 7, or at the setting when it is greater than 0. A mapped cell that
                    // does not parse as an integer sets duration to 0, because TryParse overwrites
                    // it on failure.
                    int duration = 7;
                    if( Properties.Settings.Default.defaultAuctionDuration>0){
                        duration = Properties.Settings.Default.defaultAuctionDuration;
                    }
                    if(columnDuration != null){
                        int.TryParse(columnDuration,out duration);        
                    }
                    newAuction.duration = duration;
               

                    newAuction.city = columnCity;
                    if(columnCity == null){
                        newAuction.city = Properties.Settings.Default.defaultAuctionCity;
                    }

                    // Sets free shipping when the cell is "1" or contains yes, true, buyer or
                    // käufer, ignoring case, unless it also contains zahlt or pays. For example,
                    // "Yes" gives 1 and "buyer pays" keeps the earlier value.
                    if(columnShippingCost != null){
                        if( columnShippingCost == "1"                           ||
                            columnShippingCost.ToLower().IndexOf("yes") >= 0    ||
                            columnShippingCost.ToLower().IndexOf("true") >= 0   ||
                            columnShippingCost.ToLower().IndexOf("buyer") >= 0  ||
                            columnShippingCost.ToLower().IndexOf("käufer") >= 0)
                        {
                            if(columnShippingCost.ToLower().IndexOf("zahlt") < 0   &&
                                columnShippingCost.ToLower().IndexOf("pays") < 0)
                            {
                                newAuction.freeshipping = 1;
                            }
                        }
                    }

                    SettingsDataCache settingsdatacache = SettingsDao.getInstance().settingsDataCache;
                    // The cell is split on commas, and each trimmed, upper-cased part is compared
                    // exactly with each upper-cased PaymentTypes name. Ids are appended with a
                    // trailing "," in table order, not cell order, and a repeated name adds its id
                    // again.
                    newAuction.paymenttype="";
                    if(columnPayment != null){
                        columnPayment = columnPayment.ToUpper();
                        string[] sets = columnPayment.Split(new char[]{','});
                        foreach(SettingsDataCache.PaymentTypesRow r in settingsdatacache.PaymentTypes.Rows){
                            foreach(string s in sets){
                                string n = s.Trim();
                                String q = r.name.ToUpper();
                                if(n.Equals(q)){
                                    newAuction.paymenttype = newAuction.paymenttype + r.id + ",";
                                }
                            }
                        }
                    }
                    // Falls back to the default payment only when no name matched. The default set
                    // earlier was cleared at the start of this block.
                    if(newAuction.paymenttype.Length <= 0 && Properties.Settings.Default.defaultAuctionPayment != null && Properties.Settings.Default.defaultAuctionPayment.Length>0){
                        newAuction.paymenttype = Properties.Settings.Default.defaultAuctionPayment;
                    }


                    /*
                    12.12.2012 18:33:04
                    21.11.2012 13:04:33
                    15.12.2012 17:39:03
                    11.01.2013
                    11:45:10
                    04.11.2012
                    09.12.2012 05.12.2012
                    01.01.2013 11.11.2012
                    11:45:10
                    08:58:20
                    11:45
                    21.11.2012
                    1899-12-30 08:58:20
                    1899-12-30 11:45:10
                    1899-12-30 20:30:33
                    1899-12-30 20:31:18
                    1898-04-02 16:21:27
                    */
                    
                    DateTime parsedDate;
                    // Formats are tried in this order, using the current culture and allowing
                    // white space. A date without a time gets the fixed time 20:30:33, and a time
                    // alone is put on 1899-12-30. A null or unmatched value becomes 1899-12-30
                    // 20:30:33.
                    if(DateTime.TryParseExact(columnDateFrom, "dd.MM.yyyy HH:mm:ss", null, System.Globalization.DateTimeStyles.AllowWhiteSpaces, out parsedDate)){
                        newAuction.auctionStart = parsedDate;    
                    }else if(DateTime.TryParseExact(columnDateFrom, "dd.MM.yyyy HH:mm", null, System.Globalization.DateTimeStyles.AllowWhiteSpaces, out parsedDate)){
                        newAuction.auctionStart = parsedDate;
                    }else if(DateTime.TryParseExact(columnDateFrom, "dd.MM.yyyy", null, System.Globalization.DateTimeStyles.AllowWhiteSpaces, out parsedDate)){
                        newAuction.auctionStart = new DateTime(parsedDate.Year,parsedDate.Month,parsedDate.Day,20,30,33);
                    }else if(DateTime.TryParseExact(columnDateFrom, "HH:mm", null, System.Globalization.DateTimeStyles.AllowWhiteSpaces, out parsedDate)){
                        newAuction.auctionStart = new DateTime(1899,12,30,parsedDate.Hour,parsedDate.Minute,parsedDate.Second);
                    }else if(DateTime.TryParseExact(columnDateFrom, "HH:mm:ss", null, System.Globalization.DateTimeStyles.AllowWhiteSpaces, out parsedDate)){
                        newAuction.auctionStart = new DateTime(1899,12,30,parsedDate.Hour,parsedDate.Minute,parsedDate.Second);
                    }else{
                        newAuction.auctionStart = new DateTime(1899,12,30,20,30,33);
                    }

                    int categoryId = -1;

                    // Category ids stay -1 unless the cell parses as an integer. TryParse
                    // overwrites categoryId, but the id is assigned only on success.
                    if(int.TryParse(columnCategoryID,out categoryId)){
                        newAuction.categoryID = categoryId;    
                    }
                    if(int.TryParse(columnCategoryID2,out categoryId)){
                        newAuction.categoryID2 = categoryId;    
                    }
                    
                    
                    // Starts from defaultItemCondition. A cell that parses as an integer is taken
                    // as the id. A cell equal to a condition name, ignoring case, then sets that
                    // row's id, so a name match overrides the number and the last matching row
                    // wins.
                    newAuction.itemCondition = Properties.Settings.Default.defaultItemCondition;
                    if(columnCondition != null){
                        columnCondition = columnCondition.ToUpper().Trim();

                        int conditionId = -1;
                        if(columnCondition != null && int.TryParse(columnCondition,out conditionId)){
                            newAuction.itemCondition = conditionId;
                        }

                        foreach(SettingsDataCache.itemConditionsRow r in settingsdatacache.itemConditions.Rows){
                            String idname = r.name.ToUpper();
                            if(columnCondition.Equals(idname)){
                                newAuction.itemCondition = r.id;
                            }
                        }
                    }


                    // The first auction type whose upper-case name contains the trimmed,
                    // upper-cased cell wins. Because IndexOf("") is 0, an empty mapped cell
                    // selects the first row of auctionTypes; with no match the type stays
                    // "default".
                    newAuction.auctionType = "default";
                    if(columnAuctiontype != null){
                        columnAuctiontype = columnAuctiontype.ToUpper().Trim();
                        foreach(SettingsDataCache.auctionTypesRow r in settingsdatacache.auctionTypes.Rows){
                            String idname = r.name.ToUpper();
                            if(idname.IndexOf(columnAuctiontype) >= 0){
                                newAuction.auctionType =r.id;
                                break;
                            }
                        }
                    }
                    int prolong;
                    // Uses defaultAuctionProlong when the cell is unmapped or not an integer. This
                    // is a different setting from defaultAuctionProlongi, which was applied in the
                    // defaults block.
                    if(columnProlongAuction != null && int.TryParse(columnProlongAuction, out prolong)){
                        newAuction.refreshamount = prolong;
                    }else{
                        newAuction.refreshamount = Properties.Settings.Default.defaultAuctionProlong;
                    }
                    // Shipping methods are matched the same way as payment types: comma-separated,
                    // trimmed, exact case-insensitive names, with ids appended in table order
                    // followed by ",".
                    newAuction.shipmethod = "";
                    if(columnShipping != null){
                        columnShipping = columnShipping.ToUpper();
                        string[] sets = columnShipping.Split(new char[]{','});
                        foreach(SettingsDataCache.ShipMethodsRow r in settingsdatacache.ShipMethods.Rows){
                            foreach(string s in sets){
                                string n = s.Trim();
                                String q = r.name.ToUpper();
                                if(n.Equals(q)){
                                    newAuction.shipmethod = newAuction.shipmethod + r.id + ",";
                                }
                            }
                        }
                    }

                    if(newAuction.shipmethod.Length <=0 && Properties.Settings.Default.defaultAuctionShipping != null && Properties.Settings.Default.defaultAuctionShipping.Length>0){
                        newAuction.shipmethod = Properties.Settings.Default.defaultAuctionShipping;
                    }

                    // Guarantee is set when the cell is "1" or contains any of the listed words,
                    // ignoring case; for example "Ja" gives 1. A mapped but empty cell gives 0,
                    // and only an unmapped column falls back to the setting, where only 1 turns it
                    // on.
                    newAuction.guarantee = 0;
                    if(columnWarranty != null){
                        if( columnWarranty == "1"                       ||
                            columnWarranty.ToLower().IndexOf("yes") >= 0|| 
                            columnWarranty.ToLower().IndexOf("true") >= 0|| 
                            columnWarranty.ToLower().IndexOf("ja") >= 0 || 
                            columnWarranty.ToLower().IndexOf("vi") >= 0 || 
                            columnWarranty.ToLower().IndexOf("si") >= 0 || 
                            columnWarranty.ToLower().IndexOf("garantie") >= 0|| 
                            columnWarranty.ToLower().IndexOf("warranty") >= 0)
                        {
                            newAuction.guarantee = 1;
                        }
                    }else{
                        int defaultWarranty = Properties.Settings.Default.defaultAuctionWarranty ;
                        if(defaultWarranty == 1){
                            newAuction.guarantee = 1;        
                        }
                    }

                    // Highlights are matched like payment and shipping against auctionOptions
                    // names. This replaces both default assignments made earlier, and the setting
                    // comes back only through the fallback below.
                    newAuction.auctionOptions = "";
                    if(columnHighlights != null){
                        columnHighlights = columnHighlights.ToUpper();
                        string[] sets = columnHighlights.Split(new char[]{','});
                        foreach(SettingsDataCache.auctionOptionsRow r in settingsdatacache.auctionOptions.Rows){
                            foreach(string s in sets){
                                string n = s.Trim();
                                String q = r.name.ToUpper();
                                if(n.Equals(q)){
                                    newAuction.auctionOptions = newAuction.auctionOptions + r.id + ",";
                                }
                            }
                        }
                    }


                    if(newAuction.auctionOptions.Length <= 0 && Properties.Settings.Default.defaultAuctionOptions != null && Properties.Settings.Default.defaultAuctionOptions.Length>0){
                        newAuction.auctionOptions = Properties.Settings.Default.defaultAuctionOptions;
                    }
                    
                    // AcceptChanges runs on the whole Auctions table, so every pending change in
                    // it, not only this row, is marked unchanged after each import.
                    SettingsDao.getInstance().onlineSettings.Auctions.AddAuctionsRow(newAuction);
                    SettingsDao.getInstance().onlineSettings.Auctions.AcceptChanges();

                    importCount ++;
                } catch(Exception e) {
                    errors += "row:" + rowNumber + "\n";
                    errors += e.Message + "\n";
                }
            }
            // Published before moving on, so the next page can read importErrors and importCount.
            importErrors = errors;
            base.OnNext();
        }

        /// <summary>
        /// Rebuilds the summary each time the page is shown, using the line count and file name
        /// from Step2.
        /// </summary>
        private void ImportStepImport_ShowStep(object sender, TSWizards.ShowStepEventArgs e) {

            ImportStep2 step2 = Wizard.GetStep("Step2") as ImportStep2;
            ImportStep3 step3 = Wizard.GetStep("Step3") as ImportStep3;
            ImportStep4 step4 = Wizard.GetStep("Step4") as ImportStep4;
            ImportStep5 step5 = Wizard.GetStep("Step5") as ImportStep5;

            itemsPrepared.Items.Clear();

            itemsPrepared.Items.Add( "Zu importierende Auktionen: " + step2.linecount);

            string filename = step2.filename;
            // Keeps only the part after the last backslash; for example, "C:\data\items.csv"
            // becomes "items.csv". A name with no backslash, or only one at position 0, is shown
            // unchanged.
            int index = filename.LastIndexOf("\\");
            if(index > 0){
                filename = filename.Substring(index+1);
            }
            itemsPrepared.Items.Add( "Quelldatei: " + filename);
        }

        /// <summary>
        /// Keeps the text before the first "|" and splits it on "*". It adds each non-empty piece
        /// to the given set and returns that same set; for example, "a.jpg*b.jpg|x" adds "a.jpg"
        /// and "b.jpg", and "|x" adds nothing.
        /// </summary>
        private SetOf<string> findTurboListerPictures(string source, SetOf<string> list){

            string[] split = source.Split(new char[]{ '|'});
            string pictures = split[0];

            string[] picArry = pictures.Split(new char[]{ '*'});
            foreach(string s in picArry){
                if(s.Length > 0){
                    list.Add(s);
                }
            }
            
            return list;
        }
    }
}
