/*
 * Describes a backend pool member row as an Entity Framework EntityObject with a key, a required
 * Address, a Weigh value, a BackendpoolId and an optional VirtualMachineId. It links to one
 * Backendpool, the other end of Backendpool.Members. The factory applies the required values
 * through the setters, so their checks run at creation. Scalar setters raise change notifications
 * around each write so a tracking VCNSModelEntities context records the edit. The navigation
 * property reads and writes through the RelationshipManager.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace WellaNor.VCNSModel
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="WellaNor.VCNSModel", Name="Member")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Member : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Member object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="address">Initial value of the Address property.</param>
        /// <param name="weigh">Initial value of the Weigh property.</param>
        /// <param name="backendpoolId">Initial value of the BackendpoolId property.</param>
        public static Member CreateMember(global::System.Int32 id, global::System.String address, global::System.Int32 weigh, global::System.Int32 backendpoolId)
        {
            // VirtualMachineId is not a parameter and starts as null. CreateMember(5, null, 10, 2)
            // stores Id 5 and then throws a ConstraintException at Address, so Weigh and
            // BackendpoolId are never reached.
            Member member = new Member();
            member.Id = id;
            member.Address = address;
            member.Weigh = weigh;
            member.BackendpoolId = backendpoolId;
            return member;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// There are no comments for Id in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // Reporting a change to the key of a tracked, unchanged or modified entity makes
                // the context throw. The comparison lets a repeat of the current Id through
                // silently.
                if (_Id != value)
                {
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                }
            }
        }
        private global::System.Int32 _Id;
    
        /// <summary>
        /// There are no comments for Address in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Address
        {
            get
            {
                return _Address;
            }
            set
            {
                ReportPropertyChanging("Address");
                // Because false is passed, a null address throws, while an empty string is
                // accepted. No format check is done on the text.
                _Address = StructuralObject.SetValidValue(value, false, "Address");
                ReportPropertyChanged("Address");
            }
        }
        private global::System.String _Address;
    
        /// <summary>
        /// There are no comments for Weigh in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Weigh
        {
            get
            {
                return _Weigh;
            }
            set
            {
                ReportPropertyChanging("Weigh");
                // SetValidValue returns the int unchanged, so a weight of zero or a negative
                // weight is stored without complaint.
                _Weigh = StructuralObject.SetValidValue(value, "Weigh");
                ReportPropertyChanged("Weigh");
            }
        }
        private global::System.Int32 _Weigh;
    
        /// <summary>
        /// There are no comments for BackendpoolId in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 BackendpoolId
        {
            get
            {
                return _BackendpoolId;
            }
            set
            {
                ReportPropertyChanging("BackendpoolId");
                // This is stored as given. The setter itself neither reads nor changes the
                // Backendpool navigation property.
                _BackendpoolId = StructuralObject.SetValidValue(value, "BackendpoolId");
                ReportPropertyChanged("BackendpoolId");
            }
        }
        private global::System.Int32 _BackendpoolId;
    
        /// <summary>
        /// There are no comments for VirtualMachineId in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> VirtualMachineId
        {
            get
            {
                return _VirtualMachineId;
            }
            set
            {
                ReportPropertyChanging("VirtualMachineId");
                // The Nullable<Guid> overload of SetValidValue accepts null, so a member with no
                // virtual machine keeps null here.
                _VirtualMachineId = StructuralObject.SetValidValue(value, "VirtualMachineId");
                ReportPropertyChanged("VirtualMachineId");
            }
        }
        private Nullable<global::System.Guid> _VirtualMachineId;

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.VCNSModel", "BackendpoolMember", "Backendpool")]
        public Backendpool Backendpool
        {
            get
            {
                // This is the related pool or null. Since lazy loading is off in
                // VCNSModelEntities, BackendpoolReference.Load() or an Include is needed to fill
                // it after a query.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Backendpool>("WellaNor.VCNSModel.BackendpoolMember", "Backendpool").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Backendpool>("WellaNor.VCNSModel.BackendpoolMember", "Backendpool").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Backendpool> BackendpoolReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Backendpool>("WellaNor.VCNSModel.BackendpoolMember", "Backendpool");
            }
            set
            {
                // A null reference object is skipped, so clearing the link has to go through the
                // Backendpool property.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Backendpool>("WellaNor.VCNSModel.BackendpoolMember", "Backendpool", value);
                }
            }
        }

        #endregion

    }
}
