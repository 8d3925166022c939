/*
 * Records one occurrence of an approval as an Entity Framework entity keyed by an int Id, with an
 * optional summary, an optional completion time and a required byte result. It links to four
 * related entities through the RelationshipManager: its ApprovalDefinition, its
 * ApprovalInstanceItems, the triggering User and a StateOperation. Each single-valued link appears
 * twice, as the related object and as its EntityReference. Both forms read the same reference, so
 * a change made through either is visible through the other. Scalar setters follow the same
 * change-notification and SetValidValue pattern as the other entities in this namespace.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace WellaNor.ManagementModel
{
 /// <summary>
 /// IsReference=true keeps objects that point back here, such as the definition and the items, as
 /// single shared objects under data-contract serialization instead of failing on the cycle.
 /// </summary>
 [Serializable()]
[DataContractAttribute(IsReference=true)]
[EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="ApprovalInstance")]
public class ApprovalInstance : global::System.Data.Objects.DataClasses.EntityObject
{
/// <summary>
/// Create a new ApprovalInstance object.
/// </summary>
/// <param name="id">Initial value of the Id property.</param>
/// <param name="approvalResult">Initial value of the ApprovalResult property.</param>
public static ApprovalInstance CreateApprovalInstance(global::System.Int32 id, global::System.Byte approvalResult)
{
    // Only Id and ApprovalResult are required; the summary, the completion time and every
    // relationship are left unset.
    ApprovalInstance approvalInstance = new ApprovalInstance();
    approvalInstance.Id = id;
    approvalInstance.ApprovalResult = approvalResult;
    return approvalInstance;
}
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
        // The equality guard keeps a same-value key assignment from raising change notifications;
        // the non-key setters below report every assignment.
        if (_Id != value)
        {
            ReportPropertyChanging("Id");
            _Id = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("Id");
        }
    }
}
private global::System.Int32 _Id;
/// <summary>
/// No Metadata Documentation available.
/// </summary>
[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
[DataMemberAttribute()]
public global::System.String SummaryText
{
    get
    {
        return _SummaryText;
    }
    set
    {
        ReportPropertyChanging("SummaryText");
        // The true flag lets the summary be null or cleared.
        _SummaryText = StructuralObject.SetValidValue(value, true);
        ReportPropertyChanged("SummaryText");
    }
}
private global::System.String _SummaryText;
/// <summary>
/// No Metadata Documentation available.
/// </summary>
[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
[DataMemberAttribute()]
public Nullable<global::System.DateTime> CompletedDatetime
{
    get
    {
        return _CompletedDatetime;
    }
    set
    {
        ReportPropertyChanging("CompletedDatetime");
        // A null completion time is accepted. Nothing in this class sets it when ApprovalResult
        // changes, so the two are assigned independently.
        _CompletedDatetime = StructuralObject.SetValidValue(value);
        ReportPropertyChanged("CompletedDatetime");
    }
}
private Nullable<global::System.DateTime> _CompletedDatetime;
/// <summary>
/// No Metadata Documentation available.
/// </summary>
[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
[DataMemberAttribute()]
public global::System.Byte ApprovalResult
{
    get
    {
        return _ApprovalResult;
    }
    set
    {
        ReportPropertyChanging("ApprovalResult");
        // The result byte is stored as given with no range check, and this class attaches no
        // meaning to particular values.
        _ApprovalResult = StructuralObject.SetValidValue(value);
        ReportPropertyChanged("ApprovalResult");
    }
}
private global::System.Byte _ApprovalResult;
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [SoapIgnore()]
    [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_Approvals_ApprovalTypes_ApprovalTypeId", "ApprovalDefinition")]
    [XmlIgnoreAttribute()]
    [DataMemberAttribute()]
    public ApprovalDefinition ApprovalDefinition
    {
        get
        {
            // Value is null when no definition is related or the related one has not been loaded
            // into the context; ApprovalDefinitionReference.Load can fetch it.
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ApprovalDefinition>("WellaNor.ManagementModel.FK_Approvals_ApprovalTypes_ApprovalTypeId", "ApprovalDefinition").Value;
        }
        // Assigning changes the shared reference, so this instance is moved between the old and
        // new definitions' ApprovalInstances collections; assigning null removes the link.
        set
        {
            ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ApprovalDefinition>("WellaNor.ManagementModel.FK_Approvals_ApprovalTypes_ApprovalTypeId", "ApprovalDefinition").Value = value;
        }
    }
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [BrowsableAttribute(false)]
    [DataMemberAttribute()]
    public EntityReference<ApprovalDefinition> ApprovalDefinitionReference
    {
        get
        {
            // Exposes the reference object itself, which gives access to Load, IsLoaded and
            // EntityKey behind the plain ApprovalDefinition property.
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ApprovalDefinition>("WellaNor.ManagementModel.FK_Approvals_ApprovalTypes_ApprovalTypeId", "ApprovalDefinition");
        }
        set
        {
            // Null is ignored; a non-null reference is adopted through InitializeRelatedReference
            // as this end's reference.
            if ((value != null))
            {
                ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ApprovalDefinition>("WellaNor.ManagementModel.FK_Approvals_ApprovalTypes_ApprovalTypeId", "ApprovalDefinition", value);
            }
        }
    }
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [XmlIgnoreAttribute()]
    [SoapIgnore()]
    [DataMemberAttribute()]
    [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_ApprovalInstanceItems_Approvals_ApprovalInstanceId", "ApprovalInstanceItem")]
    public EntityCollection<ApprovalInstanceItem> ApprovalInstanceItems
    {
        get
        {
            // This relationship's other end is ApprovalInstanceItem.ApprovalInstance, so adding an
            // item here sets its parent, and setting an item's parent adds it here.
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ApprovalInstanceItem>("WellaNor.ManagementModel.FK_ApprovalInstanceItems_Approvals_ApprovalInstanceId", "ApprovalInstanceItem");
        }
        set
        {
            // As with the other collection setters, null leaves the existing items untouched.
            if ((value != null))
            {
                ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ApprovalInstanceItem>("WellaNor.ManagementModel.FK_ApprovalInstanceItems_Approvals_ApprovalInstanceId", "ApprovalInstanceItem", value);
            }
        }
    }
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_ApprovalInstances_Users_TriggeringUserId", "User")]
    [XmlIgnoreAttribute()]
    [SoapIgnore()]
    [DataMemberAttribute()]
    public User TriggeringUser
    {
        get
        {
            // Reads the User end of FK_ApprovalInstances_Users_TriggeringUserId; null when no user
            // is related or none has been loaded.
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("WellaNor.ManagementModel.FK_ApprovalInstances_Users_TriggeringUserId", "User").Value;
        }
        set
        {
            ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("WellaNor.ManagementModel.FK_ApprovalInstances_Users_TriggeringUserId", "User").Value = value;
        }
    }
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [BrowsableAttribute(false)]
    [DataMemberAttribute()]
    public EntityReference<User> TriggeringUserReference
    {
        get
        {
            // Same reference as TriggeringUser, exposed for loading and key access.
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("WellaNor.ManagementModel.FK_ApprovalInstances_Users_TriggeringUserId", "User");
        }
        set
        {
            if ((value != null))
            {
                ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<User>("WellaNor.ManagementModel.FK_ApprovalInstances_Users_TriggeringUserId", "User", value);
            }
        }
    }
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [XmlIgnoreAttribute()]
    [SoapIgnore()]
    [DataMemberAttribute()]
    [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "StateOperationApprovals", "StateOperation")]
    public StateOperation StateOperation
    {
        get
        {
            // This link uses the relationship name StateOperationApprovals; the string must match
            // the attribute above and the model exactly.
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WellaNor.ManagementModel.StateOperation>("WellaNor.ManagementModel.StateOperationApprovals", "StateOperation").Value;
        }
        set
        {
            ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WellaNor.ManagementModel.StateOperation>("WellaNor.ManagementModel.StateOperationApprovals", "StateOperation").Value = value;
        }
    }
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [BrowsableAttribute(false)]
    [DataMemberAttribute()]
    public EntityReference<StateOperation> StateOperationReference
    {
        get
        {
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WellaNor.ManagementModel.StateOperation>("WellaNor.ManagementModel.StateOperationApprovals", "StateOperation");
        }
        set
        {
            // Null is ignored, so this setter cannot be used to detach the operation; assign null
            // to StateOperation instead.
            if ((value != null))
            {
                ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<WellaNor.ManagementModel.StateOperation>("WellaNor.ManagementModel.StateOperationApprovals", "StateOperation", value);
            }
        }
    }
}
}
