/*
 * Groups load balancer settings with a pool collection that can only be set through the
 * constructor, since PoolList has no setter.
 */
using System;
using System.Collections.ObjectModel;
using Newtonsoft.Json;

namespace WellaNor.VCNSModel.Interface {
    public class VCNSLoadBalancer
    {
        Collection<VCNSPool> poolList;

        public VCNSLoadBalancer(Collection<VCNSPool> poolList)
        {
            this.poolList = poolList;
        }

        /// <summary>
        /// These properties carry no JsonProperty names, so Json.NET uses the C# names as keys.
        /// </summary>
        public bool EnableServiceInsertion { get; set; }

        public bool AccelerationEnabled { get; set; }

        public Collection<VCNSPool> PoolList {
            get {
                return this.poolList;
            }
        }

        public int Version { get; set; }

        public bool Enabled { get; set; }

        /// <summary>
        /// Typed as object, so any assigned value is kept without type checking.
        /// </summary>
        public object Template { get; set; }

        

    }
}
