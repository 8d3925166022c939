/*
 * Wraps a COM WS-Management automation object so callers can query and control a remote server's
 * management controller over HTTPS: read the system view, list host MAC addresses, read and change
 * power state, boot from a network ISO or PXE, and detach a virtual ISO. Every public operation
 * opens its own session from the shared wsman and options objects and sends an enumerate or invoke
 * request. It parses the reply into an XDocument, deserializes the root into an output type with
 * XmlSerializer, checks its ReturnValue, and releases the session in a finally block. Power
 * operations first call GetEndpointType, which uses a separate session to choose between
 * monolithic and blade resource URIs and output types. Dispose releases the connection options, so
 * it must be the last call.
 */
namespace WellaNor.IdracModel.Interface
{
    using Common;
    using Repository.Tracking;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Collections.Specialized;
    using System.Globalization;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Xml;
    using System.Xml.Linq;
    using System.Xml.Serialization;

    /// <summary>
    /// Provides the interface for a WSMan client to Dell IDRAC Server. 
    /// This wraps the default WSManAutomation STA functions thereby  
    /// increasing the ease of API development on IDRAC from modern code.
    /// </summary>
    public class IdracManagementServices : IDisposable
    {
        //Idrac Uri Format
        private const string UriTemplate = "https://{0}/wsman";
        //Idrac Method invocation structure
        private const string HeaderParamsTemplate = "<p:{0}_INPUT xmlns:p=\"{1}\">";
        /// <summary>
        /// Closes the wrapper element opened by HeaderParamsTemplate; both are filled with the same
        /// action name, so "BootToPXE" yields "&lt;/p:BootToPXE_INPUT&gt;".
        /// </summary>
        private const string FooterParamsTemplate = "</p:{0}_INPUT>";
        /// <summary>
        /// Takes three arguments so the opening tag can carry attributes while the closing tag uses
        /// only the bare element name; SendInvokeRequest passes a different third argument when the
        /// key contains a space.
        /// </summary>
        private const string ParameterTemplate = "<p:{0}>{1}</p:{2}>";

        /// <summary>
        /// Shared automation object that creates both the connection options and every per-call
        /// session; it lives for the whole lifetime of this instance.
        /// </summary>
        private WSManAutomation.WSMan wsman;
        /// <summary>
        /// Holds the credentials used by every CreateSession call; Dispose releases it.
        /// </summary>
        private WSManAutomation.IWSManConnectionOptions options;

        #region Intialization

        /// <summary>
        /// The default object constructor that populates connection details.
        /// </summary>
        /// <param name="uri"></param>
        public IdracManagementServices(string uri)
            : this(uri, string.Empty, string.Empty)
        {
        }

        /// <summary>
        /// The default object constructor that populates connection details.
        /// </summary>
        /// <param name="uri"></param>
        /// <param name="userName"></param>
        /// <param name="password"></param>
        public IdracManagementServices(string uri, string userName, string password)
        {
            // An empty user name and password are stored as given by the single-argument
            // constructor.
            UserName = userName;
            Password = password;
            Uri = string.Format(CultureInfo.InvariantCulture, UriTemplate, uri);

            // Creates the automation object through COM by class id rather than a managed
            // constructor, which is why every session and the options object later need
            // Marshal.ReleaseComObject.
            wsman = (WSManAutomation.WSMan)Activator.CreateInstance(Marshal.GetTypeFromCLSID(new Guid("BCED617B-EC03-420B-8508-977DC7A686BD")));
            options = (WSManAutomation.IWSManConnectionOptions)wsman.CreateConnectionOptions();
            // Credentials are copied into the options only here; later assignments to UserName or
            // Password do not reach the options. Uri and ConnectionFlags, by contrast, are read on
            // every CreateSession call.
            options.UserName = UserName;
            options.Password = Password;

            // Combines basic authentication, explicit user name and password credentials, and
            // UTF-8 encoding into one bit mask that each session is created with.
            ConnectionFlags = wsman.SessionFlagUseBasic() |
                wsman.SessionFlagCredUsernamePassword() |
                wsman.SessionFlagUTF8();
        }

