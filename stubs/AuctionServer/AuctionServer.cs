// Stand-in for the auction site's SOAP web service (auctionsservice.asmx, rpc/encoded, namespace
// "http://_999.comp"), which can't be had here. It listens on 127.0.0.1 at the port given on the
// command line and answers the operations that the program calls from the data files in its data
// folder: accounts, the site's lists, the fees, the revision, auctions and orders. Published
// auctions and uploaded files are kept in memory while it runs; previews are served as pages.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;

namespace AuctionServer
{
    public class AuctionServer
    {
        private const string ServiceNamespace = "http://_999.comp";
        private const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string EncodingNamespace = "http://schemas.xmlsoap.org/soap/encoding/";
        private const string SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
        private const string AccountError = "ERROR_ACCOUNT";

        private readonly string dataPath;
        private readonly HttpListener listener = new HttpListener();
        private readonly object storeLock = new object();
        private readonly Dictionary<string, string> accounts = new Dictionary<string, string>();
        /// <summary>The auctions of each account: column name to value.</summary>
        private readonly List<Auction> auctions = new List<Auction>();
        private readonly Dictionary<string, byte[]> files = new Dictionary<string, byte[]>();
        private readonly List<Dictionary<string, object>> previews = new List<Dictionary<string, object>>();
        private int nextAuctionId = 10001;

        public int Port { get; private set; }

        private class Auction
        {
            public string Account;
            public int Id;
            public Dictionary<string, object> Values = new Dictionary<string, object>();
        }

        public AuctionServer(int port, string dataPath)
        {
            Port = port;
            this.dataPath = dataPath;
            foreach (string line in File.ReadAllLines(Path.Combine(dataPath, "accounts.txt")))
            {
                string[] parts = line.Split(';');
                if (!line.StartsWith("#") && parts.Length == 2) accounts[parts[0]] = parts[1];
            }
            object[] seeded = ReadTable("auctions.csv");
            string[] headers = ((object[])seeded[0]).Cast<string>().ToArray();
            for (int i = 1; i < seeded.Length; i++)
            {
                object[] row = (object[])seeded[i];
                Auction auction = new Auction { Account = (string)row[0], Id = (int)row[1] };
                for (int j = 1; j < headers.Length; j++) auction.Values[headers[j]] = row[j];
                auctions.Add(auction);
                nextAuctionId = Math.Max(nextAuctionId, auction.Id + 1);
            }
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8731;
            string data = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
            AuctionServer server = new AuctionServer(port, data);
            server.Start();
            Console.WriteLine("Auction stand-in server on http://127.0.0.1:" + port + "/auctionsservice.asmx");
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            listener.Start();
            Thread thread = new Thread(Serve) { IsBackground = true, Name = "AuctionServer" };
            thread.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(delegate { Handle(context); });
            }
        }

        private void Handle(HttpListenerContext context)
        {
            try
            {
                string path = context.Request.Url.AbsolutePath;
                if (context.Request.HttpMethod == "GET" && path.StartsWith("/preview/"))
                {
                    Reply(context, 200, "text/html; charset=utf-8", PreviewPage(path.Substring("/preview/".Length)));
                    return;
                }
                if (context.Request.HttpMethod != "POST")
                {
                    Reply(context, 404, "text/plain", "not found");
                    return;
                }
                XmlDocument request = new XmlDocument();
                request.Load(context.Request.InputStream);
                XmlNamespaceManager ns = new XmlNamespaceManager(request.NameTable);
                ns.AddNamespace("soap", SoapNamespace);
                XmlElement body = (XmlElement)request.SelectSingleNode("/soap:Envelope/soap:Body", ns);
                XmlElement call = body.ChildNodes.OfType<XmlElement>().First(e => e.GetAttribute("root", EncodingNamespace) != "0");
                List<object> parameters = call.ChildNodes.OfType<XmlElement>().Select(e => Decode(e, body)).ToList();
                object result = Invoke(call.LocalName, parameters);
                Reply(context, 200, "text/xml; charset=utf-8", Envelope(call.LocalName, result));
            }
            catch (Exception e)
            {
                Reply(context, 500, "text/xml; charset=utf-8", Fault(e.Message));
            }
        }

