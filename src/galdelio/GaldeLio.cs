/*
 * Runs the main window of an offline auction manager: a folder tree filters a grid bound to
 * SettingsDao's shared auction DataView, and menus, toolbar buttons, keys and mouse gestures edit,
 * copy, move, delete, preview and publish the auction rows. Server work runs on m_WorkerThread
 * while the UI thread sits in a modal StatusForm. The worker reports through Invoke and closes
 * that dialog in a finally block; the UI thread then joins it and saves. Folders are RowFilter
 * strings kept in the OfflineCategories table, and user settings keep column layout, splitter
 * width, language, update times and new-auction defaults.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Net;
using galdelio.dao;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;

namespace galdelio
{
    public partial class GaldeLio : Form
    {
        /// <summary>
        /// Row filter of the folder last chosen in the tree. The search box ANDs its text onto this
        /// value, so typing keeps the folder restriction.
        /// </summary>
        private String currentFilterString = "";
        /// <summary>
        /// Single slot for whichever background thread is running: auction refresh, configuration
        /// refresh, preview or publish. Preview and publish check its state before starting a new
        /// thread, and each caller joins it after its status dialog closes.
        /// </summary>
        private Thread m_WorkerThread;
        /// <summary>
        /// Bound to UpdateStatus in the constructor. Workers pass it to Invoke with an object array
        /// of percent and text, and it is also handed to SettingsDao.refreshOnlineAuctions together
        /// with this form.
        /// </summary>
        public DelegateUpdateStatus m_updateStatus;
        /// <summary>
        /// Tested once in GaldeLio_Load to decide whether the startup update prompts are shown.
        /// </summary>
        private bool runOnce;
        /// <summary>
        /// Bound to refreshDataGrid. It is invoked after background work and dialogs to rebind the
        /// grid to the auction view.
        /// </summary>
        public DelegateRefreshDataGrid m_refreshdatagrid;
        /// <summary>
        /// Bound to errorMessageBox, so worker threads can show an error box owned by this form on
        /// the UI thread.
        /// </summary>
        public DelegateErrorMessageBox m_ErrorMessageBox;
        /// <summary>
        /// Status dialog of the auction or configuration refresh. UpdateStatus pushes the percent
        /// into it while it is non-null, and refreshAuctions sets it back to null afterwards.
        /// </summary>
        private StatusForm m_statusForm;
        /// <summary>
        /// Set by refreshConfiguration when the server reports a higher revision than
        /// AboutForm.getRevision(). It is read only after the worker has been joined, and then
        /// triggers a warning.
        /// </summary>
        private bool haveoldversion;
        /// <summary>
        /// Collects validation errors from preview and publish, and the published count after a
        /// publish run. It is shown in a message box once the status dialog has closed, if it is
        /// not empty.
        /// </summary>
        private String publishReportMessage;
        /// <summary>
        /// Counts rows that received a positive auction id in the current publish run.
        /// publishAuction resets it and the publish worker increments it.
        /// </summary>
        private int publishedAuctions;
        /// <summary>
        /// Raised by publishAuction once the status dialog has closed. The publish worker then
        /// stops invoking the dialog's delegates and leaves its loop after the current row.
        /// </summary>
        public bool stopPublishAuctionWorker;

        /// <summary>
        /// Erstellt und initialisiert die Hauptform
        /// </summary>
        public GaldeLio()
        {
            // The DAO singletons are installed first, because every later step, including the
            // handlers fired during form load, reads data through SettingsDao.getInstance().
            SettingsDao.setInstance(new SettingsDaoMlImpl());
            AuctionsDao.setInstance(new AuctionsDaoMlImpl());

            // When this user setting is on, the added callback returns true for every certificate.
            // HTTPS calls going through ServicePointManager then accept server certificates that
            // fail chain or name validation. The setting defaults to False.
            if (Properties.Settings.Default.disableSecurity)
            {
                ServicePointManager.ServerCertificateValidationCallback += delegate (object sender,
                                                                                     X509Certificate
                                                                                         certificate,
                                                                                     X509Chain
                                                                                         chain,
                                                                                     SslPolicyErrors
                                                                                         sslPolicyErrors)
                { return true; };
            }

            // The stored culture code, default "en-US", drives both number formatting and the
            // localized resources applied by InitializeComponent, so it has to be set first. An
            // unknown code makes the CultureInfo constructor throw.
            String languageString = Properties.Settings.Default.m;
            Thread.CurrentThread.CurrentCulture = new CultureInfo(languageString);
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(languageString);

            // The tree panel's Resize handler stores the splitter distance while the form is laid
            // out; GaldeLio_Load is to find the width that the user left.
            int treewidth = Properties.Settings.Default.treewidth;
            InitializeComponent();
            Properties.Settings.Default.treewidth = treewidth;
            // Mono sizes a ToolStripTextBox from its text box's preferred size (0 while empty).
            toolStripTextBoxSearch.TextBox.MinimumSize = toolStripTextBoxSearch.Size;


            // The menu check marks mirror the stored code. Only the exact string "de-DE" checks
            // the German entry; any other code checks English.
            if (languageString.Equals("de-DE"))
            {
                englischToolStripMenuItem.Checked = false;
                deutschToolStripMenuItem.Checked = true;
            }
            else
            {
                englischToolStripMenuItem.Checked = true;
                deutschToolStripMenuItem.Checked = false;
            }
            // The delegates are created here so worker threads have ready instances to pass to
            // Invoke. Each one targets a method of this form that must run on the UI thread.
            m_updateStatus = new DelegateUpdateStatus(UpdateStatus);
            m_refreshdatagrid = new DelegateRefreshDataGrid(refreshDataGrid);
            m_ErrorMessageBox = new DelegateErrorMessageBox(errorMessageBox);

            // Cultures built with new CultureInfo are writable, so the euro sign can be forced
            // into both. The grid's "C2" columns pick it up: 12.5 shows as "12,50 €" under de-DE
            // and as "€12.50" under en-US.
            Thread.CurrentThread.CurrentUICulture.NumberFormat.CurrencySymbol = "€";
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencySymbol = "€";
        }

        /// <summary>
        /// Baut den Baum auf.
        /// </summary>
        /// <param name="nodes"></param>
        /// <param name="parentKey"></param>
        /// <param name="offlineCategories"></param>
        private void updateTree(TreeNodeCollection nodes, string parentKey, OnlineSettings.OfflineCategoriesDataTable offlineCategories)
        {
            // Recursion starts at the roots, whose parentCategoryKey is null; each deeper call
            // selects the children of one key. The key is embedded between single quotes in the
            // Select expression.
            String sel = "parentCategoryKey is null";
            if (parentKey != null)
            {
                sel = "parentCategoryKey = \'" + parentKey + "\'";
            }
            OnlineSettings.OfflineCategoriesRow[] childKategories = (OnlineSettings.OfflineCategoriesRow[])offlineCategories.Select(sel);
            foreach (OnlineSettings.OfflineCategoriesRow offlineCategory in childKategories)
            {
                // Each node's Name is its OfflineCategoryKey and its text is displayedName.
                // AfterSelect, label editing, drag and drop, and folder deletion all use the node
                // name to map back to the row.
                TreeNode childNode = nodes.Add(offlineCategory.OfflineCategoryKey, offlineCategory.displayedName);
                updateTree(childNode.Nodes, offlineCategory.OfflineCategoryKey, offlineCategories);
            }
        }

        /// <summary>
        /// Baut den Baum komplett auf.
        /// </summary>
        private void updateTree()
        {
            // Makes sure the fixed folders exist in the category table before the tree is built,
            // so they appear even on an empty or freshly cleared data set.
            OnlineSettings.OfflineCategoriesDataTable offlineCategories = SettingsDao.getInstance().onlineSettings.OfflineCategories;

            // Find looks rows up by primary key. "all" becomes a root with an empty filter string,
            // and an empty RowFilter lets every auction through.
            OnlineSettings.OfflineCategoriesRow allRow = (OnlineSettings.OfflineCategoriesRow)offlineCategories.Rows.Find("all");
            if (allRow == null)
            {
                offlineCategories.AddOfflineCategoriesRow("all", "", strresources.allauctions, null);
            }

            //Behelfslösung, um Einträge in der Datenbank auszubessern
            OnlineSettings.OfflineCategoriesRow myauctionsRow = (OnlineSettings.OfflineCategoriesRow)offlineCategories.Rows.Find("myauctions");
            // An existing "myauctions" row gets its filter rewritten on every build, so stored
            // data always carries this expression. It covers internaltype 0 and -1, the values
            // that publishing and setAuctionCategory give online auctions.
            if (myauctionsRow != null)
            {
                myauctionsRow.filterString = "internaltype=0 or internaltype=-1";
            }

            if (myauctionsRow == null)
            {
                offlineCategories.AddOfflineCategoriesRow("myauctions", "internaltype=0 or internaltype=-1", strresources.myonlineauctions, "all");
            }
            // The folders under "all" map to internaltype values: templates 2, new 1, sold 7 and
            // expired 6. These rows are created only when missing, so an existing row keeps its
            // stored filter.
            OnlineSettings.OfflineCategoriesRow templatesRow = (OnlineSettings.OfflineCategoriesRow)offlineCategories.Rows.Find("templates");
            if (templatesRow == null)
            {
                offlineCategories.AddOfflineCategoriesRow("templates", "internaltype=2", strresources.templates, "all");
            }
            OnlineSettings.OfflineCategoriesRow newRow = (OnlineSettings.OfflineCategoriesRow)offlineCategories.Rows.Find("new");
            if (newRow == null)
            {
                offlineCategories.AddOfflineCategoriesRow("new", "internaltype=1", strresources.newstr, "all");
            }
            OnlineSettings.OfflineCategoriesRow soldRow = (OnlineSettings.OfflineCategoriesRow)offlineCategories.Rows.Find("sold");
            if (soldRow == null)
            {
                offlineCategories.AddOfflineCategoriesRow("sold", "internaltype=7", strresources.categorysold, "all");
            }
            OnlineSettings.OfflineCategoriesRow expiredRow = (OnlineSettings.OfflineCategoriesRow)offlineCategories.Rows.Find("expired");
            if (expiredRow == null)
            {
                offlineCategories.AddOfflineCategoriesRow("expired", "internaltype=6", strresources.categoryexpired, "all");
            }
            OnlineSettings.OfflineCategoriesRow publishedRow = (OnlineSettings.OfflineCategoriesRow)offlineCategories.Rows.Find("published");
            if (publishedRow == null)
            {
                publishedRow = offlineCategories.AddOfflineCategoriesRow("published", "offlinecategorykey='published'", strresources.publishedfolder, "all");
            }
            // Unlike the other fixed folders, "published" filters on its own OfflineCategoryKey,
            // which the publish worker sets on each row that gets a positive auction id. The
            // filter is rewritten even when the row already exists.
            publishedRow.filterString = "offlinecategorykey='published'";
            OnlineSettings.OfflineCategoriesRow userfolderRow = (OnlineSettings.OfflineCategoriesRow)offlineCategories.Rows.Find("user");
            if (userfolderRow == null)
            {
                // "user" is a second root with a null filter, so selecting it filters on
                // OfflineCategoryKey = 'user'. addCategoryToolStripMenuItem_Click adds user
                // folders beneath it.
                offlineCategories.AddOfflineCategoriesRow("user", null, strresources.userfolder, null);
            }
            // These five display names are reset from the current resources on every build, so
            // switching language renames them. The templates, sold and expired folders keep the
            // text stored when their rows were created.
            offlineCategories.FindByOfflineCategoryKey("all").displayedName = strresources.allauctions;
            offlineCategories.FindByOfflineCategoryKey("myauctions").displayedName = strresources.myonlineauctions;
            offlineCategories.FindByOfflineCategoryKey("new").displayedName = strresources.newstr;
            offlineCategories.FindByOfflineCategoryKey("user").displayedName = strresources.userfolder;
            offlineCategories.FindByOfflineCategoryKey("published").displayedName = strresources.publishedfolder;

            // A null parent key makes the recursive overload start from the root rows.
            updateTree(this.treeView.Nodes, null, offlineCategories);
            // Both roots are expanded by index, so this expects at least two roots. Both callers
            // invoke updateTree() on an empty TreeView, since Nodes.Add would otherwise duplicate
            // every folder.
            this.treeView.Nodes[0].Expand();
            this.treeView.Nodes[1].Expand();
            // Setting SelectedNode fires treeView_AfterSelect, which applies the folder's
            // RowFilter and column visibility. Here the second child of the first root is chosen.
            this.treeView.SelectedNode = this.treeView.Nodes[0].Nodes[1];
        }

        /// <summary>
        /// Wird aufgerufen, wenn die Form geladen wird. Hier wird alles aus den Daten vorberietet.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GaldeLio_Load(object sender, EventArgs e)
        {
            // The tree is built first, so its initial selection has already set a RowFilter on the
            // shared view when the grid is bound to it.
            updateTree();
            // The designer bound the grid to a local binding source. Rebinding it here to the
            // shared DataView lets grid row indexes line up with the view that currentRow, editRow
            // and the preview read.
            dataGrid.DataSource = SettingsDao.getInstance().auctionView;

            // The setting holds entries of the form "name:width:displayIndex", separated by ';',
            // as written by GaldeLio_FormClosed. For example, "price:80:12;" gives the price
            // column width 80 and DisplayIndex 12. Empty entries and unparsable numbers are
            // skipped.
            string columnsWidthString = Properties.Settings.Default.datagridcolumnswidths;
            if (columnsWidthString != null && columnsWidthString.Length > 0)
            {
                String[] columns = columnsWidthString.Split(';');
                foreach (String column in columns)
                {
                    if (column.Length > 0)
                    {
                        string[] columnSettings = column.Split(':');
                        if (columnSettings.Length > 1)
                        {
                            int width = -1;
                            if (Int32.TryParse(columnSettings[1], out width))
                            {
                                // Two older column names are mapped onto the current ones, so
                                // layouts saved under those names still apply.
                                if (columnSettings[0] == "auctionidDataGridViewTextBoxColumn")
                                {
                                    columnSettings[0] = "auctionid";
                                }
                                if (columnSettings[0] == "auctionnameDataGridViewTextBoxColumn")
                                {
                                    columnSettings[0] = "name";
                                }
                                // Width is applied only to columns that exist; unknown names are
                                // ignored.
                                if (this.dataGrid.Columns.Contains(columnSettings[0]))
                                {
                                    this.dataGrid.Columns[columnSettings[0]].Width = width;
                                }
                            }
                        }

                        // DisplayIndex is applied without a name check. An unknown name or an
                        // index out of range throws, and the catch drops that entry, leaving the
                        // column where it was.
                        if (columnSettings.Length > 2)
                        {
                            int index = -1;
                            if (Int32.TryParse(columnSettings[2], out index))
                            {
                                try
                                {
                                    this.dataGrid.Columns[columnSettings[0]].DisplayIndex = index;
                                }
                                catch (Exception e1)
                                {
                                    e1.GetBaseException();
                                }
                            }
                        }
                    }
                }
            }
            // Stored widths of 10 or less are ignored, so a collapsed tree panel is not restored.
            if (Properties.Settings.Default.treewidth > 10)
            {
                this.splitContainer.SplitterDistance = Properties.Settings.Default.treewidth;
            }
            if (!runOnce)
            {
                runOnce = false;
                //Nachfrage, ob Auctions und Settings hochgeladen werden sollen
                DateTime now = DateTime.Now;
                // The settings prompt appears when the last configuration download is more than 7
                // days old. With an empty category cache the 7 days are subtracted again, so any
                // past timestamp triggers it. For example, a download 3 days ago gives no prompt
                // with categories present, but does with 0 categories.
                DateTime lastWarning = Properties.Settings.Default.lastSettingsUpdate;
                int countInDb = SettingsDao.getInstance().settingsDataCache.Category.Count;
                int days = 7;
                lastWarning = lastWarning.AddDays(days);
                if (countInDb == 0)
                {
                    lastWarning = lastWarning.AddDays(-days);
                }

                if (lastWarning.CompareTo(now) < 0)
                {
                    // The resource text carries a "{0}" placeholder that receives the day count.
                    // Yes runs the same blocking refresh as the menu entry, with null sender and
                    // arguments.
                    DialogResult result = MessageBox.Show(this, strresources.onlineconfigupdatewarning.Replace("{0}", days.ToString()), strresources.settingsupdate, MessageBoxButtons.YesNo);
                    //Settings(categories und Konsorten aktualisieren
                    if (result == DialogResult.Yes)
                    {
                        refreshConfigurationToolStripMenuItem_Click_1(null, null);
                    }
                }

                // The auction prompt uses the same test with 31 days and no empty-cache exception.
                // Yes runs the toolbar refresh, which also records the new timestamp.
                lastWarning = Properties.Settings.Default.lastAuctionsUpdate;
                days = 31;
                lastWarning = lastWarning.AddDays(days);
                if (lastWarning.CompareTo(now) < 0)
                {
                    DialogResult result = MessageBox.Show(this, strresources.onlineauctionsupdatewarning.Replace("{0}", days.ToString()), strresources.auctionsupdate, MessageBoxButtons.YesNo);
                    if (result == DialogResult.Yes)
                    {
                        toolStripButtonRefresh_Click(null, null);
                    }
                }
            }
        }

        /// <summary>
        /// Event-Handler für Sprache englisch
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void englischToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The code is saved at once because the culture is read only in the constructor. The
            // CultureInfo assignments below affect only this thread, so the form is closed and the
            // user is told to restart.
            Properties.Settings.Default.m = "en-US";
            Properties.Settings.Default.Save();

            String languageString = Properties.Settings.Default.m;
            Thread.CurrentThread.CurrentCulture = new CultureInfo(languageString);
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(languageString);

            MessageBox.Show("The Programm needs to be restarted to reset the Language");
            Close();
        }

        /// <summary>
        /// Event-Handler für Sprache deutsch
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event</param>
        private void deutschToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Mirrors the English handler with "de-DE". The restart notice is a fixed German
            // string rather than a resource, so it appears in the chosen language.
            Properties.Settings.Default.m = "de-DE";
            Properties.Settings.Default.Save();

            String languageString = Properties.Settings.Default.m;
            Thread.CurrentThread.CurrentCulture = new CultureInfo(languageString);
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(languageString);

            MessageBox.Show("Das Programm muss geschlossen werden um die Sprache neu einzustellen.");
            Close();
        }

        /// <summary>
        /// Event-Handler für Exit
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event</param>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close raises FormClosed, where the column layout and the data store are saved.
            Close();
        }

        /// <summary>
        /// Event-Handler für das Testen des Webservice.
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event</param>
        private void testCallWebserviceToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Event-Handler für das Herunterladen der Einstellungen
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event</param>
        private void downloadSettingsToolStripRefreshOnline_Click(object sender, EventArgs e)
        {
            // This menu entry refreshes auctions, not settings. Unlike
            // toolStripButtonRefresh_Click, it does not record lastAuctionsUpdate.
            refreshAuctions();
        }

        /// <summary>
        /// Event-Handler für das Herunterladen der Einstellungen (Shortcut)
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event</param>
        private void toolStripButtonRefreshOnline_Click(object sender, EventArgs e)
        {
            downloadSettingsToolStripRefreshOnline_Click(sender, e);
        }

        /// <summary>
        /// Event-Handler für das Tastenereignis
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event</param>
        private void GaldeLio_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Event-Handler für das Auswählen eines Baumelementes.  
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event</param>
        private void treeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The node name is the category key, and Find returns its row. A row with a filter
            // string uses it directly. Otherwise the view keeps auctions whose OfflineCategoryKey
            // equals the folder key, which is how user folders list their members.
            OnlineSettings.OfflineCategoriesDataTable offlineCategories = SettingsDao.getInstance().onlineSettings.OfflineCategories;
            OnlineSettings.OfflineCategoriesRow offlineCategory = (OnlineSettings.OfflineCategoriesRow)offlineCategories.Rows.Find(e.Node.Name);
            if (offlineCategory.filterString != null)
            {
                SettingsDao.getInstance().auctionView.RowFilter = offlineCategory.filterString;
            }
            else
            {
                SettingsDao.getInstance().auctionView.RowFilter = "OfflineCategoryKey = '" + offlineCategory.OfflineCategoryKey + "'";
            }
            // Remembered so the search box can AND its text onto this filter.
            currentFilterString = SettingsDao.getInstance().auctionView.RowFilter;
            // Auction ids are hidden only in "new", whose rows have not been published yet.
            if (offlineCategory.OfflineCategoryKey == "new")
            {
                this.dataGrid.Columns["auctionid"].Visible = false;
            }
            else
            {
                this.dataGrid.Columns["auctionid"].Visible = true;
            }

            // The current-bid column is visible only in "myauctions". dataGrid_CellFormatting
            // tests this visibility before colouring rows that have bids.
            if (offlineCategory.OfflineCategoryKey == "myauctions")
            {
                this.dataGrid.Columns["currentbidmin"].Visible = true;
            }
            else
            {
                this.dataGrid.Columns["currentbidmin"].Visible = false;
            }
            // "sold" swaps listing columns for order columns: total, order date and buyer become
            // visible, and duration, prolongations, start bid, reserve and price are hidden. Every
            // other folder gets the reverse set.
            if (offlineCategory.OfflineCategoryKey == "sold")
            {
                this.dataGrid.Columns["totalorder"].Visible = true;
                this.dataGrid.Columns["duration"].Visible = false;
                this.dataGrid.Columns["refreshamount"].Visible = false;
                this.dataGrid.Columns["bidmin"].Visible = false;
                this.dataGrid.Columns["reservedprice"].Visible = false;
                this.dataGrid.Columns["price"].Visible = false;
                this.dataGrid.Columns["orderdatecreated"].Visible = true;
                this.dataGrid.Columns["accountnamebuyer"].Visible = true;

            }
            else
            {
                this.dataGrid.Columns["totalorder"].Visible = false;
                this.dataGrid.Columns["duration"].Visible = true;
                this.dataGrid.Columns["refreshamount"].Visible = true;
                this.dataGrid.Columns["bidmin"].Visible = true;
                this.dataGrid.Columns["reservedprice"].Visible = true;
                this.dataGrid.Columns["price"].Visible = true;
                this.dataGrid.Columns["orderdatecreated"].Visible = false;
                this.dataGrid.Columns["accountnamebuyer"].Visible = false;

            }

        }

        /// <summary>
        /// Event-Handler zum Öffnen des Einstellungsfensters.
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event</param>
        private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The settings dialog gets the user's OnlineSettings data set for auctions and the
            // shared settings cache for every lookup list. ShowDialog blocks until it closes.
            mlSettingsForm settingsForm = new mlSettingsForm();
            settingsForm.auctionsDataSource = SettingsDao.getInstance().onlineSettings;
            settingsForm.paymentTypesDataSource = SettingsDao.getInstance().settingsDataCache;
            settingsForm.shipMethodsDataSource = SettingsDao.getInstance().settingsDataCache;
            settingsForm.countriesDataSource = SettingsDao.getInstance().settingsDataCache;
            settingsForm.auctionOptionsDataSource = SettingsDao.getInstance().settingsDataCache;
            settingsForm.itemConditionsDataSource = SettingsDao.getInstance().settingsDataCache;
            settingsForm.ShowDialog();
        }

        /// <summary>
        /// Methode, die das Editieren einer Auktion auslöst
        /// </summary>
        private void editRow()
        {

            // The edit form takes each lookup list from the settings cache and the folders from
            // OnlineSettings before the row is assigned.
            AuctionEditForm editForm = new AuctionEditForm();
            editForm.auctionOptionsDataSource = SettingsDao.getInstance().settingsDataCache;
            editForm.itemConditionsDataSource = SettingsDao.getInstance().settingsDataCache;
            editForm.paymentTypesDataSource = SettingsDao.getInstance().settingsDataCache;
            editForm.categoryDataSource = SettingsDao.getInstance().settingsDataCache;
            editForm.onlineSettingsDataSource = SettingsDao.getInstance().onlineSettings;
            editForm.shipMethodsDataSource = SettingsDao.getInstance().settingsDataCache;
            editForm.auctionTypesDataSource = SettingsDao.getInstance().settingsDataCache;
            editForm.countriesDataSource = SettingsDao.getInstance().settingsDataCache;

            // The grid is bound to auctionView, so the current grid row index is also the index
            // into the view; the typed row comes from DataRowView.Row.
            OnlineSettings.AuctionsRow auctionsRow = (OnlineSettings.AuctionsRow)SettingsDao.getInstance().auctionView[dataGrid.CurrentRow.Index].Row;
            // Only internaltype 1, the value the "new" folder filters on, stays editable.
            // Templates, online, sold and expired rows open read-only.
            if (auctionsRow.internaltype != 1)
            {
                editForm.readOnly = true;
            }
            editForm.editObject = auctionsRow;
            DialogResult result = editForm.ShowDialog();
            editForm.Dispose();
            // Costs are recalculated after every close, whether OK or Cancel, so the cost column
            // reflects the row as it now stands.
            AuctionsTools.calculateCosts(auctionsRow);

            // Validation runs only after OK and only warns. The row is kept and saved even when
            // checkAuction reports errors.
            if (result == DialogResult.OK)
            {
                String errorMessage = "";
                if (!checkAuction(auctionsRow, out errorMessage))
                {
                    MessageBox.Show(this, errorMessage, strresources.auctionerror_errorinauction);
                }
            }

            // Accepting the row and the data set turns the current values into original values, so
            // a later RejectChanges, as in the preview worker, cannot undo this edit. saveSettings
            // then persists the store.
            auctionsRow.AcceptChanges();
            SettingsDao.getInstance().onlineSettings.AcceptChanges();
            SettingsDao.getInstance().saveSettings();
        }

        /// <summary>
        /// Event-Handler auf einen Doppelklick in die DataGrid.
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event</param>
        private void dataGrid_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Event-Handler auf einen Tastendruck in der DataGrid.
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event</param>
        private void dataGrid_KeyDown(object sender, KeyEventArgs e)
        {
            // Return and Delete reuse the edit and delete actions. Handled suppresses the grid's
            // own handling, such as moving down a row on Return.
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                editRow();
            }

            if (e.KeyCode == Keys.Delete)
            {
                e.Handled = true;
                deleteToolStripMenuItem1_Click(sender, null);
            }
            // Home selects the first row and puts the current cell in the first visible column,
            // because a hidden column's cell cannot become current. In "new", AfterSelect hides
            // auctionid, accountnamebuyer and orderdatecreated, the first three columns, so the
            // loop stops at index 3 if name is visible.
            if (e.KeyCode == Keys.Home)
            {
                e.Handled = true;
                if (dataGrid.Rows.Count > 0)
                {
                    int index = 0;
                    while (!dataGrid.Columns[index].Visible)
                    {
                        //suche die erste Spalte, die sichtbar ist
                        index++;
                    }
                    this.dataGrid.CurrentCell = this.dataGrid.Rows[0].Cells[index];
                    dataGrid.Rows[0].Selected = true;
                }
            }
            // End mirrors Home with index Rows.Count - 1. The Count > 0 check keeps that index
            // from becoming -1 in an empty folder.
            if (e.KeyCode == Keys.End)
            {
                e.Handled = true;
                if (dataGrid.Rows.Count > 0)
                {
                    int index = 0;
                    while (!dataGrid.Columns[index].Visible)
                    {
                        //suche die erste Spalte, die sichtbar ist
                        index++;
                    }
                    this.dataGrid.CurrentCell = this.dataGrid.Rows[dataGrid.Rows.Count - 1].Cells[index];
                    dataGrid.Rows[dataGrid.Rows.Count - 1].Selected = true;
                }
            }
        }

        private void toolStripButtonNew_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Event-Handler für das Aktualisieren der Onlinewerte.
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event</param>
        private void refreshConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Forwards to the handler that the designer wires to the configuration menu entry.
            refreshConfigurationToolStripMenuItem_Click_1(sender, e);
        }

        /// <summary>
        /// Holt sich die Konfiguration vom Server und merkt sich den Zeitpunkt der Aktualisierung.
        /// </summary>
        public void refreshAll()
        {
            // Runs on the worker thread started by refreshConfigurationToolStripMenuItem_Click_1.
            // The timestamp used by the startup prompt is stored whenever refreshConfiguration
            // returns, including after an account error or a caught WebException.
            refreshConfiguration();
            Properties.Settings.Default.lastSettingsUpdate = DateTime.Now;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Holt sich alle Einstellungen (Kategorien, Zahlungsarten, Versandarten, ...) vom Server.
        /// Diese Methode läuft im Hintergrund und kommuniziert mit genau einem Statusdialog.
        /// </summary>
        public void refreshConfiguration()
        {
            // Worker-thread method: every UI change goes through this.Invoke. The finally block
            // has to close the status dialog, because the UI thread stays blocked in its
            // ShowDialog until then.
            String errorMessage = null;
            try
            {
                // The array is reused as the argument list for m_updateStatus. Invoke spreads its
                // two elements over the delegate's percent and status parameters.
                Object[] parameters = { 1, strresources.loadingdatafromsitecategories };
                this.Invoke(m_updateStatus, parameters);
                // Categories are fetched first because only this call's result is checked for an
                // account error. The early return still runs the finally block, which closes the
                // dialog.
                int returnVal = SettingsDao.getInstance().refreshOnlineSettings("categories");
                if (returnVal == SettingsDao.ERROR_ACCOUNT)
                {
                    this.Invoke(m_ErrorMessageBox, strresources.ERROR_ACCOUNT);
                    return;
                }

                // settingNames and statusTexts are parallel arrays: statusTexts[i] describes
                // settingNames[i]. Progress rises by 10 per entry, so the seven entries report 10,
                // 20 and so on up to 70 before the final 100.
                String[] settingNames = { "paymentTypes", "itemConditions", "auctionOptions", "auctionTypes", "shipMethods", "fees", "countrys" };
                String[] statusTexts = {
                    strresources.loadingdatafromsitepaymenttypes,
                    strresources.loadingdatafromsiteitemconditions,
                    strresources.loadingdatafromsiteauctionoptions,
                    strresources.loadingdatafromsiteauctiontypes,
                    strresources.loadingdatafromsiteshipmethods,
                    strresources.loadingdatafromsitefees,
                    strresources.loadingdatafromsitecountrys };

                for (int i = 0; i < settingNames.Length; i++)
                {
                    parameters[0] = (i + 1) * 10;
                    parameters[1] = statusTexts[i];
                    // StatusForm.m_refreshPercentage gets the boxed percent as its only argument.
                    // The following call updates this form's own status strip and progress bar.
                    this.Invoke(StatusForm.m_refreshPercentage, parameters[0]);
                    this.Invoke(m_updateStatus, parameters);
                    SettingsDao.getInstance().refreshOnlineSettings(settingNames[i]);
                }

                // Prüfen, ob eine neuere Programmversion verfügbar ist
                var service = new com.talvanex.www.auctionsService();
                // The server's revision number is compared with the local one. A higher server
                // value only sets haveoldversion, which the caller reports after joining the
                // thread.
                int currentRevision = (int)service.getCurrentRevision();
                if (AboutForm.getRevision() < currentRevision)
                {
                    haveoldversion = true;
                }
                // The store is saved only when every call above succeeded; a WebException jumps
                // past this line.
                SettingsDao.getInstance().saveSettings();

                parameters[0] = 100;
                parameters[1] = strresources.loadingdatafromsitecomplete;
                this.Invoke(StatusForm.m_refreshPercentage, parameters[0]);
                this.Invoke(m_updateStatus, parameters);
            }
            catch (System.Net.WebException err)
            {
                // Only network errors are caught. Their text, followed by the exception's full
                // string, becomes the dialog's close argument; any other exception leaves the
                // thread once the finally block has run.
                errorMessage = strresources.serverconnectionerror + "\n" + err;
            }
            finally
            {
                // When there is no error, the fixed value "999999" goes to the close delegate in
                // place of a message.
                Object[] a = { "999999" };
                if (errorMessage != null)
                {
                    a[0] = errorMessage;
                }
                this.Invoke(StatusForm.m_StatusFormClose, a);
            }
        }

        #region Delegate-Methods

        /// <summary>
        /// Dialogs müssen vom Event-Thread der Hauptform, gemacht werden.
        /// </summary>
        /// <param name="message">Zeigt die ErrorMessageBox an.</param>
        public void errorMessageBox(String message)
        {
            // Passing this as owner makes the box modal to the main form. Workers reach it through
            // m_ErrorMessageBox so it runs on the UI thread.
            System.Windows.Forms.MessageBox.Show(this, message, strresources.error);
        }

        /// <summary>
        /// Setzt die Datenquelle der DataGrid neu und zeichnet sie neu.
        /// </summary>
        public void refreshDataGrid()
        {
            // Reassigning DataSource after it was set to null, as refreshAuctions, publishAuction
            // and the import handler do, rebinds the grid to the view and rebuilds its rows.
            this.dataGrid.DataSource = SettingsDao.getInstance().auctionView;
            dataGrid.Refresh();
        }

        /// <summary>
        /// Wird vom Thread-Worker aufgerufen um den Statuslabel und die Statusbar zu aktualisieren
        /// </summary>
        /// <param name="percent">Der Prozentwert des aktuellen Fortschritts</param>
        /// <param name="status">Der aktuelle Status, eine Beschreibung zum Fortschritt</param>
        public void UpdateStatus(int percent, String status)
        {
            try
            {
                // Setting Value outside the bar's Minimum to Maximum range throws
                // ArgumentOutOfRangeException. The catch swallows it, and the label and status
                // form are then left unchanged for that call.
                this.toolStripProgressBar.Value = percent;
                this.toolStripStatusLabel.Text = status;
                // m_statusForm is set only during auction and configuration refreshes. Preview and
                // publish use local StatusForm instances, updated through StatusForm's static
                // delegates instead.
                if (m_statusForm != null)
                {
                    m_statusForm.percentageComplete = percent;
                    m_statusForm.Refresh();
                }

                statusStrip.Refresh();
            }
            catch (Exception e)
            {
                e.GetBaseException();
            }
        }

        #endregion

        /// <summary>
        /// Holt sich alle Auktionen vom Server.
        /// </summary>
        public void refreshAuctions()
        {
            refreshAuctions(0);
        }

        /// <summary>
        /// Holt sich alle Auktionen vom Server.
        /// </summary>
        /// <param name="startpercent">Der erste Prozentsatz, ab wann die Leiste anfangen sollte.</param>
        public void refreshAuctions(int startpercent)
        {
            // The grid is unbound while the worker rewrites the auction data. It is rebound
            // through m_refreshdatagrid afterwards, and again in the finally block.
            dataGrid.DataSource = null;
            try
            {
                m_statusForm = new StatusForm();
                m_statusForm.Text = strresources.loadingdatafromsiteauctions;
                m_WorkerThread = new Thread(refreshAuctionsWorker);
                m_WorkerThread.Name = "Update Auctions Thread";
                // The worker starts before the dialog is shown. Its Invoke calls wait on the UI
                // thread and run once ShowDialog's message loop is pumping.
                m_WorkerThread.Start();
                m_statusForm.percentageComplete = 5;
                // ShowDialog returns when the worker's finally block invokes
                // StatusForm.m_StatusFormClose. Join then waits for the worker to end before the
                // store is saved.
                m_statusForm.ShowDialog(this);
                m_WorkerThread.Join();
                SettingsDao.getInstance().saveSettings();
                //Aktualisiert die GUI im eigenen Thread
                this.Invoke(m_refreshdatagrid);
                m_statusForm.Close();
                m_statusForm = null;
            }
            finally
            {
                // This already runs on the UI thread, so Invoke calls refreshDataGrid directly.
                // Being in finally, it also rebinds the grid when saving throws.
                this.Invoke(m_refreshdatagrid);
            }
        }

        /// <summary>
        /// Holt sich alle Auktionen vom Server. Diese Methode läuft im Hintergrund und kommuniziert mit genau einem Statusdialog.
        /// </summary>
        public void refreshAuctionsWorker()
        {
            // Runs on m_WorkerThread. SettingsDao.refreshOnlineAuctions receives m_updateStatus
            // and this form, so it can report its own progress through Invoke.
            int percent = 0;
            String errorMessage = null;
            try
            {
                Object[] parameters = { percent, strresources.loadingdatafromsiteauctions };
                this.Invoke(m_updateStatus, parameters);
                int returnVal = SettingsDao.getInstance().refreshOnlineAuctions(m_updateStatus, this);
                // On an account error the message is shown and the grid rebound from the worker
                // through Invoke. The finally block still closes the dialog.
                if (returnVal == SettingsDao.ERROR_ACCOUNT)
                {
                    this.Invoke(m_ErrorMessageBox, strresources.ERROR_ACCOUNT);
                    this.Invoke(m_refreshdatagrid);
                    return;
                }

                parameters[0] = 100;
                parameters[1] = strresources.loadingdatafromsitecomplete;
                this.Invoke(m_updateStatus, parameters);
            }
            catch (System.Net.WebException err)
            {
                // Follows the same close convention as refreshConfiguration: error text after a
                // network failure, "999999" otherwise.
                errorMessage = strresources.serverconnectionerror + "\n" + err;
            }
            finally
            {
                Object[] a = { "999999" };
                if (errorMessage != null)
                {
                    a[0] = errorMessage;
                }
                this.Invoke(StatusForm.m_StatusFormClose, a);
            }
        }

        /// <summary>
        /// Event-Handler für Vorschau-Button.
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event</param>
        private void toolStripPreview_Click(object sender, EventArgs e)
        {
            previewAuction();
        }

        /// <summary>
        /// Worker-Thread für die Vorschau-Anzeige im Webinterface-Seiten-Style.
        /// </summary>
        private void previewAuctionWorker()
        {
            // Worker for previewAuction. The report text is reset here, on the worker thread, and
            // read by previewAuction after the dialog closes.
            publishReportMessage = "";
            OnlineSettings.AuctionsRow row = null;
            String errorMessage = null;
            try
            {
                // The row is looked up through the grid's current row from the worker thread.
                row = (OnlineSettings.AuctionsRow)SettingsDao.getInstance().auctionView[dataGrid.CurrentRow.Index].Row;
                // The start is moved to tomorrow before validation, so a stored past date or the
                // 1899 marker passes the start check. RejectChanges in the finally block restores
                // the stored value.
                row.auctionStart = DateTime.Now.AddDays(1);
                DataView dv = SettingsDao.getInstance().auctionView;
                var service = new com.talvanex.www.auctionsService();

                String errorMessages;
                // checkAuction may also change the row, resetting price or appending
                // gallery_plus4. The same RejectChanges reverts those changes.
                bool state = checkAuction(row, out errorMessages);
                if (!state)
                {
                    // Reading a null typed column throws StrongTypingException, so the title is
                    // read inside a try with "N/A" as fallback.
                    String auctionname = "N/A";
                    try
                    {
                        auctionname = row.auctionname;
                    }
                    catch (Exception e1)
                    {
                        e1.GetBaseException();
                    }

                    publishReportMessage += strresources.errorinauction + " \"" + auctionname + "\":\n";
                    publishReportMessage += errorMessages + "\n";
                }
                else
                {
                    //process image
                    if (row.localPictureLinks != null)
                    {
                        // Entries in localPictureLinks are file names under the images folder of
                        // the user's application-data path. Each existing file is uploaded and its
                        // returned id appended with a trailing ';', so two files give "id1;id2;".
                        String[] localPicturesArray = row.localPictureLinks.Split(';');
                        List<String> onlinePictures = new List<String>();
                        String onlinePicturesString = "";
                        for (int i = 0; i < localPicturesArray.Length; i++)
                        {
                            String localPictureLocation = Application.UserAppDataPath + @"\images\" + localPicturesArray[i];
                            if (File.Exists(localPictureLocation))
                            {
                                String uuid = ImageUtil.uploadImage(service, Properties.Settings.Default.webUsername, Properties.Settings.Default.webPassword, "german", localPictureLocation);
                                onlinePictures.Add(uuid);
                                onlinePicturesString += uuid + ";";
                            }
                            this.Invoke(StatusForm.m_refreshPercentage, ((i + 80) / localPicturesArray.Length));
                        }
                        row.onlinePictureUUID = onlinePicturesString;
                    }

                    // The video path is used as stored, not relative to the images folder, and
                    // goes through the same upload call as pictures.
                    if (row.localVideoLink != null && File.Exists(row.localVideoLink))
                    {
                        string videoId = ImageUtil.uploadImage(service, Properties.Settings.Default.webUsername, Properties.Settings.Default.webPassword, "german", row.localVideoLink);
                        row.onlineVideoUUID = videoId;
                    }

                    this.Invoke(StatusForm.m_refreshPercentage, 80);

                    // The service receives two parallel arrays: every column name of the auctions
                    // table, and this row's value for each, converted by
                    // prepareValueForWebService.
                    String[] columnNames = new String[dv.Table.Columns.Count];
                    String[] columnValues = new String[dv.Table.Columns.Count];
                    for (int i = 0; i < dv.Table.Columns.Count; i++)
                    {
                        DataColumn dc = dv.Table.Columns[i];

                        columnNames[i] = dc.ColumnName;
                        columnValues[i] = prepareValueForWebService(dc.ColumnName, row[dc]);
                    }

                    var parameter = new object[] { columnNames, columnValues };

                    var result = service.getPreview(Properties.Settings.Default.webUsername, Properties.Settings.Default.webPassword, "german", parameter);

                    // The service signals bad credentials with the literal string "ERROR_ACCOUNT".
                    // Any other answer is treated as a preview address.
                    if (result.Equals("ERROR_ACCOUNT"))
                    {
                        throw new ErrorAccountException();
                    }

                    this.Invoke(StatusForm.m_refreshPercentage, 100);
                    Uri previewUri;
                    // Only an absolute http or https URI is passed to Process.Start, which opens
                    // it in the default browser. Any other answer opens nothing.
                    if (Uri.TryCreate(result, UriKind.Absolute, out previewUri)
                        && (previewUri.Scheme == Uri.UriSchemeHttp || previewUri.Scheme == Uri.UriSchemeHttps))
                    {
                        System.Diagnostics.Process.Start(previewUri.AbsoluteUri);
                    }
                }
            }

            catch (System.ComponentModel.Win32Exception win32Exception)
            {
                // A Win32Exception from Process.Start, for example when no program can open the
                // address, is swallowed.
                win32Exception.GetBaseException();
            }
            catch (ErrorAccountException e)
            {
                e.GetBaseException();
                this.Invoke(m_ErrorMessageBox, strresources.ERROR_ACCOUNT);
            }
            catch (System.Net.WebException err)
            {
                errorMessage = strresources.serverconnectionerror + "\n" + err;
            }
            finally
            {
                // Closes the dialog as the other workers do. The row's changes since its last
                // AcceptChanges, including the uploaded picture ids, are then rejected, so the
                // stored auction is left as it was.
                Object[] a = { "999999" };
                if (errorMessage != null)
                {
                    a[0] = errorMessage;
                }
                this.Invoke(StatusForm.m_StatusFormClose, a);
                if (row != null)
                {
                    row.RejectChanges();
                }
            }
        }

        /// <summary>
        /// Zeigt die Vorschau der aktuellen Auktion an.
        /// </summary>
        private void previewAuction()
        {
            // Rows with an internaltype other than 1 already exist online, so their public detail
            // page is opened by auction id instead of a server preview.
            OnlineSettings.AuctionsRow row = (OnlineSettings.AuctionsRow)SettingsDao.getInstance().auctionView[dataGrid.CurrentRow.Index].Row;
            if (row.internaltype != 1)
            {
                System.Diagnostics.Process.Start("http://www.talvanex.com/auktionsdetails.cfm?auctionID=" + row.auctionid);
                return;
            }

            StatusForm statusForm = new StatusForm();
            // No preview starts while another worker is still running; the StatusForm created
            // above is then never shown.
            if (m_WorkerThread != null && m_WorkerThread.ThreadState == System.Threading.ThreadState.Running)
            {
                return;
            }
            m_WorkerThread = new Thread(previewAuctionWorker);
            m_WorkerThread.Name = "Update Thread";
            m_WorkerThread.Start();
            // Blocks until the worker's finally block closes the dialog.
            statusForm.ShowDialog();

            m_WorkerThread.Abort();
            // Errors that checkAuction reported on the worker are shown only here, after the
            // dialog has closed.
            if (publishReportMessage.Length > 0)
            {
                System.Windows.Forms.MessageBox.Show(this, publishReportMessage, strresources.publishReport);
            }
        }

        /// <summary>
        /// Prüft, ob eine Auktion technisch valide ist.
        /// </summary>
        /// <param name="row">Die zu überprüfende Zeile.</param>
        /// <param name="errorMessage">Hier wird die Fehlerbeschreibung zurückgegeben.</param>
        /// <returns>true wenn keine Fehler vorhanden</returns>
        private bool checkAuction(OnlineSettings.AuctionsRow row, out String errorMessage)
        {
            // Collects every failing rule instead of stopping at the first, each as a resource
            // text plus "\n". The row is valid only if no rule fails. The check can also change
            // the row: gallery_plus4 may be appended to the options, and price is zeroed for types
            // other than shop and shopauction.
            errorMessage = "";
            bool valid = true;

            try
            {
                // A start in the past fails unless its year is 1899, the marker year of rows
                // created without a fixed start date. A null start throws inside the try and also
                // counts as a past start.
                if (row.auctionStart.CompareTo(DateTime.Now) < 0)
                {
                    if (row.auctionStart.Year == 1899)
                    {
                        //it is technical valid are here we should do nothing
                    }
                    else
                    {
                        errorMessage += strresources.auctionerror_startinpast + "\n";
                        valid = false;
                    }

                }
            }
            catch (Exception e)
            {
                e.GetBaseException();
                errorMessage += strresources.auctionerror_startinpast + "\n";
                valid = false;
            }

            // amount must be at least 1.
            if (row.amount <= 0)
            {
                errorMessage += strresources.auctionerror_amountzero + "\n";
                valid = false;
            }
            // A null title, which throws StrongTypingException on read, and an empty title both
            // end in the catch and add the title error.
            try
            {
                if (row.auctionname.Length <= 0)
                {
                    throw new Exception();
                }
            }
            catch (Exception e)
            {
                e.GetBaseException();
                errorMessage += strresources.auctionerror_auctiontitelwrong + "\n";
                valid = false;
            }

            // auctionOptions is a comma-separated list. It is split outside any try, so this check
            // expects a non-null value.
            String[] auctionOptionsArray = row.auctionOptions.Split(',');

            // The first pass only records whether gallery_plus4 is among the options.
            bool galleryPlus4 = false;
            foreach (String option in auctionOptionsArray)
            {
                if (option.Equals("gallery_plus4"))
                {
                    galleryPlus4 = true;
                }
            }

            // Any of gallery, feature_on_homepage, feature_in_Categories or top requires at least
            // one non-empty picture entry. The break stops after the first failing option, so the
            // error is added only once.
            foreach (String option in auctionOptionsArray)
            {
                if (option.Equals("gallery") || option.Equals("feature_on_homepage") ||
                    option.Equals("feature_in_Categories") || option.Equals("top"))
                {
                    bool image = false;
                    String[] images = new String[0];
                    if (row.localPictureLinks != null)
                    {
                        images = row.localPictureLinks.Split(';');
                    }
                    foreach (String imageFile in images)
                    {
                        if (imageFile.Length > 0)
                        {
                            image = true;
                        }
                    }
                    if (!image)
                    {
                        errorMessage += strresources.auctionerror_optionsrequireimage + "\n";
                        valid = false;
                        break;
                    }

                }
            }

            try
            {
                if (row.localPictureLinks != null)
                {
                    String[] images = row.localPictureLinks.Split(';');
                    // Picture count is the number of ';' parts minus one, matching a list with a
                    // trailing ';'. "a;b;c;d;e;" gives 6 parts, so 5 pictures: without
                    // gallery_plus4 the option is appended and the row reported invalid this time.
                    // "a;b;c;d;" gives 4 pictures, and a set gallery_plus4 is then reported as not
                    // needed.
                    if ((images.Length - 1) > 4 && !galleryPlus4)
                    {
                        errorMessage += strresources.auctionerror_gallery4needed + "\n";
                        row.auctionOptions = row.auctionOptions + ",gallery_plus4";
                        valid = false;
                    }

                    if ((images.Length - 1) <= 4)
                    {
                        if (galleryPlus4)
                        {
                            errorMessage += strresources.auctionerror_gallery4notneeded + "\n";
                            valid = false;
                        }

                    }
                }
            }
            catch (Exception e)
            {
                e.GetBaseException();
                errorMessage += strresources.auctionerror_gallery4needed + "\n";
                valid = false;
            }

            // A null or empty auction type is an error. The checks below call "x".Equals(type), so
            // a null type matches none of them.
            if (row.auctionType == null || row.auctionType.Length <= 0)
            {
                errorMessage += strresources.auctionerror_auctiontypemissing + "\n";
                valid = false;
            }

            // Types default, dutch and shopauction require a starting bid of at least 1.
            if ("default".Equals(row.auctionType) || "dutch".Equals(row.auctionType) ||
                "shopauction".Equals(row.auctionType))
            {
                if (row.bidmin < 1)
                {
                    errorMessage += strresources.auctionerror_bidmintoolow + "\n";
                    valid = false;
                }

                try
                {
                    // For types other than dutch with a reserve above 0, the starting bid may not
                    // exceed the reserve: bidmin 10 with reserve 8 fails, and reserve 0 means no
                    // reserve. Exceptions from null columns are ignored here.
                    if (row.reservedprice > 0 && !row.auctionType.Equals("dutch") && row.bidmin > row.reservedprice)
                    {

                        errorMessage += strresources.auctionerror_reservepricetoolow + "\n";
                        valid = false;
                    }
                }
                catch (Exception e)
                {
                    e.GetBaseException();
                }

                try
                {
                    // A dutch auction's starting bid must stay below its price: bidmin 20 with
                    // price 20 fails.
                    if (row.auctionType.Equals("dutch") && row.bidmin >= row.price)
                    {
                        errorMessage += strresources.auctionerror_bidminlowerthanprice + "\n";
                        valid = false;
                    }
                }
                catch (Exception e)
                {
                    e.GetBaseException();
                }
            }

            // shop and shopauction need a price of at least 1. Every other type gets price 0
            // written into the row, which prepareValueForWebService then sends as an empty string.
            if ("shop".Equals(row.auctionType) || "shopauction".Equals(row.auctionType))
            {
                if (row.price < 1)
                {
                    errorMessage += strresources.auctionerror_pricetoolow + "\n";
                    valid = false;
                }
            }
            else
            {
                row.price = 0;
            }

            // A categoryID below 1 means no category; new rows start at -1.
            if (row.categoryID <= 0)
            {

                errorMessage += strresources.auctionerror_nocategory + "\n";
                valid = false;
            }
            try
            {
                if (row.city.Length <= 0)
                {
                    throw new Exception();
                }

            }
            catch (Exception e)
            {
                e.GetBaseException();
                errorMessage += strresources.auctionerror_nocity + "\n";
                valid = false;
            }

            // A missing country reports the same resource text as a missing city.
            try
            {
                if (row.country.Length <= 0)
                {
                    throw new Exception();
                }

            }
            catch (Exception e)
            {
                e.GetBaseException();
                errorMessage += strresources.auctionerror_nocity + "\n";
                valid = false;
            }
            try
            {
                if (row.description.Length <= 0)
                {
                    throw new Exception();
                }

            }
            catch (Exception e)
            {
                e.GetBaseException();
                errorMessage += strresources.auctionerror_nodescription + "\n";
                valid = false;
            }

            if (row.duration <= 0)
            {
                errorMessage += strresources.auctionerror_durationtoolow + "\n";
                valid = false;
            }
            // paymenttype needs more than one character; strings of length 0 or 1 fail.
            if (row.paymenttype.Length <= 1)
            {
                errorMessage += strresources.auctionerror_paymenttypesmissing + "\n";
                valid = false;
            }
            try
            {
                if (row.postalCode.Length <= 0)
                {
                    throw new Exception();
                }

            }
            catch (Exception e)
            {
                e.GetBaseException();
                errorMessage += strresources.auctionerror_nopostalcode + "\n";
                valid = false;
            }
            // shipmethod is stored as text. A non-numeric value makes TryParse yield 0, so it
            // fails just like an explicit 0 or a negative id.
            int shippingMethodAsInt = -1;
            Int32.TryParse(row.shipmethod, out shippingMethodAsInt);
            if (shippingMethodAsInt <= 0)
            {
                errorMessage += strresources.auctionerror_shipmethodsmissing + "\n";
                valid = false;
            }
            try
            {
                // itemCondition must be positive. A null value throws on read and ends in the same
                // error.
                if (row.itemCondition <= 0)
                {
                    throw new Exception();
                }

            }
            catch (Exception e)
            {
                e.GetBaseException();
                errorMessage += strresources.auctionerror_itemconditionmissing + "\n";
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Ermöglicht das automatische Publizieren mehrere markierte Zeilen im DataGrid.
        /// </summary>
        private void publishAuction()
        {
            // Runs on the UI thread. It picks the selected unpublished rows, normalises and
            // validates them, then hands the rows that pass to publishAuctionWorker while a status
            // dialog blocks. Afterwards it saves, rebinds the grid and shows the report.
            StatusForm statusForm = new StatusForm();
            publishedAuctions = 0;
            publishReportMessage = "";

            // With nothing selected, an error box is shown and no confirmation is asked.
            if (dataGrid.SelectedRows.Count <= 0)
            {
                System.Windows.Forms.MessageBox.Show(this, strresources.nopublishableauctionsselected, strresources.error);
                return;
            }
            String header = null;
            String message = null;
            if (dataGrid.SelectedRows.Count > 1)
            {
                // The many-row confirmation puts the selected count into its "{0}" placeholder.
                // countToPublish keeps that count for the dialog title, including rows skipped
                // later.
                header = strresources.reallypublishmany.Replace("{0}", dataGrid.SelectedRows.Count.ToString());
                message = strresources.publish;
            }
            else
            {
                header = strresources.reallypublishone;
                message = strresources.publish;
            }

            int countToPublish = dataGrid.SelectedRows.Count;


            DialogResult result = System.Windows.Forms.MessageBox.Show(this, header, message, MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                try
                {
                    stopPublishAuctionWorker = false;
                    int count = 1;


                    //sammle alle noch nicht veröffentlichten Auktionen
                    List<OnlineSettings.AuctionsRow> listOfRows = new List<OnlineSettings.AuctionsRow>();
                    // A row counts as unpublished when its auctionid is null or is not a positive
                    // integer. Reading a null typed column throws StrongTypingException, which
                    // leaves auctionIdString null.
                    foreach (DataGridViewRow dgvrow in dataGrid.SelectedRows)
                    {
                        DataRowView drv = (DataRowView)dgvrow.DataBoundItem;
                        OnlineSettings.AuctionsRow row = (OnlineSettings.AuctionsRow)drv.Row;
                        int auctionId = 0;
                        string auctionIdString = null;
                        try
                        {
                            auctionIdString = row.auctionid;
                        }
                        catch (System.Data.StrongTypingException sqle)
                        {
                            sqle.ToString();
                        }
                        if (auctionIdString == null || !(Int32.TryParse(auctionIdString, out auctionId) && auctionId > 0))
                        {
                            listOfRows.Add(row);
                        }
                    }
                    // If every selected row is already online, the same error as for an empty
                    // selection is shown.
                    if (listOfRows.Count <= 0)
                    {
                        System.Windows.Forms.MessageBox.Show(this, strresources.nopublishableauctionsselected, strresources.error);
                        return;
                    }

                    //prepare and check
                    for (int i = 0; i < listOfRows.Count; i++)
                    {
                        OnlineSettings.AuctionsRow row = listOfRows[i];

                        // Start times move to the 1899-12-30 marker but keep hour and minute: a
                        // past start becomes the marker at the same clock time, while a future or
                        // 1899 start is kept. A null start gets an hour from Random.Next(23), 0 to
                        // 22, and minute 0.
                        Random rand = new Random();
                        int hourOfDay = rand.Next(23);
                        int minuteOfHour = 0;
                        try
                        {
                            hourOfDay = row.auctionStart.Hour;
                            minuteOfHour = row.auctionStart.Minute;
                            if (row.auctionStart.CompareTo(DateTime.Now) < 0)
                            {
                                if (row.auctionStart.Year != 1899)
                                {
                                    throw new Exception();
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            row.auctionStart = new DateTime(1899, 12, 30, hourOfDay, minuteOfHour, 0);
                        }


                        String errorMessages;
                        // Rows failing checkAuction are reported and removed from the list. The
                        // index is decremented so the row that shifts into slot i is not skipped.
                        // The normalised start and any checkAuction changes stay in the row.
                        bool state = checkAuction(row, out errorMessages);
                        if (!state)
                        {
                            String auctionname = "N/A";
                            try
                            {
                                auctionname = row.auctionname;
                            }
                            catch (Exception e)
                            {
                            }

                            publishReportMessage += strresources.errorinauction + " \"" + auctionname + "\":\n";
                            publishReportMessage += errorMessages + "\n";
                            listOfRows.Remove(row);
                            i--;
                        }

                    }

                    if (listOfRows.Count > 0)
                    {
                        // The grid is unbound while the worker changes rows. A previous worker
                        // gets up to one second to finish; if it is still running, the publish
                        // ends without a message and the finally block rebinds the grid.
                        this.dataGrid.DataSource = null;
                        if (m_WorkerThread != null)
                        {
                            m_WorkerThread.Join(1000);
                        }
                        if (m_WorkerThread != null && m_WorkerThread.ThreadState == System.Threading.ThreadState.Running)
                        {
                            return;
                        }
                        m_WorkerThread = new Thread(publishAuctionWorker);
                        m_WorkerThread.Name = "Publish Thread";
                        // The row list is passed as the thread's start argument. With n rows
                        // selected the title shows "(1/n)", and the worker later updates it
                        // through m_StatusFormUpdate.
                        m_WorkerThread.Start(listOfRows);
                        statusForm.Text = strresources.publishing;
                        if (countToPublish > 1)
                        {
                            statusForm.Text += " (" + count + "/" + countToPublish + ")";
                        }

                        statusForm.ShowDialog();
                        // The flag is raised after the dialog closes, so the worker stops touching
                        // it. The UI thread then waits for the worker, including any upload or
                        // publish call in progress, before saving.
                        stopPublishAuctionWorker = true;
                        m_WorkerThread.Join();
                        SettingsDao.getInstance().saveSettings();
                    }
                }

                catch (Exception e)
                {
                    // Exceptions on the UI thread are shown with their message, inner exception
                    // and stack trace.
                    String text = e.Message + "\n";
                    text = text + e.InnerException + "\n";
                    text += e.StackTrace;
                    System.Windows.Forms.MessageBox.Show(this, text, strresources.error);
                }
                finally
                {
                    this.Invoke(m_refreshdatagrid);
                }
                // Singular or plural text is chosen by the count. One of them is always appended,
                // so after this point the report box appears even when zero auctions were
                // published; only the early returns above skip it.
                if (publishedAuctions == 1)
                {
                    publishReportMessage += strresources.countAuctionhavebeenpublished.Replace("{0}", publishedAuctions + "");
                }
                else
                {
                    publishReportMessage += strresources.countAuctionshavebeenpublished.Replace("{0}", publishedAuctions + "");
                }
                if (publishReportMessage.Length > 0)
                {
                    System.Windows.Forms.MessageBox.Show(this, publishReportMessage, strresources.publishReport);
                }
            }
        }

        /// <summary>
        /// Converts one column value to the text sent to the service. A real null stays null; a
        /// DBNull value is not null, and its ToString below yields an empty string.
        /// </summary>
        private String prepareValueForWebService(String columnName, object value)
        {
            if (value == null)
            {
                return null;
            }

            // The 1899-12-30 marker means "this time of day, no date": if the time has already
            // passed today, tomorrow's date is used. At 14:00, a marker of 10:00 gives tomorrow
            // plus "10:00:00", and 18:30 gives today plus "18:30:00", in "dd.MM.yyyy HH:mm:ss"
            // form.
            if ("auctionStart".Equals(columnName))
            {
                try
                {
                    DateTime auctionDateTime = (DateTime)value;
                    if (auctionDateTime.Year == 1899 && auctionDateTime.Month == 12 && auctionDateTime.Day == 30)
                    {
                        DateTime now = DateTime.Now;
                        if (now.TimeOfDay.CompareTo(auctionDateTime.TimeOfDay) > 0)
                        {
                            now = now.AddDays(1);
                        }

                        return now.ToString("dd.MM.yyyy") + " " + auctionDateTime.ToString("HH:mm:ss");
                    }
                }
                catch (Exception e)
                {
                }
            }
            // A price whose text is "0" is sent as an empty string, which covers the prices that
            // checkAuction zeroes.
            if ("price".Equals(columnName) && "0".Equals(value.ToString()))
            {
                return "";
            }

            // Doubles are written with en-US rules, so the decimal separator is a dot whatever the
            // UI culture: 12.5 becomes "12.5", not "12,5". Other types use ToString in the current
            // culture.
            if (value is double)
            {
                CultureInfo culture = new CultureInfo("en-US");

                return ((double)value).ToString(culture);
            }

            return value.ToString();
        }

        /// <summary>
        /// Worker-Threadmethode, die die markierten Zeilen im DataGrid aktiv-Schaltet.
        /// </summary>
        /// <param name="orows">Liste von Zeilen</param>
        private void publishAuctionWorker(object orows)
        {
            // Publishes the listed rows one after another on the worker thread. count is the
            // 1-based position of the row being processed and drives both the progress value and
            // the "(i/n)" title.
            int count = 1;
            String errorMessage = "";
            try
            {
                List<OnlineSettings.AuctionsRow> listOfRows = (List<OnlineSettings.AuctionsRow>)orows;

                foreach (OnlineSettings.AuctionsRow row in listOfRows)
                {
                    // Each row has its own try, so a failure is reported and the loop moves on to
                    // the next row; only an account error ends the loop.
                    String returnvalue = "error";
                    try
                    {
                        DataView dv = SettingsDao.getInstance().auctionView;
                        var service = new com.talvanex.www.auctionsService();

                        // Same upload as in the preview worker, but here the resulting ids stay in
                        // the row, which is accepted further down.
                        if (row.localPictureLinks != null)
                        {
                            String[] localPicturesArray = row.localPictureLinks.Split(';');
                            List<String> onlinePictures = new List<String>();
                            String onlinePicturesString = "";
                            for (int i = 0; i < localPicturesArray.Length; i++)
                            {
                                String localPictureLocation = Application.UserAppDataPath + @"\images\" + localPicturesArray[i];
                                if (File.Exists(localPictureLocation))
                                {
                                    String uuid = ImageUtil.uploadImage(service, Properties.Settings.Default.webUsername, Properties.Settings.Default.webPassword, "german", localPictureLocation);
                                    onlinePictures.Add(uuid);
                                    onlinePicturesString += uuid + ";";
                                }
                                int percent = (((count - 1) * 100) + ((i + 80) / localPicturesArray.Length)) / listOfRows.Count;
                                if (!stopPublishAuctionWorker)
                                {
                                    this.Invoke(StatusForm.m_refreshPercentage, percent);
                                }
                            }
                            row.onlinePictureUUID = onlinePicturesString;
                        }

                        if (!stopPublishAuctionWorker)
                        {
                            // After the uploads a row stands at 80 of its 100-point share, scaled
                            // by list size. With 4 rows, row 2 reports (100 + 80) / 4 = 45
                            // percent.
                            this.Invoke(StatusForm.m_refreshPercentage, (((count - 1) * 100) + 80) / listOfRows.Count);
                        }
                        // Builds the same parallel name and value arrays as the preview call.
                        String[] columnNames = new String[dv.Table.Columns.Count];
                        String[] columnValues = new String[dv.Table.Columns.Count];
                        for (int i = 0; i < dv.Table.Columns.Count; i++)
                        {
                            DataColumn dc = dv.Table.Columns[i];

                            columnNames[i] = dc.ColumnName;
                            columnValues[i] = prepareValueForWebService(dc.ColumnName, row[dc]);
                        }

                        var parameter = new object[] { columnNames, columnValues };

                        // Auktion abspeichern und sich die Auktions-ID zurückholen.
                        returnvalue = service.publish(Properties.Settings.Default.webUsername, Properties.Settings.Default.webPassword, "german", parameter);
                        // "ERROR_ACCOUNT" is turned into an exception, so the catch below can end
                        // the whole run.
                        if (returnvalue.Equals("ERROR_ACCOUNT"))
                        {
                            throw new ErrorAccountException();
                        }
                        // Whatever the service returned is stored as auctionid. Text that is not
                        // an integer is also collected in errorMessage, which is later passed to
                        // the close delegate.
                        row.auctionid = returnvalue;

                        //Check if it is a auction-id
                        int auctionid = 0;
                        if (!Int32.TryParse(row.auctionid, out auctionid))
                        {
                            errorMessage += returnvalue + "\n";
                        }

                        // Only a positive id moves the row to the "published" folder with
                        // internaltype -1, a value the myauctions filter also covers, and counts
                        // it as published.
                        if (auctionid > 0)
                        {
                            row.internaltype = -1;
                            row.OfflineCategoryKey = "published";
                            publishedAuctions++;
                        }
                        // Accepting the row makes the id, folder and picture ids part of its
                        // original values.
                        row.AcceptChanges();

                        if (!stopPublishAuctionWorker)
                        {
                            // At row end, with 4 rows, row 2 reports 2 * 100 / 4 = 50 percent.
                            this.Invoke(StatusForm.m_refreshPercentage, ((count * 100) / listOfRows.Count));
                        }

                    }
                    catch (ErrorAccountException errext)
                    {
                        //Nicht sehr sauber aber es wird aus der Schleife ausgebrochen
                        this.Invoke(m_ErrorMessageBox, strresources.ERROR_ACCOUNT);
                        // The break leaves the foreach, but the finally block below runs first and
                        // increments count.
                        break;
                    }
                    catch (Exception statusex)
                    {
                        String text = statusex.Message + "\n";
                        text = text + statusex.InnerException + "\n";
                        text += statusex.StackTrace;
                        this.Invoke(m_ErrorMessageBox, text);
                    }
                    finally
                    {
                        // Runs for every row, failed ones too, and advances the title to the next
                        // row number while one remains; after row 1 of 3 it reads "(2/3)".
                        count++;
                        if (count <= listOfRows.Count)
                        {
                            String countString = strresources.publishing;
                            if (listOfRows.Count > 1)
                            {
                                countString += " (" + count + "/" + listOfRows.Count + ")";
                                if (!stopPublishAuctionWorker)
                                {
                                    this.Invoke(StatusForm.m_StatusFormUpdate, countString);
                                }
                            }
                        }
                    }
                    // Checked after each row: once the UI thread has raised the flag, no further
                    // rows are published.
                    if (stopPublishAuctionWorker)
                    {
                        break;
                    }
                }
            }
            finally
            {
                // With no collected text, "999" is passed. The dialog is closed only if the UI
                // thread has not already stopped the run.
                if (errorMessage.Length <= 0)
                {
                    errorMessage = "999";
                }
                if (!stopPublishAuctionWorker)
                {
                    this.Invoke(StatusForm.m_StatusFormClose, errorMessage);
                }
            }
        }

        /// <summary>
        /// Event-Handler für die Schaltfläche Vorschau.
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event</param>
        private void toolStripButtonPreview_Click(object sender, EventArgs e)
        {
            previewAuction();
        }

        /// <summary>
        /// Event-Handler für das Aktualisieren der Onlinewerte.
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event</param>
        private void refreshConfigurationToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // Runs refreshAll on m_WorkerThread and blocks in the status dialog until
            // refreshConfiguration's finally block closes it. Join then waits, so haveoldversion
            // holds the worker's final value.
            m_WorkerThread = new Thread(refreshAll);
            m_WorkerThread.Name = "Update Thread";
            m_WorkerThread.Start();
            m_statusForm = new StatusForm();
            m_statusForm.Text = strresources.loadingdatafromsite;
            m_statusForm.ShowDialog();

            m_WorkerThread.Join();
            // Once the server has reported a newer revision, the flag stays set for the rest of
            // the session.
            if (haveoldversion)
            {
                System.Windows.Forms.MessageBox.Show(this, strresources.oldgaldelioversion, strresources.warning);
            }
        }

        /// <summary>
        /// Event-Handler für mausklick mit der rechten Maustaste auf den Menüpunkt im TreeView.
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event</param>
        private void treeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Only right clicks open the folder menu, at the click position. Its items act on
            // treeView.SelectedNode.
            if (e.Button == MouseButtons.Right)
            {
                this.treeviewContextMenuStrip.Show((Control)sender, e.Location);
            }

        }

        /// <summary>
        /// Event-Handler für KeyUp-Ereignisse im TreeView
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event</param>
        private void treeView_KeyUp(object sender, KeyEventArgs e)
        {
            // Delete removes the selected folder after confirmation; deleteToolStripMenuItem_Click
            // refuses the fixed folders.
            if (e.KeyCode == Keys.Delete)
            {
                deleteToolStripMenuItem_Click(sender, null);
                e.Handled = true;
            }
            // The Apps (context menu) key opens the folder menu at the selected node's left edge,
            // 15 pixels below its top.
            if (e.KeyCode == Keys.Apps)
            {
                this.treeviewContextMenuStrip.Show((Control)sender, treeView.SelectedNode.Bounds.Location.X, treeView.SelectedNode.Bounds.Location.Y + 15);
            }

            // F2 starts renaming; treeView_BeforeLabelEdit cancels it for fixed folders.
            if (e.KeyCode == Keys.F2)
            {
                this.treeView.SelectedNode.BeginEdit();
            }

            // F5 reloads the auctions from the server.
            if (e.KeyCode == Keys.F5)
            {
                e.Handled = true;
                downloadSettingsToolStripRefreshOnline_Click(sender, e);
            }

        }

        /// <summary>
        /// Event-Handler für das Erstellen einer eigene Nutzerkategorie.
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event</param>
        private void addCategoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A fresh GUID string becomes the folder key, so user folders cannot clash with fixed
            // keys or with each other. The row has no filter string, so selecting the folder
            // filters on this key.
            OnlineSettings.OfflineCategoriesDataTable offlineCategories = SettingsDao.getInstance().onlineSettings.OfflineCategories;
            Guid uuid = Guid.NewGuid();
            string uuidFolder = uuid.ToString();
            offlineCategories.AddOfflineCategoriesRow(uuidFolder, null, strresources.newcategory, "user");
            // Nodes[1] is taken to be the "user" root, the second root built by updateTree. Label
            // editing starts at once, and treeView_AfterLabelEdit stores the name.
            TreeNode childNode = treeView.Nodes[1].Nodes.Add(uuidFolder, strresources.newcategory);
            treeView.SelectedNode = childNode;
            treeView.SelectedNode.BeginEdit();
        }

        /// <summary>
        /// Event-Handler für das Umbennen eines eigenen Ordners.
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event</param>
        private void renameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.treeView.SelectedNode.BeginEdit();
        }

        /// <summary>
        /// Event-Handler wann die Umbenennung des eigenen Ordners zu ende ist.
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event</param>
        private void treeView_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            // e.CancelEdit is true when BeforeLabelEdit refused to rename a fixed folder.
            if (e.CancelEdit)
            {
                return;
            }
            OnlineSettings.OfflineCategoriesDataTable offlineCategories = SettingsDao.getInstance().onlineSettings.OfflineCategories;
            OnlineSettings.OfflineCategoriesRow offlineCategory = (OnlineSettings.OfflineCategoriesRow)offlineCategories.Rows.Find(e.Node.Name);
            // Label is null when editing ends without a change, so the stored name is kept. The
            // row is still accepted and the store saved.
            if (e.Label != null)
            {
                offlineCategory.displayedName = e.Label;
            }
            offlineCategory.AcceptChanges();
            offlineCategories.AcceptChanges();
            SettingsDao.getInstance().saveSettings();
        }

        /// <summary>
        /// Event-Handler für Vorschau.
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event</param>
        private void previewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            previewAuction();
        }

        /// <summary>
        /// Event-Handler für das Editieren.
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event</param>
        private void editToolStripMenuItem_Click(object sender, EventArgs e)
        {
            editRow();
        }

        /// <summary>
        /// Event-Handler zum Zeichnen des Kontextmenüstreifens in der DataGrid.
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event</param>
        private void datagridcontextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            // The user-folder submenu is rebuilt on each opening from the children of "user", so
            // added, renamed or deleted folders show up. Each item carries its folder key in Tag.
            OnlineSettings.OfflineCategoriesDataTable offlineCategories = SettingsDao.getInstance().onlineSettings.OfflineCategories;
            userFolderToolStripMenuItem.DropDownItems.Clear();
            String sel = "parentCategoryKey = 'user'";
            OnlineSettings.OfflineCategoriesRow[] childKategories = (OnlineSettings.OfflineCategoriesRow[])offlineCategories.Select(sel);
            foreach (OnlineSettings.OfflineCategoriesRow offlineCategory in childKategories)
            {

                ToolStripDropDownItem tsddi = new ToolStripMenuItem(offlineCategory.displayedName);
                tsddi.Text = offlineCategory.displayedName;
                tsddi.Tag = offlineCategory.OfflineCategoryKey;
                tsddi.Click += new EventHandler(this.datagridcontextMenuStrip_ClickUserFolder);
                userFolderToolStripMenuItem.DropDownItems.Add(tsddi);
            }
        }

        /// <summary>
        /// Event-Handler für das Kontextmenü
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event</param>
        private void datagridcontextMenuStrip_ClickUserFolder(object sender, EventArgs e)
        {
            // Tag holds the key set in the Opening handler. Only the grid's current row is moved,
            // not every selected row.
            ToolStripDropDownItem tsddi = (ToolStripDropDownItem)sender;
            setAuctionCategory(currentRow.offlineID, (String)tsddi.Tag);
        }

        /// <summary>
        /// Verschiebt die Auktion in die angegebene Kategory
        /// </summary>
        /// <param name="Offlineid">Eindeutige ID der Online-Auktion im offline-System</param>
        /// <param name="OfflineCategoryKey">Eindeutiger Schlüssel für die Kategorie</param>
        private void setAuctionCategory(String Offlineid, String OfflineCategoryKey)
        {
            // Moves one auction into a folder. Fixed target folders only change internaltype and
            // leave link rows alone. User folders replace the row's links in
            // Auctions2OfflineCategories and set OfflineCategoryKey, the field their filter tests.
            // An unknown offlineID does nothing.
            OnlineSettings.AuctionsRow auctionsRow = SettingsDao.getInstance().onlineSettings.Auctions.FindByofflineID(Offlineid);
            if (auctionsRow == null)
            {
                return;
            }
            // "new" refuses rows that already carry a positive auction id. Otherwise the row gets
            // internaltype 1, the editable draft type.
            if (OfflineCategoryKey == "new")
            {
                int auctionid;
                if (Int32.TryParse(auctionsRow.auctionid, out auctionid) && auctionid > 0)
                {
                    System.Windows.Forms.MessageBox.Show(this, strresources.dragerror_wrongcategory, strresources.error);
                    return;
                }
                auctionsRow.internaltype = 1;
                auctionsRow.AcceptChanges();
                return;
            }
            // Any row can become a template.
            if (OfflineCategoryKey == "templates")
            {
                auctionsRow.internaltype = 2;
                auctionsRow.AcceptChanges();
                return;
            }

            // "published" and "myauctions" need an auctionid that parses to an integer of 0 or
            // more, and set internaltype -1 and 0, both covered by the myauctions filter. The
            // "published" folder filters on OfflineCategoryKey, which these branches leave
            // unchanged.
            if (OfflineCategoryKey == "published")
            {
                int auctionid;
                if (Int32.TryParse(auctionsRow.auctionid, out auctionid) && auctionid >= 0)
                {
                    auctionsRow.internaltype = -1;
                    auctionsRow.AcceptChanges();
                    return;
                }
                System.Windows.Forms.MessageBox.Show(this, strresources.dragerror_wrongcategory, strresources.error);
                return;
            }

            if (OfflineCategoryKey == "myauctions")
            {
                int auctionid;
                if (Int32.TryParse(auctionsRow.auctionid, out auctionid) && auctionid >= 0)
                {
                    auctionsRow.internaltype = 0;
                    auctionsRow.AcceptChanges();
                    return;
                }
                System.Windows.Forms.MessageBox.Show(this, strresources.dragerror_wrongcategory, strresources.error);
                return;
            }
            //Lösche vorherige Regeln
            OnlineSettings.Auctions2OfflineCategoriesRow[] existingAuctions2Offlinecategories = (OnlineSettings.Auctions2OfflineCategoriesRow[])SettingsDao.getInstance().onlineSettings.Auctions2OfflineCategories.Select("offlineID = '" + auctionsRow.offlineID + "'");
            // The auction's earlier link rows are deleted first, so it belongs to at most one user
            // folder.
            foreach (OnlineSettings.Auctions2OfflineCategoriesRow delRow in existingAuctions2Offlinecategories)
            {
                delRow.Delete();
            }

            OnlineSettings.Auctions2OfflineCategoriesRow row = SettingsDao.getInstance().onlineSettings.Auctions2OfflineCategories.NewAuctions2OfflineCategoriesRow();
            row.offlineID = auctionsRow.offlineID;
            row.OfflineCategoryKey = OfflineCategoryKey;
            SettingsDao.getInstance().onlineSettings.Auctions2OfflineCategories.AddAuctions2OfflineCategoriesRow(row);
            auctionsRow.OfflineCategoryKey = OfflineCategoryKey;
            // Only this branch saves the store. The fixed-folder branches above accept the change
            // in memory only.
            auctionsRow.AcceptChanges();
            SettingsDao.getInstance().onlineSettings.Auctions2OfflineCategories.AcceptChanges();
            SettingsDao.getInstance().saveSettings();
        }

        /// <summary>
        /// Event-Handler für MouseDown-Ereignisse
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event</param>
        private void dataGrid_MouseDown(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Gibt die aktuell ausgewählte Zeile zurück
        /// </summary>
        /// <value>aktuell ausgewählte Zeile</value>
        private OnlineSettings.AuctionsRow currentRow
        {
            get
            {
                // Relies on the grid being bound to auctionView in view order, so the current grid
                // row index also indexes the view.
                return (OnlineSettings.AuctionsRow)SettingsDao.getInstance().auctionView[dataGrid.CurrentRow.Index].Row;
            }
        }

        /// <summary>
        /// Event-Handler für das Objekt, welches zum TreeView gezogen wird.
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event</param>
        private void treeView_DragEnter(object sender, DragEventArgs e)
        {
            // Only text data is accepted, as a move. dataGrid_MouseMove puts the current row's
            // offline id on the drag as text.
            if (e.Data.GetDataPresent(DataFormats.Text))
            {
                e.Effect = DragDropEffects.Move;
                treeView.PointToClient(new Point(e.X, e.Y));
            }
        }

        /// <summary>
        /// Event-Handler für ein "drop-Ereignis".
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event</param>
        private void treeView_DragDrop(object sender, DragEventArgs e)
        {
            if (!e.Data.GetDataPresent(DataFormats.Text))
            {
                return;
            }
            // Drag coordinates are screen coordinates; they are converted to tree client
            // coordinates before hit testing.
            Point targetPoint = treeView.PointToClient(new Point(e.X, e.Y));
            TreeNode targetNode = treeView.GetNodeAt(targetPoint);
            // Only nodes with a parent accept drops, so both roots are refused. The dragged text
            // may hold several ids separated by commas, and each one is moved by
            // setAuctionCategory.
            if (targetNode.Parent != null)
            {
                String[] offlineIDs = e.Data.GetData(DataFormats.Text).ToString().Split(',');
                foreach (String offlineID in offlineIDs)
                {
                    setAuctionCategory(offlineID, targetNode.Name);
                }
            }
        }

        /// <summary>
        /// Event-Handler für drag-Events
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event</param>
        private void treeView_DragOver(object sender, DragEventArgs e)
        {
            if (!e.Data.GetDataPresent(DataFormats.Text))
            {
                return;
            }
            // While dragging, the node under the pointer becomes the selected node. That fires
            // AfterSelect and refilters the grid. e.Effect tells the drag source whether a drop
            // would be accepted there.
            Point targetPoint = treeView.PointToClient(new Point(e.X, e.Y));
            TreeNode targetNode = treeView.GetNodeAt(targetPoint);
            if (targetNode == null)
            {
                treeView.SelectedNode = null;
                e.Effect = DragDropEffects.None;
            }
            if (!treeView.Focused)
            {
                treeView.Focus();
            }
            if (targetNode != treeView.SelectedNode)
            {
                if (targetNode.Parent != null)
                {
                    treeView.SelectedNode = targetNode;
                    e.Effect = DragDropEffects.Move;
                }
                else
                {
                    treeView.SelectedNode = null;
                    e.Effect = DragDropEffects.None;
                }
            }
        }

        /// <summary>
        /// Event-Handler für das Verschieben des Auktionsobjekts.
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event</param>
        private void dataGrid_MouseMove(object sender, MouseEventArgs e)
        {
            // Any mouse move over a cell with the left button held starts a drag of the current
            // row's offlineID as text. DoDragDrop blocks until the drop finishes.
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                DataGridView.HitTestInfo myHitTest = dataGrid.HitTest(e.X, e.Y);
                if (myHitTest.Type == DataGridViewHitTestType.Cell)
                {
                    this.DoDragDrop(currentRow.offlineID, DragDropEffects.Copy | DragDropEffects.Move);
                }
            }
        }

        /// <summary>
        /// Event-Handler für den Import-Assistenten.
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event</param>
        private void importToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A non-fixed folder selected in the tree becomes the import target key; with one of
            // the excluded folders, or nothing selected, null is passed.
            String offlineCategoryKey = null;
            if (treeView.SelectedNode != null && !treeView.SelectedNode.Name.Equals("all")
                && !treeView.SelectedNode.Name.Equals("myauctions")
                && !treeView.SelectedNode.Name.Equals("templates")
                && !treeView.SelectedNode.Name.Equals("new")
                && !treeView.SelectedNode.Name.Equals("user"))
            {
                OnlineSettings.OfflineCategoriesDataTable offlineCategories = SettingsDao.getInstance().onlineSettings.OfflineCategories;
                OnlineSettings.OfflineCategoriesRow offlineCategory = (OnlineSettings.OfflineCategoriesRow)offlineCategories.Rows.Find(treeView.SelectedNode.Name);
                offlineCategoryKey = offlineCategory.OfflineCategoryKey;
            }

            ImportWizard wizard = new ImportWizard();
            wizard.categoryDataSource = SettingsDao.getInstance().settingsDataCache;
            wizard.offlineCategoryKey = offlineCategoryKey;
            // The grid stays unbound while the wizard runs and is rebound in finally, even if the
            // wizard throws.
            this.dataGrid.DataSource = null;
            try
            {
                wizard.ShowDialog();
            }
            finally
            {
                this.Invoke(m_refreshdatagrid);
            }
        }

        /// <summary>
        /// Event-Handler für den Import-Assistenten - Shortcut.
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event</param>
        private void toolStripButtonImport_Click(object sender, EventArgs e)
        {
            this.importToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Event-Handler für Klicks in der Statusleiste.
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event</param>
        private void statusStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }

        /// <summary>
        /// Shortcut, um die online-Einstellungen zu aktualisieren.
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event</param>
        private void toolStripButtonRefresh_Click(object sender, System.EventArgs e)
        {
            // This is the only path that records lastAuctionsUpdate, which GaldeLio_Load compares
            // against 31 days.
            refreshAuctions();
            Properties.Settings.Default.lastAuctionsUpdate = DateTime.Now;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Löscht einen markierten Ordner.
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event</param>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode == null)
            {
                return;
            }

            // Fixed folders are left alone without any prompt.
            if (treeView.SelectedNode.Name.Equals("all") || treeView.SelectedNode.Name.Equals("myauctions")
                || treeView.SelectedNode.Name.Equals("templates")
                || treeView.SelectedNode.Name.Equals("new") || treeView.SelectedNode.Name.Equals("user"))
            {
                return;
            }
            if (System.Windows.Forms.MessageBox.Show(this, strresources.reallydeletecategory, strresources.confirm, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The category row is deleted, accepted and saved before its node is removed from
                // the tree.
                SettingsDao.getInstance().onlineSettings.OfflineCategories.FindByOfflineCategoryKey(treeView.SelectedNode.Name).Delete();
                SettingsDao.getInstance().onlineSettings.OfflineCategories.AcceptChanges();
                SettingsDao.getInstance().saveSettings();
                treeView.SelectedNode.Remove();
            }
        }

        /// <summary>
        /// Löscht alle markierten Zeilen im DataGrid.
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event</param>
        private void deleteToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // All selected rows are collected first. If any has internaltype 0 or below, meaning
            // an online or published auction, the whole deletion is refused.
            bool reject = false;
            List<OnlineSettings.AuctionsRow> rows = new List<OnlineSettings.AuctionsRow>();
            try
            {
                foreach (DataGridViewRow dgvrow in dataGrid.SelectedRows)
                {
                    DataRowView drv = (DataRowView)dgvrow.DataBoundItem;
                    OnlineSettings.AuctionsRow row = (OnlineSettings.AuctionsRow)drv.Row;
                    if (row.internaltype <= 0)
                    {
                        reject = true;
                    }
                    rows.Add(row);
                }
            }
            catch (Exception e1)
            {
                // A row whose internaltype is null throws on read. Its message is shown and
                // nothing is deleted.
                System.Windows.Forms.MessageBox.Show(e1.Message);
                return;
            }


            if (rows.Count <= 0)
            {
                return;
            }

            if (reject)
            {
                System.Windows.Forms.MessageBox.Show(strresources.cannotdeleteonlineauctions, strresources.error, MessageBoxButtons.OK);
                return;
            }

            if (System.Windows.Forms.MessageBox.Show(this, strresources.reallydeletethisauction, strresources.confirm, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Delete followed by AcceptChanges on the table removes the rows outright, leaving
                // no rows in the deleted state; the store is then saved.
                foreach (OnlineSettings.AuctionsRow row in rows)
                {
                    row.Delete();
                }
                SettingsDao.getInstance().onlineSettings.Auctions.AcceptChanges();
                SettingsDao.getInstance().saveSettings();
            }
        }

        /// <summary>
        /// Event-Handler auf einen Klick in die DataGrid.
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event</param>
        private void dataGrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Löscht die markierten Zeilen im DataGrid.
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event</param>
        private void toolStripButtonDelete_Click(object sender, EventArgs e)
        {
            deleteToolStripMenuItem1_Click(sender, e);
        }

        /// <summary>
        /// Öffnet die Onlineverwaltung im Browser.
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event</param>
        private void toolStripButtonBrowser_Click(object sender, EventArgs e)
        {
            String url = "http://www.talvanex.com/";
            // Process.Start opens the web address in the default browser.
            Process.Start(url);
        }

        /// <summary>
        /// Event-Handler für das Hilfe-Menü.
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event</param>
        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Öffnet die Onlinehilfe im Browser.
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event</param>
        private void onlineHelpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            String url = "http://www.talvanex.com/offline-help1.cfm";
            // Opens the online help page in the default browser.
            Process.Start(url);
        }

        /// <summary>
        /// Event-Handler für die Suche.
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event</param>
        private void toolStripTextBoxSearch_KeyUp(object sender, KeyEventArgs e)
        {
            // The search ANDs a LIKE on auctionname onto the folder filter, or onto the
            // always-true "1=1" when there is no folder filter. Single quotes are doubled for the
            // filter syntax: typing O'Neil gives "(<filter>) AND auctionname like '%O''Neil%'".
            // The filter is rebuilt on every key release.
            String filter = "1=1 ";
            if (currentFilterString != null && currentFilterString.Length > 0)
            {
                filter = currentFilterString;
            }

            filter = "(" + filter + ") AND auctionname like '%" + toolStripTextBoxSearch.Text.Replace("'", "''") + "%'";
            SettingsDao.getInstance().auctionView.RowFilter = filter;
        }

        /// <summary>
        /// Event-Handler für das Backupmenü.
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event</param>
        private void saveBackupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The whole OnlineSettings data set, auctions and folders, is written as XML to the
            // chosen file. FileName is cleared so the dialog opens empty.
            saveFileDialogBackup.CheckFileExists = false;
            saveFileDialogBackup.CheckPathExists = true;
            saveFileDialogBackup.Title = strresources.savebackup;
            saveFileDialogBackup.FileName = "";
            DialogResult d = saveFileDialogBackup.ShowDialog(this);
            if (d == DialogResult.OK)
            {
                SettingsDao.getInstance().onlineSettings.WriteXml(saveFileDialogBackup.FileName);
            }
        }

        /// <summary>
        /// Event-Handler für das Restore-Backup-Menü. 
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event</param>
        private void restoreBackupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openFileDialogBackup.CheckFileExists = false;
            openFileDialogBackup.CheckPathExists = true;
            openFileDialogBackup.FileName = "";
            DialogResult d = openFileDialogBackup.ShowDialog(this);
            if (d == DialogResult.OK)
            {
                d = System.Windows.Forms.MessageBox.Show(this, strresources.reallyrestoredata, strresources.warning, MessageBoxButtons.YesNo);
                if (d == DialogResult.Yes)
                {
                    // The live data set is cleared before reading, so the file replaces every
                    // local auction and folder. The data is not saved here and the tree is not
                    // rebuilt.
                    OnlineSettings onlineSettings = SettingsDao.getInstance().onlineSettings;
                    onlineSettings.Clear();
                    onlineSettings.ReadXml(openFileDialogBackup.FileName);
                    System.Windows.Forms.MessageBox.Show(this, strresources.restoredxauctions.Replace("{0}", SettingsDao.getInstance().onlineSettings.Auctions.Count.ToString()), strresources.success, MessageBoxButtons.OK);
                    // Accepting marks the loaded rows as unchanged.
                    onlineSettings.AcceptChanges();
                }
            }
        }

        /// <summary>
        /// Event-Handler für das Menü, welches eine Kopie der Auktion(en) erstellt.
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event</param>
        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The input box starts at "1"; a null result means the user cancelled.
            String number = InputBox.ShowInputBox(this, strresources.numberofcopies, "1");


            if (number != null)
            {
                int numberToCopy = 0;
                // Each selected row is copied numberToCopy times, so 2 selected rows with input 3
                // add six rows. Text that is not an integer, or a value of 0 or less, adds none.
                if (Int32.TryParse(number, out numberToCopy))
                {
                    foreach (DataGridViewRow dgvrow in dataGrid.SelectedRows)
                    {
                        DataRowView drv = (DataRowView)dgvrow.DataBoundItem;
                        OnlineSettings.AuctionsRow selectedRow = (OnlineSettings.AuctionsRow)drv.Row;
                        for (int i = 0; i < numberToCopy; i++)
                        {
                            OnlineSettings.AuctionsRow row = SettingsDao.getInstance().onlineSettings.Auctions.NewAuctionsRow();
                            // ItemArray copies every column, including the original's ids and
                            // online state, so these are overwritten: no folder, draft type 1, no
                            // auction id, no bids, and a fresh GUID as offlineID, the key
                            // FindByofflineID uses.
                            row.ItemArray = selectedRow.ItemArray;
                            row.OfflineCategoryKey = null;
                            row.internaltype = 1;
                            row.auctionid = null;
                            row.currentbidmin = 0;
                            row.bidcount = 0;
                            row.offlineID = System.Guid.NewGuid().ToString();
                            SettingsDao.getInstance().onlineSettings.Auctions.AddAuctionsRow(row);
                        }
                    }
                }

                SettingsDao.getInstance().onlineSettings.AcceptChanges();
            }
            SettingsDao.getInstance().saveSettings();
        }

        /// <summary>
        /// Öffnet den Wizard
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event</param>
        private void wizardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DemoWizard form = new DemoWizard();
            form.categoryDataSource = SettingsDao.getInstance().settingsDataCache;
            form.ShowDialog();
        }

        /// <summary>
        /// Öffnet eine neue Aktionsvorlage
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event</param>
        private void formToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Creates a new draft row. It is filled from the user defaults and added to the table
            // before the dialog opens, so the edit form works on a live row; Cancel deletes it
            // again.
            AuctionEditForm aef = new AuctionEditForm();

            OnlineSettings.AuctionsRow auctionsRow = SettingsDao.getInstance().onlineSettings.Auctions.NewAuctionsRow();
            auctionsRow.auctionOptions = "";
            auctionsRow.internaltype = 1;
            auctionsRow.shipmethod = Properties.Settings.Default.defaultAuctionShipping;
            auctionsRow.freeshipping = Properties.Settings.Default.defaultAuctionFreeshippingi;
            auctionsRow.auctionType = "";
            auctionsRow.description = "";
            auctionsRow.categoryID = -1;
            auctionsRow.categoryID2 = -1;
            auctionsRow.postalCode = Properties.Settings.Default.defaultAuctionPostalcode;
            auctionsRow.city = Properties.Settings.Default.defaultAuctionCity;

            auctionsRow.auctionType = "default";
            Random rand = new Random();
            // The start is the 1899-12-30 marker with an hour from Random.Next(23), 0 to 22, and
            // minute 0. checkAuction accepts the marker year, and prepareValueForWebService turns
            // it into the next occurrence of that time.
            auctionsRow.auctionStart = new DateTime(1899, 12, 30, rand.Next(23), 0, 0);
            auctionsRow.amount = Properties.Settings.Default.defaultAuctionAmount;
            auctionsRow.bidmin = Properties.Settings.Default.defaultAuctionBidmin;
            auctionsRow.description = Properties.Settings.Default.defaultAuctionDescription;
            auctionsRow.duration = Properties.Settings.Default.defaultAuctionDuration;
            auctionsRow.auctionOptions = Properties.Settings.Default.defaultAuctionOptions;
            auctionsRow.paymenttype = Properties.Settings.Default.defaultAuctionPayment;
            auctionsRow.itemCondition = Properties.Settings.Default.defaultItemCondition;
            // The stored warranty default is -1, so guarantee is written only for a positive
            // default and otherwise left unset.
            if (Properties.Settings.Default.defaultAuctionWarranty > 0)
            {
                auctionsRow.guarantee = (short)Properties.Settings.Default.defaultAuctionWarranty;
            }
            auctionsRow.country = Properties.Settings.Default.defaultAuctionCountry;
            // A null country default is replaced by "-1".
            if (auctionsRow.country == null)
            {
                auctionsRow.country = "-1";
            }
            try
            {
                auctionsRow.price = Properties.Settings.Default.defaultAuctionPrice;
            }
            catch (NullReferenceException nre)
            {
            }
            auctionsRow.refreshamount = Properties.Settings.Default.defaultAuctionProlongi;
            auctionsRow.shipmethod = Properties.Settings.Default.defaultAuctionShipping;
            auctionsRow.offlineID = System.Guid.NewGuid().ToString();

            SettingsDao.getInstance().onlineSettings.Auctions.AddAuctionsRow(auctionsRow);
            aef.auctionOptionsDataSource = SettingsDao.getInstance().settingsDataCache;
            aef.itemConditionsDataSource = SettingsDao.getInstance().settingsDataCache;
            aef.paymentTypesDataSource = SettingsDao.getInstance().settingsDataCache;
            aef.categoryDataSource = SettingsDao.getInstance().settingsDataCache;
            aef.onlineSettingsDataSource = SettingsDao.getInstance().onlineSettings;
            aef.shipMethodsDataSource = SettingsDao.getInstance().settingsDataCache;
            aef.auctionTypesDataSource = SettingsDao.getInstance().settingsDataCache;
            aef.countriesDataSource = SettingsDao.getInstance().settingsDataCache;
            aef.editObject = auctionsRow;
            DialogResult result = aef.ShowDialog();
            // Cancel deletes the added row. Any other result accepts it and only warns about
            // validation errors.
            if (result == DialogResult.Cancel)
            {
                auctionsRow.Delete();
            }
            else
            {
                auctionsRow.AcceptChanges();
                String errorMessage = "";
                if (!checkAuction(auctionsRow, out errorMessage))
                {
                    System.Windows.Forms.MessageBox.Show(this, errorMessage, strresources.auctionerror_errorinauction);
                }
            }

            //Setze als Selektierte Kategorie die Neuen
            TreeNode treeNode = treeView.Nodes["all"].Nodes["new"];
            // Selecting the "new" folder applies its filter, then the grid is scanned for the new
            // row to select it. After Cancel the row is gone, no match is found, and the selection
            // is simply cleared.
            treeView.SelectedNode = treeNode;
            DataGridViewRow selectedRowForCursor = null;

            //Setze als Selektiert die hoffentlich letzte neu angelegte Auktion
            foreach (DataGridViewRow row in dataGrid.Rows)
            {
                DataRowView drv = (DataRowView)row.DataBoundItem;
                OnlineSettings.AuctionsRow test = (OnlineSettings.AuctionsRow)drv.Row;
                if (auctionsRow.Equals(test))
                {
                    selectedRowForCursor = row;
                    break;
                }
            }
            dataGrid.ClearSelection();
            if (selectedRowForCursor != null)
            {
                selectedRowForCursor.Selected = true;
            }
        }

        /// <summary>
        /// Berechnet die Kosten eine/r Auktion/en
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event</param>
        private void calculateCostsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Builds one text for all selected rows. Each row may get an "id:" prefix, a separator
            // line before every row after the first, then its name with cost in currency format
            // and the protocol returned by AuctionsTools.calculateCosts.
            String text = "";

            bool first = true;
            foreach (DataGridViewRow dgvrow in dataGrid.SelectedRows)
            {
                DataRowView drv = (DataRowView)dgvrow.DataBoundItem;
                OnlineSettings.AuctionsRow row = (OnlineSettings.AuctionsRow)drv.Row;
                try
                {
                    // A null auctionid throws on read, and the id prefix is skipped for that row.
                    if (row.auctionid.Length > 0)
                    {
                        text = text + row.auctionid + ":";
                    }
                }
                catch (Exception e1)
                {
                    e1.GetType();
                }
                if (!first)
                {
                    text += "---------------------\n";
                }
                first = false;
                String protocoll = AuctionsTools.calculateCosts(row);

                String auctionname = strresources.undefined;
                try
                {
                    auctionname = row.auctionname;
                }
                catch (Exception e1)
                {
                }
                text = text + auctionname + " (" + AuctionsTools.formatCurrency(row.cost) + ")\n";
                text = text + protocoll + "\n";
            }
            System.Windows.Forms.MessageBox.Show(this, text, strresources.costdescription);

        }

        /// <summary>
        /// Event-Handler für die Schaltfläche "Onliselleneinstellungen hochladen um Auktionen zu publizieren".
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event</param>
        private void toolStripButtonPublish_Click(object sender, EventArgs e)
        {
            publishAuction();
        }

        /// <summary>
        /// Wird aufgerufen, wenn die Form geschlossen wird. Räumt auf.
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event</param>
        private void GaldeLio_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Writes "name:width:displayIndex;" for each column, the format GaldeLio_Load parses;
            // an 80-pixel price column at position 12 gives "price:80:12;". Save also writes
            // treewidth and any defaults set by useAsDefaults, and the data store is saved last.
            String columnsWidths = "";
            foreach (DataGridViewColumn dgvcolumn in dataGrid.Columns)
            {
                String columnWidth = dgvcolumn.Name + ":";
                columnWidth += dgvcolumn.Width;
                columnWidth += ":";
                columnWidth += dgvcolumn.DisplayIndex;
                columnsWidths += columnWidth + ";";
            }
            Properties.Settings.Default.datagridcolumnswidths = columnsWidths;
            Properties.Settings.Default.Save();

            SettingsDao.getInstance().saveSettings();
        }

        /// <summary>
        /// Event-Handler für die Schaltfläche editieren.
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event</param>
        private void toolStripButtonEdit_Click(object sender, EventArgs e)
        {
            editRow();
        }

        /// <summary>
        /// Verhindert das Umbenennen der festen Ordner.
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event</param>
        private void treeView_BeforeLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            // Renaming is refused for the six fixed folder keys listed here.
            if (e.Node.Name == "new" || e.Node.Name == "published" || e.Node.Name == "myauctions" || e.Node.Name == "templates" || e.Node.Name == "all" || e.Node.Name == "user")
            {
                e.CancelEdit = true;
            }
        }

        /// <summary>
        /// Event-Handler für die Zellformatierung im DataGrid.
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event</param>
        private void dataGrid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Rows with bids turn light green only while the current-bid column is visible, that
            // is in "myauctions". A null bidcount throws on read and is ignored. When set, the
            // row's tooltipinfo becomes the cell tooltip.
            DataGridViewCell cell = dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex];
            DataRowView drv = ((DataRowView)dataGrid.Rows[e.RowIndex].DataBoundItem);
            if (drv != null)
            {
                OnlineSettings.AuctionsRow row = (OnlineSettings.AuctionsRow)drv.Row;
                if (row != null)
                {
                    try
                    {
                        if (row.bidcount > 0 && dataGrid.Columns["currentbidmin"].Visible)
                        {
                            e.CellStyle.BackColor = Color.FromArgb(150, 250, 150);
                        }
                    }
                    catch (Exception e1)
                    {
                    }

                    if (row.tooltipinfo != null)
                    {
                        cell.ToolTipText = row.tooltipinfo;
                    }
                }

            }
        }

        /// <summary>
        /// Event-Handler für Mausklicks im DataGrid.
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event</param>
        private void dataGrid_MouseClick(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Event-Handler für mausklick mit der rechten Maustaste auf den Menüpunkt im DataGrid.
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event</param>
        private void dataGrid_MouseUp(object sender, MouseEventArgs e)
        {
            // A right click on an unselected row selects only that row before the context menu
            // opens, so menu actions target what was clicked. A right click inside an existing
            // multi-selection keeps it.
            if (e.Button == MouseButtons.Right)
            {
                DataGridView.HitTestInfo hitTestInfo = dataGrid.HitTest(e.X, e.Y);
                if (hitTestInfo.RowIndex != -1)
                {
                    DataGridViewRow row = dataGrid.Rows[hitTestInfo.RowIndex];
                    if (!row.Selected)
                    {
                        dataGrid.ClearSelection();
                        row.Selected = true;
                    }
                }
            }
        }

        /// <summary>
        /// Event-Handler für Doppelklick im DataGrid
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event</param>
        private void dataGrid_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // For a sold row (internaltype 7), a double click in the buyer column opens that
            // order's buyer address page and returns. Any other double click, or a failed open,
            // falls through to editRow, which opens sold rows read-only.
            OnlineSettings.AuctionsRow row = (OnlineSettings.AuctionsRow)SettingsDao.getInstance().auctionView[dataGrid.CurrentRow.Index].Row;
            try
            {
                if (row.internaltype == 7 && this.dataGrid.Columns[e.ColumnIndex].Name == "accountnamebuyer")
                {
                    System.Diagnostics.Process.Start("https://www.talvanex.com/verkaeufe.cfm?action=act_accounts_sec_address&orderID=" + row.orderid);
                    return;
                }
            }
            catch (Exception e1)
            {
                e1.GetType();
                System.Windows.Forms.MessageBox.Show(strresources.errorAddressInfos);
            }
            editRow();
        }

        /// <summary>
        /// Event-Handler für MouseDoubleClick im DataGrid
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event</param>
        private void dataGrid_MouseDoubleClick(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Event-Handler für das Info-About-Fenster
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event</param>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutForm aboutForm = new AboutForm();
            aboutForm.ShowDialog(this);
        }

        /// <summary>
        /// Event-Handler für einen Resize auf den TreeView und Grid-Splitter.
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event</param>
        private void splitContainer_Panel1_Resize(object sender, EventArgs e)
        {
            // Each resize of the tree panel stores the splitter distance in memory only. It
            // reaches disk when the settings are saved, for example on close.
            Properties.Settings.Default.treewidth = this.splitContainer.SplitterDistance;
        }

        /// <summary>
        /// Speichert die als Vorlage genutzten Werte als Standard-Preferences.
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event</param>
        private void useAsDefaultsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Copies the current row's values into the new-auction defaults read by
            // formToolStripMenuItem_Click. They stay in memory until
            // Properties.Settings.Default.Save runs, for example on close. A null column in the
            // row throws on read.
            OnlineSettings.AuctionsRow row = (OnlineSettings.AuctionsRow)SettingsDao.getInstance().auctionView[dataGrid.CurrentRow.Index].Row;

            Properties.Settings.Default.defaultAuctionPayment = row.paymenttype;
            Properties.Settings.Default.defaultAuctionOptions = row.auctionOptions;
            Properties.Settings.Default.defaultAuctionAmount = row.amount;
            Properties.Settings.Default.defaultAuctionBidmin = row.bidmin;
            Properties.Settings.Default.defaultAuctionCity = row.city;
            Properties.Settings.Default.defaultAuctionCountry = row.country;
            Properties.Settings.Default.defaultAuctionDescription = row.description;
            Properties.Settings.Default.defaultAuctionDuration = row.duration;
            Properties.Settings.Default.defaultAuctionFreeshippingi = row.freeshipping;
            Properties.Settings.Default.defaultAuctionPostalcode = row.postalCode;
            Properties.Settings.Default.defaultAuctionPrice = row.price;
            Properties.Settings.Default.defaultAuctionProlong = row.refreshamount;
            Properties.Settings.Default.defaultAuctionProlongi = row.refreshamount;
            Properties.Settings.Default.defaultAuctionShipping = row.shipmethod;
            Properties.Settings.Default.defaultAuctionWarranty = row.guarantee;

            // The country is also stored as defaultCountry.
            Properties.Settings.Default.defaultCountry = row.country;
        }

        /// <summary>
        /// Löscht die lokale Datenbank und das lokale Layout und läd alles nochmal vom Server.
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event</param>
        private void resetLocalDatabaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // After confirmation, clears both local data sets, rebuilds the fixed folders and
            // downloads the configuration again. Auctions are not downloaded by this handler.
            DialogResult result = System.Windows.Forms.MessageBox.Show(this, strresources.reallyresetlocaldatabase, strresources.warning, MessageBoxButtons.YesNo);
            if (result != DialogResult.Yes)
                return;
            // The nodes go first: clearing them selects others, and those need their folder rows.
            this.treeView.Nodes.Clear();
            if (result == DialogResult.Yes)
            {
                SettingsDao.getInstance().onlineSettings.Clear();
                SettingsDao.getInstance().settingsDataCache.Clear();
            }
            this.updateTree();

            refreshConfigurationToolStripMenuItem_Click_1(sender, e);
        }
    }
}
