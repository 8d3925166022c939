namespace WellaNor.IloModel.Activities
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Net.Security;
    using System.Net.Sockets;
    using System.Security.Authentication;
    using System.Text;
    using System.Xml;
    using System.Xml.Serialization;
    using WellaNor.IloModel.Activities.Common;

    /// <summary>
    /// The RIBCL client of the iLO activities: each request goes over its own SSL connection to the controller's
    /// port 443 (an address of the form host:port names another port), and the whole reply is read.
    /// </summary>
    internal static class IloQueryHelpers
    {
        /// <summary>iLO 2 takes the RIBCL text bare after its XML header; later versions take it as an HTTP POST to /ribcl.</summary>
        private const string Ilo2 = "iLO2";

        /// <summary>iLO 3 or later.</summary>
        private const string Ilo3 = "iLO3";

        private const int RibclPort = 443;

        /// <summary>
        /// Tells the version without signing in: iLO 3 and later answer an empty POST to /ribcl in HTTP, iLO 2 does not.
        /// </summary>
        public static string GetIloVersion(string ipAddress)
        {
            string reply = Send(ipAddress, HttpHeader(ipAddress, 0));
            return reply.StartsWith("HTTP/", StringComparison.Ordinal) ? Ilo3 : Ilo2;
        }

        /// <summary>
        /// Sends one command (a RIB_INFO or SERVER_INFO block) signed in with the credentials and returns the reply text.
        /// </summary>
        public static string SendIloRequest(string userName, string password, string ipAddress, object command, string version)
        {
            var request = new RIBCL { VERSION = "2.0", LOGIN = new RIBCLLOGIN { USER_LOGIN = userName, PASSWORD = password, Item = command } };
            var namespaces = new XmlSerializerNamespaces();
            namespaces.Add(string.Empty, string.Empty);
            var text = new StringBuilder("<?xml version=\"1.0\"?>");
            using (var writer = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                new XmlSerializer(typeof(RIBCL)).Serialize(writer, request, namespaces);
            }

            string xml = text.ToString();
            return Send(ipAddress, version == Ilo3 ? HttpHeader(ipAddress, Encoding.UTF8.GetByteCount(xml)) + xml : xml);
        }

        /// <summary>
        /// Reads the first element named like T from a reply (null when the reply has none, as when the command
        /// failed): the reply may hold several RIBCL documents, or, from iLO 2, bare elements.
        /// </summary>
        public static T DeserializeIloResponse<T>(string response) where T : class
        {
            int start = response.IndexOf("<" + typeof(T).Name, StringComparison.Ordinal);
            if (start < 0)
            {
                return null;
            }

            var settings = new XmlReaderSettings { ConformanceLevel = ConformanceLevel.Fragment };
            using (var reader = XmlReader.Create(new StringReader(response.Substring(start)), settings))
            {
                // Only the element itself is read: what follows it (the rest of a RIBCL document, or the
                // zero bytes that end an iLO 2 reply) isn't XML on its own.
                reader.MoveToContent();
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader.ReadSubtree());
            }
        }

        /// <summary>HTTP/1.0, so that the reply is not chunked.</summary>
        private static string HttpHeader(string ipAddress, int contentLength)
        {
            return string.Format(CultureInfo.InvariantCulture, "POST /ribcl HTTP/1.0\r\nHost: {0}\r\nContent-Length: {1}\r\nConnection: Close\r\n\r\n", ipAddress, contentLength);
        }

        private static string Send(string ipAddress, string request)
        {
            string[] address = ipAddress.Split(':');
            int port = address.Length > 1 ? int.Parse(address[1], CultureInfo.InvariantCulture) : RibclPort;
            using (var client = new TcpClient(address[0], port))
            // The controller's certificate is its own, self-signed one.
            using (var stream = new SslStream(client.GetStream(), false, (sender, certificate, chain, errors) => true))
            {
                stream.AuthenticateAsClient(address[0], null, SslProtocols.Tls | SslProtocols.Tls11 | SslProtocols.Tls12, false);
                byte[] bytes = Encoding.UTF8.GetBytes(request);
                stream.Write(bytes, 0, bytes.Length);
                stream.Flush();
                // The request is whole: the controller answers when it sees the end of the stream or of the RIBCL block.
                client.Client.Shutdown(SocketShutdown.Send);
                var reply = new MemoryStream();
                stream.CopyTo(reply);
                return Encoding.UTF8.GetString(reply.ToArray());
            }
        }
    }
}
