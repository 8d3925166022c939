/*
 * Serializable description of a management endpoint: a name and identity fixed at construction, a
 * settable Uuid, and a list of endpoint strings.
 */
using System;
using System.Collections.Generic;

namespace WellaNor.Vrm.Agent
{
    [Serializable]
    public class ManagementEndpoint
    {
        private readonly string _name;
        private readonly string _identity;
        private readonly List<string> _endpoints = new List<string>();

        public string Name
        {
            get { return _name; }
        }

        public string Uuid { get; set; }

        public string Identity
        {
            get { return _identity; }
        }

        public List<string> Endpoints
        {
            get { return _endpoints; }
        }

        public ManagementEndpoint(string name, string identity, List<string> endpoints)
        {
            _name = name;
            _identity = identity;
            // Copies the caller's entries into this object's own list, so later changes to the
            // passed list are not seen here; a null list makes AddRange throw
            // ArgumentNullException.
            _endpoints.AddRange(endpoints);
        }
    }

}
