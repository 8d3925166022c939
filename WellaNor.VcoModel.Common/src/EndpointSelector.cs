using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Net;

using WellaNor.Repository.Tracking;
using WellaNor.ManagementModel;

namespace WellaNor.VcoModel.Common
{
    /// <summary>
    /// This class is aimed at resolving endpoint discovery based on four criteria:
    /// a) blueprint configuration of endpoint,
    /// b) endpoint aliveness based on endpoint data collection,
    /// c) endpoint preference based on endpoint priority, and
    /// d) endpoint fault tolerance based on fall-back.
    /// The most typical usage pattern is to instantiate an object of this class in code followed up by calling <c>GetRelevantEndpoint</c>.
    /// However, there is no need to keep the instance around: it is only a facility placeholder.
    /// </summary>
    public class EndpointSelector
    {
        /// <summary>
        /// Kept by reference, so later changes made to the passed list are seen by this instance.
        /// </summary>
        private IList<ManagementEndpoint> vcoEndpoints;

        /// <summary>
        /// Initializes a new instance of the <see cref="EndpointSelector"/> class with a pre-initialized list of vCO endpoints.
        /// </summary>
        /// <param name="vcoEndpoints">A pre-initialized list of all vCO endpoints in vCAC.</param>
        public EndpointSelector(IList<ManagementEndpoint> vcoEndpoints)
        {
            this.vcoEndpoints = vcoEndpoints;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EndpointSelector"/> class.
        /// </summary>
        /// <param name="context">A valid instance of vCAC <see cref="ManagementModelEntities" />.</param>
        public EndpointSelector(ManagementModelEntities context)
        {
            // The list is taken once here, and the interface type must equal "vCO" exactly.
            // Properties are expanded because priority selection reads them from each endpoint.
            this.vcoEndpoints = context.ManagementEndpoints
                                       .Expand(endpoint => endpoint.Credential)
                                       .Expand(endpoint => endpoint.ManagementEndpointProperties)
                                       .Where(endpoint => endpoint.InterfaceType == "vCO")
                                       .ToList();
        }

        /// <summary>
        /// Using endpoint selection criteria, returns a relevant endpoint if one exists.
        /// </summary>
        /// <remarks>Equivalent to passing <c>null</c> to the overload taking a blueprint endpoint property, in which case <c>SelectAliveEndpointByPriority</c> will be invoked.</remarks>
        /// <returns>The by-priority alive endpoint - if one exists.</returns>
        /// <exception cref="VcoException">If there are no endpoints registered at all or there is no suitable endpoint.</exception>
        public ManagementEndpoint GetRelevantEndpoint()
        {
            return GetRelevantEndpoint(null);
        }

        /// <summary>
        /// Using blueprint configuration of endpoint and endpoint selection criteria, returns a relevant endpoint if one exists.
        /// </summary>
        /// <remarks>It is possible to pass <paramref name="blueprintEndpointProperty"/> as <c>null</c> in which case <c>SelectAliveEndpointByPriority</c> will be invoked.</remarks>
        /// <param name="blueprintEndpointProperty">An endpoint property retrieved from a vCAC blueprint.</param>
        /// <returns>If the parameter passed in is <c>null</c> then it is the by-priority alive endpoint - if one exists. Otherwise endpoint with the specified name - if one exists and is alive.</returns>
        /// <exception cref="VcoException">If there are no endpoints registered at all or there is no suitable endpoint.</exception>
        public ManagementEndpoint GetRelevantEndpoint(VirtualMachineProperty blueprintEndpointProperty)
        {
            ManagementEndpoint endpoint = null;
            if (blueprintEndpointProperty != null)
            {
                var selectedEndpoints = vcoEndpoints.Where(ep => ep.ManagementEndpointName == blueprintEndpointProperty.PropertyValue).ToList();
                if (selectedEndpoints.Count == 0)
                {
                    var message = string.Format(CultureInfo.CurrentCulture, VcoStrings.NoSuchEndpoint, blueprintEndpointProperty.PropertyValue);
                    throw new VcoException(message);
                }

                // Two endpoints with the same name throw InvalidOperationException here, not
                // VcoException.
                endpoint = selectedEndpoints.Single();
            }
            else
            {
                endpoint = SelectAliveEndpointByPriority();
            }
            
            // A named endpoint that is down is an error, with no fall-back to priority selection.
            // The priority path already probed its pick, so that endpoint is probed a second time
            // here.
            if (endpoint == null || !IsVcoConnectionAlive(endpoint))
            {
                throw new VcoException(VcoStrings.NoAliveEndpointConfigured);
            }

            return endpoint;
        }

        /// <summary>
        /// Returns the first sequential endpoint with highest priority that is also alive, if one exists among the endpoints in this instance. 
        /// </summary>        
        /// <returns>The first sequential endpoint with highest priority that is also alive.</returns>
        /// <exception cref="VcoException">If an endpoint priority is invalid or there are no alive endpoints.</exception>
        public ManagementEndpoint SelectAliveEndpointByPriority()
        {
            ManagementEndpoint endpoint = null;

            try
            {
                // Lower numbers win. Priorities 1, 2 and 10 are tried in that order, since values
                // are parsed as integers rather than compared as text. Every endpoint must hold
                // exactly one priority property with an integer value, or selection fails for all
                // of them. Sorting is stable, so ties keep list order. Endpoints are then probed
                // one by one, stopping at the first alive.
                var query = from endpoints in vcoEndpoints
                            orderby int.Parse(endpoints.ManagementEndpointProperties.Where(property => property.Name == "EvteTo.VCenterOrchestrator.Priority").Single().Value, CultureInfo.InvariantCulture)
                            where IsVcoConnectionAlive(endpoints)
                            select endpoints;
                endpoint = query.FirstOrDefault();
            }
            catch (Exception)
            {
                // Any exception from the query, including a non-WebException thrown while probing,
                // is reported as an invalid priority, and the original exception is not kept.
                throw new VcoException(VcoStrings.InvalidEndpointPriority);
            }

            // Reached with an empty endpoint list or when every endpoint is down.
            if (endpoint == null)
            {
                throw new VcoException(VcoStrings.NoAliveEndpointConfigured);
            }

            return endpoint;
        }

        /// <summary>
        /// Verifies if a vCO connection corresponding to a given <see cref="ManagementEndpoint"/> is alive.
        /// </summary>
        /// <param name="endpoint">An endpoint whose vCO connection is in interest.</param>
        /// <returns>If the vCO connection is alive returns <c>true</c>. Otherwise returns <c>false</c>.</returns>
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "The method will be overridden for mocking.")]
        protected virtual bool IsVcoConnectionAlive(ManagementEndpoint endpoint)
        {
            // Only WebException counts as dead and logs a warning naming the endpoint. Any other
            // exception propagates to the caller.
            var vcoClient = new VcoClient(endpoint);
            try
            {
                vcoClient.CheckConnection();
                return true;
            }
            catch (WebException)
            {
                Logs.WriteWarning(string.Format(CultureInfo.CurrentCulture, VcoStrings.VcoEndpointDead, endpoint.ManagementEndpointName));
            }

            return false;
        }
    }
}
