/*
 * Entity Framework entity for a load balancer listener. It pairs a port and protocol on the load
 * balancer side with a port and protocol on the instance side, plus an optional SSL certificate,
 * and links to its owning ElasticLoadBalancer through the ListenersElasticLoadBalancer
 * association. Scalar setters notify the change tracker before and after each write, and both
 * protocol strings reject null. The static factory sets every non-nullable value, leaving only the
 * certificate unset.
 */
namespace WellaNor.AmazonWSModel
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// Represents a Listener object as recognized by the Amazon Web Service API
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [EdmEntityType(NamespaceName = "WellaNor.AmazonWSModel", Name = "Listener")]
    public class Listener : EntityObject
    {
        private int _Id;
        /// <summary>
        /// Ports are plain ints with no range check here, so values such as 0 or negatives are
        /// stored as given.
        /// </summary>
        private int _LoadBalancerPort;
        private string _LoadBalancerProtocol;
        private int _InstancePort;
        private string _InstanceProtocol;
        /// <summary>
        /// Optional; it is the only nullable scalar on this entity.
        /// </summary>
        private string _SSLCertificate;

    #region Factory Method

        /// <summary>
        /// Create a new Listener Object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="loadBalancerPort">Initial value of the LoadBalancerPort property.</param>
        /// <param name="loadBalancerProtocol">Initial value of the LoadBalancerProtocol property.</param>
        /// <param name="instancePort">Initial value of the InstancePort property.</param>
        /// <param name="instanceProtocol">Initial value of the InstanceProtocol property.</param>
        public static Listener CreateListener(int id, int loadBalancerPort, string loadBalancerProtocol, int instancePort, string instanceProtocol)
        {
            // Each assignment goes through its property setter, so a null protocol makes the
            // factory throw, and SSLCertificate stays null.
            Listener listener = new Listener();
            listener.Id = id;
            listener.LoadBalancerPort = loadBalancerPort;
            listener.LoadBalancerProtocol = loadBalancerProtocol;
            listener.InstancePort = instancePort;
            listener.InstanceProtocol = instanceProtocol;
            return listener;
        }
    #endregion

    #region Primitive Properties
    
        /// <summary>
        ///   No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // Reassigning the current key is a no-op with no notification; every other setter
                // here reports each write.
                if (_Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    this._Id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }

        /// <summary>
        ///   No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public int LoadBalancerPort
        {
            get
            {
                return _LoadBalancerPort;
            }
            set
            {
                // Both port setters accept any int and always report the change, even when the
                // value is unchanged.
                this.ReportPropertyChanging("LoadBalancerPort");
                this._LoadBalancerPort = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LoadBalancerPort");
            }
        }

        /// <summary>
        ///   No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public string LoadBalancerProtocol
        {
            get
            {
                return _LoadBalancerProtocol;
            }
            set
            {
                this.ReportPropertyChanging("LoadBalancerProtocol");
                // false marks the protocol non-nullable, so null throws a ConstraintException; an
                // empty string is still accepted.
                this._LoadBalancerProtocol = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("LoadBalancerProtocol");
            }
        }

        /// <summary>
        ///   No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public int InstancePort
        {
            get
            {
                return _InstancePort;
            }
            set
            {
                this.ReportPropertyChanging("InstancePort");
                this._InstancePort = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("InstancePort");
            }
        }

        /// <summary>
        ///   No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public string InstanceProtocol
        {
            get
            {
                return _InstanceProtocol;
            }
            set
            {
                this.ReportPropertyChanging("InstanceProtocol");
                // Same null rule as LoadBalancerProtocol.
                this._InstanceProtocol = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("InstanceProtocol");
            }
        }

        /// <summary>
        ///   No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public string SSLCertificate
        {
            get
            {
                return _SSLCertificate;
            }
            set
            {
                this.ReportPropertyChanging("SSLCertificate");
                // true allows null, so a listener can be saved with no certificate.
                this._SSLCertificate = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SSLCertificate");
            }
        }
    #endregion

    #region Navigation Properties
    
        /// <summary>
        ///   No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        [SoapIgnore]
        [EdmRelationshipNavigationProperty("WellaNor.AmazonWSModel", "ListenersElasticLoadBalancer", "ElasticLoadBalancer")]
        public ElasticLoadBalancer ElasticLoadBalancer
        {
            get
            {
                // Gives the owning load balancer if it is loaded or attached and null otherwise;
                // assigning null detaches this listener from it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WellaNor.AmazonWSModel.ElasticLoadBalancer>("WellaNor.AmazonWSModel.ListenersElasticLoadBalancer", "ElasticLoadBalancer").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WellaNor.AmazonWSModel.ElasticLoadBalancer>("WellaNor.AmazonWSModel.ListenersElasticLoadBalancer", "ElasticLoadBalancer").Value = value;
            }
        }

        /// <summary>
        ///   No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [Browsable(false)]
        public EntityReference<ElasticLoadBalancer> ElasticLoadBalancerReference
        {
            get
            {
                // Exposes the EntityReference so callers can load the owner or read its key
                // without going through Value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WellaNor.AmazonWSModel.ElasticLoadBalancer>("WellaNor.AmazonWSModel.ListenersElasticLoadBalancer", "ElasticLoadBalancer");
            }
            set
            {
                // A null assignment is ignored; only a non-null reference is attached.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<WellaNor.AmazonWSModel.ElasticLoadBalancer>("WellaNor.AmazonWSModel.ListenersElasticLoadBalancer", "ElasticLoadBalancer", value);
                }
            }
        }

    #endregion
    }
}
