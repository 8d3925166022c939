/*
 * Defines an Entity Framework entity that holds, per host, five non-nullable values: a Guid key
 * and four integer counters. The static factory fills every field in one call. Each property
 * setter wraps its store in the ReportPropertyChanging/ReportPropertyChanged pair, which lets the
 * change tracker of an attached ObjectContext record the edit. The entity has no navigation
 * properties, so it links to nothing else through its relationship manager.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace WellaNor.ManagementModel
{
	/// <summary>
	/// IsReference=true makes the DataContractSerializer keep object identity, so the same instance
	/// seen twice in a graph is written once and referenced after that.
	/// </summary>
	[Serializable]
	[DataContract(IsReference=true)]
	[EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="HostDiscovery")]
	public class HostDiscovery : EntityObject
	{
		/// <summary>
		/// Sets the key and then each counter through the public setters, so change notifications
		/// run even during construction. No range check is made, so negative counts are accepted as
		/// given, for example CreateHostDiscovery(id, -1, 0, 0, 0).
		/// </summary>
		public static HostDiscovery CreateHostDiscovery(global::System.Guid hostID, global::System.Int32 eGs, global::System.Int32 reservations, global::System.Int32 machines, global::System.Int32 unmanaged)
		{
			HostDiscovery hostDiscovery = new HostDiscovery();
			hostDiscovery.HostID = hostID;
			hostDiscovery.EGs = eGs;
			hostDiscovery.Reservations = reservations;
			hostDiscovery.Machines = machines;
			hostDiscovery.Unmanaged = unmanaged;
			return hostDiscovery;
		}

		private System.Guid _HostID;
		[EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Guid HostID
		{
			get
			{
				return _HostID;
			}
			set
			{
				// Change tracking does not let a key member change on an attached entity. The
				// equality guard means that assigning the same Guid again skips the notification
				// pair completely.
				if (_HostID != value)
				{
					ReportPropertyChanging("HostID");
					_HostID = StructuralObject.SetValidValue(value);
					ReportPropertyChanged("HostID");
				}
			}
		}

		private System.Int32 _EGs;
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Int32 EGs
		{
			get
			{
				return _EGs;
			}
			// Non-key setters have no equality check, so assigning 5 when the value is already 5
			// still raises both change notifications.
			set
			{
				ReportPropertyChanging("EGs");
				_EGs = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("EGs");
			}
		}

		private System.Int32 _Reservations;
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Int32 Reservations
		{
			get
			{
				return _Reservations;
			}
			set
			{
				ReportPropertyChanging("Reservations");
				_Reservations = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Reservations");
			}
		}

		private System.Int32 _Machines;
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Int32 Machines
		{
			get
			{
				return _Machines;
			}
			set
			{
				ReportPropertyChanging("Machines");
				_Machines = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Machines");
			}
		}

		private System.Int32 _Unmanaged;
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Int32 Unmanaged
		{
			get
			{
				return _Unmanaged;
			}
			set
			{
				ReportPropertyChanging("Unmanaged");
				_Unmanaged = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Unmanaged");
			}
		}
	}
}
