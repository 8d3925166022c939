using System;
using System.IO;
using System.Net;
using System.Text;
using System.Web.Helpers;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.VcoModel.Common.Model;

namespace WellaNor.VcoModel.Common
{
    /// <summary>
    /// Client of the REST API of a vCO server (by default https://host:8281/vco/api/). Requests carry the
    /// endpoint's credential; answers are JSON, returned as dynamic objects. Failed requests throw
    /// <see cref="WebException"/>.
    /// </summary>
    public class VcoClient
    {
        private const int DefaultPort = 8281;

        private readonly ManagementEndpoint endpoint;
        private readonly string authorization;

        /// <summary>
        /// Initializes a new instance of the <see cref="VcoClient"/> class for a vCO endpoint.
        /// </summary>
        /// <param name="endpoint">The vCO endpoint, with its credential.</param>
        public VcoClient(ManagementEndpoint endpoint)
        {
            this.endpoint = endpoint;
            Location = PrepareVcoAddress(endpoint.ManagementUri);
            var credential = endpoint.Credential.UserName + ":" + endpoint.Credential.Password.Unscramble();
            authorization = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(credential));
        }

        /// <summary>
        /// Gets the address of the vCO REST API.
        /// </summary>
        public Uri Location { get; private set; }

        /// <summary>
        /// Creates a client of the relevant vCO endpoint of the management model.
        /// </summary>
        public static VcoClient NewVcoClient()
        {
            var context = ModelContextFactory.CreateModelContext<ManagementModelEntities>();
            return new VcoClient(new EndpointSelector(context).GetRelevantEndpoint());
        }

        /// <summary>
        /// Completes a vCO address: https when no protocol is given, port 8281 when no port is given, and the
        /// REST API path when the address does not end with it.
        /// </summary>
        /// <exception cref="UriFormatException">If the address is no valid URI.</exception>
        public static Uri PrepareVcoAddress(string address)
        {
            address = address.Trim();
            if (!address.Contains("://"))
            {
                address = Uri.UriSchemeHttps + "://" + address;
            }

            var builder = new UriBuilder(new Uri(address));
            var authority = address.Split('/')[2];
            if (authority.LastIndexOf(':') <= authority.LastIndexOf(']'))
            {
                builder.Port = DefaultPort;
            }

            var path = builder.Path.TrimEnd('/');
            builder.Path = (path.EndsWith("/vco/api", StringComparison.OrdinalIgnoreCase) ? path : path + "/vco/api") + "/";
            return builder.Uri;
        }

        /// <summary>
        /// Checks that the server answers and takes the credential.
        /// </summary>
        public void CheckConnection()
        {
            Send("GET", Location, null).Close();
        }

        /// <summary>
        /// Lists the workflows of the server (links with their attributes).
        /// </summary>
        public dynamic LoadWorkflows()
        {
            return Get(new Uri(Location, "workflows/"));
        }

        /// <summary>
        /// Loads a workflow with its input and output parameters.
        /// </summary>
        public dynamic LoadWorkflow(VcoWorkflow workflow)
        {
            return Get(workflow.Href);
        }

        /// <summary>
        /// Loads the presentation (steps, elements and fields) of a workflow.
        /// </summary>
        public dynamic LoadWorkflowPresentation(VcoWorkflow workflow)
        {
            return Get(new Uri(workflow.Href, "presentation/"));
        }

        /// <summary>
        /// Starts a workflow run.
        /// </summary>
        /// <param name="workflowId">The workflow id.</param>
        /// <param name="requestBody">The execution context (XML) with the input parameters.</param>
        /// <returns>The token of the run, naming the address the server gave it.</returns>
        public VcoWorkflowExecutionToken ExecuteWorkflow(string workflowId, string requestBody)
        {
            using (var response = Send("POST", new Uri(Location, "workflows/" + workflowId + "/executions/"), requestBody))
            {
                return new VcoWorkflowExecutionToken { Endpoint = endpoint, ExecutionUri = new Uri(Location, response.Headers[HttpResponseHeader.Location]) };
            }
        }

        /// <summary>
        /// Reads a run: its state, business state, dates and output parameters.
        /// </summary>
        public dynamic GetExecutionState(VcoWorkflowExecutionToken executionToken)
        {
            return Get(executionToken.ExecutionUri);
        }

        private dynamic Get(Uri uri)
        {
            using (var response = Send("GET", uri, null))
            using (var reader = new StreamReader(response.GetResponseStream()))
            {
                return Json.Decode(reader.ReadToEnd());
            }
        }

        private WebResponse Send(string method, Uri uri, string body)
        {
            var request = (HttpWebRequest)WebRequest.Create(uri);
            request.Method = method;
            request.Accept = "application/json";
            request.Headers[HttpRequestHeader.Authorization] = authorization;
            if (body != null)
            {
                request.ContentType = "application/xml";
                var bytes = Encoding.UTF8.GetBytes(body);
                using (var stream = request.GetRequestStream())
                {
                    stream.Write(bytes, 0, bytes.Length);
                }
            }

            return request.GetResponse();
        }
    }
}
