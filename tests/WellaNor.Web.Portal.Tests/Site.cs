using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Hosting;

// The portal's site (WellaNor.Web.Portal/src: markup, Web.config and the built bin/) copied to a folder of its own, with the
// repository address pointed at the given model server, and run in ASP.NET through the hosting API under the portal's
// application path /VirtManager (paths given to Request are below it). The cookies the site sets are sent with the later
// requests, as a browser does.
sealed class Site
{
    // The application's appearance row, which the page header of every page reads.
    public const string Appearance = "<entry><id>http://localhost/AppAppearances(1)</id><content type=\"application/xml\"><m:properties><d:Id m:type=\"Edm.Int32\">1</d:Id><d:AppName>Portal</d:AppName></m:properties></content></entry>";

    public readonly string Root;
    readonly SiteHost host;
    readonly Dictionary<string, string> cookies = new Dictionary<string, string>();
    int probes;

    public Site(string repositoryAddress)
    {
        var source = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../../WellaNor.Web.Portal/src"));
        Root = Path.Combine(Path.GetTempPath(), "portal-" + Guid.NewGuid().ToString("N"));
        foreach (var file in Directory.GetFiles(source, "*", SearchOption.AllDirectories).Where(f => !f.EndsWith(".cs")))
        {
            var target = Path.Combine(Root, file.Substring(source.Length + 1));
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            File.Copy(file, target);
        }

        File.Copy(typeof(SiteHost).Assembly.Location, Path.Combine(Root, "bin", Path.GetFileName(typeof(SiteHost).Assembly.Location)));
        var config = Path.Combine(Root, "Web.config");
        File.WriteAllText(config, Regex.Replace(File.ReadAllText(config), "(key=\"repositoryAddress\" value=\")[^\"]*", "${1}" + repositoryAddress)
            .Replace("<deny users=\"?\" />", ""));
        host = (SiteHost)ApplicationHost.CreateApplicationHost(typeof(SiteHost), "/VirtManager", Root + Path.DirectorySeparatorChar);
    }

    /// <summary>The markup files of the site, as virtual paths.</summary>
    public IEnumerable<string> Markup()
    {
        return new[] { "*.aspx", "*.ascx", "*.Master", "*.ashx" }
            .SelectMany(p => Directory.GetFiles(Root, p, SearchOption.AllDirectories))
            .Where(f => !f.Contains(Path.DirectorySeparatorChar + "bin" + Path.DirectorySeparatorChar))
            .Select(f => "/" + f.Substring(Root.Length + 1).Replace(Path.DirectorySeparatorChar, '/'))
            .OrderBy(f => f);
    }

    /// <summary>
    /// Null when ASP.NET builds the file, else its build error. Pages and handlers are requested; a user control or a
    /// master page is built through a page of its own that uses it. Errors at run time (no repository here) don't count.
    /// </summary>
    public string Compile(string virtualPath)
    {
        var path = virtualPath;
        if (virtualPath.EndsWith(".ascx") || virtualPath.EndsWith(".Master"))
        {
            path = "/probe" + (++probes) + ".aspx";
            File.WriteAllText(Path.Combine(Root, path.Substring(1)), virtualPath.EndsWith(".ascx")
                ? "<%@ Page Language=\"C#\" %><%@ Register TagPrefix=\"probe\" TagName=\"Control\" Src=\"~" + virtualPath + "\" %><probe:Control ID=\"control\" runat=\"server\" />"
                : "<%@ Page Language=\"C#\" MasterPageFile=\"~" + virtualPath + "\" %>");
        }

        var text = WebUtility.HtmlDecode(Regex.Replace(Request("GET", path).Body, "<[^>]*>", ""));
        var error = Regex.Match(text, @"Application Exception\s+(\S+)\s+([^\n]*)[\s\S]*?Exception stack trace:([\s\S]*?)Version Information");
        return error.Success && (Regex.IsMatch(error.Groups[1].Value, "Compil|Parse") || error.Groups[3].Value.Contains("System.Web.Compilation."))
            ? error.Groups[1].Value + ": " + error.Groups[2].Value
            : null;
    }

    public SiteResponse Request(string method, string path, string form = null)
    {
        var response = host.Request(method, path, form, string.Join("; ", cookies.Select(c => c.Key + "=" + c.Value)));
        foreach (var cookie in response.Headers.Where(h => h.StartsWith("Set-Cookie: ")).Select(h => h.Substring(12).Split(';')[0].Split(new[] { '=' }, 2)))
        {
            cookies[cookie[0]] = cookie[1];
        }

        return response;
    }

