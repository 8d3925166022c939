/*
 * Serves one RIBCL-style XML request per TLS connection, one connection at a time, answering from
 * and updating the shared IloSystem. Start accepts a client, and ProcessClient authenticates the
 * stream, reads until the closing RIBCL tag and deserializes the request. ProcessRequest then
 * routes by the type of the LOGIN item to a handler, which writes either a serialized XML reply or
 * a fixed RESPONSE status element. Exceptions are logged to the console per connection, so the
 * accept loop keeps running.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml.Serialization;
using WellaNor.IloModel.Activities.Common;

namespace WellaNor.IloModel.TestAgent
{
    internal sealed class SslTcpServer
    {
        private readonly IloSystem system;
        private readonly X509Certificate certificate;

        public SslTcpServer(IloSystem system, string certificateFileName)
        {
            this.system = system;
            // The certificate is loaded once and reused for every connection's server
            // authentication.
            certificate = X509Certificate.CreateFromCertFile(certificateFileName);
        }

        public void Start(int port)
        {
            var listener = new TcpListener(IPAddress.Any, port);
            listener.Start();

            while (true)
            {
                // Clients are handled synchronously, so a second client waits until the current
                // one is finished and disposed.
                using (var client = listener.AcceptTcpClient())
                {
                    ProcessClient(client);
                }
            }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1307:SpecifyStringComparison", MessageId = "System.String.IndexOf(System.String)")]
        private string ReadMessage(Stream stream)
        {
            var buffer = new byte[4096];
            var message = new StringBuilder();
            int bytes = -1;

            do
            {
                // Reading stops once the accumulated text contains "</RIBCL>" or the peer closes
                // the stream, so one request is read per connection; any bytes read past the
                // closing tag in the same chunk stay in the returned text.
                bytes = stream.Read(buffer, 0, buffer.Length);
                Decoder decoder = Encoding.UTF8.GetDecoder();
                char[] chars = new char[decoder.GetCharCount(buffer, 0, bytes)];
                decoder.GetChars(buffer, 0, bytes, chars, 0);
                message.Append(chars);
            }
            while (message.ToString().IndexOf("</RIBCL>") == -1 && bytes != 0);

            return message.ToString();
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope")]
        private void ProcessClient(TcpClient client)
        {
            try
            {
                // Passing false means disposing the SslStream also closes the client's network
                // stream.
                using (var authenticatedStream = new SslStream(client.GetStream(), false))
                {
                    // Five-second timeouts keep a silent client from blocking the single accept
                    // loop indefinitely.
                    authenticatedStream.ReadTimeout = 5000;
                    authenticatedStream.WriteTimeout = 5000;
                    // No client certificate is required and revocation is not checked; only the
                    // Tls protocol value is offered.
                    authenticatedStream.AuthenticateAsServer(certificate, false, SslProtocols.Tls, false);
                    var serializer = new XmlSerializer(typeof(RIBCL));
                    using (var reader = new StringReader(ReadMessage(authenticatedStream)))
                    {
                        var request = (RIBCL) serializer.Deserialize(reader);
                        Log("Request", request);
                        ProcessRequest(request, authenticatedStream);
                    }
                }
            }
            catch (AuthenticationException exception)
            {
                // Handshake failures print only their messages, plus the inner cause when present;
                // other errors print their full text.
                Console.WriteLine("Exception: {0}", exception.Message);
                if (exception.InnerException != null)
                {
                    Console.WriteLine("Inner exception: {0}", exception.InnerException.Message);
                }
            }
            catch (Exception exception)
            {
                Console.WriteLine("Exception: {0}", exception.ToString());
            }
        }

        private void ProcessRequest(RIBCL request, Stream stream)
        {
            // The command block in LOGIN.Item selects the handler; anything other than RIB_INFO or
            // SERVER_INFO gets the error status.
            if (request.LOGIN.Item is RIBCLLOGINRIB_INFO)
            {
                ProcessRibInfoRequest((RIBCLLOGINRIB_INFO) request.LOGIN.Item, stream);
            }
            else if (request.LOGIN.Item is RIBCLLOGINSERVER_INFO)
            {
                ProcessServerInfoRequest((RIBCLLOGINSERVER_INFO) request.LOGIN.Item, stream);
            }
            else
            {
                SendErrorResponse(stream);
            }
        }

        /// <summary>
        /// MODE is compared to "read" ignoring case, so "READ" counts as read and any other value
        /// as write.
        /// </summary>
        private bool IsRead(RIBCLLOGINRIB_INFO request) { return 0 == string.Compare(request.MODE, "read", ignoreCase: true); }

        private bool IsRead(RIBCLLOGINSERVER_INFO request) { return 0 == string.Compare(request.MODE, "read", ignoreCase: true); }

        private void ProcessRibInfoRequest(RIBCLLOGINRIB_INFO request, Stream stream)
        {
            if (IsRead(request))
            {
                Console.WriteLine("Only write requests are supported for RIB_INFO!");
                SendErrorResponse(stream);
                return;
            }

            if (request.Item is RIBCLLOGINRIB_INFOINSERT_VIRTUAL_MEDIA)
            {
                var item = (RIBCLLOGINRIB_INFOINSERT_VIRTUAL_MEDIA) request.Item;
                Console.WriteLine(string.Format("Inserting CD media at URI {0}.", item.IMAGE_URL));
                // The URI is only stored on the system; nothing is fetched.
                system.MediaUri = item.IMAGE_URL;
                SendSuccessResponse(stream);
            }
            else if (request.Item is RIBCLLOGINRIB_INFOSET_VM_STATUS)
            {
                var item = (RIBCLLOGINRIB_INFOSET_VM_STATUS) request.Item;
                Console.WriteLine(string.Format("Setting boot to {0} for device {1} (write={2}).", item.VM_BOOT_OPTION.VALUE, item.DEVICE, item.VM_WRITE_PROTECT.VALUE));
                // The boot option and write-protect values are logged but change no state.
                SendSuccessResponse(stream);
            }
            else
            {
                SendErrorResponse(stream);
            }
        }

        private void ProcessServerInfoRequest(RIBCLLOGINSERVER_INFO request, Stream stream)
        {
            // Each branch needs both the mode and the command type to match, so a read
            // SET_HOST_POWER or a write GET_HOST_DATA falls through to the error status.
            if (IsRead(request) && request.Item is RIBCLLOGINSERVER_INFOGET_HOST_DATA)
            {
                SendResponse(stream, system.GetHostData());
            }
            else if (IsRead(request) && request.Item is RIBCLLOGINSERVER_INFOGET_HOST_POWER_STATUS)
            {
                // The reply reports "ON" only for State.On; every other state reads "OFF".
                var hostPower = new GET_HOST_POWER {HOST_POWER = system.State == State.On ? "ON" : "OFF"};
                SendResponse(stream, hostPower);
            }
            else if (!IsRead(request) && request.Item is RIBCLLOGINSERVER_INFOHOLD_PWR_BTN)
            {
                // Holding the power button turns the simulated host off, and a reset turns it on.
                system.State = State.Off;
                SendSuccessResponse(stream);
            }
            else if (!IsRead(request) && request.Item is RIBCLLOGINSERVER_INFORESET_SERVER)
            {
                system.State = State.On;
                SendSuccessResponse(stream);
            }
            else if (!IsRead(request) && request.Item is RIBCLLOGINSERVER_INFOSET_HOST_POWER)
            {
                var item = (RIBCLLOGINSERVER_INFOSET_HOST_POWER) request.Item;
                // Only "yes", in any case, turns the host on: "Yes" gives On, while "no" or any
                // other text gives Off.
                system.State = string.Compare(item.HOST_POWER, "yes", true) != 0 ? State.Off : State.On;
                SendSuccessResponse(stream);
            }
            else
            {
                SendErrorResponse(stream);
            }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", MessageId = "System.Console.WriteLine(System.String,System.Object)")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        private void Log<T>(string header, T data)
        {
            Console.WriteLine(">>> {0} <<<", header);
            var serializer = new XmlSerializer(typeof(T));
            var namespaces = new XmlSerializerNamespaces();
            // Mapping the empty prefix to the empty namespace keeps xmlns attributes out of the
            // logged XML.
            namespaces.Add(string.Empty, string.Empty);
            // Indented output without an XML declaration goes straight to the console.
            var writer = System.Xml.XmlWriter.Create(Console.Out, new System.Xml.XmlWriterSettings() { Indent = true, OmitXmlDeclaration = true });
            serializer.Serialize(writer, data, namespaces);
            Console.WriteLine();
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", MessageId = "System.Console.WriteLine(System.String,System.Object)")]
        private void Log(string header, string data)
        {
            Console.WriteLine(">>> {0} <<<", header);
            Console.WriteLine(data);
        }

        private void SendResponse<TResponse>(Stream stream, TResponse response)
        {
            var serializer = new XmlSerializer(typeof(TResponse));
            // The reply is serialized straight onto the TLS stream, without an XML declaration or
            // namespace attributes.
            var writer = System.Xml.XmlWriter.Create(stream, new System.Xml.XmlWriterSettings { OmitXmlDeclaration = true });
            var nameSpace = new XmlSerializerNamespaces();
            nameSpace.Add(string.Empty, string.Empty);
            serializer.Serialize(writer, response, nameSpace);

            // send 4-byte end of response
            stream.WriteByte(0);
            stream.WriteByte(0);
            stream.WriteByte(0);
            stream.WriteByte(0);

            // The reply is logged after it has been written.
            Log<TResponse>("Response", response);
        }

        private void SendSuccessResponse(Stream stream)
        {
            // A fixed element with status 0x0000 acknowledges write commands; the error reply
            // below differs only in its 0x0001 status and message.
            const string response = "<RESPONSE STATUS=\"0x0000\" MSG=\"The test agent succeeded.\"/>";
            byte[] bytes = Encoding.UTF8.GetBytes(response);
            stream.Write(bytes, 0, bytes.Length);
            Log("Response", response);
        }

        private void SendErrorResponse(Stream stream)
        {
            const string response = "<RESPONSE STATUS=\"0x0001\" MSG=\"The test agent failed.\"/>";
            byte[] bytes = Encoding.UTF8.GetBytes(response);
            stream.Write(bytes, 0, bytes.Length);
            Log("Response", response);
        }
    }
}
