/*
 * Wraps a single authenticated HttpClient that talks JSON to a VCNS management server. The
 * constructor builds the client once, with Basic credentials, a JSON Accept header, strict
 * certificate checking and a fixed timeout, and every call then reuses it. Each operation builds
 * an endpoint from the base address plus a formatted path, blocks on the request, and passes the
 * response through ValidateResponse, which throws unless the status is a success. Read operations
 * deserialize the body into model types and usually fall back to empty collections. Write
 * operations issue PUTs. Dispose releases the client and its handler, and no call may follow it.
 */
namespace WellaNor.VCNSModel.Interface
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Net;
    using System.Net.Http;
    using System.Net.Http.Formatting;
    using System.Net.Http.Headers;
    using System.Net.Security;
    using System.Text;
    using WellaNor.ManagementModel;
    using WellaNor.Repository;
    using System.Security.Cryptography.X509Certificates;
    
    /// <summary>
    /// The main service interface to be used by VCNS apps.
    /// </summary>
    public class VCNSClient : IDisposable
    {
        /// <summary>
        /// Media type header for JSON.
        /// </summary>        
        private readonly string jsonMediaType = "application/json";
        /// <summary>
        /// The one client shared by every call. MakeHttpClient assigns it, and the constructor
        /// assigns the same instance again. Its base address, timeout and default headers apply to
        /// every request.
        /// </summary>
        private HttpClient httpClient;

        /// <summary>
        /// Initializes a new instance of the VCNSClient class.
        /// </summary>
        /// <param name="uri">The VCNS Address.</param>
        /// <param name="credential">The authentication credential.</param>
        public VCNSClient(Uri uri, ConnectionCredential credential)
        {
            // The stored password goes through Unscramble before use. Only the result is put into
            // the Basic authorization header.
            string password = credential.Password.Unscramble();
            this.httpClient = this.MakeHttpClient(uri, credential.UserName, password);
        }

        /// <summary>
        /// Check the VCNS connection and authentication
        /// </summary>        
        public void CheckConnection()
        {
            string serviceUri = "/api/2.0/services/usermgmt/scopingobjects";
            // This endpoint is only used to prove that the address, certificate and credentials
            // work. The response body is never read.
            Uri endpointUri = new Uri(string.Format(CultureInfo.InvariantCulture, "{0}{1}", this.httpClient.BaseAddress, serviceUri));
           
            // Using .Result blocks the calling thread until the response arrives. A network
            // failure or timeout surfaces as an AggregateException wrapping the underlying error,
            // not as the exception ValidateResponse throws.
            HttpResponseMessage responseMessage = this.httpClient.GetAsync(endpointUri).Result;
            ValidateResponse(responseMessage);            
        }

        /// <summary>
        /// Get the VCNS Security Group.
        /// </summary>
        /// <param name="datacenterId">The datacenter id.</param>
        /// <returns>List of Security Groups</returns>
        public Collection<VCNSSecurityGroup> GetSecurityGroups(string datacenterId)
        {
            string serviceUri = "/api/2.0/services/securitygroup/scope/{0}";
            // The datacenter id is inserted verbatim into the path. For example, "dc-1" gives
            // "/api/2.0/services/securitygroup/scope/dc-1".
            serviceUri = string.Format(CultureInfo.InvariantCulture, serviceUri, datacenterId);
            Uri endpointUri = new Uri(string.Format(CultureInfo.InvariantCulture, "{0}{1}", this.httpClient.BaseAddress, serviceUri));

            HttpResponseMessage responseMessage = this.httpClient.GetAsync(endpointUri).Result;
            ValidateResponse(responseMessage);

            // If the body deserializes to null, an empty collection is returned, so callers can
            // always enumerate the result.
            return responseMessage.Content.ReadAsAsync<Collection<VCNSSecurityGroup>>().Result ?? new Collection<VCNSSecurityGroup>();
        }

        /// <summary>
        /// Get the VCNS Security Tags.        
        /// </summary>        
        /// <returns>List of Security Tags</returns>
        public Collection<VCNSResource> GetSecurityTags()
        {
            string serviceUri = "/api/2.0/services/securitytags/tag";
            Uri endpointUri = new Uri(string.Format(CultureInfo.InvariantCulture, "{0}{1}", this.httpClient.BaseAddress, serviceUri));

            HttpResponseMessage responseMessage = this.httpClient.GetAsync(endpointUri).Result;
           
            // A failed response whose reason phrase is exactly "Not Found" counts as "no tags" and
            // yields an empty collection, not an exception. Any other failure still reaches
            // ValidateResponse.
            if (!responseMessage.IsSuccessStatusCode && responseMessage.ReasonPhrase == "Not Found")
            {
                return new Collection<VCNSResource>();
            }

            ValidateResponse(responseMessage);

            // Tags come from the TagList property of the root object. A missing list becomes an
            // empty collection.
            return responseMessage.Content.ReadAsAsync<VCNSRootObject>().Result.TagList ?? new Collection<VCNSResource>();
        }

        /// <summary>
        /// Get the VCNS Datacenters.        
        /// </summary>        
        /// <returns>List of Datacenters</returns>
        public Collection<VCNSResource> GetDatacenters()
        {
            string serviceUri = "/api/2.0/services/usermgmt/scopingobjects";
            Uri endpointUri = new Uri(string.Format(CultureInfo.InvariantCulture, "{0}{1}", this.httpClient.BaseAddress, serviceUri));

            HttpResponseMessage responseMessage = this.httpClient.GetAsync(endpointUri).Result;
            ValidateResponse(responseMessage);

            // This uses the same endpoint as CheckConnection, but here the body is read as a root
            // object holding all scoping objects.
            VCNSRootObject scopingObjects = responseMessage.Content.ReadAsAsync<VCNSRootObject>().Result;
            Collection<VCNSResource> datacenters = new Collection<VCNSResource>();
            // Only resources whose ObjectTypeName equals "Datacenter" are kept, compared
            // case-sensitively. If nothing matches, the result is an empty collection.
            foreach (var resource in scopingObjects.Resources)
            {
                if (resource.ObjectTypeName == "Datacenter")
                {
                    datacenters.Add(resource);
                }
            }

            return datacenters;
        }

        /// <summary>
        /// Gets the Edges.        
        /// </summary>                
        /// <param name="datacenterId">The Datacenter Id</param>
        /// <returns>List of Edges</returns>
        public Collection<VCNSEdge> GetEdges(string datacenterId)
        {
            string serviceUri = "/api/3.0/edges/?datacenter={0}";
            // The datacenter id goes into a query string. For example, "dc-1" gives
            // "/api/3.0/edges/?datacenter=dc-1".
            serviceUri = string.Format(CultureInfo.InvariantCulture, serviceUri, datacenterId);
          
            Uri endpointUri = new Uri(string.Format(CultureInfo.InvariantCulture, "{0}{1}", this.httpClient.BaseAddress, serviceUri));
          
            HttpResponseMessage responseMessage = this.httpClient.GetAsync(endpointUri).Result;
            ValidateResponse(responseMessage);
          
            VCNSRootObject edgePagingInfo = responseMessage.Content.ReadAsAsync<VCNSRootObject>().Result;            
            // The edges are in the Data list of the EdgePage inside the root object. A null list
            // becomes an empty collection.
            return edgePagingInfo.EdgePage.Data ?? new Collection<VCNSEdge>();
        }
        
        /// <summary>
        /// Gets the LoadBalancer associated with an Edge.        
        /// </summary>                
        /// <param name="edgeManagedObjectId">The Edge id</param>
        /// <returns>LoadBalancer</returns>
        public VCNSLoadBalancer GetLoadBalancer(string edgeManagedObjectId)
        {
            string serviceUri = "/api/3.0/edges/{0}/loadbalancer/config";
            serviceUri = string.Format(CultureInfo.InvariantCulture, serviceUri, edgeManagedObjectId);
            Uri endpointUri = new Uri(string.Format(CultureInfo.InvariantCulture, "{0}{1}", this.httpClient.BaseAddress, serviceUri));

            HttpResponseMessage responseMessage = this.httpClient.GetAsync(endpointUri).Result;            
            ValidateResponse(responseMessage);

            // The whole load balancer configuration of the edge is returned as one object, with no
            // fallback value.
            return responseMessage.Content.ReadAsAsync<VCNSLoadBalancer>().Result;
        }

        /// <summary>
        /// Gets a pool of the LoadBalancer.        
        /// </summary>                
        /// <param name="edgeId">ID of Edge Route.</param>
        /// <param name="poolId">ID of the pool.</param>
        /// <returns>The pool</returns>
        public VCNSPool GetPoolList(string edgeId, int poolId)
        {
            string serviceUri = "/api/3.0/edges/{0}/loadbalancer/config/pools/{1}";
            // The integer pool id is formatted with the invariant culture. For example, edgeId
            // "edge-1" and poolId 3 give "/api/3.0/edges/edge-1/loadbalancer/config/pools/3".
            serviceUri = string.Format(CultureInfo.InvariantCulture, serviceUri, edgeId, poolId);
            Uri endpointUri = new Uri(string.Format(CultureInfo.InvariantCulture, "{0}{1}", this.httpClient.BaseAddress, serviceUri));

            HttpResponseMessage responseMessage = this.httpClient.GetAsync(endpointUri).Result;
            ValidateResponse(responseMessage);
            return responseMessage.Content.ReadAsAsync<VCNSPool>().Result;
        }

        /// <summary>
        /// Adds the virtual machine to the Security Group.        
        /// </summary>        
        /// <param name="virtualMachineManagedObjectId">Virtual Machine Managed Object Id.</param>
        /// <param name="securityGroupManagedObjectId">Security Group Managed Object Id.</param>
        public void AssignMachineSecurityGroup(string virtualMachineManagedObjectId, string securityGroupManagedObjectId)
        {
            string serviceUri = "/api/2.0/services/securitygroup/{0}/members/{1}";
            // The group id comes first in the path and the machine id second, which is the reverse
            // of the parameter order.
            serviceUri = string.Format(CultureInfo.InvariantCulture, serviceUri, securityGroupManagedObjectId, virtualMachineManagedObjectId);
            Uri endpointUri = new Uri(string.Format(CultureInfo.InvariantCulture, "{0}{1}", this.httpClient.BaseAddress, serviceUri));

            using (HttpRequestMessage request = new HttpRequestMessage())
            {
                // A new HttpRequestMessage has no Content, so this PUT carries no body. The
                // membership is expressed entirely by the URI.
                HttpResponseMessage responseMessage = this.httpClient.PutAsync(endpointUri, request.Content).Result;
                ValidateResponse(responseMessage);
            }
        }

        /// <summary>
        /// Adds the virtual machine to the Security Tags.        
        /// </summary>           
        /// <param name="virtualMachineManagedObjectId">Virtual Machine Managed Object Id.</param>
        /// <param name="securityTagManagedObjectId">Security Tag Managed Object Id.</param>
        public void AssignMachineSecurityTag(string virtualMachineManagedObjectId, string securityTagManagedObjectId)
        {
            string serviceUri = "/api/2.0/services/securitytags/tag/{0}/vm/{1}";
            // The tag id comes first in the path and the machine id second, again reversing the
            // parameter order.
            serviceUri = string.Format(CultureInfo.InvariantCulture, serviceUri, securityTagManagedObjectId, virtualMachineManagedObjectId);
            Uri endpointUri = new Uri(string.Format(CultureInfo.InvariantCulture, "{0}{1}", this.httpClient.BaseAddress, serviceUri));

            using (HttpRequestMessage request = new HttpRequestMessage())
            {
                HttpResponseMessage responseMessage = this.httpClient.PutAsync(endpointUri, request.Content).Result;
                ValidateResponse(responseMessage);
            }
        }

        /// <summary>
        /// Posts the member to the pool.        
        /// </summary>
        /// <param name="member">The pool.</param>
        /// <param name="edgeId">ID of Edge Route.</param>
        /// <param name="poolId">ID of the pool to which the member should be added.</param>
        public void PostPoolList(VCNSPool member, string edgeId, int poolId)
        {
            // Pool should be on the same loadbalancer/edge
            string serviceUri = "/api/3.0/edges/{0}/loadbalancer/config/pools/{1}";
            // The same path is used by GetPoolList, so a pool read there can be changed and
            // written back here.
            serviceUri = string.Format(CultureInfo.InvariantCulture, serviceUri, edgeId, poolId);
            
            // The relative path is resolved by HttpClient against BaseAddress. The member object
            // is serialized to JSON as the PUT body, replacing that pool's configuration.
            HttpResponseMessage responseMessage = this.httpClient.PutAsJsonAsync<VCNSPool>(serviceUri, member).Result;
            ValidateResponse(responseMessage);
        }
        
        /// <summary>
        /// IDisposable implementation.
        /// </summary>        
        public void Dispose()
        {
            // This is the standard dispose pattern. Managed resources are released through
            // Dispose(true), and finalization is suppressed because there is nothing left for a
            // finalizer to do.
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Dispose of the object. 
        /// </summary>
        /// <param name="disposing">true if we are disposing.</param>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The client was created with disposeHandler set to true, so this also disposes
                // the WebRequestHandler. Any later call on this instance will fail.
                this.httpClient.Dispose();
            }
        }

        /// <summary>
        /// Make the http client with standard certificate validation.
        /// </summary>
        /// <param name="serviceBaseAddress">The host name of the VCNS Server.</param>
        /// <param name="userName">The VCNS Server username or null if no security.</param>
        /// <param name="password">The VCNS Server password or null if no security.</param>
        /// <returns>the configured http client.</returns>
        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope")]
        protected HttpClient MakeHttpClient(Uri serviceBaseAddress, string userName, string password)
        {
            var messageHandler = new WebRequestHandler();
            // The callback accepts a server certificate only when there are no SSL policy errors.
            // A name mismatch, an untrusted chain or a missing certificate makes the request fail.
            messageHandler.ServerCertificateValidationCallback = (sender, certificate, chain, sslPolicyErrors) => { return sslPolicyErrors == SslPolicyErrors.None; };
            // Passing true makes the client own the handler, so disposing the client disposes the
            // handler too. That ownership is why the CA2000 warning is suppressed.
            this.httpClient = new HttpClient(messageHandler, true);
            this.httpClient.BaseAddress = serviceBaseAddress;
            // The timeout is a whole number of minutes taken from VCNSConstants and applies to
            // every request made through this client.
            this.httpClient.Timeout = new TimeSpan(0, VCNSConstants.ClientResponseTimeoutMinutes, 0);
            // The credentials are sent as Basic auth: the UTF-8 bytes of "user:password" in
            // Base64. For example, "admin" and "pw" give "YWRtaW46cHc=". A null user name or
            // password is formatted as an empty string.
            this.httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(
                    "Basic",
                    Convert.ToBase64String(Encoding.UTF8.GetBytes(string.Format(
                        CultureInfo.InvariantCulture,
                        "{0}:{1}",
                        userName,
                        password))));
            // Every request asks for JSON, which the ReadAsAsync calls then deserialize.
            this.httpClient.DefaultRequestHeaders.Accept.Add(MediaTypeWithQualityHeaderValue.Parse(this.jsonMediaType));
            return this.httpClient;
        }

        /// <summary>
        /// Validate the http response. Throw an exception if it's bad.
        /// </summary>
        /// <param name="responseMessage">the http response.</param>
        private static void ValidateResponse(HttpResponseMessage responseMessage)
        {
            // A success status returns without touching the content, leaving the body unread for
            // the caller to deserialize.
            if (!responseMessage.IsSuccessStatusCode)
            {
                string reason;
                // A 403 is reported as invalid credentials. Other status codes, including 401, get
                // the generic message.
                if (responseMessage.StatusCode == HttpStatusCode.Forbidden)
                {
                    reason = VCNSStrings.InvalidCredentials;
                }
                else
                {
                    // The error message combines the reason phrase and the full response body,
                    // which is read synchronously here.
                    reason = string.Format(CultureInfo.InvariantCulture, VCNSStrings.HttpRequestExceptionMessage, responseMessage.ReasonPhrase, responseMessage.Content.ReadAsStringAsync().Result);
                }

                // HttpRequestException is the single failure type that callers of every operation
                // in this class receive for error statuses.
                throw new HttpRequestException(reason);
            }
        }
    }
}
