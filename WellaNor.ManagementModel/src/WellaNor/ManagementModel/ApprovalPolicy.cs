/*
 * Stores an approval policy keyed by a Guid, with a name, a description, an XML configuration text
 * and three optional flags for group-admin approval and owner and approver email. It reaches its
 * virtual machine templates through one collection over the ApprovalPolicy_VirtualMachineTemplate
 * relationship. Scalar setters report changing, store through SetValidValue and report changed;
 * the key setter does so only when the value differs. Nothing here reads the flags or parses the
 * XML.
 */
namespace WellaNor.ManagementModel
{
    [global::System.Serializable]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="ApprovalPolicy")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class ApprovalPolicy : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new ApprovalPolicy object.
        /// </summary>
        /// <param name="policyId">Initial value of the PolicyId property.</param>
        public static ApprovalPolicy CreateApprovalPolicy(global::System.Guid policyId)
        {
            // The Guid key is the only required value, and the caller must supply it; no Guid is
            // generated here. Name, description, XML and all three flags start null, and the
            // template collection starts empty.
            ApprovalPolicy approvalPolicy = new ApprovalPolicy();
            approvalPolicy.PolicyId = policyId;
            return approvalPolicy;
        }

        #endregion

        #region Simple Properties

        private global::System.Guid _PolicyId;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Guid PolicyId
        {
            get
            {
                return _PolicyId;
            }
            set
            {
                // An equal Guid skips both reports. A different value on a tracked entity is
                // refused, because key members cannot change once tracked.
                if (_PolicyId != value)
                {
                    this.ReportPropertyChanging("PolicyId");
                    _PolicyId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("PolicyId");
                }
            }
        }

        /// <summary>
        /// Optional policy name. Null passes because SetValidValue is called with true.
        /// </summary>
        private global::System.String _PolicyName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String PolicyName
        {
            get
            {
                return _PolicyName;
            }
            set
            {
                this.ReportPropertyChanging("PolicyName");
                _PolicyName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PolicyName");
            }
        }

        /// <summary>
        /// Optional description, stored as given with no length check here.
        /// </summary>
        private global::System.String _PolicyDescription;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String PolicyDescription
        {
            get
            {
                return _PolicyDescription;
            }
            set
            {
                this.ReportPropertyChanging("PolicyDescription");
                _PolicyDescription = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PolicyDescription");
            }
        }

        /// <summary>
        /// Three-state flag: null, true and false are all stored. Nothing here maps null to false,
        /// so readers decide how to treat it.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> _GroupAdminApproval;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Boolean> GroupAdminApproval
        {
            get
            {
                return _GroupAdminApproval;
            }
            set
            {
                this.ReportPropertyChanging("GroupAdminApproval");
                _GroupAdminApproval = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("GroupAdminApproval");
            }
        }

        /// <summary>
        /// Kept as plain text. SetValidValue does not check that it is well-formed XML, and null is
        /// allowed.
        /// </summary>
        private global::System.String _XmlConfiguration;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String XmlConfiguration
        {
            get
            {
                return _XmlConfiguration;
            }
            set
            {
                this.ReportPropertyChanging("XmlConfiguration");
                _XmlConfiguration = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("XmlConfiguration");
            }
        }

        /// <summary>
        /// Nullable flag, stored as given; reassigning the same value still raises both
        /// notifications.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> _EmailOwner;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Boolean> EmailOwner
        {
            get
            {
                return _EmailOwner;
            }
            set
            {
                this.ReportPropertyChanging("EmailOwner");
                _EmailOwner = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EmailOwner");
            }
        }

        /// <summary>
        /// Nullable flag independent of EmailOwner; either, both or neither may be set.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> _EmailApprover;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Boolean> EmailApprover
        {
            get
            {
                return _EmailApprover;
            }
            set
            {
                this.ReportPropertyChanging("EmailApprover");
                _EmailApprover = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EmailApprover");
            }
        }

        #endregion

        #region Navigation Properties

        /// <summary>
        /// The relationship is named ApprovalPolicy_VirtualMachineTemplate. The attribute gives the
        /// namespace and name separately, while the calls use the joined WellaNor.ManagementModel
        /// form, and the two must agree.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "ApprovalPolicy_VirtualMachineTemplate", "VirtualMachineTemplate")]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<VirtualMachineTemplate> VirtualMachineTemplates
        {
            get
            {
                // Returns the live collection. For an attached entity it holds only loaded or
                // added templates until Load() is called.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<VirtualMachineTemplate>("WellaNor.ManagementModel.ApprovalPolicy_VirtualMachineTemplate", "VirtualMachineTemplate");
            }
            set
            {
                // A null assignment is ignored, so the collection cannot be cleared by assigning
                // null; remove items instead.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<VirtualMachineTemplate>("WellaNor.ManagementModel.ApprovalPolicy_VirtualMachineTemplate", "VirtualMachineTemplate", value);
                }
            }
        }

        #endregion
    }
}
