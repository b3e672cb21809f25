/*
 * Computes the listing fees for one auction row. It checks which optional features the row uses,
 * looks each fee up by name in the Fees table of the shared settings cache, and sums them.
 * Alongside the total it builds a text breakdown with one "title: amount" line per applied fee,
 * formatted as currency. Both results are written back onto the row, and the breakdown is also
 * returned.
 */
using System;
using System.Collections;


namespace galdelio
{
    class AuctionsTools
    {
        public static string formatCurrency(double price)
        {
            // The "c" format uses the currency symbol and decimal places of the current thread
            // culture.
            return string.Format("{0:c}", price); //ZERO (0)
        }

        public static string calculateCosts(OnlineSettings.AuctionsRow auctionRow)
        {
            string costdescription = "";

            double cost =0;
            SettingsDataCache dataSet = galdelio.dao.SettingsDao.getInstance().settingsDataCache;
            SettingsDataCache.FeesDataTable feesTable = dataSet.Fees;

            // Options are matched as exact, case-sensitive strings from the comma-separated list;
            // an empty trailing entry left by a final comma matches nothing.
            string[] auctionOptions = auctionRow.auctionOptions.Split(new char[]{','});
            ArrayList auctionOptionsList = new ArrayList(auctionOptions); 

            if (auctionOptionsList.Contains("bold"))
            { 
                // Each applied option requires a Fees row with the looked-up name, which need not
                // equal the option text: "bold" is charged through the "boldtitle" fee and
                // "highlighted" through "bgcolor".
                cost+=feesTable.FindByname("boldtitle").value; 
                costdescription += feesTable.FindByname("boldtitle").title + ": " + formatCurrency(feesTable.FindByname("boldtitle").value)+"\n"; 
            }
            if (auctionOptionsList.Contains("gallery"))
            { 
                cost+=feesTable.FindByname("gallery").value; 
                costdescription += feesTable.FindByname("gallery").title + ": " + formatCurrency(feesTable.FindByname("gallery").value) + "\n"; 
            }
            if (auctionOptionsList.Contains("highlighted"))
            { 
                cost+=feesTable.FindByname("bgcolor").value; 
                costdescription += feesTable.FindByname("bgcolor").title + ": " + formatCurrency(feesTable.FindByname("bgcolor").value) + "\n"; 
            }
            if (auctionOptionsList.Contains("feature_in_Categories")) 
            { 
                cost+=feesTable.FindByname("featuredcat").value; 
                costdescription += feesTable.FindByname("featuredcat").title + ": " + formatCurrency(feesTable.FindByname("featuredcat").value) + "\n"; 
            }
            if (auctionOptionsList.Contains("frameauction")) 
            { 
                cost+=feesTable.FindByname("frameauction").value; 
                costdescription += feesTable.FindByname("frameauction").title + ": " + formatCurrency(feesTable.FindByname("frameauction").value) + "\n"; 
            }
            if (auctionRow.categoryID2 > 0) 
            {
                // The second-category charge is its own fee plus everything accumulated so far, so
                // cost doubles and then adds the fee. With bold 1.00 and gallery 0.50 (cost 1.50)
                // and a 0.20 fee, the line shows 1.70 and cost becomes 3.20. Fees added after this
                // block are not part of that doubling.
                double secondCategoryCost=feesTable.FindByname("secondcategory").value+cost;
                cost+=secondCategoryCost;
                costdescription += feesTable.FindByname("secondcategory").title + ": " + formatCurrency(secondCategoryCost) + "\n"; 
            }
            if (auctionOptionsList.Contains("top"))
            { 
                cost+=feesTable.FindByname("topauction").value; 
                costdescription += feesTable.FindByname("topauction").title + ": " + formatCurrency(feesTable.FindByname("topauction").value) + "\n"; 
            }
            if (auctionOptionsList.Contains("feature_on_homepage")) 
            { 
                cost+=feesTable.FindByname("featured").value; 
                costdescription += feesTable.FindByname("featured").title + ": " + formatCurrency(feesTable.FindByname("featured").value) + "\n"; 
            }
            if (auctionOptionsList.Contains("private")) 
            { 
                cost+=feesTable.FindByname("private").value; 
                costdescription += feesTable.FindByname("private").title + ": " + formatCurrency(feesTable.FindByname("private").value) + "\n"; 
            }

            double reservedprice=0;
            // If reading the reserved price throws, for example for an unset column in the typed
            // row, it stays 0 and no reserve fee is charged.
            try
            {
                reservedprice = auctionRow.reservedprice;
            }
            catch (Exception) {}
            if (reservedprice > 0)
            {
                cost+=feesTable.FindByname("rates_reservedprice").value; 
                costdescription += feesTable.FindByname("rates_reservedprice").title + ": " + formatCurrency(feesTable.FindByname("rates_reservedprice").value) + "\n"; 
            }
            // The subtitle fee applies only to a non-null, non-empty subtitle; whitespace counts
            // as content.
            if (auctionRow.subtitle != null && auctionRow.subtitle.Length > 0)
            {
                cost += feesTable.FindByname("hassubtitle").value;
                costdescription += feesTable.FindByname("hassubtitle").title + ": " + formatCurrency(feesTable.FindByname("hassubtitle").value) + "\n";
            }
            // cost and costDescription are overwritten rather than added to, so recalculating the
            // same unchanged row gives the same values.
            auctionRow.cost = cost;
            auctionRow.costDescription = costdescription;
            return costdescription;
        }
    }
}
