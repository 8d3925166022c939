/*
 * Represents one entry within an approval instance as an Entity Framework entity keyed by an int
 * Id. It holds required priority and state bytes plus an optional response comment, responder and
 * response time. It points to its parent ApprovalInstance through
 * FK_ApprovalInstanceItems_Approvals_ApprovalInstanceId, the same relationship that fills
 * ApprovalInstance.ApprovalInstanceItems. It also points to a ProvisioningGroup through
 * FK_ApprovalInstanceItems_ApprovalInstanceItems. Scalar setters report each change to the tracker
 * and check nullability via SetValidValue, while navigation properties delegate to the
 * RelationshipManager.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace WellaNor.ManagementModel
{
 /// <summary>
 /// IsReference=true keeps the item and its parent instance, which lists this item back, as one
 /// shared object each under data-contract serialization.
 /// </summary>
 [Serializable()]
[DataContractAttribute(IsReference=true)]
[EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="ApprovalInstanceItem")]
public class ApprovalInstanceItem : global::System.Data.Objects.DataClasses.EntityObject
{
/// <summary>
/// Create a new ApprovalInstanceItem object.
/// </summary>
/// <param name="id">Initial value of the Id property.</param>
/// <param name="priority">Initial value of the Priority property.</param>
/// <param name="approvalState">Initial value of the ApprovalState property.</param>
public static ApprovalInstanceItem CreateApprovalInstanceItem(global::System.Int32 id, global::System.Byte priority, global::System.Byte approvalState)
{
    // Only Id, Priority and ApprovalState are required; the response fields and both relationships
    // are left unset.
    ApprovalInstanceItem approvalInstanceItem = new ApprovalInstanceItem();
    approvalInstanceItem.Id = id;
    approvalInstanceItem.Priority = priority;
    approvalInstanceItem.ApprovalState = approvalState;
    return approvalInstanceItem;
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
        // The key setter skips notification when the value is unchanged; the other setters report
        // every assignment.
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
[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
[DataMemberAttribute()]
public global::System.Byte Priority
{
    get
    {
        return _Priority;
    }
    set
    {
        ReportPropertyChanging("Priority");
        // Priority is a byte stored without a range check, so any value from 0 to 255 is accepted,
        // and this class does not order items by it.
        _Priority = StructuralObject.SetValidValue(value);
        ReportPropertyChanged("Priority");
    }
}
private global::System.Byte _Priority;
/// <summary>
/// No Metadata Documentation available.
/// </summary>
[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
[DataMemberAttribute()]
public global::System.Byte ApprovalState
{
    get
    {
        return _ApprovalState;
    }
    set
    {
        ReportPropertyChanging("ApprovalState");
        // The state byte is independent of the response fields; changing it does not set
        // RespondedBy or RespondedDatetime.
        _ApprovalState = StructuralObject.SetValidValue(value);
        ReportPropertyChanged("ApprovalState");
    }
}
private global::System.Byte _ApprovalState;
/// <summary>
/// No Metadata Documentation available.
/// </summary>
[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
[DataMemberAttribute()]
public global::System.String ResponseComments
{
    get
    {
        return _ResponseComments;
    }
    set
    {
        ReportPropertyChanging("ResponseComments");
        // The true flag allows the comments to be null or cleared.
        _ResponseComments = StructuralObject.SetValidValue(value, true);
        ReportPropertyChanged("ResponseComments");
    }
}
private global::System.String _ResponseComments;
/// <summary>
/// No Metadata Documentation available.
/// </summary>
[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
[DataMemberAttribute()]
public global::System.String RespondedBy
{
    get
    {
        return _RespondedBy;
    }
    set
    {
        ReportPropertyChanging("RespondedBy");
        // RespondedBy is a free string, not a relationship to a User entity, so nothing here
        // checks it against stored users.
        _RespondedBy = StructuralObject.SetValidValue(value, true);
        ReportPropertyChanged("RespondedBy");
    }
}
private global::System.String _RespondedBy;
/// <summary>
/// No Metadata Documentation available.
/// </summary>
[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
[DataMemberAttribute()]
public Nullable<global::System.DateTime> RespondedDatetime
{
    get
    {
        return _RespondedDatetime;
    }
    set
    {
        ReportPropertyChanging("RespondedDatetime");
        // A null response time is accepted and is not filled in by any other setter.
        _RespondedDatetime = StructuralObject.SetValidValue(value);
        ReportPropertyChanged("RespondedDatetime");
    }
}
private Nullable<global::System.DateTime> _RespondedDatetime;
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [XmlIgnoreAttribute()]
    [DataMemberAttribute()]
    [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_ApprovalInstanceItems_ApprovalInstanceItems", "ProvisioningGroup")]
    [SoapIgnore()]
    public ProvisioningGroup ProvisioningGroup
    {
        get
        {
            // The relationship name string is the lookup key and must match the navigation
            // attribute above and the model exactly. Value is null when no group is related or it
            // has not been loaded.
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProvisioningGroup>("WellaNor.ManagementModel.FK_ApprovalInstanceItems_ApprovalInstanceItems", "ProvisioningGroup").Value;
        }
        set
        {
            ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProvisioningGroup>("WellaNor.ManagementModel.FK_ApprovalInstanceItems_ApprovalInstanceItems", "ProvisioningGroup").Value = value;
        }
    }
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [BrowsableAttribute(false)]
    [DataMemberAttribute()]
    public EntityReference<ProvisioningGroup> ProvisioningGroupReference
    {
        get
        {
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProvisioningGroup>("WellaNor.ManagementModel.FK_ApprovalInstanceItems_ApprovalInstanceItems", "ProvisioningGroup");
        }
        set
        {
            // Null is ignored, so detaching the group has to go through ProvisioningGroup.
            if ((value != null))
            {
                ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ProvisioningGroup>("WellaNor.ManagementModel.FK_ApprovalInstanceItems_ApprovalInstanceItems", "ProvisioningGroup", value);
            }
        }
    }
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [XmlIgnoreAttribute()]
    [SoapIgnore()]
    [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_ApprovalInstanceItems_Approvals_ApprovalInstanceId", "ApprovalInstance")]
    [DataMemberAttribute()]
    public ApprovalInstance ApprovalInstance
    {
        get
        {
            // Reads the parent instance. Assigning to the setter below moves this item between the
            // old and new parents' ApprovalInstanceItems collections, and assigning null detaches
            // it.
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ApprovalInstance>("WellaNor.ManagementModel.FK_ApprovalInstanceItems_Approvals_ApprovalInstanceId", "ApprovalInstance").Value;
        }
        set
        {
            ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ApprovalInstance>("WellaNor.ManagementModel.FK_ApprovalInstanceItems_Approvals_ApprovalInstanceId", "ApprovalInstance").Value = value;
        }
    }
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [BrowsableAttribute(false)]
    [DataMemberAttribute()]
    public EntityReference<ApprovalInstance> ApprovalInstanceReference
    {
        get
        {
            // Gives access to the parent reference itself, for Load, IsLoaded and EntityKey.
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ApprovalInstance>("WellaNor.ManagementModel.FK_ApprovalInstanceItems_Approvals_ApprovalInstanceId", "ApprovalInstance");
        }
        set
        {
            // Null is ignored; a non-null reference is adopted through InitializeRelatedReference.
            if ((value != null))
            {
                ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ApprovalInstance>("WellaNor.ManagementModel.FK_ApprovalInstanceItems_Approvals_ApprovalInstanceId", "ApprovalInstance", value);
            }
        }
    }
}
}
