/*
 * Checks that the setting m chooses the language the main window starts in. With "de-DE", a new
 * window shows a German menu caption and German resource strings. Switching back to "en-US" brings
 * English back in a second window. The collection attribute groups it with the other server
 * classes, which xUnit never runs in parallel.
 */
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace galdelio.Tests
{
    [Collection("server")]
    public class LanguageTests
    {
        [Fact]
        public void GermanSettingGivesGermanWindowAndMessagesAndEnglishComesBack()
        {
            // Both thread cultures are saved because the assertions expect building a window to
            // apply the setting to the current thread, and the finally restores them for later
            // code.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture, uiCulture = Thread.CurrentThread.CurrentUICulture;
            try
            {
                Properties.Settings.Default.m = "de-DE";
                using (GaldeLio window = new GaldeLio())
                {
                    ToolStripMenuItem file = (ToolStripMenuItem)typeof(GaldeLio).GetField("fileToolStripMenuItem", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(window);
                    Assert.Equal("&Datei", file.Text);
                    Assert.Equal("Alle Auktionen", strresources.allauctions);
                }
                Properties.Settings.Default.m = "en-US";
                using (GaldeLio window = new GaldeLio())
                {
                    Assert.Equal("All auctions", strresources.allauctions);
                }
            }
            finally
            {
                Properties.Settings.Default.m = "en-US";
                Thread.CurrentThread.CurrentCulture = culture;
                Thread.CurrentThread.CurrentUICulture = uiCulture;
            }
        }
    }
}
