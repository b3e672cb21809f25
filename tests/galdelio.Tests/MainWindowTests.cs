/*
 * Drives the main window through reflection, calling its private handlers and reading its private
 * controls, so each menu job runs without a mouse. It then checks the effects on the data held by
 * SettingsDao, on stored settings and on the web service. xUnit creates the class once per test,
 * so every test gets a fresh window from ServerFixture.StartWindow and Dispose releases it.
 * Auction rows come from GoodAuction, which adds a complete row to the Auctions table.
 * SelectInGrid makes rows the grid's selection before handlers that act on it are called. Modal
 * dialogs are answered through Dialogs.Answering, with handlers given in the order the dialogs are
 * expected to open.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using galdelio.dao;
using Xunit;
using static galdelio.Tests.Dialogs;

namespace galdelio.Tests
{
    /// <summary>
    /// The main window's jobs through the program's own classes as GaldeLio joins them, against
    /// the stand-in server.
    /// </summary>
    [Collection("server")]
    public class MainWindowTests : IDisposable
    {
        /// <summary>
        /// Replaced for each test, so the tree, grid and dialog fields read through Field never
        /// carry state from an earlier test's window.
        /// </summary>
        private readonly GaldeLio window;

        public MainWindowTests()
        {
            window = ServerFixture.StartWindow();
        }

        public void Dispose()
        {
            window.Dispose();
        }

        /// <summary>
        /// Finds the method by name among public and non-public instance methods, so an overloaded
        /// name would make GetMethod throw. Invoke writes out and ref results back into the
        /// arguments array, which is how checkAuction's message is read from arguments[1].
        /// Exceptions thrown by the handler arrive wrapped in TargetInvocationException.
        /// </summary>
        private object Call(string method, params object[] arguments)
        {
            return typeof(GaldeLio).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).Invoke(window, arguments);
        }

        /// <summary>
        /// A misspelled name makes GetField return null and this throw a NullReferenceException; a
        /// wrong T gives an InvalidCastException.
        /// </summary>
        private T Field<T>(string name)
        {
            return (T)typeof(GaldeLio).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(window);
        }

        /// <summary>Shows all auctions and selects the given ones in the grid, the first as the current row.</summary>
        private void SelectInGrid(params OnlineSettings.AuctionsRow[] rows)
        {
            // The window is shown before the tree and grid are used, and the first root node is
            // selected so any row of the Auctions table has a grid row to match.
            window.Show();
            Field<TreeView>("treeView").SelectedNode = Field<TreeView>("treeView").Nodes[0];
            DataGridView grid = Field<DataGridView>("dataGrid");
            // The current cell is set before the selection because changing it can reset which
            // rows are selected. A hidden cell cannot become current in a DataGridView, hence the
            // first visible one. At least one row must be passed, since rows[0] is read for every
            // grid row.
            foreach (DataGridViewRow row in grid.Rows)
                if (((DataRowView)row.DataBoundItem).Row == rows[0])
                    grid.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            foreach (DataGridViewRow row in grid.Rows)
                row.Selected = rows.Contains(((DataRowView)row.DataBoundItem).Row);
        }

        /// <summary>Types the file name into Mono's file dialog and presses its Save or Open button.</summary>
        private static void ChooseFile(FileDialog dialog, string file)
        {
            ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).Text = file;
            ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).PerformClick();
        }

        /// <summary>
        /// Fills every field the checks here look at, so the row passes checkAuction as it stands
        /// and each test can spoil just what it needs. The new Guid keeps offlineID unique, so
        /// FindByofflineID and the copy test can tell rows apart when several are added.
        /// </summary>
        private static OnlineSettings.AuctionsRow GoodAuction()
        {
            OnlineSettings.AuctionsDataTable auctions = SettingsDao.getInstance().onlineSettings.Auctions;
            OnlineSettings.AuctionsRow row = auctions.NewAuctionsRow();
            row.offlineID = Guid.NewGuid().ToString();
            row.internaltype = 1;
            row.auctionname = "Red bicycle";
            row.auctionType = "default";
            // Options and payment types are comma-terminated lists: "bold," holds one option and
            // "1,4," two payment types.
            row.auctionOptions = "bold,";
            row.amount = 1;
            row.bidmin = 10;
            row.duration = 7;
            row.categoryID = 130;
            // -1 leaves the second category unset, the same value that counts as no category for
            // categoryID in the checkAuction test.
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
            // The tree has two root nodes, and the first holds six folders in this fixed order.
            // The grid is bound straight to the shared auction view, so filters set on that view
            // are what the grid shows.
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
            // Each list is fetched separately and 0 means success; the asserts then read the cache
            // those calls filled.
            foreach (string list in new[] { "paymentTypes", "countrys", "itemConditions", "auctionOptions", "auctionTypes", "shipMethods", "fees" })
                Assert.Equal(0, SettingsDao.getInstance().refreshOnlineSettings(list));
            // Category entries join id and name, as in "110:Books", with "N/A" as the first entry.
            Assert.Equal("N/A", cache.Category[0].idnamecombined);
            Assert.Equal("110:Books", cache.Category[2].idnamecombined);
            Assert.Equal(4, cache.PaymentTypes.Count);
            Assert.Equal(0.5, cache.Fees.FindByname("boldtitle").value);
            Assert.Equal("DE", cache.country[0].countrycode);

            // A wrong stored password must make the next refresh return ERROR_ACCOUNT as its
            // result.
            Properties.Settings.Default.webPassword = "wrong";
            Assert.Equal(SettingsDao.ERROR_ACCOUNT, SettingsDao.getInstance().refreshOnlineSettings("categories"));
        }

        [Fact]
        public void CheckAuctionAcceptsAGoodAuctionAndListsEachFault()
        {
            OnlineSettings.AuctionsRow row = GoodAuction();
            // The same array is passed twice. After the second call its second slot holds the
            // message returned through the out parameter.
            object[] arguments = { row, null };
            Assert.True((bool)Call("checkAuction", arguments));

            row.auctionname = "";
            row.amount = 0;
            row.bidmin = 0.5;
            row.categoryID = -1;
            row.paymenttype = "";
            row.shipmethod = "none";
            row.auctionOptions = "gallery,";
            // The spoiled row breaks seven rules at once, and the message must name each of them,
            // so checkAuction does not stop at the first fault. The "gallery," option is refused
            // because the row has no image.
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
            OnlineSettings.AuctionsRow row = GoodAuction();
            row.auctionOptions = "bold,gallery,";
            row.subtitle = "28 inch";
            AuctionsTools.calculateCosts(row);
            // Bold costs 0.5, the boldtitle fee in the cache, and the gallery option and the
            // subtitle add 0.75 and 0.3 between them, 1.55 in all. Comparing to 6 decimal places
            // absorbs floating-point rounding in the sum.
            Assert.Equal(0.5 + 0.75 + 0.3, row.cost, 6);
            Assert.Contains("Gallery", row.costDescription);
        }

        [Fact]
        public void DownloadTakesTheAccountsAuctionsAndOrdersIntoTheGrid()
        {
            window.Show();
            OnlineSettings.AuctionsDataTable auctions = SettingsDao.getInstance().onlineSettings.Auctions;
            // The call takes the window's status callback and the window itself, and must return 0
            // when the download succeeds.
            Assert.Equal(0, SettingsDao.getInstance().refreshOnlineAuctions(window.m_updateStatus, window));
            OnlineSettings.AuctionsRow sold = null, online = null;
            // Rows are found by server id. If either id never comes back, its variable stays null
            // and the asserts below throw.
            foreach (OnlineSettings.AuctionsRow row in auctions.Rows)
            {
                if (row.auctionid == "5002") sold = row;
                if (row.auctionid == "5001") online = row;
            }
            // Auction 5002 arrives as sold, with internaltype 7 and its order's buyer and total.
            // Auction 5001 keeps its title and current minimum bid.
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
            // Each published row must then hold a positive server id, internaltype -1 and the
            // published folder. The id list fetched through the proxy must contain it, and the
            // window's publishedAuctions counter must count both.
            Call("publishAuctionWorker", rows);
            object[] onServer = new com.talvanex.www.auctionsService().getAuctionIds("demo", "demo", "german", "0");
            foreach (OnlineSettings.AuctionsRow row in rows)
            {
                Assert.True(int.Parse(row.auctionid) > 0);
                Assert.Equal(-1, row.internaltype);
                Assert.Equal("published", row.OfflineCategoryKey);
                // Each id entry is an object[] whose first item is compared with the parsed int,
                // not with the string auctionid, which would not match.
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
            // Handlers are invoked with null sender and event arguments. The rename is simulated
            // by calling the AfterLabelEdit handler with the new text.
            Call("addCategoryToolStripMenuItem_Click", null, null);
            TreeNode folder = tree.SelectedNode;
            Call("treeView_AfterLabelEdit", tree, new NodeLabelEditEventArgs(folder, "Bicycles"));
            Assert.Equal("Bicycles", folders.FindByOfflineCategoryKey(folder.Name).displayedName);

            OnlineSettings.AuctionsRow red = GoodAuction();
            GoodAuction().auctionname = "Blue bicycle";
            Call("setAuctionCategory", red.offlineID, folder.Name);
            // Selecting another node and then the folder again raises a new selection, so the
            // folder's filter is rebuilt after the auction moved into it.
            tree.SelectedNode = tree.Nodes[0];
            tree.SelectedNode = folder;
            DataView view = SettingsDao.getInstance().auctionView;
            Assert.Equal(new[] { "Red bicycle" }, view.Cast<DataRowView>().Select(r => r["auctionname"]));
            tree.SelectedNode = tree.Nodes[0];
            Assert.Equal(160, Field<ToolStripTextBox>("toolStripTextBoxSearch").Bounds.Width);
            Field<ToolStripTextBox>("toolStripTextBoxSearch").Text = "Blue";
            // Setting Text alone does not filter. The KeyUp handler is called so the all-auctions
            // view narrows to the blue auction.
            Call("toolStripTextBoxSearch_KeyUp", null, null);
            Assert.Equal(new[] { "Blue bicycle" }, view.Cast<DataRowView>().Select(r => r["auctionname"]));

            tree.SelectedNode = folder;
            // After Yes, the folder's node is detached from the tree and its OfflineCategories row
            // is gone.
            Dialogs.Answering(() => Call("deleteToolStripMenuItem_Click", null, null), d => d.DialogResult = DialogResult.Yes);
            Assert.Null(folder.TreeView);
            Assert.Null(folders.FindByOfflineCategoryKey(folder.Name));
        }

        [Fact]
        public void NewAuctionTakesTheDefaultsOfAnAuctionAndCancelDropsIt()
        {
            OnlineSettings.AuctionsDataTable auctions = SettingsDao.getInstance().onlineSettings.Auctions;
            OnlineSettings.AuctionsRow red = GoodAuction();
            red.city = "Kiel";
            red.bidmin = 12;
            SelectInGrid(red);
            // New auctions must now start with the selected row's values, Kiel and 12. Cancel adds
            // nothing.
            Call("useAsDefaultsToolStripMenuItem_Click", null, null);
            int before = auctions.Count;
            Answering(() => Call("formToolStripMenuItem_Click", null, null), d => ((Button)d.CancelButton).PerformClick());
            Assert.Equal(before, auctions.Count);

            // OK with the title still empty adds the row anyway and shows the title error, which
            // the second handler closes.
            string[] shown = Answering(() => Call("formToolStripMenuItem_Click", null, null), Ok, d => d.Close());
            // New rows are appended, so the row the OK added sits at index before.
            OnlineSettings.AuctionsRow created = auctions[before];
            Assert.Equal(new object[] { 1, "Kiel", 12.0, "1,4,", "bold," },
                new object[] { created.internaltype, created.city, created.bidmin, created.paymenttype, created.auctionOptions });
            Assert.Contains(shown, text => text != null && text.Contains(strresources.auctionerror_auctiontitelwrong));

            // Without an auction type (no configuration loaded yet) the check lists it and the auction stays.
            shown = Answering(() => Call("formToolStripMenuItem_Click", null, null),
                d => { Dialogs.Field<ComboBox>(d, "auctionTypeComboBox").SelectedIndex = -1; Ok(d); }, d => d.Close());
            Assert.Null(auctions[before + 1].auctionType);
            Assert.Contains(shown, text => text != null && text.Contains(strresources.auctionerror_auctiontypemissing));

            // Previewing the new auction leaves it in place.
            SelectInGrid(created);
            Answering(() => Call("previewAuction"), d => d.Close());
            Assert.Same(created, auctions.FindByofflineID(created.offlineID));
        }

        [Fact]
        public void EditChangesANewAuctionAndOpensAnOnlineOneReadOnly()
        {
            OnlineSettings.AuctionsRow red = GoodAuction();
            // The subtitle typed in the dialog must reach the row after OK.
            SelectInGrid(red);
            Answering(() => Call("editRow"), d => { Dialogs.Field<TextBox>(d, "subtitleTextBox").Text = "26 inch"; Ok(d); });
            Assert.Equal("26 inch", red.subtitle);

            // With internaltype 0 and a server id, the dialog must show the subtitle read-only
            // with its accept button disabled.
            red.internaltype = 0;
            red.auctionid = "5001";
            bool readOnly = false;
            Answering(() => Call("editRow"), d =>
            {
                readOnly = Dialogs.Field<TextBox>(d, "subtitleTextBox").ReadOnly && !((Button)d.AcceptButton).Enabled;
                ((Button)d.CancelButton).PerformClick();
            });
            Assert.True(readOnly);
        }

        [Fact]
        public void ReturnOnARowOpensTheEditDialogOnce()
        {
            SelectInGrid(GoodAuction());
            DataGridView grid = Field<DataGridView>("dataGrid");
            int opened = 0;
            // A second dialog empties the grid, so that a third one ends in an exception.
            Answering(() => typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new KeyEventArgs(Keys.Return) }),
                d => { opened++; ((Button)d.CancelButton).PerformClick(); },
                d => { opened++; grid.DataSource = null; ((Button)d.CancelButton).PerformClick(); });
            // A count of one means the second handler never ran, so Return opened exactly one
            // dialog.
            Assert.Equal(1, opened);
        }

        [Fact]
        public void DeleteRemovesANewAuctionAndRefusesWhenAnOnlineOneIsSelected()
        {
            OnlineSettings.AuctionsRow fresh = GoodAuction();
            OnlineSettings.AuctionsRow online = GoodAuction();
            online.internaltype = 0;
            online.auctionid = "5001";
            SelectInGrid(fresh, online);
            // With a new and an online auction selected together, the delete is refused with the
            // cannotdeleteonlineauctions message and nothing is removed.
            string[] shown = Answering(() => Call("deleteToolStripMenuItem1_Click", null, null), d => d.Close());
            Assert.Contains(strresources.cannotdeleteonlineauctions, shown);
            Assert.NotEqual(DataRowState.Detached, fresh.RowState);

            SelectInGrid(fresh);
            // The row was only added, never accepted, so DataRow.Delete detaches it instead of
            // marking it Deleted. That is why Detached is the state checked.
            Answering(() => Call("deleteToolStripMenuItem1_Click", null, null), d => d.DialogResult = DialogResult.Yes);
            Assert.Equal(DataRowState.Detached, fresh.RowState);
            Assert.NotEqual(DataRowState.Detached, online.RowState);
        }

        [Fact]
        public void CopyAddsTheAskedNumberOfNewAuctionsWithoutTheOnlineState()
        {
            OnlineSettings.AuctionsDataTable auctions = SettingsDao.getInstance().onlineSettings.Auctions;
            OnlineSettings.AuctionsRow online = GoodAuction();
            online.internaltype = 0;
            online.auctionid = "5001";
            online.bidcount = 3;
            SelectInGrid(online);
            int before = auctions.Count;
            // The copy dialog's only text box takes the number of copies.
            Answering(() => Call("copyToolStripMenuItem_Click", null, null), d => { d.Controls.OfType<TextBox>().Single().Text = "3"; Ok(d); });
            Assert.Equal(before + 3, auctions.Count);
            // Copies are appended, so indices from before onward are exactly the three new rows.
            // Each keeps the title but becomes a new auction: internaltype 1, no server id, zero
            // bids and its own offlineID.
            for (int i = before; i < auctions.Count; i++)
            {
                Assert.Equal(new object[] { "Red bicycle", 1, true, 0 },
                    new object[] { auctions[i].auctionname, auctions[i].internaltype, auctions[i].IsauctionidNull(), auctions[i].bidcount });
                Assert.NotEqual(online.offlineID, auctions[i].offlineID);
            }
        }

        [Fact]
        public void SettingsDialogSavesTheDefaultAuctionValues()
        {
            window.Show();
            Answering(() => Call("settingsToolStripMenuItem_Click", null, null), d =>
            {
                Dialogs.Field<TextBox>(d, "cityTextBox").Text = "Lübeck";
                CheckedListBox payments = Dialogs.Field<CheckedListBox>(d, "paymentTypeCheckedListBox");
                for (int i = 0; i < payments.Items.Count; i++)
                    payments.SetItemChecked(i, i == 1 || i == 2);
                Ok(d);
            });
            Assert.Equal("Lübeck", Properties.Settings.Default.defaultAuctionCity);
            Assert.Equal("2,3,", Properties.Settings.Default.defaultAuctionPayment);

            // The account fields: OK stores them, Cancel leaves the stored ones after the field
            // was left (which validates it).
            Answering(() => Call("settingsToolStripMenuItem_Click", null, null), d =>
            {
                Dialogs.Field<TextBox>(d, "textboxUsername").Text = "seller";
                Ok(d);
            });
            Assert.Equal("seller", Properties.Settings.Default.webUsername);
            Answering(() => Call("settingsToolStripMenuItem_Click", null, null), d =>
            {
                Dialogs.Field<TextBox>(d, "textboxUsername").Text = "someone";
                Dialogs.Field<TextBox>(d, "textBoxPassword").Text = "secret";
                d.ValidateChildren();
                ((Button)d.CancelButton).PerformClick();
            });
            // Both values must be the ones stored before the cancelled dialog, so leaving a field
            // does not store it by itself.
            Assert.Equal("seller", Properties.Settings.Default.webUsername);
            Assert.Equal("demo", Properties.Settings.Default.webPassword);
        }

        [Fact]
        public void ResetLocalDatabaseClearsTheAuctionsAndLoadsTheConfigurationAgain()
        {
            GoodAuction();
            // The cache is emptied first, so finding four payment types afterwards shows the reset
            // loaded the configuration again.
            SettingsDao.getInstance().settingsDataCache.PaymentTypes.Clear();
            window.Show();
            TreeView tree = Field<TreeView>("treeView");
            tree.SelectedNode = tree.Nodes[0];
            Answering(() => Call("resetLocalDatabaseToolStripMenuItem_Click", null, null), d => d.DialogResult = DialogResult.Yes);
            Assert.Equal(0, SettingsDao.getInstance().onlineSettings.Auctions.Count);
            Assert.Equal(4, SettingsDao.getInstance().settingsDataCache.PaymentTypes.Count);
            // The tree is rebuilt with its six folders. The third, holding new auctions, filters
            // the view on internaltype=1.
            Assert.Equal(6, tree.Nodes[0].Nodes.Count);
            tree.SelectedNode = tree.Nodes[0].Nodes[2];
            Assert.Equal("internaltype=1", SettingsDao.getInstance().auctionView.RowFilter);
        }

        [Fact]
        public void BackupIsSavedToAFileAndRestoredFromIt()
        {
            // A unique name in the temp folder keeps runs from reading each other's backups.
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".xml");
            OnlineSettings.AuctionsRow red = GoodAuction();
            window.Show();
            Answering(() => Call("saveBackupToolStripMenuItem_Click", null, null),
                d => ChooseFile(Field<SaveFileDialog>("saveFileDialogBackup"), file));
            string offlineID = red.offlineID;
            // Deleting the just-added row detaches it, so finding it again after the restore shows
            // it came from the file.
            red.Delete();
            // The restore takes three answers in turn: the file dialog, Yes to the confirmation,
            // and closing the dialog that follows.
            Answering(() => Call("restoreBackupToolStripMenuItem_Click", null, null),
                d => ChooseFile(Field<OpenFileDialog>("openFileDialogBackup"), file),
                d => d.DialogResult = DialogResult.Yes, d => d.Close());
            Assert.Equal("Red bicycle", SettingsDao.getInstance().onlineSettings.Auctions.FindByofflineID(offlineID).auctionname);
            System.IO.File.Delete(file);
        }

        [Fact]
        public void AboutShowsTheRevisionAndTheBuildDate()
        {
            window.Show();
            string[] labels = null;
            Answering(() => Call("aboutToolStripMenuItem_Click", null, null), d =>
            {
                labels = new[] { Dialogs.Field<Label>(d, "labelBuildNr").Text, Dialogs.Field<Label>(d, "labelBuildDate").Text };
                d.Close();
            });
            // The build number must read 1.0.100.0. The build date only has to contain a digit,
            // leaving its format free.
            Assert.Equal("1.0.100.0", labels[0]);
            Assert.Matches(@"\d", labels[1]);
        }

        [Fact]
        public void ClosingSavesTheAuctionsAndColumnWidthsThatTheNextStartShows()
        {
            OnlineSettings.AuctionsRow red = GoodAuction();
            window.Show();
            Field<DataGridView>("dataGrid").Columns["name"].Width = 234;
            Field<SplitContainer>("splitContainer").SplitterDistance = 250;
            // Closing saves the auctions and the layout. The next window must load both, finding
            // the row by offlineID and keeping the column width and splitter position.
            window.Close();
            using (GaldeLio next = new GaldeLio())
            {
                next.Show();
                Assert.Equal("Red bicycle", SettingsDao.getInstance().onlineSettings.Auctions.FindByofflineID(red.offlineID).auctionname);
                Assert.Equal(234, Dialogs.Field<DataGridView>(next, "dataGrid").Columns["name"].Width);
                Assert.Equal(250, Dialogs.Field<SplitContainer>(next, "splitContainer").SplitterDistance);
            }
        }

        [Fact]
        public void PreviewReportsAFaultyAuctionAndSendsAGoodOneForItsPage()
        {
            OnlineSettings.AuctionsRow red = GoodAuction();
            // AcceptChanges fixes "Red bicycle" as the row's original value before the title is
            // cleared. After the faulty preview reports its error, the title is expected back at
            // that value.
            red.AcceptChanges();
            red.auctionname = "";
            SelectInGrid(red);
            string[] shown = Answering(() => Call("previewAuction"), d => d.Close());
            Assert.Contains(shown, text => text != null && text.Contains(strresources.auctionerror_auctiontitelwrong));
            Assert.Equal("Red bicycle", red.auctionname);

            Call("previewAuction");
            // The service address without its asmx path is the server's base URL, under which
            // previews are served at /preview/0, /preview/1 and so on.
            string server = ((string)Properties.Settings.Default["galdelio_com_talvanex_www_auctionsService"]).Replace("/auctionsservice.asmx", "");
            string last = null;
            using (System.Net.WebClient client = new System.Net.WebClient { Encoding = System.Text.Encoding.UTF8 })
            {
                // Pages are read upward from 0 until one reports No such preview, keeping the last
                // page found; each page is downloaded twice. If page 0 is already missing, last
                // stays null and the assertion fails.
                for (int i = 0; !client.DownloadString(server + "/preview/" + i).Contains("No such preview"); i++)
                    last = client.DownloadString(server + "/preview/" + i);
            }
            Assert.Contains("<h1>Red bicycle</h1>", last);

            // With the server unreachable the preview reports the connection error.
            Properties.Settings.Default["galdelio_com_talvanex_www_auctionsService"] = "http://127.0.0.1:" + ServerFixture.FreePort() + "/auctionsservice.asmx";
            // The finally puts the real address back even if the preview throws, so later tests
            // reach the server again.
            try
            {
                shown = Answering(() => Call("previewAuction"), d => d.Close());
            }
            finally
            {
                Properties.Settings.Default["galdelio_com_talvanex_www_auctionsService"] = server + "/auctionsservice.asmx";
            }
            Assert.Contains(shown, text => text != null && text.Contains(strresources.serverconnectionerror));
        }

        [Fact]
        public void StartAsksToRefreshStaleSettingsAndAuctions()
        {
            // Settings 8 days old exceed the 7-day limit and auctions 32 days old the 31-day
            // limit, so the start asks twice, and each warning names its limit through {0}.
            Properties.Settings.Default.lastSettingsUpdate = DateTime.Now.AddDays(-8);
            Properties.Settings.Default.lastAuctionsUpdate = DateTime.Now.AddDays(-32);
            using (GaldeLio started = new GaldeLio())
            {
                string[] shown = Answering(started.Show, d => d.DialogResult = DialogResult.Yes, d => d.DialogResult = DialogResult.No);
                Assert.Contains(strresources.onlineconfigupdatewarning.Replace("{0}", "7"), shown);
                Assert.Contains(strresources.onlineauctionsupdatewarning.Replace("{0}", "31"), shown);
            }
            // Yes refreshed the settings and stamped them with the current time. No left the
            // auctions' stamp more than 31 days back.
            Assert.True(Properties.Settings.Default.lastSettingsUpdate > DateTime.Now.AddMinutes(-1));
            Assert.True(Properties.Settings.Default.lastAuctionsUpdate < DateTime.Now.AddDays(-31));
        }
    }
}
