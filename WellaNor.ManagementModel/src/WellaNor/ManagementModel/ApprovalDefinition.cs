/*
 * Describes a kind of approval as an Entity Framework entity keyed by a byte Id. It has a required
 * name, an optional description and three optional strings named as email codes for the request,
 * approved and rejected cases. Scalar setters notify the change tracker around each write and
 * check nullability through StructuralObject.SetValidValue. ApprovalInstances is the many side of
 * FK_Approvals_ApprovalTypes_ApprovalTypeId, whose other end is
 * ApprovalInstance.ApprovalDefinition. The RelationshipManager therefore keeps this collection and
 * each instance's reference in step.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace WellaNor.ManagementModel
{
 /// <summary>
 /// IsReference=true matters here because a definition and its instances point at each other.
 /// Without reference tracking, data-contract serialization of that cycle would fail.
 /// </summary>
 [Serializable()]
[DataContract(IsReference=true)]
[EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="ApprovalDefinition")]
public class ApprovalDefinition : global::System.Data.Objects.DataClasses.EntityObject
{
/// <summary>
/// Create a new ApprovalDefinition object.
/// </summary>
/// <param name="id">Initial value of the Id property.</param>
/// <param name="name">Initial value of the Name property.</param>
public static ApprovalDefinition CreateApprovalDefinition(global::System.Byte id, global::System.String name)
{
    // Only Id and Name are required, so Description and the three code strings start out null.
    ApprovalDefinition approvalDefinition = new ApprovalDefinition();
    approvalDefinition.Id = id;
    approvalDefinition.Name = name;
    return approvalDefinition;
}
/// <summary>
/// No Metadata Documentation available.
/// </summary>
[EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
[DataMemberAttribute()]
public global::System.Byte Id
{
    get
    {
        return _Id;
    }
    set
    {
        // The key setter compares first, so assigning the same byte raises no change notification.
        // The Byte type limits keys to 0 through 255.
        if (_Id != value)
        {
            ReportPropertyChanging("Id");
            _Id = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("Id");
        }
    }
}
private global::System.Byte _Id;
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
        ReportPropertyChanging("Name");
        // The false flag makes a null name throw; an empty string is stored as given.
        _Name = StructuralObject.SetValidValue(value, false);
        ReportPropertyChanged("Name");
    }
}
private global::System.String _Name;
/// <summary>
/// No Metadata Documentation available.
/// </summary>
[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
[DataMemberAttribute()]
public global::System.String Description
{
    get
    {
        return _Description;
    }
    set
    {
        ReportPropertyChanging("Description");
        // The true flag lets the description be cleared to null; the three code properties below
        // use the same flag and behave the same way.
        _Description = StructuralObject.SetValidValue(value, true);
        ReportPropertyChanged("Description");
    }
}
private global::System.String _Description;
/// <summary>
/// No Metadata Documentation available.
/// </summary>
[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
[DataMemberAttribute()]
public global::System.String AprovalRequestEmailUniqueCode
{
    get
    {
        return _AprovalRequestEmailUniqueCode;
    }
    set
    {
        ReportPropertyChanging("AprovalRequestEmailUniqueCode");
        _AprovalRequestEmailUniqueCode = StructuralObject.SetValidValue(value, true);
        ReportPropertyChanged("AprovalRequestEmailUniqueCode");
    }
}
private global::System.String _AprovalRequestEmailUniqueCode;
/// <summary>
/// No Metadata Documentation available.
/// </summary>
[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
[DataMemberAttribute()]
public global::System.String ApprovedEmailUniqueCode
{
    get
    {
        return _ApprovedEmailUniqueCode;
    }
    set
    {
        ReportPropertyChanging("ApprovedEmailUniqueCode");
        _ApprovedEmailUniqueCode = StructuralObject.SetValidValue(value, true);
        ReportPropertyChanged("ApprovedEmailUniqueCode");
    }
}
private global::System.String _ApprovedEmailUniqueCode;
/// <summary>
/// No Metadata Documentation available.
/// </summary>
[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
[DataMemberAttribute()]
public global::System.String RejectedEmailUniqueCode
{
    get
    {
        return _RejectedEmailUniqueCode;
    }
    set
    {
        ReportPropertyChanging("RejectedEmailUniqueCode");
        _RejectedEmailUniqueCode = StructuralObject.SetValidValue(value, true);
        ReportPropertyChanged("RejectedEmailUniqueCode");
    }
}
private global::System.String _RejectedEmailUniqueCode;
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [XmlIgnoreAttribute()]
    [SoapIgnore()]
    [DataMemberAttribute()]
    [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_Approvals_ApprovalTypes_ApprovalTypeId", "ApprovalInstance")]
    public EntityCollection<ApprovalInstance> ApprovalInstances
    {
        get
        {
            // Returns the tracked collection for this end of the relationship. The relationship
            // and role name strings are the lookup key and must match the navigation attribute
            // above and the model, or the lookup fails.
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ApprovalInstance>("WellaNor.ManagementModel.FK_Approvals_ApprovalTypes_ApprovalTypeId", "ApprovalInstance");
        }
        set
        {
            // A null assignment is ignored, so setting null never empties the relationship. A
            // non-null collection is handed to InitializeRelatedCollection to become this end's
            // collection.
            if ((value != null))
            {
                ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ApprovalInstance>("WellaNor.ManagementModel.FK_Approvals_ApprovalTypes_ApprovalTypeId", "ApprovalInstance", value);
            }
        }
    }

}

}
