/*
 * Fills the application's shared datasets from the auctions web service. refreshOnlineSettings
 * fetches one named lookup list and hands it to a reader; categories go to CategoryDao, and every
 * other list to a reader here that clears its table in the settings cache and refills it.
 * refreshOnlineAuctions merges active site auction ids with ids already cached and downloads those
 * auctions and their orders in chunks, reporting progress to the UI. It then passes the assembled
 * arrays to the auctions DAO. Each service result is a header row of column names followed by data
 * rows, and the readers depend on that shape.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using galdelio.dao;

namespace galdelio.dao
{
    class SettingsDaoMlImpl : SettingsDao
    {
        /**
         * @see SettingsDao
         * @access public
         */
        public override int refreshOnlineSettings(string what)
        {
            // A new service proxy is created on each call; every request passes the stored web
            // username, password and the m setting.
            com.talvanex.www.auctionsService auctionService = new com.talvanex.www.auctionsService();
            // Each key is tested separately with case-sensitive Equals. The keys differ, so one
            // call fetches at most one list; an unknown key fetches nothing but still returns 0,
            // and a null key throws.
            if (what.Equals("categories"))
            {
                object[] resultGetCategories =
                    auctionService.getCategories(Properties.Settings.Default.webUsername, Properties.Settings.Default.webPassword, Properties.Settings.Default.m );
                // Only the categories branch checks for an empty result and reports ERROR_ACCOUNT;
                // the other branches pass the array straight to their reader.
                if (resultGetCategories.Length <= 0)
                    return ERROR_ACCOUNT;
                CategoryDao.getInstance().readCategoriesFromArray(resultGetCategories);
            }
            if (what.Equals("paymentTypes"))
            {
                object[] resultPaymentTypes =
                    auctionService.getPaymentTypes(Properties.Settings.Default.webUsername, Properties.Settings.Default.webPassword, Properties.Settings.Default.m);
 
                readPaymenttypesFromArray(resultPaymentTypes);
            }
            if (what.Equals("countrys"))
            {
                object[] resultCountrys =
                    auctionService.getCountries(Properties.Settings.Default.webUsername, Properties.Settings.Default.webPassword, Properties.Settings.Default.m);

                readCountrysFromArray(resultCountrys);
            }

            if (what.Equals("itemConditions"))
            {
                object[] resultItemConditions =
                    auctionService.getItemConditions(Properties.Settings.Default.webUsername, Properties.Settings.Default.webPassword, Properties.Settings.Default.m);

                readItemConditionsFromArray(resultItemConditions);
            }

            if (what.Equals("auctionOptions"))
            {
                object[] resultAuctionOptions =
                    auctionService.getAuctionOptions(Properties.Settings.Default.webUsername, Properties.Settings.Default.webPassword, Properties.Settings.Default.m);
                readAuctionOptionsFromArray(resultAuctionOptions);
            }

            if (what.Equals("auctionTypes"))
            {
                object[] resultAuctionTypes =
                    auctionService.getAuctionTypes(Properties.Settings.Default.webUsername, Properties.Settings.Default.webPassword, Properties.Settings.Default.m);
                readAuctionTypesFromArray(resultAuctionTypes);
            }

            if (what.Equals("shipMethods"))
            {
                object[] resultShipMethods =
                    auctionService.getShipMethods(Properties.Settings.Default.webUsername, Properties.Settings.Default.webPassword, Properties.Settings.Default.m);
                readShipMethodsFromArray(resultShipMethods);
            }

            if (what.Equals("fees"))
            {
                object[] resultFees =
                    auctionService.getFees(Properties.Settings.Default.webUsername, Properties.Settings.Default.webPassword, Properties.Settings.Default.m);
                readFeesFromArray(resultFees);
            }

            // Accepting changes on both datasets marks the freshly loaded rows as unchanged, so
            // change tracking afterwards sees only edits made after this refresh.
            onlineSettings.AcceptChanges();
            settingsDataCache.AcceptChanges();
            return 0;
        }

        /**
         * @see SettingsDao
         * @access public
         */
        public override int refreshOnlineAuctions(DelegateUpdateStatus updateStatus, GaldeLio parent)
        {
            // The two slots hold the percentage and the status text passed to updateStatus on each
            // progress report.
            object[] updateStatusArgs = new object[2];

            com.talvanex.www.auctionsService auctionService = new com.talvanex.www.auctionsService();

            // Element 0 of the result is a header, so an array holding only a header passes the
            // check below but contributes no ids.
            object[] resultGetActiveAuctionIds = auctionService.getAuctionIds(
                Properties.Settings.Default.webUsername, Properties.Settings.Default.webPassword, "german", "0");

            if (resultGetActiveAuctionIds.Length <= 0)
            {
                return ERROR_ACCOUNT;
            }

            // The Hashtable keys act as a set, so each auction id is requested only once.
            Hashtable fullAuctionIds = new Hashtable(); //key, no value


            // Starts at 1 to skip the header; each data row holds the id as an int in its first
            // column.
            for (int i = 1; i < resultGetActiveAuctionIds.Length; i++)
            {
                object[] auction = (object[])resultGetActiveAuctionIds[i];
                int auctionId = (int)auction[0];
                fullAuctionIds.Add(auctionId, null);
            }

            //Load already around auction Ids

            OnlineSettings settings = SettingsDao.getInstance().onlineSettings;

            System.Data.DataRowCollection auctionRows = settings.Auctions.Rows;
            for (int i = 0; i < auctionRows.Count; i++)
            {
                OnlineSettings.AuctionsRow auctionRow = (OnlineSettings.AuctionsRow)auctionRows[i];
                try
                {
                    // Cached rows whose auctionid is not an integer, such as an empty id, throw
                    // here and are skipped. The same catch absorbs the ArgumentException that
                    // Hashtable.Add raises for an id already taken from the service, so such
                    // duplicates are skipped too.
                    int auctionId = int.Parse(auctionRow.auctionid);
                    if (auctionRow.auctionid.Length > 0)
                    {
                        fullAuctionIds.Add(auctionId,null);
                    }
                }
                catch (Exception)
                {
                    //no integer bad for finished/draft cache entries... nothing to worry about
                }           
            }

            // Copying the keys into a list gives the chunk loop a fixed index order; Hashtable key
            // order is not defined.
            List<int> auctionIdsList = new List<int>();
            foreach( int key in fullAuctionIds.Keys){
                auctionIdsList.Add(key);
            }

            //calculate length byte array
            // One slot per auction, plus slot 0 for the header.
            object[] fullObjectArray = new object[auctionIdsList.Count+1];

            // Orders go into a growable list because they are appended without fixed slots.
            List<Object> fullOrdersArray = new List<Object>();

            //put all retrieved object arrays into one big object array (without headers!!)
            StringBuilder queriedAuctionIds = new StringBuilder(1000);
            // Ids are requested in groups of 100; with 250 ids the requests fire at i = 99, 199
            // and 249.
            int chunkSize=100; //1000 would lead to errors... could up it somehow, but it seems to be quickest this way...
            for (int i = 0; i < auctionIdsList.Count; i++)
            {
                queriedAuctionIds.Append(auctionIdsList[i]);

                //trigger perform query on every xx element or last element of auction Ids
                if ((i % chunkSize == chunkSize - 1) || (i + 1 >= auctionIdsList.Count))
                {
                    // Both requests send the same id list, one for auction data and one for
                    // orders.
                    object[] chunkResult = auctionService.getAuctionByIds(Properties.Settings.Default.webUsername, 
                        Properties.Settings.Default.webPassword, "german", "0", queriedAuctionIds.ToString());
             
                    object[] chunkOrderResult = auctionService.getAuctionOrdersByIds(Properties.Settings.Default.webUsername, 
                        Properties.Settings.Default.webPassword, "german", queriedAuctionIds.ToString());
                    
                    // Only the first request has i at most 99, so the header row of each result is
                    // copied exactly once.
                    if (i <= chunkSize - 1) //first time, so we have to copy the headers too!
                    {
                        fullObjectArray[0] = chunkResult[0];
                        fullOrdersArray.Add(chunkOrderResult[0]);
                    }
                      
                    // Order rows are appended after the single header in the order they arrive,
                    // skipping each chunk's header.
                    for (int j = 1; j < chunkOrderResult.Length; j++)
                    {
                        fullOrdersArray.Add(chunkOrderResult[j]);
                    }

                    for (int j = 1; j < chunkResult.Length; j++)
                    {
                        // Places a chunk's rows in the slots ending at i + 1: for the chunk ending
                        // at i = 199 with 100 rows, j = 1 goes to slot 101 and j = 100 to slot
                        // 200. Slots line up with ids only when the service returns one row per
                        // id; fewer rows fill the end of the chunk's range and leave its earlier
                        // slots null.
                        fullObjectArray[i + 1 + j-(chunkResult.Length-1)] = chunkResult[j];
                    }
                    
                    // After each request the list restarts with "-1", so later requests send
                    // "-1,id,id,..." while the first sends "id,id,...". The comma after "-1" is
                    // appended at the end of this iteration.
                    queriedAuctionIds = new StringBuilder(1000);
                    queriedAuctionIds.Append("-1");
                    // Download progress covers 0 to 49 percent by integer division; with 250 ids
                    // the updates are 19, 39 and 49. Control.Invoke runs updateStatus on the
                    // parent's UI thread and waits for it to return.
                    updateStatusArgs[0] = i * 50 / auctionIdsList.Count;
                    updateStatusArgs[1] = strresources.loadingdatafromsiteauctions;
                    parent.Invoke(updateStatus, updateStatusArgs);
                }
                queriedAuctionIds.Append(",");
                
            }
            updateStatusArgs[0] = 50;
            updateStatusArgs[1] = "Parsing Retrieved Auctions";
            parent.Invoke(updateStatus, updateStatusArgs);
            // A length of 1 means no ids were collected, so only the header slot exists and
            // nothing is parsed. Otherwise the global AuctionsDao instance must be an
            // AuctionsDaoMlImpl for the cast to succeed.
            if (fullObjectArray.Length > 1)
                ((AuctionsDaoMlImpl)AuctionsDao.getInstance()).readAuctionsFromArray(fullObjectArray,fullOrdersArray);
              
            // Accepts changes on the online settings dataset after the auctions reader has run.
            onlineSettings.AcceptChanges();
            return 0;
        }

        /**
         * Read the payment type records returned by the web service into the settings cache
         * 
         * @param object[] objectsarr header row followed by the data rows
         * @return settings cache after the payment type records have been set
         * @access public
         */
        //{"id", "name" } 
        // like the values from getPaymentTypes in auctionService (the format should be changed obviously at some point... table id, table with entries id
        public SettingsDataCache readPaymenttypesFromArray(object[] objectsarr)
        {
            // Each reader writes into a table of the singleton's settings cache and returns that
            // same cache instance. CreateStepCreate maps checked payment names to ids through the
            // table filled here.
            SettingsDataCache settings = SettingsDao.getInstance().settingsDataCache;
            // Clearing first makes each call a full replacement of the table rather than a merge.
            settings.PaymentTypes.Clear();
        
            //first name gives, what to expect :)
            object[] headers = (object[])objectsarr[0];
            // Row 0 holds the column names, and this flag skips it so only data rows are copied.
            // Each value goes into the column named by the header at the same position. The array
            // must not be empty, every element must be an object array, header names must exist as
            // columns, and each data row must be at least as long as the header, or the copy
            // throws.
            bool firstResult = true;                                         
            foreach (object[] paymentTypeObj in objectsarr)
            {
                if (firstResult == true)
                {
                    firstResult = false;
                } else
                {
                    SettingsDataCache.PaymentTypesRow newRow = settings.PaymentTypes.NewPaymentTypesRow();

                    //for each
                    for (int j=0;j<headers.Length;j++)
                    {
                        newRow[(string)headers[j]] = paymentTypeObj[j];
                    }
                    settings.PaymentTypes.AddPaymentTypesRow(newRow);
                }
            }
            return settings;
        }

       
        /**
         * Read the country records returned by the web service into the settings cache
         * 
         * @param object[] objectsarr header row followed by the data rows
         * @return settings cache after the country records have been set
         * @access public
         */
        public SettingsDataCache readCountrysFromArray(object[] objectsarr)
        {
            SettingsDataCache settings = SettingsDao.getInstance().settingsDataCache;
            // Uses the same header-driven copy as the payment types reader, into the country
            // table.
            settings.country.Clear();

            //first name gives, what to expect :)
            object[] headers = (object[])objectsarr[0];
            bool firstResult = true;
            foreach (object[] row in objectsarr)
            {
                if (firstResult == true)
                {
                    firstResult = false;
                }
                else
                {
                    SettingsDataCache.countryRow newRow = settings.country.NewcountryRow();

                    //for each
                    for (int j = 0; j < headers.Length; j++)
                    {
                        newRow[(string)headers[j]] = row[j];
                    }
                    settings.country.AddcountryRow(newRow);
                }
            }
            return settings;
        }

        /**
         * Read the item condition records returned by the web service into the settings cache
         * 
         * @param object[] objectsarr header row followed by the data rows
         * @return settings cache after the item condition records have been set
         * @access public
         */
        public SettingsDataCache readItemConditionsFromArray(object[] objectsarr)
        {
            SettingsDataCache settings = SettingsDao.getInstance().settingsDataCache;
            // Uses the same header-driven copy, into the itemConditions table.
            settings.itemConditions.Clear();

            //first name gives, what to expect :)
            object[] headers = (object[])objectsarr[0];
            bool firstResult = true;
            foreach (object[] row in objectsarr)
            {
                if (firstResult == true)
                {
                    firstResult = false;
                }
                else
                {
                    SettingsDataCache.itemConditionsRow newRow = settings.itemConditions.NewitemConditionsRow();

                    //for each
                    for (int j = 0; j < headers.Length; j++)
                    {
                        newRow[(string)headers[j]] = row[j];
                    }
                    settings.itemConditions.AdditemConditionsRow(newRow);
                }
            }
            return settings;
        }

        public SettingsDataCache readAuctionOptionsFromArray(object[] objectsarr)
        {
            SettingsDataCache settings = SettingsDao.getInstance().settingsDataCache;
            // Refills the auctionOptions table that CreateStepCreate uses to turn checked option
            // names into ids.
            settings.auctionOptions.Clear();

            //first name gives, what to expect :)
            object[] headers = (object[])objectsarr[0];
            bool firstResult = true;
            foreach (object[] row in objectsarr)
            {
                if (firstResult == true)
                {
                    firstResult = false;
                }
                else
                {
                    SettingsDataCache.auctionOptionsRow newRow = settings.auctionOptions.NewauctionOptionsRow();

                    //for each
                    for (int j = 0; j < headers.Length; j++)
                    {
                        newRow[(string)headers[j]] = row[j];
                    }
                    settings.auctionOptions.AddauctionOptionsRow(newRow);
                }
            }
            return settings;
        }

        public SettingsDataCache readAuctionTypesFromArray(object[] objectsarr)
        {
            SettingsDataCache settings = SettingsDao.getInstance().settingsDataCache;
            // Uses the same header-driven copy, into the auctionTypes table.
            settings.auctionTypes.Clear();

            //first name gives, what to expect :)
            object[] headers = (object[])objectsarr[0];
            bool firstResult = true;
            foreach (object[] row in objectsarr)
            {
                if (firstResult == true)
                {
                    firstResult = false;
                }
                else
                {
                    SettingsDataCache.auctionTypesRow newRow = settings.auctionTypes.NewauctionTypesRow();

                    //for each
                    for (int j = 0; j < headers.Length; j++)
                    {
                        newRow[(string)headers[j]] = row[j];
                    }
                    settings.auctionTypes.AddauctionTypesRow(newRow);
                }
            }
            return settings;
        }

        public SettingsDataCache readShipMethodsFromArray(object[] objectsarr)
        {
            SettingsDataCache settings = SettingsDao.getInstance().settingsDataCache;
            // Uses the same header-driven copy, into the ShipMethods table.
            settings.ShipMethods.Clear();

            //first name gives, what to expect :)
            object[] headers = (object[])objectsarr[0];
            bool firstResult = true;
            foreach (object[] row in objectsarr)
            {
                if (firstResult == true)
                {
                    firstResult = false;
                }
                else
                {
                    SettingsDataCache.ShipMethodsRow newRow = settings.ShipMethods.NewShipMethodsRow();

                    //for each
                    for (int j = 0; j < headers.Length; j++)
                    {
                        newRow[(string)headers[j]] = row[j];
                    }
                    settings.ShipMethods.AddShipMethodsRow(newRow);
                }
            }
            return settings;
        }

        public SettingsDataCache readFeesFromArray(object[] objectsarr)
        {
            SettingsDataCache settings = SettingsDao.getInstance().settingsDataCache;
            // Refills the Fees table from which AuctionsTools.calculateCosts looks up each fee by
            // its name.
            settings.Fees.Clear();

            //first name gives, what to expect :)
            object[] headers = (object[])objectsarr[0];
            bool firstResult = true;
            foreach (object[] row in objectsarr)
            {
                if (firstResult == true)
                {
                    firstResult = false;
                }
                else
                {
                    SettingsDataCache.FeesRow newRow = settings.Fees.NewFeesRow();

                    // Unlike the other readers, fees ignore the header names and use fixed
                    // positions: name, value text, then title.
                    newRow.name = (string)row[0];
                    double parsedResult = 0;
                    // The value is parsed with the invariant culture, so "1.50" gives 1.5 in any
                    // locale. Text that fails to parse, such as "1,50" (Float allows no thousands
                    // separator) or a null string, leaves 0. The raw text is still kept in
                    // strvalue.
                    double.TryParse((string)row[1], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out parsedResult);
                    newRow.value =  parsedResult;
                    newRow.strvalue = (string)row[1];
                    newRow.title = (string)row[2];

                    settings.Fees.AddFeesRow(newRow);
                }
            }
            return settings;
        }
    }
}
