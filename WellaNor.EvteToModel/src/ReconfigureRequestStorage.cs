/*
 * An Entity Framework entity that records one storage change belonging to a reconfigure request,
 * with the disk sizes, naming and placement values stored as tracked columns. Each setter reports
 * the change to the ObjectContext tracker before and after routing the value through
 * StructuralObject.SetValidValue, which enforces the column's null rule for strings and passes
 * integers through as given. The factory method takes exactly the four non-nullable columns, so
 * every string column starts null. The owning request and the child property rows come from the
 * RelationshipManager through two named foreign-key associations, the same pattern the network
 * entity uses.
 */
using System;
using System.ComponentModel;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace WellaNor.EvteToModel
{
	/// <summary>
	/// Data Structure which defines storage changes applied to the existing VM
	/// </summary>
	[DataContract(IsReference=true)]
	[Serializable()]
	[EdmEntityTypeAttribute(NamespaceName="WellaNor.EvteToModel", Name="ReconfigureRequestStorage")]
	public class ReconfigureRequestStorage : EntityObject
	{

		#region Factory Method
	
		/// <summary>
		/// Create a new ReconfigureRequestStorage object.
		/// </summary>
		/// <param name="id">Initial value of the Id property.</param>
		/// <param name="operation">Initial value of the Operation property.</param>
		/// <param name="requestedDiskSize">Initial value of the RequestedDiskSize property.</param>
		/// <param name="originalDiskSize">Initial value of the OriginalDiskSize property.</param>
		public static ReconfigureRequestStorage CreateReconfigureRequestStorage(global::System.Int32 id, global::System.Int32 operation, global::System.Int32 requestedDiskSize, global::System.Int32 originalDiskSize)
		{
			// Using the setters instead of the fields means each argument raises change
			// notifications; none of the four arguments can be null, so this factory cannot fail
			// on a null check.
			ReconfigureRequestStorage reconfigureRequestStorage = new ReconfigureRequestStorage();
			reconfigureRequestStorage.Id = id;
			reconfigureRequestStorage.Operation = operation;
			reconfigureRequestStorage.RequestedDiskSize = requestedDiskSize;
			reconfigureRequestStorage.OriginalDiskSize = originalDiskSize;
			return reconfigureRequestStorage;
		}
		#endregion
		#region Primitive Properties
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[DataMember()]
		[EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		public global::System.Int32 Id
		{
			get
			{
				return _Id;
			}
			set
			{
				// Writing the key's current value is a no-op: with _Id at 12, setting 12 skips
				// both notifications, so the tracker never records an unchanged key as edited.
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
		[DataMember()]
		public global::System.Int32 Operation
		{
			get
			{
				return _Operation;
			}
			set
			{
				// Operation has no equality guard, so a repeated assignment of the same number
				// still reports a property change.
				ReportPropertyChanging("Operation");
				_Operation = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Operation");
			}
		}
		private global::System.Int32 _Operation;
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.String ExternalDiskId
		{
			get
			{
				return _ExternalDiskId;
			}
			set
			{
				ReportPropertyChanging("ExternalDiskId");
				// Passing true to SetValidValue lets null through, which every string column of
				// this entity relies on, since the factory never sets any of them.
				_ExternalDiskId = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ExternalDiskId");
			}
		}
		private global::System.String _ExternalDiskId;
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.String DiskName
		{
			get
			{
				return _DiskName;
			}
			set
			{
				ReportPropertyChanging("DiskName");
				_DiskName = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("DiskName");
			}
		}
		private global::System.String _DiskName;
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.String DriveLetter
		{
			get
			{
				return _DriveLetter;
			}
			set
			{
				ReportPropertyChanging("DriveLetter");
				_DriveLetter = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("DriveLetter");
			}
		}
		private global::System.String _DriveLetter;
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.String Label
		{
			get
			{
				return _Label;
			}
			set
			{
				ReportPropertyChanging("Label");
				_Label = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Label");
			}
		}
		private global::System.String _Label;
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMember()]
		public global::System.Int32 RequestedDiskSize
		{
			get
			{
				return _RequestedDiskSize;
			}
			set
			{
				ReportPropertyChanging("RequestedDiskSize");
				// The integer overload applies no range check, so a value such as -1 or 0 is
				// stored exactly as given; any validation of sizes has to happen before this
				// setter.
				_RequestedDiskSize = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("RequestedDiskSize");
			}
		}
		private global::System.Int32 _RequestedDiskSize;
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMember()]
		public global::System.Int32 OriginalDiskSize
		{
			get
			{
				return _OriginalDiskSize;
			}
			set
			{
				// The original size is recorded with the same notify sequence as the requested
				// size; storing both lets a consumer compare them, for example 40 against 100,
				// without reading the disk itself.
				ReportPropertyChanging("OriginalDiskSize");
				_OriginalDiskSize = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("OriginalDiskSize");
			}
		}
		private global::System.Int32 _OriginalDiskSize;
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.String StorageName
		{
			get
			{
				return _StorageName;
			}
			set
			{
				ReportPropertyChanging("StorageName");
				_StorageName = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("StorageName");
			}
		}
		private global::System.String _StorageName;
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.String StorageAllocationPolicyName
		{
			get
			{
				return _StorageAllocationPolicyName;
			}
			set
			{
				ReportPropertyChanging("StorageAllocationPolicyName");
				_StorageAllocationPolicyName = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("StorageAllocationPolicyName");
			}
		}
		private global::System.String _StorageAllocationPolicyName;
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.String DeviceID
		{
			get
			{
				return _DeviceID;
			}
			set
			{
				ReportPropertyChanging("DeviceID");
				// This is the last scalar column, following the same nullable-string rule: null is
				// stored as null and any string, including an empty one, is kept unchanged.
				_DeviceID = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("DeviceID");
			}
		}
		private global::System.String _DeviceID;

		#endregion


		#region Navigation Properties
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[DataMember()]
		[EdmRelationshipNavigationPropertyAttribute("WellaNor.EvteToModel", "FK_ReconfigureRequestStorages_ReconfigureRequests_RequestId", "ReconfigureRequest")]
		public ReconfigureRequest ReconfigureRequest
		{
			get
			{
				// The parent is resolved by association and role name on every read rather than
				// cached, and Value is null when no request is loaded or attached; the name
				// strings must match the model.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ReconfigureRequest>("WellaNor.EvteToModel.FK_ReconfigureRequestStorages_ReconfigureRequests_RequestId", "ReconfigureRequest").Value;
			}
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ReconfigureRequest>("WellaNor.EvteToModel.FK_ReconfigureRequestStorages_ReconfigureRequests_RequestId", "ReconfigureRequest").Value = value;
			}
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[BrowsableAttribute(false)]
		[DataMember()]
		public EntityReference<ReconfigureRequest> ReconfigureRequestReference
		{
			get
			{
				// This hands back the EntityReference object itself, which a caller needs in order
				// to act on the link rather than on the loaded request.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ReconfigureRequest>("WellaNor.EvteToModel.FK_ReconfigureRequestStorages_ReconfigureRequests_RequestId", "ReconfigureRequest");
			}
			set
			{
				// A null assignment is silently dropped, leaving the existing reference in place;
				// only a non-null reference reaches InitializeRelatedReference.
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ReconfigureRequest>("WellaNor.EvteToModel.FK_ReconfigureRequestStorages_ReconfigureRequests_RequestId", "ReconfigureRequest", value);
				}
			}
		}
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[DataMember()]
		[EdmRelationshipNavigationPropertyAttribute("WellaNor.EvteToModel", "FK_ReconfigureRequestStorageProperties_ReconfigureRequestStorages_StorageId", "ReconfigureRequestStorageProperty")]
		public EntityCollection<ReconfigureRequestStorageProperty> ReconfigureRequestStorageProperties
		{
			get
			{
				// Each read returns the tracked collection for this storage row, so changes made
				// through it alter the relationship as the context sees it.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ReconfigureRequestStorageProperty>("WellaNor.EvteToModel.FK_ReconfigureRequestStorageProperties_ReconfigureRequestStorages_StorageId", "ReconfigureRequestStorageProperty");
			}
			set
			{
				// As with the reference above, null is ignored and only a non-null collection is
				// used to initialize the association.
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ReconfigureRequestStorageProperty>("WellaNor.EvteToModel.FK_ReconfigureRequestStorageProperties_ReconfigureRequestStorages_StorageId", "ReconfigureRequestStorageProperty", value);
				}
			}
		}

		#endregion

	}
}
