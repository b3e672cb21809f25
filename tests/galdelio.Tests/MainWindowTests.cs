using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using galdelio.dao;
using Xunit;

namespace galdelio.Tests
{
    /// <summary>
    /// The main window's jobs through the program's own classes as GaldeLio joins them, against
    /// the stand-in server.
    /// </summary>
    [Collection("server")]
    public class MainWindowTests : IDisposable
    {
        private readonly GaldeLio window;

        public MainWindowTests()
        {
            Properties.Settings.Default.webUsername = "demo";
            Properties.Settings.Default.webPassword = "demo";
            Properties.Settings.Default.lastSettingsUpdate = DateTime.Now;
            Properties.Settings.Default.lastAuctionsUpdate = DateTime.Now;
            window = new GaldeLio();
            SettingsDao.getInstance().onlineSettings.Clear();
            SettingsDao.getInstance().refreshOnlineSettings("categories");
        }

        public void Dispose()
        {
            window.Dispose();
        }

        private object Call(string method, params object[] arguments)
        {
            return typeof(GaldeLio).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).Invoke(window, arguments);
        }

        private T Field<T>(string name)
        {
            return (T)typeof(GaldeLio).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(window);
        }

        private static OnlineSettings.AuctionsRow GoodAuction()
        {
            OnlineSettings.AuctionsDataTable auctions = SettingsDao.getInstance().onlineSettings.Auctions;
            OnlineSettings.AuctionsRow row = auctions.NewAuctionsRow();
            row.offlineID = Guid.NewGuid().ToString();
            row.internaltype = 1;
            row.auctionname = "Red bicycle";
            row.auctionType = "default";
            row.auctionOptions = "bold,";
            row.amount = 1;
            row.bidmin = 10;
            row.duration = 7;
            row.categoryID = 130;
            row.categoryID2 = -1;
            row.auctionStart = new DateTime(1899, 12, 30, 10, 0, 0);
            row.city = "Hamburg";
            row.country = "1";
            row.postalCode = "20095";
            row.description = "A red bicycle";
            row.paymenttype = "1,4,";
            row.shipmethod = "1";
            row.itemCondition = 3;
            auctions.AddAuctionsRow(row);
            return row;
        }

        [Fact]
        public void StartShowsTheFolderTreeAndTheGrid()
        {
            window.Show();
            TreeView tree = Field<TreeView>("treeView");
            Assert.Equal(new[] { "all", "user" }, new[] { tree.Nodes[0].Name, tree.Nodes[1].Name });
            List<string> folders = new List<string>();
            foreach (TreeNode node in tree.Nodes[0].Nodes) folders.Add(node.Name);
            Assert.Equal(new[] { "myauctions", "templates", "new", "sold", "expired", "published" }, folders);
            Assert.Same(SettingsDao.getInstance().auctionView, Field<DataGridView>("dataGrid").DataSource);
        }

        [Fact]
        public void RefreshConfigurationFillsTheCacheAndAWrongPasswordIsAnAccountError()
        {
            SettingsDataCache cache = SettingsDao.getInstance().settingsDataCache;
            foreach (string list in new[] { "paymentTypes", "countrys", "itemConditions", "auctionOptions", "auctionTypes", "shipMethods", "fees" })
                Assert.Equal(0, SettingsDao.getInstance().refreshOnlineSettings(list));
            Assert.Equal("N/A", cache.Category[0].idnamecombined);
            Assert.Equal("110:Books", cache.Category[2].idnamecombined);
            Assert.Equal(4, cache.PaymentTypes.Count);
            Assert.Equal(0.5, cache.Fees.FindByname("boldtitle").value);
            Assert.Equal("DE", cache.country[0].countrycode);

            Properties.Settings.Default.webPassword = "wrong";
            Assert.Equal(SettingsDao.ERROR_ACCOUNT, SettingsDao.getInstance().refreshOnlineSettings("categories"));
        }

        [Fact]
        public void CheckAuctionAcceptsAGoodAuctionAndListsEachFault()
        {
            OnlineSettings.AuctionsRow row = GoodAuction();
            object[] arguments = { row, null };
            Assert.True((bool)Call("checkAuction", arguments));

            row.auctionname = "";
            row.amount = 0;
            row.bidmin = 0.5;
            row.categoryID = -1;
            row.paymenttype = "";
            row.shipmethod = "none";
            row.auctionOptions = "gallery,";
            Assert.False((bool)Call("checkAuction", arguments));
            string message = (string)arguments[1];
            foreach (string expected in new[] { strresources.auctionerror_auctiontitelwrong, strresources.auctionerror_amountzero,
                strresources.auctionerror_bidmintoolow, strresources.auctionerror_nocategory, strresources.auctionerror_paymenttypesmissing,
                strresources.auctionerror_shipmethodsmissing, strresources.auctionerror_optionsrequireimage })
                Assert.Contains(expected, message);
        }

