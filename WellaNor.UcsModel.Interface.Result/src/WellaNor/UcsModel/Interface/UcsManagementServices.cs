using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using WellaNor.UcsModel.Interface.Result;
using System.Xml.Linq;

namespace WellaNor.UcsModel.Interface
{
    /// <summary>
    /// This object holds the core implementation of the interface between this library and the UCS Manager API
    /// </summary>
    [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Instance methods needed for future operations, also it's a wrapper.")]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "This is an interface, by definition it couples to everything.")]
    public class UcsManagementServices : IDisposable
    {
        private Uri webUri;

        /// <summary>
        /// Initializes a new instance of the UcsManagementService class.
        /// </summary>
        /// <param name="uri">The WEB API URI</param>
        public UcsManagementServices(string uri)
            : this(uri, String.Empty)
        {
        }

        /// <summary>
        /// Initializes a new instance of the UcsManagementService class.
        /// </summary>
        /// <param name="uri">The WEB API URI</param>
        /// <param name="cookie">A valid cookie result from a logon operation</param>
        public UcsManagementServices(string uri, string cookie)
        {
            // The one-argument constructor passes an empty cookie, so LogOn must run before any
            // other request.
            this.Cookie = cookie;
            // new Uri throws UriFormatException for a malformed or relative address, so a bad
            // address fails in the constructor rather than on the first request.
            this.webUri = new Uri(uri);
            // The request handler is built once from the URI. Replacing Request later does not
            // change webUri.
            this.Request = new UcsRequest(this.webUri);
        }

        /// <summary>
        /// Gets or sets the cookie that authenticates the session with the UCS API.
        /// </summary>
        public string Cookie { get; set; }

        /// <summary>
        /// Gets or sets the object that handles making the http request to the UCS WEB API
        /// </summary>
        public UcsRequest Request { get; set; }

        /// <summary>
        /// Disposes the current object.
        /// </summary>
        public void Dispose()
        {
            // There are no resources to release here. This call only stops the finalizer from
            // running.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// This operation logs on to UCS Manager API using DME Authentication
        /// </summary>
        /// <param name="userName">The username to logon with</param>
        /// <param name="password">The password used to logon</param>
        /// <returns>A cookie on success, empty on failure</returns>
        public string LogOn(string userName, string password)
        {
            // Login carries no cookie. The session cookie comes back in outCookie.
            aaaLogin login = new aaaLogin { cookie = null, inName = userName, inPassword = password };
            
            // Sending request to URL
            XDocument doc = Request.SendRequest<aaaLogin>(login);

            // Extract out the cookie from the string
            string cookie = UcsRequest.Deserialize<WellaNor.UcsModel.Interface.Result.aaaLogin>(doc).outCookie;
            // The stored cookie is replaced by the login result, and every later request uses it.
            this.Cookie = cookie;
            return cookie;
        }

        /// <summary>
        /// Refreshes the current user's cookie. 
        /// </summary>
        /// <param name="userName">The username to logon with</param>
        /// <param name="password">The password used to logon</param>
        /// <returns>a cookie on success, empty on failure</returns>
        public string RefreshCookie(string userName, string password)
        {
            // Refresh sends the current cookie together with the credentials. The returned cookie
            // replaces it.
            aaaRefresh refresh = new aaaRefresh { inName = userName, inPassword = password, inCookie = this.Cookie };

            // Sending request to URL
            XDocument doc = Request.SendRequest<aaaRefresh>(refresh);

            // Extract out the cookie from the string
            string cookie = UcsRequest.Deserialize<WellaNor.UcsModel.Interface.Result.aaaRefresh>(doc).outCookie;
            // After this, the old cookie is no longer held by the object.
            this.Cookie = cookie;
            return cookie;
        }

        /// <summary>
        /// Removes the current session cookie.
        /// </summary>
        public void LogOut()
        {
            // Cookie keeps its value after this call. Only the server side is told to end the
            // session.
            aaaLogout logout = new aaaLogout { inCookie = this.Cookie };
            Request.SendRequest<aaaLogout>(logout);
        }

        /// <summary>
        /// This operation gets operable blades
        /// </summary>
        /// <returns>the list of blades</returns>
        public Collection<WellaNor.UcsModel.Interface.Result.computeBlade> GetBlades()
        {
            // This has no filter, so every computeBlade in the system is returned.
            configResolveClass resolveClass = UcsRequest.CreateRequestContent(this.Cookie, namingClassId.computeBlade);

            // Sending request to URL
            XDocument doc = Request.SendRequest<configResolveClass>(resolveClass);
            var blades = new Collection<WellaNor.UcsModel.Interface.Result.computeBlade>();

            // Elements are matched by local name against the enum member's name, so the enum names
            // must spell the XML element names exactly.
            foreach (XElement xBlade in doc.Descendants().Where(e => e.Name == ((namingClassId.computeBlade).ToString())))
            {
                WellaNor.UcsModel.Interface.Result.computeBlade blade = UcsRequest.Deserialize<WellaNor.UcsModel.Interface.Result.computeBlade>(xBlade);
                blades.Add(blade);
            }

            return blades;
        }

        /// <summary>
        /// This operation gets operable blades
        /// </summary>
        /// <param name="bladeId">The blade to retrieve information on</param>
        /// <returns>blade information</returns>
        public WellaNor.UcsModel.Interface.Result.computeBlade GetBlade(string bladeId)
        {
            eqFilter equalFilter = new eqFilter { @class = namingClassId.computeBlade, @property = namingPropertyId.dn, value = bladeId };
            configResolveClass resolveClass = UcsRequest.CreateRequestContent(this.Cookie, namingClassId.computeBlade, equalFilter);

            // Sending request to URL
            XDocument doc = Request.SendRequest<configResolveClass>(resolveClass);
            // This filters on dn, so at most one blade is expected. FirstOrDefault yields null
            // when none matches, and that value is passed straight to Deserialize.
            return UcsRequest.Deserialize<WellaNor.UcsModel.Interface.Result.computeBlade>(doc.Descendants().Where(e => e.Name == ((namingClassId.computeBlade).ToString())).FirstOrDefault());
        }

        /// <summary>
        /// This operation lists the organization objects in the UCS Manager.
        /// </summary>
        /// <returns>a collection of Organization</returns>
        public Collection<WellaNor.UcsModel.Interface.Result.orgOrg> GetOrganizations()
        {
            // Every organization is returned, at every level.
            configResolveClass resolveClass = UcsRequest.CreateRequestContent(this.Cookie, (namingClassId.orgOrg));

            // Sending request to URL
            XDocument doc = Request.SendRequest<configResolveClass>(resolveClass);
            var blades = new Collection<WellaNor.UcsModel.Interface.Result.orgOrg>();

            foreach (XElement xBlade in doc.Descendants().Where(e => e.Name == ((namingClassId.orgOrg).ToString())))
            {
                WellaNor.UcsModel.Interface.Result.orgOrg org = UcsRequest.Deserialize<WellaNor.UcsModel.Interface.Result.orgOrg>(xBlade);
                blades.Add(org);
            }

            return blades;
        }

        /// <summary>
        /// This returns the BIOS information for a UCS blade.
        /// </summary>
        /// <param name="bladeId">Guaranteed unique distinguished name of a blage compute object in the UCS Manager data model.</param>
        /// <returns>A set of firmware versions associated with the UCS blade.</returns>
        public WellaNor.UcsModel.Interface.Result.firmwareRunning GetBladeBiosFirmware(string bladeId)
        {
            // The BIOS firmware object is a child of the blade's "bios" node, for example
            // "sys/chassis-1/blade-2/bios". Only the first firmwareRunning child is returned, or
            // the default for the type when there is none.
            return GetObjectChildren<WellaNor.UcsModel.Interface.Result.firmwareRunning>(string.Format(CultureInfo.InvariantCulture, "{0}/bios", bladeId), namingClassId.firmwareRunning).FirstOrDefault();
        }

        /// <summary>
        /// This operation gets the local storage installed on a blade
        /// </summary>
        /// <param name="bladeId">The blade to find storage on.</param>
        /// <returns>the list of locl storage</returns>
        public Collection<WellaNor.UcsModel.Interface.Result.storageLocalDisk> GetBladeLocalStorages(string bladeId)
        {
            // This is a class-wide query with no filter, so its cost grows with the total number
            // of disks, not with the disks on one blade.
            configResolveClass resolveClass = UcsRequest.CreateRequestContent(this.Cookie, (namingClassId.storageLocalDisk));

            // Sending request to URL
            XDocument doc = Request.SendRequest<configResolveClass>(resolveClass);
            var disks = new Collection<WellaNor.UcsModel.Interface.Result.storageLocalDisk>();

            foreach (XElement xDisk in doc.Descendants().Where(e => e.Name == ((namingClassId.storageLocalDisk).ToString())))
            {
                WellaNor.UcsModel.Interface.Result.storageLocalDisk disk = UcsRequest.Deserialize<WellaNor.UcsModel.Interface.Result.storageLocalDisk>(xDisk);
                // The server returns every local disk in the system, and the list is narrowed here
                // on the client. A disk is kept when its DN lies under the blade's DN bladeId, compared
                // case-insensitively.
                if (disk.dn.StartsWith(bladeId + "/", StringComparison.OrdinalIgnoreCase))
                {
                    disks.Add(disk);    
                }
            }

            return disks;
        }

        /// <summary>
        /// This operation lists the pools installed.
        /// </summary>
        /// <returns>a list of pools available</returns>
        public Collection<WellaNor.UcsModel.Interface.Result.computePool> GetPools()
        {
            configResolveClass resolveClass = UcsRequest.CreateRequestContent(this.Cookie, namingClassId.computePool);
            // The class-wide and org-scoped overloads share one parser, because both responses
            // carry computePool elements.
            return this.QueryComputePools(resolveClass);
        }

        /// <summary>
        /// This operation lists all the pools installed in a organization subgraph, optionally zero for Server organization
        /// </summary>
        /// <param name="orgDN">organization scope for pool instances</param>
        /// <returns>a list of pools available</returns>
        public Collection<WellaNor.UcsModel.Interface.Result.computePool> GetPools(string orgDN)
        {
            // Only pools that are children of orgDN are returned.
            configResolveChildren resolveChildren = UcsRequest.CreateRequestContent(this.Cookie, orgDN, namingClassId.computePool);
            return this.QueryComputePools(resolveChildren);
        }

        /// <summary>
        /// This operation retreives the available service profiles.
        /// </summary>
        /// <returns>the list of service profiles</returns>
        public Collection<WellaNor.UcsModel.Interface.Result.lsServer> GetServiceProfiles()
        {
            // The type filter of "instance" keeps templates out of this list; those are fetched by
            // GetServiceProfileTemplates.
            eqFilter equalFilter = new eqFilter { @class = namingClassId.lsServer, @property = namingPropertyId.type, value = lsServerType.instance.ToString() };
            configResolveClass resolveClass = UcsRequest.CreateRequestContent(this.Cookie, namingClassId.lsServer, equalFilter);
            return this.QueryLSServer(resolveClass);
        }

        /// <summary>
        /// This operation lists the available service profiles.
        /// </summary>
        /// <returns>a list of service profiles</returns>
        public Collection<WellaNor.UcsModel.Interface.Result.lsServer> GetServiceProfiles(string orgDN)
        {
            // This is the same instance filter as above, limited to the children of orgDN.
            eqFilter equalFilter = new eqFilter { @class = namingClassId.lsServer, @property = namingPropertyId.type, value = lsServerType.instance.ToString() };
            configResolveChildren resolveChildren = UcsRequest.CreateRequestContent(this.Cookie, orgDN, namingClassId.lsServer, equalFilter);
            return this.QueryLSServer(resolveChildren);
        }

        /// <summary>
        /// This operation gets a service profile from UCS based on the profile name.
        /// </summary>
        /// <param name="profileDN">The distinguished name of the service profile to load.</param>
        /// <returns>The load service profile, or null if not found.</returns>
        public WellaNor.UcsModel.Interface.Result.lsServer GetServiceProfile(string profileDN)
        {
            eqFilter equalFilter = new eqFilter { @class = namingClassId.lsServer, property = namingPropertyId.dn, value = profileDN };
            configResolveClass resolveClass = UcsRequest.CreateRequestContent(this.Cookie, namingClassId.lsServer, equalFilter);

            // Sending request to URL
            XDocument doc = Request.SendRequest<configResolveClass>(resolveClass);
            // This is a dn equality filter, so only the first matching lsServer element is used.
            return UcsRequest.Deserialize<WellaNor.UcsModel.Interface.Result.lsServer>(doc.Descendants().Where(e => e.Name == ((namingClassId.lsServer).ToString())).FirstOrDefault());
        }

        /// <summary>
        /// This operation retrieves the available service profile templates.
        /// </summary>
        /// <returns>the list of service profile templates</returns>
        public Collection<WellaNor.UcsModel.Interface.Result.lsServer> GetServiceProfileTemplates()
        {
            // Get both TYPE_INITIAL_TEMPLATE and TYPE_UPDATING_TEMPLATE type LsServer objects;
            List<WellaNor.UcsModel.Interface.Result.lsServer> templates = new List<WellaNor.UcsModel.Interface.Result.lsServer>();

            // Get initial templates
            eqFilter firstFilter = new eqFilter { @class = namingClassId.lsServer, @property = namingPropertyId.type, value = "initial-template" };
            // Templates come in two types, and a single equality filter matches only one. So two
            // queries are made, and the results come back with initial templates first, then
            // updating templates.
            configResolveClass resolveClass = UcsRequest.CreateRequestContent(this.Cookie, namingClassId.lsServer, firstFilter);
            templates.AddRange(this.QueryLSServer(resolveClass));

            // Get updating templates
            eqFilter secondFilter = new eqFilter { @class = namingClassId.lsServer, @property = namingPropertyId.type, value = "updating-template" };
            // resolveClass is reused for the second query. The first result has already been
            // copied into templates, so reusing it loses nothing.
            resolveClass = UcsRequest.CreateRequestContent(this.Cookie, namingClassId.lsServer, secondFilter);
            templates.AddRange(this.QueryLSServer(resolveClass));

            // The list is wrapped in a Collection to match the return type of the other query
            // methods.
            return new Collection<WellaNor.UcsModel.Interface.Result.lsServer>(templates);
        }

        /// <summary>
        /// This operation retrieves the available service profile templates.
        /// </summary>
        /// <returns>the list of service profile templates</returns>
        public Collection<WellaNor.UcsModel.Interface.Result.lsServer> GetServiceProfileTemplates(string orgDN)
        {
            // Get both TYPE_INITIAL_TEMPLATE and TYPE_UPDATING_TEMPLATE type LsServer objects;
            List<WellaNor.UcsModel.Interface.Result.lsServer> templates = new List<WellaNor.UcsModel.Interface.Result.lsServer>();

            // Get initial templates
            eqFilter firstFilter = new eqFilter { @class = namingClassId.lsServer, @property = namingPropertyId.type, value = "initial-template" };
            // This is the org-scoped form of the same two-query approach.
            configResolveChildren resolveChildren = UcsRequest.CreateRequestContent(this.Cookie, orgDN, namingClassId.lsServer, firstFilter);
            templates.AddRange(this.QueryLSServer(resolveChildren));

            // Get updating templates
            eqFilter secondFilter = new eqFilter { @class = namingClassId.lsServer, @property = namingPropertyId.type, value = "updating-template" };
            resolveChildren = UcsRequest.CreateRequestContent(this.Cookie, orgDN, namingClassId.lsServer, secondFilter);
            templates.AddRange(this.QueryLSServer(resolveChildren));

            return new Collection<WellaNor.UcsModel.Interface.Result.lsServer>(templates);
        }

        /// <summary>
        /// This operation gets the current pool association status for a given pool
        /// </summary>
        /// <param name="poolDN">the pool instance to query</param>
        /// <returns>a collection of computePooledSlot objects.</returns>
        public Collection<WellaNor.UcsModel.Interface.Result.computePooledSlot> GetPoolAssociations(string poolDN)
        {
            // The returned slots are the chassis/slot pairs currently placed in the pool.
            return GetObjectChildren<WellaNor.UcsModel.Interface.Result.computePooledSlot>(poolDN, namingClassId.computePooledSlot);
        }

        /// <summary>
        /// This operation gets boot policy instances based.
        /// </summary>
        /// <returns>a list of boot policies </returns>
        public Collection<WellaNor.UcsModel.Interface.Result.lsbootPolicy> GetBootPolicies()
        {
            configResolveClass resolveClass = UcsRequest.CreateRequestContent(this.Cookie, namingClassId.lsbootPolicy);
            return this.QueryBootPolicies(resolveClass);
        }

        /// <summary>
        /// This operation gets boot policy instances based on orgDN name.
        /// </summary>
        /// <param name="orgDN">a unique Organization instance</param>
        /// <returns>a list of boot policies </returns>
        public Collection<WellaNor.UcsModel.Interface.Result.lsbootPolicy> GetBootPolicies(string orgDN)
        {
            // Only boot policies that are children of the organization are returned.
            configResolveChildren resolveClassHierarchy = UcsRequest.CreateRequestContent(this.Cookie, orgDN, namingClassId.lsbootPolicy);
            return this.QueryBootPolicies(resolveClassHierarchy);
        }

        /// <summary>
        /// This operation gets boot options for a given boot policy
        /// </summary>
        /// <param name="policyDN">policy to match in DN's</param>
        /// <returns>a dictionary of boot order to boot device name</returns>
        public Dictionary<int, string> GetBootPolicyDevices(string policyDN)
        {
            // No child class is given, so every child of the policy is returned. The three typed
            // scans below pick out the boot devices.
            configResolveChildren resolveClass = UcsRequest.CreateRequestContent(this.Cookie, policyDN);

            // Sending request to URL
            XDocument doc = Request.SendRequest<configResolveChildren>(resolveClass);
            var devices = new Dictionary<int, string>();

            // check for lan
            foreach (XElement xBootDevice in doc.Descendants().Where(e => e.Name == namingClassId.lsbootLan.ToString()))
            {
                WellaNor.UcsModel.Interface.Result.lsbootLan device = UcsRequest.Deserialize<WellaNor.UcsModel.Interface.Result.lsbootLan>(xBootDevice);
                // The boot order number is the dictionary key, so Dictionary.Add throws
                // ArgumentException if two devices in the policy report the same order. A null
                // order converts to 0 rather than failing.
                devices.Add(Convert.ToInt32(device.order, CultureInfo.InvariantCulture), InterfaceStrings.NetworkBootDevice);
            }

            // check for virtual media
            foreach (XElement xBootDevice in doc.Descendants().Where(e => e.Name == namingClassId.lsbootVirtualMedia.ToString()))
            {
                WellaNor.UcsModel.Interface.Result.lsbootVirtualMedia device = UcsRequest.Deserialize<WellaNor.UcsModel.Interface.Result.lsbootVirtualMedia>(xBootDevice);
                // Read-write virtual media is reported as a floppy device. Any other access value,
                // including null, is reported as a CD-ROM.
                devices.Add(Convert.ToInt32(device.order, CultureInfo.InvariantCulture), device.access == "read-write" ? InterfaceStrings.FloppyBootDevice : InterfaceStrings.CdRomBootDevice);
            }

            // check for storage
            foreach (XElement xBootDevice in doc.Descendants().Where(e => e.Name == namingClassId.lsbootStorage.ToString()))
            {
                WellaNor.UcsModel.Interface.Result.lsbootStorage device = UcsRequest.Deserialize<WellaNor.UcsModel.Interface.Result.lsbootStorage>(xBootDevice);
                devices.Add(Convert.ToInt32(device.order, CultureInfo.InvariantCulture), InterfaceStrings.StorageBootDevice);
            }

            return devices;
        }

        /// <summary>
        /// This operation instantiates a service profile from a template
        /// </summary>
        /// <param name="orgName">The organization that the profile will be created in</param>
        /// <param name="templateDN">The template DN to instantiate</param>
        /// <param name="profileName">The name of the service profile to create</param>
        public void InstantiateServiceTemplate(string orgName, string templateDN, string profileName)
        {
            // Argument order differs from this method's parameters: the template DN comes before
            // the organization and the profile name.
            lsInstantiateTemplate instantiateTemplate = UcsRequest.CreateRequestContent(this.Cookie, templateDN, orgName, profileName);
            Request.SendRequest(instantiateTemplate);
        }

        /// <summary>
        /// Associate a service profile to a specified blade.
        /// </summary>
        /// <param name="profileDN">The distinguished name of the service profile to associate.</param>
        /// <param name="bladeDN">The distinguished name of the blade to be associated to the service profile.</param>
        public void AssociateServiceProfile(string profileDN, string bladeDN)
        {
            // The binding child with rn "pn" ties the profile to the physical blade named by pnDn.
            lsServer associatingService = new lsServer
            {
                dn = profileDN,
                Items = new object[] { new lsBinding { pnDn = bladeDN, rn = "pn" } }
            };

            // The map key and the managed object's DN are the same value, so the change is applied
            // to the profile at that DN.
            configMapPair mapPair = new configMapPair { key = profileDN, managedObject = associatingService };
            configConfMos confMos = UcsRequest.CreateRequestContent(this.Cookie, mapPair);
            Request.SendRequest(confMos);
        }

        /// <summary>
        /// Disassociate a service profile from a specified blade.
        /// </summary>
        /// <param name="profileDN">The distinguished name of the service profile to disassociate.</param>
        public void DisassociateServiceProfile(string profileDN)
        {
            lsServer disassociatingService = new lsServer
            {
                dn = profileDN,
                Items = new object[] { new lsBinding { status = "deleted", rn = "pn" } }
            };

            configMapPair mapPair = new configMapPair { key = profileDN, managedObject = disassociatingService };
            configConfMos confMos = UcsRequest.CreateRequestContent(this.Cookie, mapPair);
            Request.SendRequest(confMos);
        }

        /// <summary>
        /// Gets the blade power state, true if up else false
        /// </summary>
        /// <param name="bladeId">the blade to get state for</param>
        /// <returns>true if up, else false</returns>
        public bool GetBladePowerState(string bladeId)
        {
            configResolveChildren resolveChildren = UcsRequest.CreateRequestContent(this.Cookie, bladeId, namingClassId.lsPower);

            // Sending request to URL
            XDocument doc = Request.SendRequest<configResolveChildren>(resolveChildren);
            // Only the first lsPower element under the blade is read.
            WellaNor.UcsModel.Interface.Result.lsPower blade = UcsRequest.Deserialize<WellaNor.UcsModel.Interface.Result.lsPower>(doc.Descendants().Where(e => e.Name == ((namingClassId.lsPower).ToString())).FirstOrDefault());
            // Any state other than up, including down, counts as false.
            return blade.state == WellaNor.UcsModel.Interface.Result.lsPowerState.up;
        }

        /// <summary>
        /// Sends the blade power change action requested
        /// </summary>
        /// <param name="bladeId">the blade to send action to</param>
        /// <param name="powerAction">the power action to take</param>
        public void SendBladePowerChange(string bladeId, string powerAction)
        {
            // The power object sits under the blade DN, for example "sys/chassis-1/blade-2"
            // becomes "sys/chassis-1/blade-2/power".
            string powerDN = string.Format(CultureInfo.InvariantCulture, "{0}/power", bladeId);
            // Enum.Parse is case-sensitive here and throws ArgumentException for a name that is
            // not an lsPowerState member. A numeric string is also accepted and cast directly to
            // the enum.
            lsPowerState powerState = (lsPowerState)Enum.Parse(typeof(lsPowerState), powerAction);

            // lspower.state sets the power state to lsPowerState.up or lsPowerState.down
            configConfig config = new configConfig
            {
                managedObject =
                    new lsPower
                    {
                        dn = powerDN,
                        state = powerState,
                        stateSpecified = true
                    }
            };
            
            configConfMo confMo = UcsRequest.CreateRequestContent(this.Cookie, powerDN, config);
            Request.SendRequest(confMo);
        }        

        /// <summary>
        /// Deletes a service profile.
        /// </summary>
        /// <param name="profileDN">The profile distinguished name to delete.</param>
        public void DeleteServiceProfile(string profileDN)
        {
            // Only the DN and the "deleted" status are needed to remove the profile.
            lsServer deletingObject = new lsServer { dn = profileDN, status = "deleted" };
            configMapPair mapPair = new configMapPair { key = profileDN, managedObject = deletingObject };
            configConfMos confMos = UcsRequest.CreateRequestContent(this.Cookie, mapPair);
            Request.SendRequest(confMos);
        }

        /// <summary>
        /// This operation retrieves ethernet NIC details for a given service profile
        /// </summary>
        /// <param name="profileDN">the service profile to get NIC details for</param>
        /// <returns>a collection of vnicEther objects</returns>
        public Collection<WellaNor.UcsModel.Interface.Result.vnicEther> GetProfileNetworkAdapters(string profileDN)
        {
            // Ethernet vNICs are read as children of the profile DN.
            return GetObjectChildren<WellaNor.UcsModel.Interface.Result.vnicEther>(profileDN, namingClassId.vnicEther);
        }

        /// <summary>
        /// This operation changes the boot policy for a given service profile
        /// </summary>
        /// <param name="profileDN">the service profile to change</param>
        /// <param name="bootPolicyName">the boot policy name to change to</param>
        public void ChangeProfileBootPolicy(string profileDN, string bootPolicyName)
        {
            // "created,modified" lets the same request apply whether or not the profile already
            // exists. Only bootPolicyName is set, which tells the server which policy the profile
            // should refer to by name.
            lsServer changingLsServer = new lsServer { dn = profileDN, bootPolicyName = bootPolicyName, status = "created,modified" };
            configMapPair mapPair = new configMapPair { key = profileDN, managedObject = changingLsServer };
            configConfMos confMos = UcsRequest.CreateRequestContent(this.Cookie, mapPair);
            Request.SendRequest(confMos);
        }

        /// <summary>
        /// This operation creates a new organization in UCS
        /// </summary>
        /// <param name="orgDN">the organization to create</param>
        /// <param name="description">the organization description</param>
        public void CreateOrganization(string orgDN, string description)
        {
            // The name is whatever follows the last '-' in the DN, so "org-root/org-Sales" gives
            // "Sales". With no '-' at all, LastIndexOf returns -1, so the start index is 0 and the
            // whole DN becomes the name.
            orgOrg creatingOrg = new orgOrg { descr = description, dn = orgDN, status = "created", name = orgDN.Substring(orgDN.LastIndexOf('-') + 1) };
            configMapPair mapPair = new configMapPair { key = orgDN, managedObject = creatingOrg };
            configConfMos confMos = UcsRequest.CreateRequestContent(this.Cookie, mapPair);
            Request.SendRequest(confMos);
        }

        /// <summary>
        /// Deletes an organization
        /// </summary>
        /// <param name="orgDN">the organization to delete</param>
        public void DeleteOrganization(string orgDN)
        {
            orgOrg deletingOrg = new orgOrg { dn = orgDN, status = "deleted" };
            configMapPair mapPair = new configMapPair { key = orgDN, managedObject = deletingOrg };
            configConfMos confMos = UcsRequest.CreateRequestContent(this.Cookie, mapPair);
            Request.SendRequest(confMos);
        }

        /// <summary>
        /// This operation creates a new UCS pool.
        /// </summary>
        /// <param name="poolDN">The pool path distinguished name to create.</param>
        /// <param name="description">A description for the pool.</param>
        /// <param name="poolName">The name of the pool.</param>
        public void CreatePool(string poolDN, string description, string poolName)
        {
            computePool creatingComputePool = new computePool { descr = description, dn = poolDN, name = poolName, status = "created" };
            configMapPair mapPair = new configMapPair { key = poolDN, managedObject = creatingComputePool };
            configConfMos confMos = UcsRequest.CreateRequestContent(this.Cookie, mapPair);
            Request.SendRequest(confMos);
        }

        /// <summary>
        /// Deletes a pool from an organization
        /// </summary>
        /// <param name="orgDN">the organization that holds the pool</param>
        /// <param name="poolRN">the pool relative name to delete</param>
        public void DeletePool(string orgDN, string poolRN)
        {
            // The pool is addressed by its relative name under the organization rather than by its
            // own DN. The request names the org as the managed object and nests the deleted pool
            // beneath it.
            computePool deletingPool = new computePool { rn = poolRN, status = "deleted" };
            // The org itself carries no status, so only the nested pool item is deleted.
            orgOrg deletingOrg = new orgOrg { dn = orgDN, Items = new object[] { deletingPool } };
            configMapPair mapPair = new configMapPair { key = orgDN, managedObject = deletingOrg };
            configConfMos confMos = UcsRequest.CreateRequestContent(this.Cookie, mapPair);
            Request.SendRequest(confMos);
        }

        /// <summary>
        /// Sets the pool configuration for a chassis and slot
        /// </summary>
        /// <param name="poolDN">the pool name</param>
        /// <param name="machineChassis">the vm chassis name</param>
        /// <param name="machineSlot">the slot number for the pool</param>
        public void SetPoolAssociation(string poolDN, string machineChassis, short machineSlot)
        {
            // slotIdSpecified must be set or the serializer leaves slotId out, and the slot would
            // not be identified. The pooled slot is keyed by both chassis and slot.
            computePooledSlot machineAssociation = new computePooledSlot { status = "created", slotId = (uint)machineSlot, slotIdSpecified = true, chassisId = machineChassis };
            // The pool is sent as "created,modified" so the request both creates the pool if
            // absent and updates it if present, carrying the new slot as a child item.
            computePool attachingComputePool = new computePool { status = "created,modified", dn = poolDN, Items = new[] { machineAssociation }};
            configMapPair mapPair = new configMapPair { key = poolDN, managedObject = attachingComputePool };
            configConfMos confMos = UcsRequest.CreateRequestContent(this.Cookie, mapPair);
            Request.SendRequest(confMos);
        }

        /// <summary>
        /// Removes one chassis/slot pair from the pool given by poolDN.
        /// </summary>
        public void DeletePoolAssociation(string poolDN, string machineChassis, short machineSlot)
        {
            // Same shape as SetPoolAssociation, but the child slot carries status "deleted". The
            // parent pool stays "created,modified" so that only the slot entry is removed.
            computePooledSlot machineAssociation = new computePooledSlot { status = "deleted", slotId = (uint)machineSlot, slotIdSpecified = true, chassisId = machineChassis };
            computePool deletingComputePool = new computePool { status = "created,modified", dn = poolDN, Items = new[] { machineAssociation } };
            configMapPair mapPair = new configMapPair { key = poolDN, managedObject = deletingComputePool };
            configConfMos confMos = UcsRequest.CreateRequestContent(this.Cookie, mapPair);
            Request.SendRequest(confMos);
        }

        /// <summary>
        /// This shared helper fetches the direct children of objectDN of one class and deserializes
        /// each element whose name equals that class name. It returns an empty collection when
        /// there are none.
        /// </summary>
        private Collection<T> GetObjectChildren<T>(string objectDN, namingClassId childType)
        {
            configResolveChildren resolveChildren = UcsRequest.CreateRequestContent(Cookie, objectDN, childType);

            // Sending request to URL
            XDocument doc = Request.SendRequest<configResolveChildren>(resolveChildren);
            var networkAdapters = new Collection<T>();

            // The match is on element name, so the collection holds only childType elements, not
            // the response wrapper.
            foreach (XElement xObject in doc.Descendants().Where(e => e.Name == (childType.ToString())))
            {
                T networkAdapter = UcsRequest.Deserialize<T>(xObject);
                networkAdapters.Add(networkAdapter);
            }

            return networkAdapters;
        }

        /// <summary>
        /// This operation lists the pools based on the specified compute pool query.
        /// </summary>
        /// <typeparam name="T">The computePool request type.</typeparam>
        /// <param name="computePoolQuery">The computePool query to filter.</param>
        /// <returns>a collection of computePool objects.</returns>
        private Collection<WellaNor.UcsModel.Interface.Result.computePool> QueryComputePools<T>(T computePoolQuery)
        {
            // Sending request to URL
            XDocument doc = Request.SendRequest(computePoolQuery);
            var computePools = new Collection<WellaNor.UcsModel.Interface.Result.computePool>();

            // Matching uses Descendants, so computePool elements nested at any depth in the
            // response are included.
            foreach (XElement xComputePool in doc.Descendants().Where(e => e.Name == (namingClassId.computePool.ToString())))
            {
                WellaNor.UcsModel.Interface.Result.computePool computePool = UcsRequest.Deserialize<WellaNor.UcsModel.Interface.Result.computePool>(xComputePool);
                computePools.Add(computePool);
            }

            return computePools;
        }

        /// <summary>
        /// This operation lists the lsServer objects based on the specified lsServer query.
        /// </summary>
        /// <typeparam name="T">The lsServer request type.</typeparam>
        /// <param name="serverQuery">The lsServer query to filter.</param>
        /// <returns>a collection of lsServer objects.</returns>
        private Collection<WellaNor.UcsModel.Interface.Result.lsServer> QueryLSServer<T>(T serverQuery)
        {
            // Sending request to URL
            XDocument doc = Request.SendRequest(serverQuery);
            var lsServers = new Collection<WellaNor.UcsModel.Interface.Result.lsServer>();

            foreach (XElement xServer in doc.Descendants().Where(e => e.Name == (namingClassId.lsServer.ToString())))
            {
                WellaNor.UcsModel.Interface.Result.lsServer server = UcsRequest.Deserialize<WellaNor.UcsModel.Interface.Result.lsServer>(xServer);
                lsServers.Add(server);
            }

            return lsServers;
        }

        /// <summary>
        /// This operation lists the lsbootPolicy objects based on the specified lsbootPolicy query.
        /// </summary>
        /// <typeparam name="T">The lsbootPolicy request type.</typeparam>
        /// <param name="bootPoliciesQuery">The lsbootPolicy query to filter.</param>
        /// <returns>a collection of lsbootPolicy objects.</returns>
        private Collection<WellaNor.UcsModel.Interface.Result.lsbootPolicy> QueryBootPolicies<T>(T bootPoliciesQuery)
        {
            // Sending request to URL
            XDocument doc = Request.SendRequest(bootPoliciesQuery);
            var bootPolicies = new Collection<WellaNor.UcsModel.Interface.Result.lsbootPolicy>();

            foreach (XElement xBootPolicy in doc.Descendants().Where(e => e.Name == (namingClassId.lsbootPolicy.ToString())))
            {
                WellaNor.UcsModel.Interface.Result.lsbootPolicy policy = UcsRequest.Deserialize<WellaNor.UcsModel.Interface.Result.lsbootPolicy>(xBootPolicy);
                bootPolicies.Add(policy);
            }

            return bootPolicies;
        }
    }
}
