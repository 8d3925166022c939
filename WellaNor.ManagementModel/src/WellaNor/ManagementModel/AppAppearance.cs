/*
 * Holds one row of application-wide settings as an Entity Framework entity keyed by Id: a name, an
 * optional logo, an update time, a default grid page size and several on/off feature switches.
 * Every setter wraps its write in ReportPropertyChanging and ReportPropertyChanged. That lets the
 * object context's change tracker record the edit and tells PropertyChanging and PropertyChanged
 * listeners. Each value also passes through StructuralObject.SetValidValue, which enforces the
 * nullability declared in the EdmScalarProperty attribute. CreateAppAppearance fills every
 * non-nullable property in one call, and Logo, the only nullable one, is left null.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace WellaNor.ManagementModel
{
 /// <summary>
 /// DataContract with IsReference=true makes data-contract serialization keep object identity
 /// instead of writing duplicate copies. EdmEntityType binds the class to the AppAppearance type in
 /// the conceptual model by namespace and name, so those strings must match the model.
 /// </summary>
 [Serializable()]
[DataContractAttribute(IsReference=true)]
[EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="AppAppearance")]
public class AppAppearance : global::System.Data.Objects.DataClasses.EntityObject
{
/// <summary>
/// Create a new AppAppearance object.
/// </summary>
/// <param name="id">Initial value of the Id property.</param>
/// <param name="appName">Initial value of the AppName property.</param>
/// <param name="lastUpdate">Initial value of the LastUpdate property.</param>
/// <param name="enableStaticIPv4Service">Initial value of the EnableStaticIPv4Service property.</param>
/// <param name="defaultGridPageSize">Initial value of the DefaultGridPageSize property.</param>
/// <param name="enableFlexCloneProvisioning">Initial value of the EnableFlexCloneProvisioning property.</param>
/// <param name="enableComplexApprovals">Initial value of the EnableComplexApprovals property.</param>
/// <param name="enableSnapshotManagement">Initial value of the EnableSnapshotManagement property.</param>
/// <param name="enableVirtualDataCenterSkill">Initial value of the EnableVirtualDataCenterSkill property.</param>
public static AppAppearance CreateAppAppearance(global::System.Int32 id, global::System.String appName, global::System.DateTime lastUpdate, global::System.Boolean enableStaticIPv4Service, global::System.Int32 defaultGridPageSize, global::System.Boolean enableFlexCloneProvisioning, global::System.Boolean enableComplexApprovals, global::System.Boolean enableSnapshotManagement, global::System.Boolean enableVirtualDataCenterSkill)
{
    // The object is built with the parameterless constructor and then filled through the public
    // setters, so each assignment raises the same change notifications as a later edit. Passing
    // null for appName makes the AppName setter throw, because that property is declared
    // non-nullable.
    AppAppearance appAppearance = new AppAppearance();
    appAppearance.Id = id;
    appAppearance.AppName = appName;
    appAppearance.LastUpdate = lastUpdate;
    appAppearance.EnableStaticIPv4Service = enableStaticIPv4Service;
    // No range check is made on the page size, so zero or a negative number is stored as given.
    appAppearance.DefaultGridPageSize = defaultGridPageSize;
    appAppearance.EnableFlexCloneProvisioning = enableFlexCloneProvisioning;
    appAppearance.EnableComplexApprovals = enableComplexApprovals;
    appAppearance.EnableSnapshotManagement = enableSnapshotManagement;
    appAppearance.EnableVirtualDataCenterSkill = enableVirtualDataCenterSkill;
    return appAppearance;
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
        // The equality guard makes assigning the current key a no-op: no change events are raised
        // and the tracker sees no edit. The other setters in this class have no such guard and
        // report a change even when the new value equals the old one.
        if (_Id != value)
        {
            ReportPropertyChanging("Id");
            _Id = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("Id");
        }
    }
}
/// <summary>
/// Holds the primary key; it is 0 on a new object until the factory or the setter assigns it.
/// </summary>
private global::System.Int32 _Id;
/// <summary>
/// No Metadata Documentation available.
/// </summary>
[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
[DataMemberAttribute()]
public global::System.String AppName
{
    get
    {
        return _AppName;
    }
    set
    {
        ReportPropertyChanging("AppName");
        // The false flag makes SetValidValue throw a ConstraintException when the name is null,
        // matching IsNullable=false; an empty string is accepted.
        _AppName = StructuralObject.SetValidValue(value, false);
        ReportPropertyChanged("AppName");
    }
}
private global::System.String _AppName;
/// <summary>
/// No Metadata Documentation available.
/// </summary>
[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
[DataMemberAttribute()]
public global::System.Byte[] Logo
{
    get
    {
        // Unlike the other getters, the logo is read through StructuralObject.GetValidValue, the
        // overload for binary values, instead of returning the field directly; a null field still
        // comes back as null.
        return StructuralObject.GetValidValue(_Logo);
    }
    set
    {
        ReportPropertyChanging("Logo");
        // The true flag allows null, so assigning null clears the logo instead of throwing.
        _Logo = StructuralObject.SetValidValue(value, true);
        ReportPropertyChanged("Logo");
    }
}
private global::System.Byte[] _Logo;
/// <summary>
/// No Metadata Documentation available.
/// </summary>
[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
[DataMemberAttribute()]
public global::System.DateTime LastUpdate
{
    get
    {
        return _LastUpdate;
    }
    set
    {
        // No setter in this class stamps this time when other settings change; it only changes
        // when assigned here.
        ReportPropertyChanging("LastUpdate");
        _LastUpdate = StructuralObject.SetValidValue(value);
        ReportPropertyChanged("LastUpdate");
    }
}
/// <summary>
/// DateTime cannot be null, so an object made with new, without the factory, holds
/// DateTime.MinValue until this is set.
/// </summary>
private global::System.DateTime _LastUpdate;
/// <summary>
/// No Metadata Documentation available.
/// </summary>
[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
[DataMemberAttribute()]
public global::System.Boolean EnableStaticIPv4Service
{
    get
    {
        return _EnableStaticIPv4Service;
    }
    set
    {
        // This and the other boolean switches share one pattern: no equality guard, change
        // notification on every assignment, and SetValidValue returning the value unchanged.
        ReportPropertyChanging("EnableStaticIPv4Service");
        _EnableStaticIPv4Service = StructuralObject.SetValidValue(value);
        ReportPropertyChanged("EnableStaticIPv4Service");
    }
}
private global::System.Boolean _EnableStaticIPv4Service;
/// <summary>
/// No Metadata Documentation available.
/// </summary>
[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
[DataMemberAttribute()]
public global::System.Int32 DefaultGridPageSize
{
    get
    {
        return _DefaultGridPageSize;
    }
    set
    {
        ReportPropertyChanging("DefaultGridPageSize");
        // The Int32 overload of SetValidValue passes the number through as is, so any page-size
        // limits are left to callers.
        _DefaultGridPageSize = StructuralObject.SetValidValue(value);
        ReportPropertyChanged("DefaultGridPageSize");
    }
}
private global::System.Int32 _DefaultGridPageSize;
/// <summary>
/// No Metadata Documentation available.
/// </summary>
[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
[DataMemberAttribute()]
public global::System.Boolean EnableFlexCloneProvisioning
{
    get
    {
        return _EnableFlexCloneProvisioning;
    }
    set
    {
        ReportPropertyChanging("EnableFlexCloneProvisioning");
        _EnableFlexCloneProvisioning = StructuralObject.SetValidValue(value);
        ReportPropertyChanged("EnableFlexCloneProvisioning");
    }
}
private global::System.Boolean _EnableFlexCloneProvisioning;
/// <summary>
/// No Metadata Documentation available.
/// </summary>
[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
[DataMemberAttribute()]
public global::System.Boolean EnableComplexApprovals
{
    get
    {
        return _EnableComplexApprovals;
    }
    set
    {
        ReportPropertyChanging("EnableComplexApprovals");
        _EnableComplexApprovals = StructuralObject.SetValidValue(value);
        ReportPropertyChanged("EnableComplexApprovals");
    }
}
private global::System.Boolean _EnableComplexApprovals;
/// <summary>
/// No Metadata Documentation available.
/// </summary>
[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
[DataMemberAttribute()]
public global::System.Boolean EnableSnapshotManagement
{
    get
    {
        return _EnableSnapshotManagement;
    }
    set
    {
        ReportPropertyChanging("EnableSnapshotManagement");
        _EnableSnapshotManagement = StructuralObject.SetValidValue(value);
        ReportPropertyChanged("EnableSnapshotManagement");
    }
}
private global::System.Boolean _EnableSnapshotManagement;
/// <summary>
/// No Metadata Documentation available.
/// </summary>
[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
[DataMemberAttribute()]
public global::System.Boolean EnableVirtualDataCenterSkill
{
    get
    {
        return _EnableVirtualDataCenterSkill;
    }
    set
    {
        ReportPropertyChanging("EnableVirtualDataCenterSkill");
        _EnableVirtualDataCenterSkill = StructuralObject.SetValidValue(value);
        ReportPropertyChanged("EnableVirtualDataCenterSkill");
    }
}
private global::System.Boolean _EnableVirtualDataCenterSkill;
}
}