        [Fact]
        public void CalculateCostsAddsTheFeesOfTheOptions()
        {
            SettingsDao.getInstance().refreshOnlineSettings("fees");
            OnlineSettings.AuctionsRow row = GoodAuction();
            row.auctionOptions = "bold,gallery,";
            row.subtitle = "28 inch";
            AuctionsTools.calculateCosts(row);
            Assert.Equal(0.5 + 0.75 + 0.3, row.cost, 6);
            Assert.Contains("Gallery", row.costDescription);
        }

        [Fact]
        public void DownloadTakesTheAccountsAuctionsAndOrdersIntoTheGrid()
        {
            window.Show();
            OnlineSettings.AuctionsDataTable auctions = SettingsDao.getInstance().onlineSettings.Auctions;
            Assert.Equal(0, SettingsDao.getInstance().refreshOnlineAuctions(window.m_updateStatus, window));
            OnlineSettings.AuctionsRow sold = null, online = null;
            foreach (OnlineSettings.AuctionsRow row in auctions.Rows)
            {
                if (row.auctionid == "5002") sold = row;
                if (row.auctionid == "5001") online = row;
            }
            Assert.Equal(7, sold.internaltype);
            Assert.Equal("bicyclefan", sold.accountnamebuyer);
            Assert.Equal(125.5, sold.totalorder);
            Assert.Equal("Oak chest of drawers", online.auctionname);
            Assert.Equal(75, online.currentbidmin);

            Properties.Settings.Default.webPassword = "wrong";
            Assert.Equal(SettingsDao.ERROR_ACCOUNT, SettingsDao.getInstance().refreshOnlineAuctions(window.m_updateStatus, window));
        }

        [Fact]
        public void PublishStoresTheServersIdsAndMovesTheAuctionsToPublished()
        {
            window.Show();
            List<OnlineSettings.AuctionsRow> rows = new List<OnlineSettings.AuctionsRow> { GoodAuction(), GoodAuction() };
            Call("publishAuctionWorker", rows);
            object[] onServer = new com.talvanex.www.auctionsService().getAuctionIds("demo", "demo", "german", "0");
            foreach (OnlineSettings.AuctionsRow row in rows)
            {
                Assert.True(int.Parse(row.auctionid) > 0);
                Assert.Equal(-1, row.internaltype);
                Assert.Equal("published", row.OfflineCategoryKey);
                Assert.Contains(onServer, id => ((object[])id)[0].Equals(int.Parse(row.auctionid)));
            }
            Assert.Equal(2, Field<int>("publishedAuctions"));
        }

        [Fact]
        public void UserFoldersAreAddedRenamedFilledSearchedAndDeleted()
        {
            window.Show();
            TreeView tree = Field<TreeView>("treeView");
            OnlineSettings.OfflineCategoriesDataTable folders = SettingsDao.getInstance().onlineSettings.OfflineCategories;
            Call("addCategoryToolStripMenuItem_Click", null, null);
            TreeNode folder = tree.SelectedNode;
            Call("treeView_AfterLabelEdit", tree, new NodeLabelEditEventArgs(folder, "Bicycles"));
            Assert.Equal("Bicycles", folders.FindByOfflineCategoryKey(folder.Name).displayedName);

            OnlineSettings.AuctionsRow red = GoodAuction();
            GoodAuction().auctionname = "Blue bicycle";
            Call("setAuctionCategory", red.offlineID, folder.Name);
            tree.SelectedNode = tree.Nodes[0];
            tree.SelectedNode = folder;
            DataView view = SettingsDao.getInstance().auctionView;
            Assert.Equal(new[] { "Red bicycle" }, view.Cast<DataRowView>().Select(r => r["auctionname"]));
            tree.SelectedNode = tree.Nodes[0];
            Field<ToolStripTextBox>("toolStripTextBoxSearch").Text = "Blue";
            Call("toolStripTextBox1_KeyUp", null, null);
            Assert.Equal(new[] { "Blue bicycle" }, view.Cast<DataRowView>().Select(r => r["auctionname"]));

            tree.SelectedNode = folder;
            Dialogs.Answering(d => d.DialogResult = DialogResult.Yes, () => Call("deleteToolStripMenuItem_Click", null, null));
            Assert.Null(folder.TreeView);
            Assert.Null(folders.FindByOfflineCategoryKey(folder.Name));
        }
    }
}
