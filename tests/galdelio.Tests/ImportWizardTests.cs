/*
 * Runs the import wizard over files written into a fresh temporary folder, or a workbook in the
 * tests' data folder, and checks the auction rows that the import adds. Tests choose a file in
 * Step2, map columns by setting SelectedItem on the steps' private combo boxes, and press Next
 * until the import has run. The online settings are emptied before each wizard is made.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using galdelio.dao;
using TSWizards;
using Xunit;

namespace galdelio.Tests
{
    /// <summary>
    /// The import wizard as the main window opens it, stepped through with its own Next button.
    /// </summary>
    [Collection("server")]
    public class ImportWizardTests : IDisposable
    {
        private readonly GaldeLio window;
        private readonly ImportWizard wizard;
        /// <summary>
        /// A new folder per test instance keeps each test's files apart; Dispose deletes it with
        /// its contents.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        public ImportWizardTests()
        {
            Directory.CreateDirectory(folder);
            Properties.Settings.Default.lastSettingsUpdate = DateTime.Now;
            Properties.Settings.Default.lastAuctionsUpdate = DateTime.Now;
            // False so that the wizard starts on Step1, which ChooseFile leaves with a single
            // MoveNext.
            Properties.Settings.Default.WizardNoShowWelcome = false;
            Properties.Settings.Default.disableJet = true;
            window = new GaldeLio();
            // Emptied after the window is made and before the wizard, so Auctions holds only the
            // test's own imports; the lister test reads its row as Rows[0].
            SettingsDao.getInstance().onlineSettings.Clear();
            wizard = new ImportWizard();
            wizard.categoryDataSource = SettingsDao.getInstance().settingsDataCache;
            wizard.offlineCategoryKey = "folder1";
            wizard.Show();
        }

        public void Dispose()
        {
            wizard.Dispose();
            window.Dispose();
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Sets a property of a step's control, given the names of the field and the property, so
        /// private controls can be filled. A field that does not exist gives null and the call
        /// throws.
        /// </summary>
        private static void Set(object owner, string field, string property, object value)
        {
            object control = owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(owner);
            control.GetType().GetProperty(property).SetValue(control, value);
        }

        /// <summary>
        /// The single visible step of all eight. Single throws when none or several are visible, so
        /// each use also checks that a move hid the step left behind.
        /// </summary>
        private BaseStep Current
        {
            get { return new[] { "Step1", "Step2", "Step3", "Step4", "Step5", "Step6", "StepImport", "StepFinish" }.Select(wizard.GetStep).Single(s => s.Visible); }
        }

        private string[] ImportedNames()
        {
            return SettingsDao.getInstance().onlineSettings.Auctions.Select().Cast<OnlineSettings.AuctionsRow>().Select(r => r.auctionname).ToArray();
        }

        /// <summary>
        /// Moves from Step1 to Step2 and fills the file name, the file kind by its radio button's
        /// field name, the first CSV type and headers on. It then leaves Step2: CSV lands on Step3
        /// and the lister export on StepImport.
        /// </summary>
        private void ChooseFile(string path, string type)
        {
            wizard.MoveNext();
            ImportStep2 step2 = (ImportStep2)wizard.GetStep("Step2");
            Assert.Same(step2, Current);
            Set(step2, "textBoxFilename", "Text", path);
            Set(step2, type, "Checked", true);
            Set(step2, "comboBoxcsvtype", "SelectedIndex", 0);
            Set(step2, "radioButtonHeadersYes", "Checked", true);
            wizard.MoveNext();
        }

        /// <summary>
        /// The press on the import step runs the import and must land on StepFinish. Every step
        /// before it must let MoveNext leave, or the loop does not end.
        /// </summary>
        private void ImportToTheEnd()
        {
            while (!(Current is ImportStepImport)) wizard.MoveNext();
            wizard.MoveNext();
            Assert.IsType<ImportStepFinish>(Current);
        }

        [Fact]
        public void CsvRowsBecomeNewAuctionsAndARowWithoutNameIsSkipped()
        {
            string file = Path.Combine(folder, "items.csv");
            // There are three data rows: Lamp, one with an empty name, and "Book; old", quoted
            // because it holds the separator. The name keeps its semicolon and the name-less row
            // is skipped, so two rows are imported.
            File.WriteAllText(file, "name;price;quantity\r\nLamp;12.5;2\r\n;3;1\r\n\"Book; old\";4;1\r\n", Encoding.GetEncoding("ISO-8859-1"));
            ChooseFile(file, "radioButtonTextCSV");
            Assert.IsType<ImportStep3>(Current);
            Set(wizard.GetStep("Step3"), "comboBoxAuctionname", "SelectedItem", "name");
            Set(wizard.GetStep("Step3"), "comboBoxQuantity", "SelectedItem", "quantity");
            wizard.MoveNext();
            Set(wizard.GetStep("Step4"), "comboBoxPrice", "SelectedItem", "price");
            ImportToTheEnd();

            Assert.Equal(2, ((ImportStepImport)wizard.GetStep("StepImport")).importCount);
            Assert.Equal(new[] { "Book; old", "Lamp" }, ImportedNames().OrderBy(n => n));
            OnlineSettings.AuctionsRow lamp = (OnlineSettings.AuctionsRow)SettingsDao.getInstance().onlineSettings.Auctions.Select("auctionname = 'Lamp'")[0];
            Assert.Equal(12.5, lamp.price);
            Assert.Equal(2, lamp.amount);
            Assert.Equal(1, lamp.internaltype);
            Assert.Equal("folder1", lamp.OfflineCategoryKey);
        }

        [Fact]
        public void ExcelWorkbookRowsBecomeNewAuctions()
        {
            // The Excel stub opens the workbook and reads every worksheet with ExcelDataReader;
            // only the name column is mapped.
            ChooseFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "items.xlsx"), "radioButtonExcel");
            Set(wizard.GetStep("Step3"), "comboBoxAuctionname", "SelectedItem", "1:Name");
            ImportToTheEnd();
            Assert.Contains("Red bicycle", ImportedNames());
            Assert.Contains("Book", ImportedNames());
        }

        [Fact]
        public void ListerExportJumpsToTheImportWithItsPresetsAndCopiesLocalPictures()
        {
            string picture = Path.Combine(folder, "lamp.jpg");
            File.WriteAllBytes(picture, new byte[] { 1, 2, 3 });
            string file = Path.Combine(folder, "lister.csv");
            // The picture cell is the local path followed by "|x"; the test still expects that
            // file to be copied into the picture library.
            File.WriteAllText(file, "Title;Starting Price;Quantity;Picture Path\r\nLamp;5;1;" + picture + "|x\r\n");
            ChooseFile(file, "radioButtonturbolister");
            Assert.IsType<ImportStepImport>(Current);
            wizard.MoveNext();

            OnlineSettings.AuctionsRow lamp = (OnlineSettings.AuctionsRow)SettingsDao.getInstance().onlineSettings.Auctions.Rows[0];
            Assert.Equal("Lamp", lamp.auctionname);
            Assert.Equal(5, lamp.bidmin);
            string copied = lamp.localPictureLinks.TrimEnd(';');
            Assert.True(File.Exists(Path.Combine(ImageUtil.libraryPath, copied)));
        }

        [Fact]
        public void MappingRulesMatchPaymentAndCountryAndParseFreeShippingQuantityAndDuration()
        {
            Properties.Settings.Default.webUsername = "demo";
            Properties.Settings.Default.webPassword = "demo";
            // The demo login lets the payment types and countries be refreshed from the server;
            // B's expected payment below is exactly this default.
            Properties.Settings.Default.defaultAuctionPayment = "2,";
            SettingsDao.getInstance().refreshOnlineSettings("paymentTypes");
            SettingsDao.getInstance().refreshOnlineSettings("countrys");
            string other = Path.Combine(folder, "other.csv");
            File.WriteAllText(other, "title;cost\r\nLamp;3\r\n");
            ChooseFile(other, "radioButtonTextCSV");
            wizard.MoveNext();
            wizard.MoveNext();
            Assert.IsType<ImportStep5>(Current);
            // A first file is taken as far as Step5, then the wizard goes back to Step1, so the
            // rules file is chosen over steps already filled from other.csv.
            wizard.MoveTo("Step1");
            string file = Path.Combine(folder, "rules.csv");
            // Row A gives two payment names, the code AT, "yes", numbers and a picture URL. Row B
            // gives "cheque", the country "2", "Buyer pays", "x", "y" and no picture.
            File.WriteAllText(file, "name;pay;country;ship;qty;days;pic\r\n"
                + "A;paypal, Bank transfer;AT;yes;3;10;https://example.org/a.jpg\r\n"
                + "B;cheque;2;Buyer pays;x;y;\r\n");
            ChooseFile(file, "radioButtonTextCSV");
            Set(wizard.GetStep("Step3"), "comboBoxAuctionname", "SelectedItem", "name");
            Set(wizard.GetStep("Step3"), "comboBoxQuantity", "SelectedItem", "qty");
            wizard.MoveNext();
            Set(wizard.GetStep("Step4"), "comboBoxPayment", "SelectedItem", "pay");
            Set(wizard.GetStep("Step4"), "comboBoxDuration", "SelectedItem", "days");
            wizard.MoveNext();
            Set(wizard.GetStep("Step5"), "comboBoxCountryAuction", "SelectedItem", "country");
            Set(wizard.GetStep("Step5"), "comboBoxShippingCost", "SelectedItem", "ship");
            wizard.MoveNext();
            Set(wizard.GetStep("Step6"), "comboBoxPic1", "SelectedItem", "pic");
            ImportToTheEnd();

            OnlineSettings.AuctionsRow a = (OnlineSettings.AuctionsRow)SettingsDao.getInstance().onlineSettings.Auctions.Select("auctionname = 'A'")[0];
            OnlineSettings.AuctionsRow b = (OnlineSettings.AuctionsRow)SettingsDao.getInstance().onlineSettings.Auctions.Select("auctionname = 'B'")[0];
            // A's payment names give "1,4,", and B gets "2,", the default. AT and "2" both give
            // country "2". "yes" gives free shipping 1 and "Buyer pays" gives 0. "x" and "y" give
            // 0. The URL reaches the description as an img tag.
            Assert.Equal("1,4,", a.paymenttype);
            Assert.Equal("2,", b.paymenttype);
            Assert.Equal("2", a.country);
            Assert.Equal("2", b.country);
            Assert.Equal(1, a.freeshipping);
            Assert.Equal(0, b.freeshipping);
            Assert.Equal(3, a.amount);
            Assert.Equal(0, b.amount);
            Assert.Equal(10, a.duration);
            Assert.Equal(0, b.duration);
            Assert.Contains("<img src=\"https://example.org/a.jpg\"/>", a.description);
        }
    }
}
