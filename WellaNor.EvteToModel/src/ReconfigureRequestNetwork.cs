/*
 * An Entity Framework entity that records one network change belonging to a reconfigure request,
 * stored as a tracked row of scalar columns. Every property write goes through
 * ReportPropertyChanging, StructuralObject.SetValidValue and ReportPropertyChanged, in that order,
 * so the ObjectContext change tracker and the null rules of the model see each edit. The factory
 * method fills every non-nullable column, and the two nullable address columns stay null until
 * set. The parent request and the child property rows have no fields of their own; they are
 * resolved through the RelationshipManager by the named foreign-key associations.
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
	/// Data Structure which defines network changes applied to the existing VM
	/// </summary>
	[DataContract(IsReference=true)]
	[Serializable()]
	[EdmEntityTypeAttribute(NamespaceName="WellaNor.EvteToModel", Name="ReconfigureRequestNetwork")]
	public class ReconfigureRequestNetwork : EntityObject
	{
		#region Factory Method
	
		/// <summary>
		/// Create a new ReconfigureRequestNetwork object.
		/// </summary>
		/// <param name="id">Initial value of the Id property.</param>
		/// <param name="operation">Initial value of the Operation property.</param>
		/// <param name="originalNetworkName">Initial value of the OriginalNetworkName property.</param>
		/// <param name="requestedNetworkName">Initial value of the RequestedNetworkName property.</param>
		/// <param name="originalNetworkUniqueId">Initial value of the OriginalNetworkUniqueId property.</param>
		public static ReconfigureRequestNetwork CreateReconfigureRequestNetwork(global::System.Int32 id, global::System.Int32 operation, global::System.String originalNetworkName, global::System.String requestedNetworkName, global::System.String originalNetworkUniqueId)
		{
			// The factory goes through the public setters rather than the fields, so each value
			// passes SetValidValue and raises change notifications; a null for any of the three
			// string arguments throws here because those columns are non-nullable.
			ReconfigureRequestNetwork reconfigureRequestNetwork = new ReconfigureRequestNetwork();
			reconfigureRequestNetwork.Id = id;
			reconfigureRequestNetwork.Operation = operation;
			reconfigureRequestNetwork.OriginalNetworkName = originalNetworkName;
			reconfigureRequestNetwork.RequestedNetworkName = requestedNetworkName;
			reconfigureRequestNetwork.OriginalNetworkUniqueId = originalNetworkUniqueId;
			return reconfigureRequestNetwork;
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
				// Only the key setter compares before writing: assigning 7 over an existing 7
				// raises no Changing/Changed pair, so the tracker sees no edit to the key, while
				// any other value runs the full notify sequence.
				if (_Id != value)
				{
					// Changing must be reported before the field write and Changed after it, so
					// the tracker can capture the old value first; moving or dropping either call
					// would leave the edit untracked or out of step.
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
				// Unlike Id there is no equality check, so writing the value Operation already
				// holds still reports a change.
				ReportPropertyChanging("Operation");
				_Operation = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Operation");
			}
		}
		private global::System.Int32 _Operation;
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMember()]
		public global::System.String OriginalNetworkName
		{
			get
			{
				return _OriginalNetworkName;
			}
			set
			{
				ReportPropertyChanging("OriginalNetworkName");
				// The false flag makes SetValidValue throw on null for this required column, so
				// after a successful set the field is never null; an empty string is accepted
				// unchanged.
				_OriginalNetworkName = StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("OriginalNetworkName");
			}
		}
		private global::System.String _OriginalNetworkName;
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMember()]
		public global::System.String RequestedNetworkName
		{
			get
			{
				return _RequestedNetworkName;
			}
			set
			{
				ReportPropertyChanging("RequestedNetworkName");
				_RequestedNetworkName = StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("RequestedNetworkName");
			}
		}
		private global::System.String _RequestedNetworkName;
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.String StaticIPv4Address
		{
			get
			{
				return _StaticIPv4Address;
			}
			set
			{
				ReportPropertyChanging("StaticIPv4Address");
				// The true flag lets null through, matching the nullable column; MACAddress below
				// follows the same rule.
				_StaticIPv4Address = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("StaticIPv4Address");
			}
		}
		private global::System.String _StaticIPv4Address;
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.String MACAddress
		{
			get
			{
				return _MACAddress;
			}
			set
			{
				ReportPropertyChanging("MACAddress");
				_MACAddress = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("MACAddress");
			}
		}
		private global::System.String _MACAddress;
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMember()]
		public global::System.String OriginalNetworkUniqueId
		{
			get
			{
				return _OriginalNetworkUniqueId;
			}
			set
			{
				ReportPropertyChanging("OriginalNetworkUniqueId");
				// This required string uses the same null rule as the two network names; the
				// factory sets it, so an instance built there starts with a non-null value.
				_OriginalNetworkUniqueId = StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("OriginalNetworkUniqueId");
			}
		}
		private global::System.String _OriginalNetworkUniqueId;

		#endregion

		#region Navigation Properties
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[DataMember()]
		[EdmRelationshipNavigationPropertyAttribute("WellaNor.EvteToModel", "FK_ReconfigureRequests_ReconfigureRequestNetworks_RequestId", "ReconfigureRequest")]
		public ReconfigureRequest ReconfigureRequest
		{
			get
			{
				// There is no backing field: the parent is looked up by association and role name,
				// which must match the model, and Value is null when no parent is loaded or
				// attached.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ReconfigureRequest>("WellaNor.EvteToModel.FK_ReconfigureRequests_ReconfigureRequestNetworks_RequestId", "ReconfigureRequest").Value;
			}
			// Assigning Value links this row to the given request, or removes the link when null,
			// through the relationship manager rather than a local field.
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ReconfigureRequest>("WellaNor.EvteToModel.FK_ReconfigureRequests_ReconfigureRequestNetworks_RequestId", "ReconfigureRequest").Value = value;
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
				// This returns the EntityReference itself, which a caller needs for operations
				// such as loading it; the property above yields only its Value.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ReconfigureRequest>("WellaNor.EvteToModel.FK_ReconfigureRequests_ReconfigureRequestNetworks_RequestId", "ReconfigureRequest");
			}
			set
			{
				// A null assignment is ignored and the current reference stays; a non-null one is
				// handed to InitializeRelatedReference for the same association.
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ReconfigureRequest>("WellaNor.EvteToModel.FK_ReconfigureRequests_ReconfigureRequestNetworks_RequestId", "ReconfigureRequest", value);
				}
			}
		}
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[DataMember()]
		[EdmRelationshipNavigationPropertyAttribute("WellaNor.EvteToModel", "FK_ReconfigureRequestNetworkProperties_ReconfigureRequestNetworks_NetworkId", "ReconfigureRequestNetworkProperty")]
		public EntityCollection<ReconfigureRequestNetworkProperty> ReconfigureRequestNetworkProperties
		{
			get
			{
				// This returns the live related collection, so adding or removing items changes
				// the relationship as the tracker sees it rather than a detached list.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ReconfigureRequestNetworkProperty>("WellaNor.EvteToModel.FK_ReconfigureRequestNetworkProperties_ReconfigureRequestNetworks_NetworkId", "ReconfigureRequestNetworkProperty");
			}
			set
			{
				// A null assignment leaves the existing collection in place; only a non-null
				// collection is passed on for initialization.
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ReconfigureRequestNetworkProperty>("WellaNor.EvteToModel.FK_ReconfigureRequestNetworkProperties_ReconfigureRequestNetworks_NetworkId", "ReconfigureRequestNetworkProperty", value);
				}
			}
		}

		#endregion

	}
}
