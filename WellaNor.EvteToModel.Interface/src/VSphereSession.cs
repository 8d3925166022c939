namespace WellaNor.EvteToModel.Interface
{
    using EvteTo.vSphere;
    using System;
    using System.Net;
    using WellaNor.EvteToModel.Interface.SSPI;

    /// <summary>
    /// A session to the vSphere infrastructure.
    /// </summary>
    [CLSCompliant(false)]
    public sealed class VSphereSession : IDisposable
    {
        /// <summary>
        /// VSphere endpoint.
        /// </summary>
        private readonly Uri endpoint;

        /// <summary>
        /// EvteTo VimService object.
        /// </summary>
        private VimService vimService;

        /// <summary>
        /// EvteTo vSphere ManagedObjectReference.
        /// </summary>
        private ManagedObjectReference vsphere;

        /// <summary>
        /// EvteTo ServiceContent object.
        /// </summary>
        private ServiceContent session;

        /// <summary>
        /// Creates new session for vSphere.
        /// </summary>
        /// <param name="endpoint">A EvteTo vCenter SOAP endpoint.</param>
        public VSphereSession(Uri endpoint)
        {
            // Construction builds the service proxy but does no login. One of the Connect
            // overloads must be called before any other server call.
            this.endpoint = endpoint;
           
            this.Initialize();
        }

        /// <summary>
        /// Gets the endpoint This is a read-only property.
        /// </summary>
        public Uri Endpoint
        {
            get { return this.endpoint; }
        }

        /// <summary>
        /// Gets the Vim Service object. This is a read-only property.
        /// </summary>
        public VimService VimService
        {
            get { return this.vimService; }
        }

        /// <summary>
        /// Gets the Default Data Center folder. This is a read-only property.
        /// </summary>
        public ManagedObjectReference DefaultFolder
        {
            get { return this.Session.rootFolder; }
        }

        /// <summary>
        /// Gets Default property collector. This is a read-only property.
        /// </summary>
        public ManagedObjectReference DefaultPropertyCollector
        {
            get { return this.Session.propertyCollector; }
        }

        /// <summary>
        /// Gets the current session. This is a read-only property.
        /// </summary>
        public ServiceContent Session
        {
            get { return this.session; }
        }

        /// <summary>
        /// Connect to Target vSphere.
        /// </summary>
        /// <param name="userName">Username to connect with.</param>
        /// <param name="password">Password to connect with.</param>
        public void Connect(string userName, string password)
        {
            // Connect must fetch the service content first, because the login needs its session
            // manager reference.
            this.session = this.VimService.RetrieveServiceContent(this.vsphere);
            this.VimService.Login(this.Session.sessionManager, userName, password, null);
        }

        /// <summary>
        /// Connect to Target vSphere using SSPI.
        /// </summary>
        public void Connect()
        {
            this.session = this.VimService.RetrieveServiceContent(this.vsphere);
            SSPIHelper helper = new SSPIHelper();
            byte[] outClientToken;
            bool continueLooping;
            // The first SSPI pass produces the client token. A null server token marks the start
            // of the handshake.
            helper.InitializeClient(out outClientToken, null, out continueLooping);
            string b64Token = Convert.ToBase64String(outClientToken);
            try
            {
                this.VimService.LoginBySSPI(this.Session.sessionManager, b64Token, null);
            }
            catch (System.Web.Services.Protocols.SoapException soapEx)
            {
                // A failed first login is taken to carry the server's challenge token, as base64,
                // in the SOAP fault detail. A second pass answers that challenge, and this second
                // login is not wrapped, so its failure reaches the caller.
                byte[] serverToken = Convert.FromBase64String(soapEx.Detail.InnerText);
                helper.InitializeClient(out outClientToken, serverToken, out continueLooping);
                b64Token = Convert.ToBase64String(outClientToken);
                this.VimService.LoginBySSPI(this.Session.sessionManager, b64Token, null);
            }
        }

        /// <summary>
        /// Gets a property of a managed object through this session.
        /// </summary>
        public TResult GetManagedObjectReferenceProperty<TResult>(ManagedObjectReference managedObjectRef, string propertyName)
        {
            return VSphereInterface.GetManagedObjectReferenceProperty<TResult>(this, managedObjectRef, propertyName);
        }

        /// <summary>
        /// Disconnects from vSphere.
        /// </summary>
        public void Disconnect()
        {
            // A second call returns here because session is cleared after logout. This also covers
            // a session that was never connected.
            if (this.VimService == null || this.Session == null)
            {
                return;
            }

            this.VimService.Logout(this.Session.sessionManager);
            this.session = null;
        }

        /// <summary>
        /// Cleanup any resources.
        /// </summary>
        public void Dispose()
        {
            // Logout must run before the proxy is disposed, since Logout goes through the proxy.
            this.Disconnect();
            if (this.vimService != null)
            {
                this.vimService.Dispose();
                this.vimService = null;
            }
        }

        /// <summary>
        /// Inits vSphere service task.
        /// </summary>
        private void Initialize()
        {
            // A timeout of -1 means calls never time out. The cookie container carries the session
            // cookie from login to later calls; without it, those calls would be unauthenticated.
            this.vimService = new VimService
            {
                Url = this.Endpoint.ToString(),
                Timeout = -1,
                CookieContainer = new CookieContainer()
            };

            // This fixed reference is the service instance root, which is the entry point for
            // retrieving the service content.
            this.vsphere = new ManagedObjectReference
            {
                type = "ServiceInstance",
                Value = "ServiceInstance",
            };
        }
    }
}
