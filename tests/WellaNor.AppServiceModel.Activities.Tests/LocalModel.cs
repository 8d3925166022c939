using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using WellaNor.ManagementModel;

// The management model's data service on a local port: answers every GET with the feed of its entity set in Feeds, else
// with Feed (a $count with Count), anything else with 204 (a POST with the new entity's location), and keeps the requests
// ("METHOD path") and their bodies. It listens on a free port, or on the address given (a configured repository address).
sealed class LocalModel : IDisposable
{
    readonly HttpListener listener = new HttpListener();
    public readonly List<string> Requests = new List<string>();
    public readonly List<string> Bodies = new List<string>();
    public readonly Dictionary<string, string> Feeds = new Dictionary<string, string>();
    public readonly string Uri;
    public string Feed = "";
    public int Count;

    public LocalModel(string address = null)
    {
        var free = new TcpListener(IPAddress.Loopback, 0);
        free.Start();
        Uri = address ?? "http://localhost:" + ((IPEndPoint)free.LocalEndpoint).Port + "/";
        free.Stop();
        listener.Prefixes.Add(Uri);
        listener.Start();
        Task.Run(() =>
        {
            while (true)
            {
                var call = listener.GetContext();
                Requests.Add(call.Request.HttpMethod + " " + WebUtility.UrlDecode(call.Request.Url.PathAndQuery));
                Bodies.Add(new StreamReader(call.Request.InputStream).ReadToEnd());
                call.Response.StatusCode = call.Request.HttpMethod == "GET" ? 200 : 204;
                if (call.Request.HttpMethod == "POST") call.Response.AddHeader("Location", Uri + "New(1)");
                if (call.Request.HttpMethod == "GET")
                {
                    var set = call.Request.Url.Segments[call.Request.Url.Segments.Length - 1].Split('(')[0];
                    var reply = Encoding.UTF8.GetBytes(set == "$count" ? Count.ToString() : "<feed xmlns=\"http://www.w3.org/2005/Atom\" xmlns:d=\"http://schemas.microsoft.com/ado/2007/08/dataservices\" xmlns:m=\"http://schemas.microsoft.com/ado/2007/08/dataservices/metadata\">" + (Feeds.TryGetValue(set, out var feed) ? feed : Feed) + "</feed>");
                    call.Response.ContentType = set == "$count" ? "text/plain" : "application/atom+xml";
                    call.Response.OutputStream.Write(reply, 0, reply.Length);
                }
                call.Response.Close();
            }
        });
    }

    // An Atom entry of the model, edited at its id's last segment (relative to the service), with its expanded links.
    public static string Entry(string id, string properties, params string[] links)
    {
        return "<entry><id>" + id + "</id><link rel=\"edit\" href=\"" + id.Substring(id.LastIndexOf('/') + 1) + "\" />" + string.Concat(links) + "<content type=\"application/xml\"><m:properties>" + properties + "</m:properties></content></entry>";
    }

    public static string Link(string name, string entry)
    {
        return "<link rel=\"http://schemas.microsoft.com/ado/2007/08/dataservices/related/" + name + "\" type=\"application/atom+xml;type=entry\" title=\"" + name + "\" href=\"x\"><m:inline>" + entry + "</m:inline></link>";
    }

    public ManagementModelEntities Context() { return new ManagementModelEntities(new Uri(Uri)); }

    public void Dispose() { listener.Close(); }
}
