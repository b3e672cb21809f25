using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;

namespace galdelio.dao
{
    /// <summary>
    /// Auctions access backed by the site's auctions web service: takes the auctions and orders
    /// that it returns into the Auctions table of the online settings.
    /// </summary>
    class AuctionsDaoMlImpl : AuctionsDao
    {
        /**
         * Reads the auctions and their orders returned by the web service into the Auctions table
         *
         * @param object[] auctions header row of column names, then one row per auction
         * @param List<object> orders header row of column names, then one row per order
         * @access public
         */
        public void readAuctionsFromArray(object[] auctions, List<object> orders)
        {
            OnlineSettings.AuctionsDataTable table = SettingsDao.getInstance().onlineSettings.Auctions;
            object[] headers = (object[])auctions[0];
            int auctionIdIndex = Array.IndexOf(headers, "auctionid");
            Dictionary<string, OnlineSettings.AuctionsRow> byAuctionId = rowsByAuctionId(table);
            for (int i = 1; i < auctions.Length; i++)
            {
                object[] values = (object[])auctions[i];
                if (values == null)
                {
                    continue;
                }
                OnlineSettings.AuctionsRow row;
                bool isNew = !byAuctionId.TryGetValue(Convert.ToString(values[auctionIdIndex], CultureInfo.InvariantCulture), out row);
                if (isNew)
                {
                    row = table.NewAuctionsRow();
                    row.offlineID = Guid.NewGuid().ToString();
                }
                copyFields(row, headers, values);
                // An online auction is running (0) until its duration has passed (expired).
                row.internaltype = (int)internalAuctionTypes.onlineAuction;
                if (!row.IsauctionStartNull() && !row.IsdurationNull() && row.auctionStart.AddDays(row.duration) < DateTime.Now)
                {
                    row.internaltype = INTERNALTYPE_EXPIRED;
                }
                if (isNew)
                {
                    table.AddAuctionsRow(row);
                    byAuctionId[row.auctionid] = row;
                }
            }

            if (orders == null || orders.Count <= 0)
            {
                return;
            }
            object[] orderHeaders = (object[])orders[0];
            int orderAuctionIdIndex = Array.IndexOf(orderHeaders, "auctionid");
            for (int i = 1; i < orders.Count; i++)
            {
                object[] values = (object[])orders[i];
                OnlineSettings.AuctionsRow row;
                if (!byAuctionId.TryGetValue(Convert.ToString(values[orderAuctionIdIndex], CultureInfo.InvariantCulture), out row))
                {
                    continue;
                }
                copyFields(row, orderHeaders, values);
                row.internaltype = INTERNALTYPE_SOLD;
            }
        }

        /// <summary>internaltype of sold auctions (the folder "sold").</summary>
        public const int INTERNALTYPE_SOLD = 7;

        /// <summary>internaltype of expired auctions (the folder "expired").</summary>
        public const int INTERNALTYPE_EXPIRED = 6;

        /// <summary>The rows that have an auction id, by that id; the first row wins for an id held twice.</summary>
        private static Dictionary<string, OnlineSettings.AuctionsRow> rowsByAuctionId(OnlineSettings.AuctionsDataTable table)
        {
            Dictionary<string, OnlineSettings.AuctionsRow> rows = new Dictionary<string, OnlineSettings.AuctionsRow>();
            foreach (OnlineSettings.AuctionsRow row in table.Rows)
            {
                if (row.RowState != DataRowState.Deleted && !row.IsauctionidNull() && !rows.ContainsKey(row.auctionid))
                {
                    rows.Add(row.auctionid, row);
                }
            }
            return rows;
        }

        /// <summary>
        /// Copies each value into the column named by its header; names that are no column of the
        /// table are left out, and an empty value gives the column its default.
        /// </summary>
        private static void copyFields(DataRow row, object[] headers, object[] values)
        {
            for (int j = 0; j < headers.Length && j < values.Length; j++)
            {
                DataColumn column = row.Table.Columns[(string)headers[j]];
                if (column == null || column.ColumnName == "offlineID")
                {
                    continue;
                }
                object value = values[j];
                if (value == null || (value is string && ((string)value).Length == 0 && column.DataType != typeof(string)))
                {
                    row[column] = column.DefaultValue;
                }
                else
                {
                    row[column] = Convert.ChangeType(value, column.DataType, CultureInfo.InvariantCulture);
                }
            }
        }
    }
}
