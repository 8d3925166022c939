#pragma warning disable 1591

namespace WellaNor.ManagementModel
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="UserFilterExclusion")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class UserFilterExclusion : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new UserFilterExclusion object.
        /// </summary>
        /// <param name="userFilterID">Initial value of the UserFilterID property.</param>
        /// <param name="exclusionKey">Initial value of the ExclusionKey property.</param>
        /// <param name="createdTime">Initial value of the CreatedTime property.</param>
        public static UserFilterExclusion CreateUserFilterExclusion(global::System.Guid userFilterID, string exclusionKey, global::System.DateTime createdTime)
        {
            UserFilterExclusion userFilterExclusion = new UserFilterExclusion();
            userFilterExclusion.UserFilterID = userFilterID;
            userFilterExclusion.ExclusionKey = exclusionKey;
            userFilterExclusion.CreatedTime = createdTime;

            return userFilterExclusion;
        }

        #endregion

        #region Primitive Properties
        private global::System.Guid _UserFilterID;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid UserFilterID
        {
            get
            {
                return this._UserFilterID;
            }
            set
            {
                if (this._UserFilterID != value)
                {
                    this.ReportPropertyChanging("UserFilterID");
                    this._UserFilterID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("UserFilterID");
                }
            }
        }

        private string _ExclusionKey;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExclusionKey
        {
            get
            {
                return this._ExclusionKey;
            }
            set
            {
                if (this._ExclusionKey != value)
                {
                    this.ReportPropertyChanging("ExclusionKey");
                    this._ExclusionKey = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("ExclusionKey");
                }
            }
        }

        private global::System.DateTime _CreatedTime;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CreatedTime
        {
            get
            {
                return this._CreatedTime;
            }
            set
            {
                this.ReportPropertyChanging("CreatedTime");
                this._CreatedTime = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreatedTime");
            }
        }

        private global::System.Nullable<global::System.DateTime> _ExpirationTime;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> ExpirationTime
        {
            get
            {
                return this._ExpirationTime;
            }
            set
            {
                this.ReportPropertyChanging("ExpirationTime");
                this._ExpirationTime = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ExpirationTime");
            }
        }

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "UserFilter_UserFilterExclusion", "UserFilter")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public UserFilter UserFilter
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UserFilter>("WellaNor.ManagementModel.UserFilter_UserFilterExclusion", "UserFilter").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UserFilter>("WellaNor.ManagementModel.UserFilter_UserFilterExclusion", "UserFilter").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<UserFilter> UserFilterReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UserFilter>("WellaNor.ManagementModel.UserFilter_UserFilterExclusion", "UserFilter");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<UserFilter>("WellaNor.ManagementModel.UserFilter_UserFilterExclusion", "UserFilter", value);
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="UserLog")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class UserLog : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new UserLog object.
        /// </summary>
        /// <param name="userLogId">Initial value of the UserLogId property.</param>
        /// <param name="userName">Initial value of the UserName property.</param>
        /// <param name="timestamp">Initial value of the Timestamp property.</param>
        /// <param name="type">Initial value of the Type property.</param>
        /// <param name="message">Initial value of the Message property.</param>
        public static UserLog CreateUserLog(int userLogId, string userName, global::System.DateTime timestamp, byte type, string message)
        {
            UserLog userLog = new UserLog();
            userLog.UserLogId = userLogId;
            userLog.UserName = userName;
            userLog.Timestamp = timestamp;
            userLog.Type = type;
            userLog.Message = message;

            return userLog;
        }

        #endregion

        #region Primitive Properties
        private int _UserLogId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int UserLogId
        {
            get
            {
                return this._UserLogId;
            }
            set
            {
                if (this._UserLogId != value)
                {
                    this.ReportPropertyChanging("UserLogId");
                    this._UserLogId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("UserLogId");
                }
            }
        }

        private string _UserName;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UserName
        {
            get
            {
                return this._UserName;
            }
            set
            {
                this.ReportPropertyChanging("UserName");
                this._UserName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("UserName");
            }
        }

        private global::System.DateTime _Timestamp;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime Timestamp
        {
            get
            {
                return this._Timestamp;
            }
            set
            {
                this.ReportPropertyChanging("Timestamp");
                this._Timestamp = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Timestamp");
            }
        }

        private byte _Type;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte Type
        {
            get
            {
                return this._Type;
            }
            set
            {
                this.ReportPropertyChanging("Type");
                this._Type = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Type");
            }
        }

        private string _Message;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Message
        {
            get
            {
                return this._Message;
            }
            set
            {
                this.ReportPropertyChanging("Message");
                this._Message = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Message");
            }
        }

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_UserLog_Group", "ProvisioningGroup")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WellaNor.ManagementModel.ProvisioningGroup ProvisioningGroup
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WellaNor.ManagementModel.ProvisioningGroup>("WellaNor.ManagementModel.FK_UserLog_Group", "ProvisioningGroup").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WellaNor.ManagementModel.ProvisioningGroup>("WellaNor.ManagementModel.FK_UserLog_Group", "ProvisioningGroup").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<WellaNor.ManagementModel.ProvisioningGroup> ProvisioningGroupReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WellaNor.ManagementModel.ProvisioningGroup>("WellaNor.ManagementModel.FK_UserLog_Group", "ProvisioningGroup");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<WellaNor.ManagementModel.ProvisioningGroup>("WellaNor.ManagementModel.FK_UserLog_Group", "ProvisioningGroup", value);
                }
            }
        }

        #endregion
    }

    #endregion

}

#pragma warning restore 1591
