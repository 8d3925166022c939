/*
 * Defines an entity that stores a string prefix with two integer counters under a Guid key, and
 * that owns a collection of ProvisioningGroup entities. The factory sets all four scalar members.
 * Each setter reports the change around the store, so an attached context notices edits. The
 * ProvisioningGroups collection comes from the relationship manager, not from a field, so the same
 * collection object is handed back on every read while the entity is alive.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace WellaNor.ManagementModel
{
	[Serializable]
	[DataContract(IsReference=true)]
	[EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="HostNamePrefix")]
	public class HostNamePrefix : EntityObject
	{
		/// <summary>
		/// All four members are required, so a null machinePrefix makes the MachinePrefix setter
		/// throw a ConstraintException before the object is returned.
		/// </summary>
		public static HostNamePrefix CreateHostNamePrefix(global::System.Guid hostnamePrefixID, global::System.String machinePrefix, global::System.Int32 nextMachineNo, global::System.Int32 machineNumberLength)
		{
			HostNamePrefix hostNamePrefix = new HostNamePrefix();
			hostNamePrefix.HostnamePrefixID = hostnamePrefixID;
			hostNamePrefix.MachinePrefix = machinePrefix;
			hostNamePrefix.NextMachineNo = nextMachineNo;
			hostNamePrefix.MachineNumberLength = machineNumberLength;
			return hostNamePrefix;
		}

		private System.Guid _HostnamePrefixID;
		[EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Guid HostnamePrefixID
		{
			get
			{
				return _HostnamePrefixID;
			}
			set
			{
				// The key is reassigned only when it differs, which keeps identical assignments
				// clear of key-change tracking.
				if (_HostnamePrefixID != value)
				{
					ReportPropertyChanging("HostnamePrefixID");
					_HostnamePrefixID = StructuralObject.SetValidValue(value);
					ReportPropertyChanged("HostnamePrefixID");
				}
			}
		}

		private System.String _MachinePrefix;
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.String MachinePrefix
		{
			get
			{
				return _MachinePrefix;
			}
			set
			{
				ReportPropertyChanging("MachinePrefix");
				// A non-nullable string: null is rejected and an empty string is stored.
				_MachinePrefix = StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("MachinePrefix");
			}
		}

		private System.Int32 _NextMachineNo;
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Int32 NextMachineNo
		{
			get
			{
				return _NextMachineNo;
			}
			// Any Int32 is stored as given, with no lower or upper bound checked here. Reading it
			// and writing it back plus one is not atomic.
			set
			{
				ReportPropertyChanging("NextMachineNo");
				_NextMachineNo = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("NextMachineNo");
			}
		}

		private System.Int32 _MachineNumberLength;
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Int32 MachineNumberLength
		{
			get
			{
				return _MachineNumberLength;
			}
			set
			{
				ReportPropertyChanging("MachineNumberLength");
				_MachineNumberLength = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("MachineNumberLength");
			}
		}

		/// <summary>
		/// Returns the collection the relationship manager keeps for the ProvisioningGroup role. It
		/// may be empty when related rows were never loaded rather than absent.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_Group_HostNamePrefix", "ProvisioningGroup")]
		public EntityCollection<ProvisioningGroup> ProvisioningGroups
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ProvisioningGroup>("WellaNor.ManagementModel.FK_Group_HostNamePrefix", "ProvisioningGroup");
			}
			set
			{
				// A null collection is ignored. A non-null one is handed to the relationship
				// manager to initialize this end, which is the path serializers use.
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ProvisioningGroup>("WellaNor.ManagementModel.FK_Group_HostNamePrefix", "ProvisioningGroup", value);
				}
			}
		}
	}
}
