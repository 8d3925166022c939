using System;
using System.ComponentModel;
using System.Data.Common;
using System.Data.EntityClient;
using System.Data.Metadata.Edm;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace WellaNor.UcsModel
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="WellaNor.UcsModel", Name="ServiceProfile")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ServiceProfile : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ServiceProfile object.
        /// </summary>
        /// <param name="name">Initial value of Name.</param>
        /// <param name="dn">Initial value of Dn.</param>
        /// <param name="id">Initial value of Id.</param>
        public static ServiceProfile CreateServiceProfile(global::System.String name, global::System.String dn, global::System.Int32 id)
        {
            ServiceProfile serviceProfile = new ServiceProfile();
            serviceProfile.Name = name;
            serviceProfile.Dn = dn;
            serviceProfile.Id = id;
            return serviceProfile;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                this.OnNameChanging(value);
                this.ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Name");
                this.OnNameChanged();
            }
        }
        private global::System.String _Name;
        partial void OnNameChanging(global::System.String value);
        partial void OnNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PnDn
        {
            get
            {
                return _PnDn;
            }
            set
            {
                this.OnPnDnChanging(value);
                this.ReportPropertyChanging("PnDn");
                _PnDn = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PnDn");
                this.OnPnDnChanged();
            }
        }
        private global::System.String _PnDn;
        partial void OnPnDnChanging(global::System.String value);
        partial void OnPnDnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Dn
        {
            get
            {
                return _Dn;
            }
            set
            {
                this.OnDnChanging(value);
                this.ReportPropertyChanging("Dn");
                _Dn = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Dn");
                this.OnDnChanged();
            }
        }
        private global::System.String _Dn;
        partial void OnDnChanging(global::System.String value);
        partial void OnDnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
                if (_Id != value)
                {
                    this.OnIdChanging(value);
                    this.ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                    this.OnIdChanged();
                }
            }
        }
        private global::System.Int32 _Id;
        partial void OnIdChanging(global::System.Int32 value);
        partial void OnIdChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.UcsModel", "FK_ServiceProfileVirtualMachine", "VirtualMachine")]
        public VirtualMachine VirtualMachine
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VirtualMachine>("WellaNor.UcsModel.FK_ServiceProfileVirtualMachine", "VirtualMachine").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VirtualMachine>("WellaNor.UcsModel.FK_ServiceProfileVirtualMachine", "VirtualMachine").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<VirtualMachine> VirtualMachineReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VirtualMachine>("WellaNor.UcsModel.FK_ServiceProfileVirtualMachine", "VirtualMachine");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VirtualMachine>("WellaNor.UcsModel.FK_ServiceProfileVirtualMachine", "VirtualMachine", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.UcsModel", "FK_TenantServiceProfile", "Tenant")]
        public Tenant Tenant
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Tenant>("WellaNor.UcsModel.FK_TenantServiceProfile", "Tenant").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Tenant>("WellaNor.UcsModel.FK_TenantServiceProfile", "Tenant").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Tenant> TenantReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Tenant>("WellaNor.UcsModel.FK_TenantServiceProfile", "Tenant");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Tenant>("WellaNor.UcsModel.FK_TenantServiceProfile", "Tenant", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
