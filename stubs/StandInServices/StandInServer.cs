// Stand-in for the two SOAP services that iTFF.WPF calls, on one loopback address:
// - Amazon's product search: ItemSearch over the small catalogue of Data/catalogue.xml, in its Music
//   index, answering with the items' attributes and the URLs of their images, which it serves itself
//   from Data/images;
// - LyricWiki: checkSongExists and getSong over the lyrics files of Data/lyrics, named
//   "artist - song.txt".
// It answers in the form Mono's WCF client reads, as the tests run under Mono: that client writes an
// unwrapped message's body element without its namespace and reads the answer's the same way, and
// writes and reads the parts of an rpc message in the operation's namespace. A request's elements
// are matched by local name.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace StandInServices
{
    public class StandInServer : IDisposable
    {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace Amazon = "http://webservices.amazon.com/AWSECommerceService/2009-02-01";
        static readonly XNamespace LyricWiki = "urn:LyricWiki";

        readonly string _address;
        readonly string _dataFolder;
        readonly HttpListener _listener = new HttpListener();
        int _requestCount;

        /// <param name="address">The address to listen on, such as http://127.0.0.1:8731/.</param>
        /// <param name="dataFolder">The folder of the catalogue, images and lyrics.</param>
        public StandInServer(string address, string dataFolder)
        {
            _address = address.EndsWith("/") ? address : address + "/";
            _dataFolder = dataFolder;
            _listener.Prefixes.Add(_address);
        }

        public void Start()
        {
            _listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        void Listen()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(state => Answer(context));
            }
        }

        /// <summary>
        /// How many requests it has answered.
        /// </summary>
        public int RequestCount
        {
            get { return _requestCount; }
        }

        void Answer(HttpListenerContext context)
        {
            Interlocked.Increment(ref _requestCount);
            var response = context.Response;
            try
            {
                string path = context.Request.Url.AbsolutePath;
                if (context.Request.HttpMethod == "GET" && path.StartsWith("/images/"))
                {
                    string file = Path.Combine(_dataFolder, "images", Path.GetFileName(path));
                    if (File.Exists(file))
                        Send(response, "image/png", File.ReadAllBytes(file));
                    else
                        response.StatusCode = 404;
                }
                else
                {
                    XDocument request = XDocument.Load(context.Request.InputStream);
                    XElement operation = request.Descendants().First(e => e.Name.LocalName == "Body").Elements().First();
                    XElement answer = Operate(operation);
                    if (answer == null)
                        response.StatusCode = 500;
                    else
                        Send(response, "text/xml; charset=utf-8", Encoding.UTF8.GetBytes(
                            new XElement(Soap + "Envelope", new XElement(Soap + "Body", answer)).ToString(SaveOptions.DisableFormatting)));
                }
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e);
                response.StatusCode = 500;
            }
            response.Close();
        }

        static void Send(HttpListenerResponse response, string contentType, byte[] body)
        {
            response.ContentType = contentType;
            response.ContentLength64 = body.Length;
            response.OutputStream.Write(body, 0, body.Length);
        }

        XElement Operate(XElement operation)
        {
            switch (operation.Name.LocalName)
            {
                case "ItemSearch":
                    return ItemSearch(Value(operation, "SearchIndex"), Value(operation, "Keywords"));
                case "checkSongExists":
                    return new XElement(LyricWiki + "checkSongExistsResponse",
                        new XElement(LyricWiki + "return", LyricsFile(Value(operation, "artist"), Value(operation, "song")) != null ? "true" : "false"));
                case "getSong":
                    return GetSong(Value(operation, "artist"), Value(operation, "song"));
                default:
                    return null;
            }
        }

        static string Value(XElement parent, string localName)
        {
            var element = parent.Descendants().FirstOrDefault(e => e.Name.LocalName == localName);
            return element == null ? null : element.Value;
        }

        /// <summary>
        /// The Music items whose artist or title holds every keyword.
        /// </summary>
        XElement ItemSearch(string searchIndex, string keywords)
        {
            var words = (keywords ?? "").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            var catalogue = XDocument.Load(Path.Combine(_dataFolder, "catalogue.xml"));
            var found = catalogue.Root.Elements("item").Where(item =>
                searchIndex == "Music" && words.Length > 0 &&
                words.All(w => Holds((string)item.Attribute("artist"), w) || Holds((string)item.Attribute("title"), w)));

            return new XElement("ItemSearchResponse",
                new XElement(Amazon + "Items", found.Select(item => new XElement(Amazon + "Item",
                    Image("MediumImage", (string)item.Attribute("medium")),
                    Image("LargeImage", (string)item.Attribute("large")),
                    new XElement(Amazon + "ItemAttributes",
                        new XElement(Amazon + "Artist", (string)item.Attribute("artist")),
                        new XElement(Amazon + "ReleaseDate", (string)item.Attribute("releaseDate")),
                        new XElement(Amazon + "Title", (string)item.Attribute("title")))))));
        }

        static bool Holds(string text, string word)
        {
            return text != null && text.IndexOf(word, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        XElement Image(string name, string file)
        {
            return file == null ? null : new XElement(Amazon + name, new XElement(Amazon + "URL", _address + "images/" + file));
        }

        XElement GetSong(string artist, string song)
        {
            string file = LyricsFile(artist, song);
            string[] names = file == null ? new[] { artist, song } : Path.GetFileNameWithoutExtension(file).Split(new[] { " - " }, 2, StringSplitOptions.None);
            return new XElement(LyricWiki + "getSongResponse",
                new XElement(LyricWiki + "return",
                    new XElement("artist", names[0]),
                    new XElement("song", names[1]),
                    new XElement("lyrics", file == null ? "Not found" : File.ReadAllText(file).Replace("\r\n", "\n"))));
        }

        /// <summary>
        /// The lyrics file of the song, matched on artist and song whatever their case; null when
        /// there is none.
        /// </summary>
        string LyricsFile(string artist, string song)
        {
            string name = artist + " - " + song + ".txt";
            return Directory.GetFiles(Path.Combine(_dataFolder, "lyrics"))
                .FirstOrDefault(f => string.Equals(Path.GetFileName(f), name, StringComparison.OrdinalIgnoreCase));
        }

        public void Dispose()
        {
            _listener.Close();
        }
    }
}