        #endregion
        #region Provider API Properties

        /// <summary>
        /// Gets or sets  URI.
        /// </summary>
        public string Uri { get; set; }

        /// <summary>
        /// Gets or sets IdracUsername.
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// Gets or sets IdracPassword.
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// Gets or sets Connection Flags.
        /// </summary>
        public int ConnectionFlags { get; set; }

        #endregion
        #region Provider API Methods

        /// <summary>
        /// Releases the underlying connection options.
        /// </summary>
        public void Dispose()
        {
            // Every operation passes options to CreateSession, so no other member may be called
            // after Dispose.
            Marshal.ReleaseComObject(options);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Method to interact with the IDRAC wsman interface.
        /// </summary>
        /// <returns></returns>
        public DCIM_SystemView GetBlade()
        {
            // A fresh session is opened for this one call and released in the finally block below,
            // so instances keep no open session between calls.
            WSManAutomation.IWSManSession session = (WSManAutomation.IWSManSession)wsman.CreateSession(Uri, ConnectionFlags, options);
            // If CreateSession returns null, this empty view is what the caller receives instead
            // of an exception.
            DCIM_SystemView systemView = new DCIM_SystemView();

            if (session != null)
            {
                try
                {
                    // The enumeration's items are concatenated and parsed as one document, and the
                    // root is then read as a single DCIM_SystemView.
                    XDocument doc = SendEnumerateRequest(session, "http://schemas.dmtf.org/wbem/wscim/1/cim-schema/2/root/dcim/DCIM_SystemView");
                    systemView = Deserialize<DCIM_SystemView>(doc);
                }
                finally
                {
                    Marshal.ReleaseComObject(session);
                }
            }

            return systemView;
        }

        /// <summary>
        /// Method to interact with the IDRAC wsman interface.
        /// </summary>
        /// <returns></returns>
        public Collection<string> GetBladeMacAddress()
        {
            // If no session is created, the method returns the empty list rather than throwing.
            WSManAutomation.IWSManSession session = (WSManAutomation.IWSManSession)wsman.CreateSession(Uri, ConnectionFlags, options);
            Collection<string> macaddresslist = new Collection<string>();

            if (session != null)
            {
                try
                {
                    // No parameters are passed, so the request body is only the empty
                    // GetHostMACInfo_INPUT wrapper element.
                    XDocument doc = SendInvokeRequest(session, "GetHostMACInfo", "http://schemas.dell.com/wbem/wscim/1/cim-schema/2/DCIM_OSDeploymentService?CreationClassName=DCIM_OSDeploymentService+Name=DCIM:OSDeploymentService+SystemCreationClassName=DCIM_ComputerSystem+SystemName=DCIM:ComputerSystem", null);

                    GetHostMACInfo_OUTPUT getHostMacInfoOutput = Deserialize<GetHostMACInfo_OUTPUT>(doc);
                    // Any nonzero ReturnValue is treated as failure and raised with the endpoint
                    // Uri; only zero lets the MAC list be read.
                    if (getHostMacInfoOutput.ReturnValue != 0)
                    {
                        string error = IdracStrings.FailedGetMacAddress;
                        throw ExceptionFactory.InvalidOperationException(error, this.Uri);
                    }

                    foreach (string mac in getHostMacInfoOutput.MACList)
                    {
                        // Each MAC must be at least 12 characters long, or Substring throws;
                        // "001122aabbcc" becomes "00:11:22:aa:bb:cc", and any characters after the
                        // twelfth are dropped.
                        string formattedmac = string.Format(CultureInfo.InvariantCulture, "{0}:{1}:{2}:{3}:{4}:{5}", mac.Substring(0, 2), mac.Substring(2, 2), mac.Substring(4, 2), mac.Substring(6, 2), mac.Substring(8, 2), mac.Substring(10, 2));
                        // Upper-casing makes the example above "00:11:22:AA:BB:CC", so callers can
                        // compare results regardless of the case the controller returns.
                        macaddresslist.Add(formattedmac.ToUpperInvariant());
                    }
                }
                finally
                {
                    Marshal.ReleaseComObject(session);
                }
            }

            return macaddresslist;
        }

        /// <summary>
        /// Method to interact with the IDRAC wsman interface.
        /// </summary>
        /// <returns></returns>
        public bool GetBladePowerState()
        {
            // Stays false when no session is created or when the endpoint type is neither known
            // value.
            bool isPoweredOn = false;
            // Runs before this method's own session is opened and uses a session of its own, so
            // reading power state costs two round trips and throws if the endpoint type cannot be
            // found.
            string endpointType = GetEndpointType();

            WSManAutomation.IWSManSession session = (WSManAutomation.IWSManSession)wsman.CreateSession(Uri, ConnectionFlags, options);
            if (session != null)
            {
                try
                {
                    // The same generic CIM class is enumerated for both endpoint kinds; only the
                    // type used to read the reply differs.
                    XDocument doc = SendEnumerateRequest(session, "http://schemas.dmtf.org/wbem/wscim/1/cim-schema/2/CIM_AssociatedPowerManagementService");

                    if (endpointType == "MonolithicEndpoint")
                    {
                        MonolithicManagement.DCIM_CSAssociatedPowerManagementService powerState = Deserialize<MonolithicManagement.DCIM_CSAssociatedPowerManagementService>(doc);

                        // Only the value 2 counts as powered on; every other value, or an absent
                        // one, leaves the result false.
                        if (powerState.PowerState == 2)
                        {
                            isPoweredOn = true;
                        }
                    }
                    else if (endpointType == "BladeEndpoint")
                    {
                        BladeManagement.DCIM_AssociatedPowerManagementService powerState = Deserialize<BladeManagement.DCIM_AssociatedPowerManagementService>(doc);

                        if (powerState.PowerState == 2)
                        {
                            isPoweredOn = true;
                        }
                    }
                }
                finally
                {
                    Marshal.ReleaseComObject(session);
                }
            }

            return isPoweredOn;
        }

        /// <summary>
        /// Method to interact with the IDRAC wsman interface.
        /// </summary>
        /// <param name="powerState"></param>
        public void SendBladePowerChange(string powerState)
        {
            // The endpoint type selects the enum used to parse powerState, the managed element
            // reference, the service resource URI and the output type below.
            string endpointType = GetEndpointType();
            WSManAutomation.IWSManSession session = (WSManAutomation.IWSManSession)wsman.CreateSession(Uri, ConnectionFlags, options);

            if (session != null)
            {
                try
                {
                    //Add parameters here
                    NameValueCollection parameters = new NameValueCollection();

                    // Enum.Parse converts the name in powerState to that enum's integer value,
                    // which is sent as text; a name that is not defined in the chosen enum makes
                    // Enum.Parse throw before any request is sent.
                    parameters.Add("PowerState",
                        (endpointType == "BladeEndpoint" ?
                            ((int)Enum.Parse(typeof(IdracInterfaceConstants.BladePowerStates), powerState)).ToString(CultureInfo.InvariantCulture) :
                            ((int)Enum.Parse(typeof(IdracInterfaceConstants.MonolithicPowerStates), powerState)).ToString(CultureInfo.InvariantCulture)));

                    // The key contains a space, so SendInvokeRequest treats everything after the
                    // first space as attributes and closes the element as ManagedElement; the
                    // value is inserted without escaping because it is itself XML, an endpoint
                    // reference naming the host computer system for blades or the computer system
                    // otherwise.
                    parameters.Add("ManagedElement xmlns:wsa=\"http://schemas.xmlsoap.org/ws/2004/08/addressing\" xmlns:wsman=\"http://schemas.dmtf.org/wbem/wsman/1/wsman.xsd\"",
                        (endpointType == "BladeEndpoint" ?
                            "<wsa:Address xmlns:wsa=\"http://schemas.xmlsoap.org/ws/2004/08/addressing\">http://schemas.xmlsoap.org/ws/2004/08/addressing/role/anonymous</wsa:Address><wsa:ReferenceParameters xmlns:wsa=\"http://schemas.xmlsoap.org/ws/2004/08/addressing\"><wsman:ResourceURI xmlns:wsman=\"http://schemas.dmtf.org/wbem/wsman/1/wsman.xsd\">http://schemas.dell.com/wbem/wscim/1/cim-schema/2/DCIM_HostComputerSystem</wsman:ResourceURI><wsman:SelectorSet xmlns:wsman=\"http://schemas.dmtf.org/wbem/wsman/1/wsman.xsd\"><wsman:Selector Name=\"CreationClassName\">DCIM_HostComputerSystem</wsman:Selector><wsman:Selector Name=\"Name\">srv:system</wsman:Selector></wsman:SelectorSet></wsa:ReferenceParameters>" :
                            "<wsa:Address xmlns:wsa=\"http://schemas.xmlsoap.org/ws/2004/08/addressing\">http://schemas.xmlsoap.org/ws/2004/08/addressing/role/anonymous</wsa:Address><wsa:ReferenceParameters xmlns:wsa=\"http://schemas.xmlsoap.org/ws/2004/08/addressing\"><wsman:ResourceURI xmlns:wsman=\"http://schemas.dmtf.org/wbem/wsman/1/wsman.xsd\">http://schemas.dell.com/wbem/wscim/1/cim-schema/2/DCIM_ComputerSystem</wsman:ResourceURI><wsman:SelectorSet xmlns:wsman=\"http://schemas.dmtf.org/wbem/wsman/1/wsman.xsd\"><wsman:Selector Name=\"CreationClassName\">DCIM_ComputerSystem</wsman:Selector><wsman:Selector Name=\"Name\">srv:system</wsman:Selector></wsman:SelectorSet></wsa:ReferenceParameters>"));

                    // Blade and monolithic endpoints use different power management service
                    // classes and selector values, so the whole resource URI, including its query
                    // of selectors, is chosen per type.
                    XDocument doc = SendInvokeRequest(
                        session,
                        "RequestPowerStateChange",
                        endpointType == "BladeEndpoint" ? "http://schemas.dell.com/wbem/wscim/1/cim-schema/2/DCIM_PowerManagementService?SystemCreationClassName=DCIM_HostComputerSystem+SystemName=srv:system+CreationClassName=DCIM_PowerManagementService+Name=IPMI Power Service" : "http://schemas.dell.com/wbem/wscim/1/cim-schema/2/DCIM_CSPowerManagementService?SystemCreationClassName=DCIM_SPComputerSystem+SystemName=systemmc+CreationClassName=DCIM_CSPowerManagementService+Name=pwrmgtsvc:1",
                        parameters);

                    if (endpointType == "MonolithicEndpoint")
                    {
                        MonolithicManagement.RequestPowerStateChange_OUTPUT output = Deserialize<MonolithicManagement.RequestPowerStateChange_OUTPUT>(doc);

                        // A nonzero ReturnValue raises an error that carries both the requested
                        // state name and the endpoint Uri.
                        if (output.ReturnValue != 0)
                        {
                            string error = IdracStrings.FailedSendPowerRequest;
                            throw ExceptionFactory.InvalidOperationException(error, powerState, this.Uri);
                        }
                    }
                    else if (endpointType == "BladeEndpoint")
                    {
                        BladeManagement.RequestPowerStateChange_OUTPUT output = Deserialize<BladeManagement.RequestPowerStateChange_OUTPUT>(doc);

                        if (output.ReturnValue != 0)
                        {
                            string error = IdracStrings.FailedSendPowerRequest;
                            throw ExceptionFactory.InvalidOperationException(error, powerState, this.Uri);
                        }
                    }
                }
                finally
                {
                    Marshal.ReleaseComObject(session);
                }
            }
        }

        /// <summary>
        /// Method to interact with the IDRAC wsman interface.
        /// </summary>
        /// <param name="isoHost"></param>
        /// <param name="isoPath"></param>
        /// <param name="isoName"></param>
        /// <param name="hostType"></param>
        /// <param name="networkUserName"></param>
        /// <param name="networkPassword"></param>
        public void BootFromVirtualMedia(string isoHost, string isoPath, string isoName, string hostType, string networkUserName, string networkPassword)
        {
            WSManAutomation.IWSManSession session = (WSManAutomation.IWSManSession)wsman.CreateSession(Uri, ConnectionFlags, options);
            if (session != null)
            {
                try
                {
                    //Add parameters here
                    NameValueCollection parameters = new NameValueCollection();
                    // These four values are escaped by SendInvokeRequest and sent in this order as
                    // BootToNetworkISO input elements.
                    parameters.Add("IPAddress", isoHost);
                    parameters.Add("ShareName", isoPath);
                    parameters.Add("ShareType", hostType);
                    parameters.Add("ImageName", isoName);
                    // Credentials are added only when hostType is "2"; for that type, a null or
                    // empty user name or password is sent as the literal text dummy.
                    if (hostType == "2")
                    {
                        parameters.Add("Username", string.IsNullOrEmpty(networkUserName) ? "dummy" : networkUserName);
                        parameters.Add("Password", string.IsNullOrEmpty(networkPassword) ? "dummy" : networkPassword);
                    }

                    //Do the boot 
                    XDocument doc = SendInvokeRequest(
                        session,
                        "BootToNetworkISO",
                        "http://schemas.dmtf.org/wbem/wscim/1/cim-schema/2/root/dcim/DCIM_OSDeploymentService?CreationClassName=DCIM_OSDeploymentService+Name=DCIM:OSDeploymentService+SystemCreationClassName=DCIM_ComputerSystem+SystemName=DCIM:ComputerSystem",
                        parameters);

                    WellaNor.IdracModel.Interface.Media.BootToNetworkISO_OUTPUT output = Deserialize<WellaNor.IdracModel.Interface.Media.BootToNetworkISO_OUTPUT>(doc);
                    // For this call the success value is 4096, not 0; any other ReturnValue is
                    // raised as a mount failure naming the ISO.
                    if (output.ReturnValue != 4096)
                    {
                        string error = IdracStrings.FailedMountVirtualMedia;
                        throw ExceptionFactory.InvalidOperationException(error, isoName, Uri);
                    }
                }
                finally
                {
                    Marshal.ReleaseComObject(session);
                }
            }
        }

        /// <summary>
        /// Method to interact with the IDRAC wsman interface.
        /// </summary>
        public void BootFromPxe()
        {
            WSManAutomation.IWSManSession session = (WSManAutomation.IWSManSession)wsman.CreateSession(Uri, ConnectionFlags, options);
            if (session != null)
            {
                try
                {
                    // An empty collection makes SendInvokeRequest emit only the opening and
                    // closing BootToPXE_INPUT tags.
                    NameValueCollection parameters = new NameValueCollection();

                    //Do the boot 
                    XDocument doc = SendInvokeRequest(
                        session,
                        "BootToPXE",
                        "http://schemas.dmtf.org/wbem/wscim/1/cim-schema/2/root/dcim/DCIM_OSDeploymentService?CreationClassName=DCIM_OSDeploymentService+Name=DCIM:OSDeploymentService+SystemCreationClassName=DCIM_ComputerSystem+SystemName=DCIM:ComputerSystem",
                        parameters);

                    BootToPXE_OUTPUT output = Deserialize<BootToPXE_OUTPUT>(doc);
                    // Only a ReturnValue of zero counts as success.
                    if (output.ReturnValue != 0)
                    {
                        string error = IdracStrings.FailedBootToPxe;
                        throw ExceptionFactory.InvalidOperationException(error, Uri);
                    }
                }
                finally
                {
                    Marshal.ReleaseComObject(session);
                }
            }
        }

        /// <summary>
        /// Method to interact with the IDRAC wsman interface.
        /// </summary>
        public void UnmountVirtualMedia()
        {
            WSManAutomation.IWSManSession session = (WSManAutomation.IWSManSession)wsman.CreateSession(Uri, ConnectionFlags, options);
            if (session != null)
            {
                try
                {
                    // No input parameters are sent; the body is just the empty
                    // DetachISOImage_INPUT wrapper.
                    NameValueCollection parameters = new NameValueCollection();

                    XDocument doc = SendInvokeRequest(
                        session,
                        "DetachISOImage",
                        "http://schemas.dell.com/wbem/wscim/1/cim-schema/2/DCIM_OSDeploymentService?SystemCreationClassName=DCIM_ComputerSystem+SystemName=DCIM:ComputerSystem+CreationClassName=DCIM_OSDeploymentService+Name=DCIM:OSDeploymentService",
                        parameters);

                    DetachISOImage_OUTPUT output = Deserialize<DetachISOImage_OUTPUT>(doc);
                    // A nonzero ReturnValue is tolerated when MessageID is "OSD32", so that reply
                    // is accepted as success; any other nonzero result throws.
                    if (output.ReturnValue != 0 && output.MessageID != "OSD32")
                    {
                        string error = IdracStrings.FailedUnmountVirtualMedia;
                        throw ExceptionFactory.InvalidOperationException(error, Uri);
                    }
                }
                finally
                {
                    Marshal.ReleaseComObject(session);
                }
            }
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// This is used to determine whether the device exposes a monolithic or a blade endpoint.
        /// </summary>
        /// <returns></returns>
        public string GetEndpointType()
        {
            // Uses its own session, independent of any session the calling method opens
            // afterwards.
            WSManAutomation.IWSManSession session = (WSManAutomation.IWSManSession)wsman.CreateSession(Uri, ConnectionFlags, options);
            SystemInfo.CIM_ComputerSystem_OUTPUT_EPR endpointType = new SystemInfo.CIM_ComputerSystem_OUTPUT_EPR();
            string endpointresourcelocator = string.Empty;

            if (session != null)
            {
                try
                {
                    //Enumerate computer system for return endpointType parameter
                    dynamic endpoint = session.Enumerate("http://schemas.dmtf.org/wbem/wscim/1/cim-schema/2/CIM_ComputerSystem", string.Empty, string.Empty, wsman.EnumerationFlagReturnEPR());

                    // The items have no common root, so they are wrapped in a
                    // CIM_ComputerSystem_OUTPUT_EPR element to form one well-formed document that
                    // holds every reference.
                    string stringData = "<n1:CIM_ComputerSystem_OUTPUT_EPR xmlns:n1=\"http://schemas.dmtf.org/wbem/wscim/1/cim-schema/2/CIM_ComputerSystem\" xml:lang=\"\">";
                    while (!endpoint.AtEndOfStream)
                    {
                        stringData = stringData + endpoint.ReadItem;
                    }

                    stringData = stringData + "</n1:CIM_ComputerSystem_OUTPUT_EPR>";
                    XDocument doc;

                    using (TextReader reader = new StringReader(stringData))
                    {
                        doc = XDocument.Load(reader);
                        endpointType = Deserialize<SystemInfo.CIM_ComputerSystem_OUTPUT_EPR>(doc);
                    }

                    // Every reference is checked and the variable is overwritten on each match, so
                    // when several known URIs appear the last one decides.
                    foreach (SystemInfo.EndpointReference endpointreference in endpointType.EndpointReference)
                    {
                        // Resource URIs other than these two are skipped and leave the result
                        // unchanged.
                        switch (endpointreference.ReferenceParameters.ResourceURI)
                        {
                            case "http://schemas.dell.com/wbem/wscim/1/cim-schema/2/DCIM_ComputerSystem":
                                endpointresourcelocator = "MonolithicEndpoint";
                                break;
                            case "http://schemas.dell.com/wbem/wscim/1/cim-schema/2/DCIM_HostComputerSystem":
                                endpointresourcelocator = "BladeEndpoint";
                                break;
                        }
                    }
                }
                finally
                {
                    Marshal.ReleaseComObject(session);
                }
            }

            // Reached also when no session was created; in both cases the caller gets an exception
            // instead of an empty type name.
            if (string.IsNullOrEmpty(endpointresourcelocator))
            {
                string error = IdracStrings.FailedGetEndpointType;
                throw ExceptionFactory.InvalidOperationException(error, this.Uri);
            }

            return endpointresourcelocator;
        }

        /// <summary>
        /// This method sends an invoke request and does not format the response.
        /// </summary>
        /// <param name="session"></param>
        /// <param name="action"></param>
        /// <param name="resourceLocator"></param>
        /// <param name="parameters"></param>
        /// <returns>string</returns>
        private static XDocument SendInvokeRequest(WSManAutomation.IWSManSession session, string action, string resourceLocator, NameValueCollection parameters)
        {
            //Construct request body            
            string serializedParameters = string.Empty;
            serializedParameters += string.Format(CultureInfo.InvariantCulture, HeaderParamsTemplate, action, resourceLocator.Split('?')[0]);
            // A null or empty collection skips this block and produces an input element with no
            // children.
            if (parameters != null && parameters.Count > 0)
            {
                foreach (string key in parameters.Keys)
                {
                    // GetValues returns every value added under one key, so a repeated key yields
                    // one element per value, in insertion order.
                    foreach (string value in parameters.GetValues(key))
                    {
                        if (key.Contains(" "))
                        {
                            // For a key such as "ManagedElement xmlns:wsa=...", the opening tag
                            // keeps the attributes, the closing tag is cut at the first space to
                            // ManagedElement, and the value goes in unescaped so it can carry
                            // child markup.
                            serializedParameters += string.Format(CultureInfo.InvariantCulture, ParameterTemplate, key, value, key.Remove(key.IndexOf(' ')));
                        }
                        else
                        {
                            // Plain keys have their value escaped for XML, so "a&b" is sent as
                            // "a&amp;b" inside <p:Key>...</p:Key>.
                            serializedParameters += string.Format(CultureInfo.InvariantCulture, ParameterTemplate, key, System.Security.SecurityElement.Escape(value), key);
                        }
                    }
                }
            }

            serializedParameters += string.Format(CultureInfo.InvariantCulture, FooterParamsTemplate, action);

            //Make call
            string responseXml = session.Invoke(action, resourceLocator, serializedParameters, 0);

            //Return Response
            return XDocument.Parse(responseXml);
        }

        /// <summary>
        /// Send an enumerate request and return the formatted response.
        /// </summary>
        /// <param name="session"></param>
        /// <param name="resourceLocator"></param>
        /// <returns>XDocument</returns>
        private static XDocument SendEnumerateRequest(WSManAutomation.IWSManSession session, string resourceLocator)
        {
            //Make call
            dynamic distView = session.Enumerate(resourceLocator, string.Empty, string.Empty, 0);
            // The items are joined with no wrapper element, unlike GetEndpointType, so Parse
            // succeeds only when they form a single root element.
            string stringdata = string.Empty;
            while (!distView.AtEndOfStream)
            {
                // ReadItem advances the enumeration, so each loop pass takes the next item until
                // AtEndOfStream becomes true.
                stringdata = stringdata + distView.ReadItem;
            }

            return XDocument.Parse(stringdata);
        }

        /// <summary>
        /// This method uses xml reader to deserialize the response from an XDocument
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="doc"></param>
        /// <returns></returns>
        private static T Deserialize<T>(XDocument doc)
        {
            // A new serializer is built on every call; T must match the root element's name and
            // namespace, or Deserialize throws InvalidOperationException.
            XmlSerializer deserializer = new XmlSerializer(typeof(T));

            // Reading starts at the root element, so any XML declaration in front of it is
            // ignored.
            using (XmlReader reader = doc.Root.CreateReader())
            {
                return (T)deserializer.Deserialize(reader);
            }
        }

        /// <summary>
        /// This method uses xml reader to deserialize the response from an XDocument
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="elm"></param>
        /// <returns></returns>
        private static T Deserialize<T>(XNode elm)
        {
            // Same as the XDocument overload, but reads from any node, so a single element inside
            // a larger document can be turned into T.
            XmlSerializer deserializer = new XmlSerializer(typeof(T));

            using (XmlReader reader = elm.CreateReader())
            {
                return (T)deserializer.Deserialize(reader);
            }
        }
        #endregion
    }
}
