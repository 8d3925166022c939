/*
 * Maps the state of one instance behind one load balancer to an Entity Framework entity: a
 * required state string, an optional reason code and description, and references to its
 * ElasticLoadBalancer and its Instance. Setters report changes to the change tracker as the
 * balancer entity's do, and both references go through the RelationshipManager.
 */
namespace WellaNor.AmazonWSModel
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// Represents the state of one instance registered with a load balancer.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [EdmEntityType(NamespaceName = "WellaNor.AmazonWSModel", Name = "ElasticLoadBalancerInstanceState")]
    public class ElasticLoadBalancerInstanceState : EntityObject
    {
        /// <summary>
        /// These are backing fields; only the properties below notify the tracker when they change.
        /// </summary>
        private int _Id;
        private string _InstanceState;
        private string _ReasonCode;
        private string _Description;

        #region Primitive Properties

        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // An equal key assignment is skipped without notifications, while the scalar
                // setters after it report on every assignment.
                if (_Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    this._Id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public string InstanceState
        {
            get
            {
                return _InstanceState;
            }
            set
            {
                this.ReportPropertyChanging("InstanceState");
                // InstanceState is required: SetValidValue with false throws on null before the
                // field is touched.
                this._InstanceState = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("InstanceState");
            }
        }

        /// <summary>
        /// ReasonCode and Description pass true, so null is stored as given.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string ReasonCode
        {
            get
            {
                return _ReasonCode;
            }
            set
            {
                this.ReportPropertyChanging("ReasonCode");
                this._ReasonCode = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ReasonCode");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                this.ReportPropertyChanging("Description");
                this._Description = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Description");
            }
        }

        #endregion

        #region Navigation Properties

        /// <summary>
        /// This is the reference end of ElasticLoadBalancerElasticLoadBalancerInstanceState. It
        /// pairs with the balancer's ElasticLoadBalancerInstanceStates collection, so setting it
        /// here and adding the state there describe one link.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        [SoapIgnore]
        [EdmRelationshipNavigationProperty("WellaNor.AmazonWSModel", "ElasticLoadBalancerElasticLoadBalancerInstanceState", "ElasticLoadBalancer")]
        public ElasticLoadBalancer ElasticLoadBalancer
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ElasticLoadBalancer>("WellaNor.AmazonWSModel.ElasticLoadBalancerElasticLoadBalancerInstanceState", "ElasticLoadBalancer").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ElasticLoadBalancer>("WellaNor.AmazonWSModel.ElasticLoadBalancerElasticLoadBalancerInstanceState", "ElasticLoadBalancer").Value = value;
            }
        }

        /// <summary>
        /// The getter returns null when no Instance is related or loaded, and assigning null
        /// removes the link.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        [SoapIgnore]
        [EdmRelationshipNavigationProperty("WellaNor.AmazonWSModel", "InstanceElasticLoadBalancerInstanceState", "Instance")]
        public Instance Instance
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Instance>("WellaNor.AmazonWSModel.InstanceElasticLoadBalancerInstanceState", "Instance").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Instance>("WellaNor.AmazonWSModel.InstanceElasticLoadBalancerInstanceState", "Instance").Value = value;
            }
        }

        #endregion
    }
}
