// Stand-in for the order hub (an ASP.NET SignalR 2 server with the hub "OrderHub"): a local server
// that speaks the SignalR 2 protocol the client package uses (negotiate, connect/reconnect over
// serverSentEvents or longPolling, start, send, poll, abort). It records every hub invocation it
// receives and relays it to the other connected clients as a hub message.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Threading;
using System.Web;
using System.Xml;
using System.Xml.Linq;

namespace VELRIVEX.Stubs
{
    public class OrderHubServer : LocalHttpServer
    {
        public class Invocation
        {
            public string ConnectionId { get; set; }
            public string Hub { get; set; }
            public string Method { get; set; }
            public object[] Arguments { get; set; }
        }

        private class Client
        {
            public string Id;
            public readonly BlockingCollection<string> Outbox = new BlockingCollection<string>();
        }

        private const int KeepAliveSeconds = 10;
        private const int PollSeconds = 10;
        private readonly ConcurrentDictionary<string, Client> clients = new ConcurrentDictionary<string, Client>();
        private long messageId;

        public ConcurrentQueue<Invocation> Invocations { get; } = new ConcurrentQueue<Invocation>();

        public OrderHubServer(string prefix) : base(prefix)
        {
        }

        protected override void Handle(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            string action = request.Url.AbsolutePath.TrimEnd('/').Split('/').Last();
            string token = request.QueryString["connectionToken"];
            Client client = null;
            if (action != "negotiate" && (token == null || !clients.TryGetValue(token, out client)))
            {
                Write(context.Response, 403, "text/plain", "Unrecognized user identity");
                return;
            }
            switch (action)
            {
                case "negotiate":
                    Negotiate(context.Response, request.QueryString["clientProtocol"]);
                    break;
                case "connect":
                case "reconnect":
                    if (request.QueryString["transport"] == "serverSentEvents")
                        Stream(context.Response, client, action == "connect");
                    else
                        Write(context.Response, 200, "application/json", Frame(action == "connect" ? ",\"S\":1" : "", client, 0));
                    break;
                case "poll":
                    Write(context.Response, 200, "application/json", Frame("", client, PollSeconds * 1000));
                    break;
                case "start":
                    Write(context.Response, 200, "application/json", "{\"Response\":\"started\"}");
                    break;
                case "send":
                    Write(context.Response, 200, "application/json", Receive(client, HttpUtility.ParseQueryString(ReadBody(request))["data"]));
                    break;
                case "abort":
                    if (clients.TryRemove(token, out client))
                        client.Outbox.CompleteAdding();
                    Write(context.Response, 200, "text/plain", "");
                    break;
                default:
                    Write(context.Response, 404, "text/plain", "");
                    break;
            }
        }

        private void Negotiate(HttpListenerResponse response, string protocol)
        {
            Client client = new Client { Id = Guid.NewGuid().ToString() };
            string token = Guid.NewGuid().ToString("N");
            clients[token] = client;
            // The connection token is a random GUID looked up in the clients dictionary, and
            // TryWebSockets is always false, so clients fall back to serverSentEvents or
            // longPolling. The real SignalR server issues a protected token tied to the connection
            // and user, and offers WebSockets when the host supports them.
            Write(response, 200, "application/json",
                "{\"Url\":\"/signalr\",\"ConnectionToken\":\"" + token + "\",\"ConnectionId\":\"" + client.Id
                + "\",\"KeepAliveTimeout\":" + KeepAliveSeconds * 2 + ".0,\"DisconnectTimeout\":30.0,\"ConnectionTimeout\":110.0"
                + ",\"TryWebSockets\":false,\"ProtocolVersion\":\"" + (protocol ?? "1.5")
                + "\",\"TransportConnectTimeout\":5.0,\"LongPollDelay\":0.0}");
        }

        private void Stream(HttpListenerResponse response, Client client, bool initialize)
        {
            response.StatusCode = 200;
            response.ContentType = "text/event-stream";
            response.SendChunked = true;
            try
            {
                WriteEvent(response, "initialized");
                WriteEvent(response, Frame(initialize ? ",\"S\":1" : "", new string[0]));
                while (!client.Outbox.IsCompleted)
                {
                    string message;
                    if (client.Outbox.TryTake(out message, KeepAliveSeconds * 1000))
                        WriteEvent(response, Frame("", new[] { message }));
                    else if (!client.Outbox.IsCompleted)
                        WriteEvent(response, "{}");
                }
                response.OutputStream.Close();
            }
            catch (Exception)
            {
                response.Abort();
            }
        }

        private static void WriteEvent(HttpListenerResponse response, string data)
        {
            byte[] bytes = Encoding.UTF8.GetBytes("data: " + data + "\n\n");
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.OutputStream.Flush();
        }

        private string Frame(string state, IEnumerable<string> messages)
        {
            return "{\"C\":\"d-" + Interlocked.Increment(ref messageId) + "\"" + state + ",\"M\":[" + string.Join(",", messages) + "]}";
        }

        private string Frame(string state, Client client, int wait)
        {
            List<string> messages = new List<string>();
            string message;
            if (client.Outbox.TryTake(out message, wait))
                do messages.Add(message); while (client.Outbox.TryTake(out message));
            return Frame(state, messages);
        }

        private string Receive(Client sender, string data)
        {
            XElement root;
            using (XmlDictionaryReader reader = JsonReaderWriterFactory.CreateJsonReader(Encoding.UTF8.GetBytes(data), XmlDictionaryReaderQuotas.Max))
                root = XElement.Load(reader);
            XElement id = root.Element("I");
            Invocations.Enqueue(new Invocation
            {
                ConnectionId = sender.Id,
                Hub = (string)root.Element("H"),
                Method = (string)root.Element("M"),
                Arguments = root.Element("A").Elements().Select(Value).ToArray()
            });
            id.Remove();
            root.Elements("S").Remove();
            string message = ToJson(root);
            // No hub method runs here. The invocation is only recorded, and its H, M and A fields
            // are forwarded to every other connected client, never to the sender. Real SignalR
            // runs the named hub method and delivers only what that method sends.
            foreach (Client other in clients.Values.Where(c => c != sender))
            {
                try { other.Outbox.Add(message); } catch (InvalidOperationException) { }
            }
            // The reply carries only the invocation id and no R result value, so a client awaiting
            // a hub method's return value gets none. Real SignalR includes R when the method
            // returns something.
            return "{\"I\":\"" + id.Value + "\"}";
        }

        private static object Value(XElement element)
        {
            switch ((string)element.Attribute("type"))
            {
                case "null": return null;
                case "boolean": return bool.Parse(element.Value);
                case "number":
                    int number;
                    return int.TryParse(element.Value, NumberStyles.Integer, CultureInfo.InvariantCulture, out number)
                        ? (object)number : double.Parse(element.Value, CultureInfo.InvariantCulture);
                case "string": return element.Value;
                default: return ToJson(element);
            }
        }

        private static string ToJson(XElement element)
        {
            XElement root = new XElement(element) { Name = "root" };
            using (MemoryStream stream = new MemoryStream())
            {
                using (XmlDictionaryWriter writer = JsonReaderWriterFactory.CreateJsonWriter(stream, Encoding.UTF8, false))
                    root.WriteTo(writer);
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }
    }
}