    /// <summary>
    /// Posts the page's form back as a browser does when a control of it posts the event: the page's hidden fields, the
    /// event and the given "id=value" fields, each control named by the name on the page that ends in "$id".
    /// </summary>
    public SiteResponse PostBack(string path, SiteResponse page, string eventTarget, string eventArgument, params string[] fields)
    {
        string Name(string id) => Regex.Match(page.Body, "[\\w$]*\\$" + id + "(?=[\"&])").Value;
        var hidden = Regex.Matches(page.Body, "<input[^>]*name=\"(__[^\"]+)\"[^>]*value=\"([^\"]*)\"").Cast<Match>()
            .Where(m => m.Groups[1].Value != "__EVENTTARGET" && m.Groups[1].Value != "__EVENTARGUMENT")
            .Select(m => m.Groups[1].Value + "=" + WebUtility.UrlEncode(WebUtility.HtmlDecode(m.Groups[2].Value)));
        var posted = fields.Select(f => f.Split(new[] { '=' }, 2)).Select(f => WebUtility.UrlEncode(Name(f[0])) + "=" + WebUtility.UrlEncode(f[1]));
        var postBack = new[] { "__EVENTTARGET=" + WebUtility.UrlEncode(Name(eventTarget)), "__EVENTARGUMENT=" + WebUtility.UrlEncode(eventArgument) };
        return Request("POST", path, string.Join("&", hidden.Concat(posted).Concat(postBack)));
    }
}

[Serializable]
public sealed class SiteResponse
{
    public int Status;
    public string Body;
    public List<string> Headers = new List<string>();

    public string Header(string name)
    {
        return Headers.Where(h => h.StartsWith(name + ": ", StringComparison.OrdinalIgnoreCase)).Select(h => h.Substring(name.Length + 2)).FirstOrDefault();
    }
}

public sealed class SiteHost : MarshalByRefObject
{
    public override object InitializeLifetimeService()
    {
        return null;
    }

    public SiteResponse Request(string method, string path, string form, string cookie)
    {
        var response = new SiteResponse();
        using (var writer = new StringWriter())
        {
            // On a thread of its own, so that a page's Response.End or Redirect, which aborts the thread it runs on, can't
            // reach the test's thread.
            new System.Threading.Thread(() => HttpRuntime.ProcessRequest(new Worker(method, path, form, cookie, writer, response))).Start();
            lock (response)
            {
                while (response.Body == null)
                {
                    System.Threading.Monitor.Wait(response);
                }
            }
        }

        return response;
    }

    sealed class Worker : SimpleWorkerRequest
    {
        readonly string method;
        readonly string path;
        readonly byte[] body;
        readonly string cookie;
        readonly SiteResponse response;
        readonly StringBuilder text = new StringBuilder();

        public Worker(string method, string path, string form, string cookie, TextWriter writer, SiteResponse response)
            : base(path.TrimStart('/').Split('?')[0], path.Contains("?") ? path.Substring(path.IndexOf('?') + 1) : "", writer)
        {
            this.method = method;
            this.path = HttpRuntime.AppDomainAppVirtualPath + path.Split('?')[0];
            this.body = form == null ? null : Encoding.UTF8.GetBytes(form);
            this.cookie = cookie;
            this.response = response;
        }

        public override string GetHttpVerbName() { return method; }

        public override string GetUriPath() { return path; }

        public override string GetFilePath() { return path; }

        public override string GetPathInfo() { return ""; }

        public override string GetKnownRequestHeader(int index)
        {
            if (index == HeaderContentType && body != null) return "application/x-www-form-urlencoded";
            if (index == HeaderContentLength && body != null) return body.Length.ToString();
            if (index == HeaderCookie && cookie.Length > 0) return cookie;
            return base.GetKnownRequestHeader(index);
        }

        public override byte[] GetPreloadedEntityBody() { return body; }

        public override int GetPreloadedEntityBodyLength() { return body == null ? 0 : body.Length; }

        public override bool IsEntireEntityBodyIsPreloaded() { return true; }

        public override void SendStatus(int statusCode, string statusDescription) { response.Status = statusCode; }

        public override void SendKnownResponseHeader(int index, string value) { response.Headers.Add(GetKnownResponseHeaderName(index) + ": " + value); }

        public override void SendUnknownResponseHeader(string name, string value) { response.Headers.Add(name + ": " + value); }

        public override void SendResponseFromMemory(byte[] data, int length) { text.Append(Encoding.UTF8.GetString(data, 0, length)); }

        public override void EndOfRequest()
        {
            lock (response)
            {
                response.Body = text.ToString();
                System.Threading.Monitor.PulseAll(response);
            }
        }
    }
}
