using System;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace galdelio.Tests
{
    /// <summary>
    /// Starts the stand-in auction server on a free port of 127.0.0.1 and points the program's
    /// proxy setting at it.
    /// </summary>
    [Xunit.CollectionDefinition("server")]
    public class ServerCollection : Xunit.ICollectionFixture<ServerFixture>
    {
    }

    public sealed class ServerFixture : IDisposable
    {
        public readonly AuctionServer.AuctionServer Server;

        /// <summary>A port of 127.0.0.1 that nothing listens on.</summary>
        public static int FreePort()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        public ServerFixture()
        {
            int port = FreePort();
            Server = new AuctionServer.AuctionServer(port, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data"));
            Server.Start();
            Properties.Settings.Default["galdelio_com_talvanex_www_auctionsService"] = "http://127.0.0.1:" + port + "/auctionsservice.asmx";
        }

        public void Dispose()
        {
            Server.Stop();
        }

        /// <summary>
        /// The main window with the demo account, no start-up questions, no offline auctions and
        /// the site's configuration loaded.
        /// </summary>
        public static GaldeLio StartWindow()
        {
            // Mono's GDI+ is not thread-safe: the finalizers of the earlier tests' drawing objects
            // run now, not on the finalizer thread while a window paints.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            Properties.Settings.Default.webUsername = "demo";
            Properties.Settings.Default.webPassword = "demo";
            Properties.Settings.Default.lastSettingsUpdate = DateTime.Now;
            Properties.Settings.Default.lastAuctionsUpdate = DateTime.Now;
            GaldeLio window = new GaldeLio();
            dao.SettingsDao.getInstance().onlineSettings.Clear();
            foreach (string list in new[] { "categories", "paymentTypes", "countrys", "itemConditions", "auctionOptions", "auctionTypes", "shipMethods", "fees" })
                dao.SettingsDao.getInstance().refreshOnlineSettings(list);
            return window;
        }
    }
}