        private static void Reply(HttpListenerContext context, int status, string contentType, string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            context.Response.StatusCode = status;
            context.Response.ContentType = contentType;
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        /// <summary>The operations: username, password and language come first where they are sent.</summary>
        private object Invoke(string operation, List<object> p)
        {
            switch (operation)
            {
                case "getCurrentRevision":
                    return double.Parse(File.ReadAllText(Path.Combine(dataPath, "revision.txt")).Trim(), CultureInfo.InvariantCulture);
                case "getCategories": return Account(p) ? ReadTable("categories.csv") : new object[0];
                case "getPaymentTypes": return Account(p) ? ReadTable("paymentTypes.csv") : new object[0];
                case "getCountries": return Account(p) ? ReadTable("countries.csv") : new object[0];
                case "getItemConditions": return Account(p) ? ReadTable("itemConditions.csv") : new object[0];
                case "getAuctionOptions": return Account(p) ? ReadTable("auctionOptions.csv") : new object[0];
                case "getAuctionTypes": return Account(p) ? ReadTable("auctionTypes.csv") : new object[0];
                case "getShipMethods": return Account(p) ? ReadTable("shipMethods.csv") : new object[0];
                case "getFees": return Account(p) ? ReadTable("fees.csv") : new object[0];
                case "getAuctionIds": return Account(p) ? AuctionIds((string)p[0]) : new object[0];
                case "getAuctionByIds": return Account(p) ? AuctionsByIds((string)p[0], (string)p[4]) : new object[0];
                case "getAuctionOrdersByIds": return Account(p) ? OrdersByIds((string)p[0], (string)p[3]) : new object[0];
                case "publish": return Account(p) ? Publish((string)p[0], (object[])p[3]) : AccountError;
                case "getPreview": return Account(p) ? Preview((object[])p[3]) : AccountError;
                case "uploadFile": return Account(p) ? Upload((byte[])p[3]) : AccountError;
                default: throw new InvalidOperationException("unknown operation " + operation);
            }
        }

        private bool Account(List<object> p)
        {
            string password;
            return p.Count >= 2 && p[0] is string && accounts.TryGetValue((string)p[0], out password) && password == p[1] as string;
        }

        /// <summary>
        /// A data file: a header row of column names, each with an optional type (name:int,
        /// name:double, name:dateTime), then the rows, separated by ';'. Gives the header row of
        /// the names and the rows, typed.
        /// </summary>
        private object[] ReadTable(string file)
        {
            string[] lines = File.ReadAllLines(Path.Combine(dataPath, file)).Where(l => l.Trim().Length > 0).ToArray();
            string[] header = lines[0].Split(';');
            string[] names = header.Select(h => h.Split(':')[0]).ToArray();
            string[] types = header.Select(h => h.Contains(":") ? h.Split(':')[1] : "string").ToArray();
            List<object> table = new List<object> { names.Cast<object>().ToArray() };
            foreach (string line in lines.Skip(1))
            {
                string[] values = line.Split(';');
                table.Add(values.Select((v, i) => Typed(v, types[i])).ToArray());
            }
            return table.ToArray();
        }

        private static object Typed(string value, string type)
        {
            switch (type)
            {
                case "int": return int.Parse(value, CultureInfo.InvariantCulture);
                case "double": return double.Parse(value, CultureInfo.InvariantCulture);
                case "dateTime": return DateTime.Parse(value, CultureInfo.InvariantCulture);
                default: return value;
            }
        }

        private object[] AuctionIds(string account)
        {
            lock (storeLock)
            {
                List<object> result = new List<object> { new object[] { "auctionid" } };
                result.AddRange(auctions.Where(a => a.Account == account).Select(a => (object)new object[] { a.Id }));
                return result.ToArray();
            }
        }

        private static HashSet<int> ParseIds(string ids)
        {
            HashSet<int> set = new HashSet<int>();
            foreach (string id in ids.Split(','))
            {
                int value;
                if (int.TryParse(id.Trim(), out value) && value > 0) set.Add(value);
            }
            return set;
        }

        /// <summary>The header row (auctionid and every column that the account's auctions hold), then one row an auction.</summary>
        private object[] AuctionsByIds(string account, string ids)
        {
            HashSet<int> wanted = ParseIds(ids);
            lock (storeLock)
            {
                List<Auction> found = auctions.Where(a => a.Account == account && wanted.Contains(a.Id)).ToList();
                List<string> columns = new List<string> { "auctionid" };
                foreach (Auction auction in found)
                    columns.AddRange(auction.Values.Keys.Where(k => !columns.Contains(k)));
                List<object> result = new List<object> { columns.Cast<object>().ToArray() };
                foreach (Auction auction in found)
                {
                    result.Add(columns.Select(c => c == "auctionid" ? auction.Id : (auction.Values.ContainsKey(c) ? auction.Values[c] : null)).ToArray());
                }
                return result.ToArray();
            }
        }

        private object[] OrdersByIds(string account, string ids)
        {
            HashSet<int> wanted = ParseIds(ids);
            HashSet<int> own;
            lock (storeLock) own = new HashSet<int>(auctions.Where(a => a.Account == account).Select(a => a.Id));
            object[] orders = ReadTable("orders.csv");
            List<object> result = new List<object> { orders[0] };
            result.AddRange(orders.Skip(1).Where(o => wanted.Contains((int)((object[])o)[0]) && own.Contains((int)((object[])o)[0])));
            return result.ToArray();
        }

        /// <summary>
        /// The auction arrives as an array of the column names and an array of the values (text);
        /// numbers and the start date are stored typed, as the site keeps them.
        /// </summary>
        private static Dictionary<string, object> ReadAuction(object[] auction)
        {
            object[] names = (object[])auction[0];
            object[] values = (object[])auction[1];
            Dictionary<string, object> result = new Dictionary<string, object>();
            for (int i = 0; i < names.Length; i++)
            {
                string name = (string)names[i];
                string text = values[i] as string;
                if (name == "auctionid" || name == "offlineID" || text == null) continue;
                int number;
                double real;
                DateTime date;
                if (name == "auctionStart" && DateTime.TryParseExact(text, "dd.MM.yyyy HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                    result[name] = date;
                else if (int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
                    result[name] = number;
                else if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out real))
                    result[name] = real;
                else
                    result[name] = text;
            }
            return result;
        }

        private string Publish(string account, object[] auction)
        {
            Dictionary<string, object> values = ReadAuction(auction);
            lock (storeLock)
            {
                Auction stored = new Auction { Account = account, Id = nextAuctionId++, Values = values };
                auctions.Add(stored);
                return stored.Id.ToString(CultureInfo.InvariantCulture);
            }
        }

        private string Preview(object[] auction)
        {
            lock (storeLock)
            {
                previews.Add(ReadAuction(auction));
                return "http://127.0.0.1:" + Port + "/preview/" + (previews.Count - 1);
            }
        }

        private string PreviewPage(string index)
        {
            Dictionary<string, object> auction;
            lock (storeLock)
            {
                int i;
                if (!int.TryParse(index, out i) || i < 0 || i >= previews.Count) return "<html><body>No such preview</body></html>";
                auction = previews[i];
            }
            StringBuilder page = new StringBuilder("<html><body>");
            page.Append("<h1>").Append(WebUtility.HtmlEncode(Convert.ToString(auction.ContainsKey("auctionname") ? auction["auctionname"] : ""))).Append("</h1><table>");
            foreach (KeyValuePair<string, object> field in auction)
            {
                if (field.Key == "description") continue;
                page.Append("<tr><td>").Append(WebUtility.HtmlEncode(field.Key)).Append("</td><td>")
                    .Append(WebUtility.HtmlEncode(Convert.ToString(field.Value, CultureInfo.InvariantCulture))).Append("</td></tr>");
            }
            page.Append("</table><div>").Append(auction.ContainsKey("description") ? Convert.ToString(auction["description"]) : "").Append("</div></body></html>");
            return page.ToString();
        }

        private string Upload(byte[] data)
        {
            string id = Guid.NewGuid().ToString();
            lock (storeLock) files[id] = data;
            return id;
        }

        /// <summary>Decodes one SOAP-encoded value: text, base64, arrays (inline or by href), nil.</summary>
        private static object Decode(XmlElement element, XmlElement body)
        {
            string href = element.GetAttribute("href");
            if (href.StartsWith("#"))
            {
                string id = href.Substring(1);
                element = body.OwnerDocument.SelectNodes("//*[@id='" + id + "']").OfType<XmlElement>().First();
            }
            if (element.GetAttribute("nil", SchemaInstanceNamespace) == "true" || element.GetAttribute("null", SchemaInstanceNamespace) == "1")
                return null;
            string type = element.GetAttribute("type", SchemaInstanceNamespace);
            if (type.EndsWith(":Array") || element.HasAttribute("arrayType", EncodingNamespace) || element.ChildNodes.OfType<XmlElement>().Any())
                return element.ChildNodes.OfType<XmlElement>().Select(e => Decode(e, body)).ToArray();
            if (type.EndsWith("base64Binary"))
                return Convert.FromBase64String(element.InnerText);
            return element.InnerText;
        }

        private static string Envelope(string operation, object result)
        {
            StringBuilder xml = new StringBuilder();
            xml.Append("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
            xml.Append("<soap:Envelope xmlns:soap=\"").Append(SoapNamespace).Append("\" xmlns:soapenc=\"").Append(EncodingNamespace)
                .Append("\" xmlns:tns=\"").Append(ServiceNamespace).Append("\" xmlns:xsi=\"").Append(SchemaInstanceNamespace)
                .Append("\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">");
            xml.Append("<soap:Body soap:encodingStyle=\"").Append(EncodingNamespace).Append("\">");
            xml.Append("<tns:").Append(operation).Append("Response>");
            Encode(xml, operation + "Return", result);
            xml.Append("</tns:").Append(operation).Append("Response></soap:Body></soap:Envelope>");
            return xml.ToString();
        }

        private static void Encode(StringBuilder xml, string name, object value)
        {
            if (value == null)
            {
                xml.Append('<').Append(name).Append(" xsi:nil=\"true\"/>");
                return;
            }
            object[] array = value as object[];
            if (array != null)
            {
                xml.Append('<').Append(name).Append(" xsi:type=\"soapenc:Array\" soapenc:arrayType=\"xsd:anyType[").Append(array.Length).Append("]\">");
                foreach (object item in array) Encode(xml, "item", item);
                xml.Append("</").Append(name).Append('>');
                return;
            }
            string type = "xsd:string";
            string text;
            if (value is int) { type = "xsd:int"; text = ((int)value).ToString(CultureInfo.InvariantCulture); }
            else if (value is double) { type = "xsd:double"; text = ((double)value).ToString("R", CultureInfo.InvariantCulture); }
            else if (value is DateTime) { type = "xsd:dateTime"; text = ((DateTime)value).ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture); }
            else text = WebUtility.HtmlEncode(Convert.ToString(value, CultureInfo.InvariantCulture));
            xml.Append('<').Append(name).Append(" xsi:type=\"").Append(type).Append("\">").Append(text).Append("</").Append(name).Append('>');
        }

        private static string Fault(string message)
        {
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"" + SoapNamespace + "\"><soap:Body><soap:Fault>"
                + "<faultcode>soap:Server</faultcode><faultstring>" + WebUtility.HtmlEncode(message) + "</faultstring></soap:Fault></soap:Body></soap:Envelope>";
        }
    }
}
