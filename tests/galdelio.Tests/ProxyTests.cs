/*
 * Calls the auctions web service proxy directly, without the window. Lists come back as an
 * object[] of rows, each an object[], with a header row of column names first and typed values
 * after it. Publishing sends a header row and a value row and returns the new id as a string. The
 * id list and getAuctionByIds return that id for the same account, while a wrong password yields
 * empty lists or the ERROR_ACCOUNT string.
 */
using galdelio.com.talvanex.www;
using Xunit;

namespace galdelio.Tests
{
    [Collection("server")]
    public class ProxyTests
    {
        [Fact]
        public void ListComesBackWithHeaderRowThenTypedRows()
        {
            object[] result = new auctionsService().getCategories("demo", "demo", "en-US");
            Assert.Equal(new object[] { "categoryid", "categoryname" }, (object[])result[0]);
            Assert.Equal(110, ((object[])result[2])[0]);
            Assert.Equal("Books", ((object[])result[2])[1]);
        }

        [Fact]
        public void PublishedAuctionIsReadBackForItsAccount()
        {
            auctionsService service = new auctionsService();
            object[] auction = { new[] { "auctionname", "price", "auctionStart" }, new[] { "Lamp", "12.5", "24.12.2026 10:00:00" } };
            string id = service.publish("demo", "demo", "german", auction);
            Assert.True(int.Parse(id) > 0);
            object[] ids = service.getAuctionIds("demo", "demo", "german", "0");
            Assert.Contains(ids, row => ((object[])row)[0].Equals(int.Parse(id)));
            // The id list is comma-terminated. With -1 beside the new id, exactly one data row
            // must come back, and the string "12.5" returns as the number 12.5.
            object[] read = service.getAuctionByIds("demo", "demo", "german", "0", "-1," + id + ",");
            object[] header = (object[])read[0];
            object[] values = (object[])read[1];
            Assert.Equal(2, read.Length);
            Assert.Equal("Lamp", values[System.Array.IndexOf(header, "auctionname")]);
            Assert.Equal(12.5, values[System.Array.IndexOf(header, "price")]);
        }

        [Fact]
        public void WrongPasswordGivesTheAccountErrors()
        {
            auctionsService service = new auctionsService();
            Assert.Empty(service.getCategories("demo", "wrong", "en-US"));
            Assert.Empty(service.getAuctionIds("demo", "wrong", "german", "0"));
            Assert.Equal("ERROR_ACCOUNT", service.publish("demo", "wrong", "german", new object[] { new string[0], new string[0] }));
        }
    }
}
