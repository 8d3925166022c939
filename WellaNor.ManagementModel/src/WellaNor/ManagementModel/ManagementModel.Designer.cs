#pragma warning disable 1591

using System;

namespace WellaNor.ManagementModel
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="EnterpriseAdminGroup")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class EnterpriseAdminGroup : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new EnterpriseAdminGroup object.
        /// </summary>
        /// <param name="enterpriseAdminID">Initial value of the EnterpriseAdminID property.</param>
        /// <param name="adminName">Initial value of the AdminName property.</param>
        public static EnterpriseAdminGroup CreateEnterpriseAdminGroup(global::System.Guid enterpriseAdminID, global::System.String adminName)
        {
            return new EnterpriseAdminGroup
{
EnterpriseAdminID = enterpriseAdminID,
AdminName = adminName,
}
;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid EnterpriseAdminID
        {
            get
            {
                return _EnterpriseAdminID;
            }
            set
            {
                if (_EnterpriseAdminID != value)
                {
                    OnEnterpriseAdminIDChanging(value);
                    ReportPropertyChanging("EnterpriseAdminID");
                    _EnterpriseAdminID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EnterpriseAdminID");
                    OnEnterpriseAdminIDChanged();
                }
            }
        }
        private global::System.Guid _EnterpriseAdminID;
        partial void OnEnterpriseAdminIDChanging(global::System.Guid value);
        partial void OnEnterpriseAdminIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String AdminName
        {
            get
            {
                return _AdminName;
            }
            set
            {
                OnAdminNameChanging(value);
                ReportPropertyChanging("AdminName");
                _AdminName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("AdminName");
                OnAdminNameChanged();
            }
        }
        private global::System.String _AdminName;
        partial void OnAdminNameChanging(global::System.String value);
        partial void OnAdminNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String AdminDescription
        {
            get
            {
                return _AdminDescription;
            }
            set
            {
                OnAdminDescriptionChanging(value);
                ReportPropertyChanging("AdminDescription");
                _AdminDescription = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AdminDescription");
                OnAdminDescriptionChanged();
            }
        }
        private global::System.String _AdminDescription;
        partial void OnAdminDescriptionChanging(global::System.String value);
        partial void OnAdminDescriptionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int64> Flags
        {
            get
            {
                return _Flags;
            }
            set
            {
                OnFlagsChanging(value);
                ReportPropertyChanging("Flags");
                _Flags = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Flags");
                OnFlagsChanged();
            }
        }
        private Nullable<global::System.Int64> _Flags;
        partial void OnFlagsChanging(Nullable<global::System.Int64> value);
        partial void OnFlagsChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Text1
        {
            get
            {
                return _Text1;
            }
            set
            {
                OnText1Changing(value);
                ReportPropertyChanging("Text1");
                _Text1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Text1");
                OnText1Changed();
            }
        }
        private global::System.String _Text1;
        partial void OnText1Changing(global::System.String value);
        partial void OnText1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Text2
        {
            get
            {
                return _Text2;
            }
            set
            {
                OnText2Changing(value);
                ReportPropertyChanging("Text2");
                _Text2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Text2");
                OnText2Changed();
            }
        }
        private global::System.String _Text2;
        partial void OnText2Changing(global::System.String value);
        partial void OnText2Changed();
    
        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "AdminGroupToHost", "Host")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<Host> Hosts
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Host>("WellaNor.ManagementModel.AdminGroupToHost", "Host");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Host>("WellaNor.ManagementModel.AdminGroupToHost", "Host", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="File")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class File : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new File object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="fileName">Initial value of the FileName property.</param>
        /// <param name="content">Initial value of the Content property.</param>
        /// <param name="version">Initial value of the Version property.</param>
        /// <param name="description">Initial value of the Description property.</param>
        /// <param name="revision">Initial value of the Revision property.</param>
        /// <param name="createdAt">Initial value of the CreatedAt property.</param>
        public static File CreateFile(global::System.Int32 id, global::System.String fileName, global::System.Byte[] content, global::System.String version, global::System.String description, global::System.Int32 revision, global::System.DateTime createdAt)
        {
            return new File
{
Id = id,
FileName = fileName,
Content = content,
Version = version,
Description = description,
Revision = revision,
CreatedAt = createdAt,
}
;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    _Id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        private global::System.Int32 _Id;
        partial void OnIdChanging(global::System.Int32 value);
        partial void OnIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FileName
        {
            get
            {
                return _FileName;
            }
            set
            {
                OnFileNameChanging(value);
                ReportPropertyChanging("FileName");
                _FileName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FileName");
                OnFileNameChanged();
            }
        }
        private global::System.String _FileName;
        partial void OnFileNameChanging(global::System.String value);
        partial void OnFileNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] Content
        {
            get
            {
                return (global::System.Byte[])(global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_Content));
            }
            set
            {
                OnContentChanging(value);
                ReportPropertyChanging("Content");
                _Content = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Content");
                OnContentChanged();
            }
        }
        private global::System.Byte[] _Content;
        partial void OnContentChanging(global::System.Byte[] value);
        partial void OnContentChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Version
        {
            get
            {
                return _Version;
            }
            set
            {
                OnVersionChanging(value);
                ReportPropertyChanging("Version");
                _Version = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Version");
                OnVersionChanged();
            }
        }
        private global::System.String _Version;
        partial void OnVersionChanging(global::System.String value);
        partial void OnVersionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                OnDescriptionChanging(value);
                ReportPropertyChanging("Description");
                _Description = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Description");
                OnDescriptionChanged();
            }
        }
        private global::System.String _Description;
        partial void OnDescriptionChanging(global::System.String value);
        partial void OnDescriptionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Revision
        {
            get
            {
                return _Revision;
            }
            set
            {
                OnRevisionChanging(value);
                ReportPropertyChanging("Revision");
                _Revision = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Revision");
                OnRevisionChanged();
            }
        }
        private global::System.Int32 _Revision;
        partial void OnRevisionChanging(global::System.Int32 value);
        partial void OnRevisionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CreatedAt
        {
            get
            {
                return _CreatedAt;
            }
            set
            {
                OnCreatedAtChanging(value);
                ReportPropertyChanging("CreatedAt");
                _CreatedAt = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedAt");
                OnCreatedAtChanged();
            }
        }
        private global::System.DateTime _CreatedAt;
        partial void OnCreatedAtChanging(global::System.DateTime value);
        partial void OnCreatedAtChanged();

        #endregion

    }

    #endregion
    
    
}
#pragma warning restore 1591
