/*
 * Gets a console ticket with two POSTs. The first logs in with Basic credentials, and its response
 * header carries the session token. The second sends the acquireTicket action with that token and
 * returns the text of the response's XML root.
 */
using WellaNor.ManagementModel;

namespace WellaNor.Web.Common.Utilities
{
    /// <summary>
    /// Asks vCloud Director (REST API 5.1) for a machine's remote console ticket.
    /// </summary>
    public static class VcloudHelper
    {
        public static string GetTicket(string serverUri, string userName, string password, string organization, string vAppId, string vmId)
        {
            var baseUri = new System.Uri(serverUri);
            var login = CreateRequest(new System.Uri(baseUri, "/api/sessions"), null);
            // Credentials are sent as user@organization:password, encoded in UTF-8 and then
            // Base64.
            login.Headers[System.Net.HttpRequestHeader.Authorization] = "Basic " + System.Convert.ToBase64String(
                System.Text.Encoding.UTF8.GetBytes(userName + "@" + organization + ":" + password));
            string token;
            using (var response = login.GetResponse())
            {
                token = response.Headers["x-vcloud-authorization"];
            }

            var ticketRequest = CreateRequest(new System.Uri(baseUri, "/api/vApp/" + vmId + "/screen/action/acquireTicket"), token);
            using (var response = ticketRequest.GetResponse())
            {
                // The ticket is the text content of the response document's root element.
                return System.Xml.Linq.XDocument.Load(response.GetResponseStream()).Root.Value;
            }
        }

        /// <summary>
        /// Where the browser gets the remote console plug-in: the director of the machine's endpoint.
        /// </summary>
        public static string GetInstallerAddress(VirtualMachine machine)
        {
            // Resolves "/cloud/" against the endpoint's management address, so any path in that
            // address is replaced, and returns the result URL-encoded.
            return System.Web.HttpUtility.UrlEncode(new System.Uri(new System.Uri(machine.Host.ManagementEndpoint.ManagementUri), "/cloud/").ToString());
        }

        private static System.Net.HttpWebRequest CreateRequest(System.Uri uri, string token)
        {
            var request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(uri);
            request.Method = "POST";
            request.Accept = "application/*+xml;version=5.1";
            // These POSTs carry no body, so the content length is set to zero explicitly.
            request.ContentLength = 0;
            if (token != null)
            {
                request.Headers["x-vcloud-authorization"] = token;
            }

            return request;
        }
    }
}
