/*
 * Builds a reconfiguration request for one virtual machine by comparing a ResourceRequest against
 * the machine's current state in the management model. Initialize resolves the machine, either as
 * passed in or by querying through Ctx, and records initial and requested CPU and memory.
 * ProcessStorageActions and ProcessNetworkActions then turn the differences into child storage and
 * network rows marked Create, Update or Delete, and add them to the two navigation collections.
 * The rest is Entity Framework entity plumbing: scalar properties that raise change notifications
 * around each store, and relationship-managed collections. The ctx field and VirtualMachine are
 * shared state that the public Initialize overloads set before the protected Initialize reads
 * them.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using WellaNor.Common.Entity;
using WellaNor.ManagementModel;
using WellaNor.Repository.Runtime.ServiceModel.Data;
using WellaNor.EvteToModel.Common;
using System.Data.Objects;
using StorageVolume = WellaNor.EvteToModel.Common.StorageVolume;

namespace WellaNor.EvteToModel
{
	[global::System.Serializable()]
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
	[global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName = "WellaNor.EvteToModel", Name = "ReconfigureRequest")]
	public partial class ReconfigureRequest : global::System.Data.Objects.DataClasses.EntityObject
	{
		private const string IgnoreReconfigureThresholdsProperty = "Approval.Reconfigure.ForceApproval";

		/// <summary>
		/// Context shared by the machine query in Initialize and by the per-adapter queries in
		/// ProcessNetworkActions; either supplied through the context overload of Initialize or
		/// created on first use by Ctx.
		/// </summary>
		private ManagementModelEntities ctx;
		/// <summary>
		/// Creates the context lazily on first access and then returns that same instance every
		/// time, so all queries made by one request go through a single context.
		/// </summary>
		internal ManagementModelEntities Ctx
		{
			get
			{
				if (this.ctx == null)
				{
					// The connection string comes from the repository data service model's
					// connection string, passed through ConnectionFactory for the
					// ManagementModelEntities type.
					string connnectionString = ConnectionFactory.GetModelConnection(typeof(ManagementModelEntities), RepositoryDataService<ManagementModelEntities, ManagementModelEntities>.Model.ConnectionString);
					ctx = new ManagementModelEntities(connnectionString);
				}

				return ctx;
			}
		}

		/// <summary>
		/// Set by the caller or loaded in Initialize; while it stays null Initialize leaves the
		/// CPU, memory and child collections untouched.
		/// </summary>
		internal VirtualMachine VirtualMachine { get; private set; }

		/// <summary>
		/// Setting the machine first makes the protected Initialize skip its query; no context is
		/// stored here, so Ctx builds its own if network processing later needs one.
		/// </summary>
		public void Initialize(ResourceRequest baseRequest, VirtualMachine machine)
		{
            VirtualMachine = machine;
			Initialize(baseRequest);
		}

		/// <summary>
		/// The machine is still loaded by query, but through the supplied context instead of a
		/// newly created one.
		/// </summary>
		public void Initialize(ResourceRequest baseRequest, ManagementModelEntities datacontext)
		{
			ctx = datacontext;
			Initialize(baseRequest);
		}

		/// <summary>
		/// Callers must have set VirtualMachine or ctx, or rely on Ctx creating a context, before
		/// this runs, because the machine lookup and all later processing depend on them.
		/// </summary>
		protected void Initialize(ResourceRequest baseRequest)
        {
            if (VirtualMachine == null)
            {
				// Eager-loads the machine's properties, its template and template properties, its
				// disks with their host-to-storage and storage records, and its network links, so
				// later steps can read them; FirstOrDefault gives null when no machine has the
				// requested id.
				VirtualMachine = Ctx.VirtualMachines.Include(vm => vm.VirtualMachineProperties)
                                                    .Include(vm => vm.VirtualMachineTemplate)
                                                    .Include(vm => vm.VirtualMachineTemplate.VirtualMachineTemplateProperties)
                                                    .Include(vm => vm.VMDiskHardware)                                                    
                                                    .Include(vm => vm.VMDiskHardware.First().HostToStorage)
                                                    .Include(vm => vm.VMDiskHardware.First().HostToStorage.Storage)
                                                    .Include(vm => vm.VMToNetworks)
				                                    .Where(vm => vm.VirtualMachineID == baseRequest.VirtualMachineId)
				                                    .FirstOrDefault();
            }

            if (VirtualMachine != null)
            {
				// A null CPU count is recorded as 0.
				InitialCPU = VirtualMachine.VMCPUs ?? 0;
                // The memory value is converted through its text, so this works only when that
                // text is a plain integer such as 2048; any other text makes int.Parse throw.
                InitialMemoryMB = int.Parse(VirtualMachine.VMTotalMemoryMB.ToString(), CultureInfo.InvariantCulture);
                // Requested values are copied as given, with no comparison against the initial
                // values.
                RequestedCPU = baseRequest.Cpu;
                RequestedMemoryMB = baseRequest.Memory;
                
                // A null or empty volume list skips storage processing entirely, so no storage
                // rows are added and no existing disk is marked for deletion.
                if (baseRequest.StorageVolumes != null && baseRequest.StorageVolumes.Count > 0)
                {
					ProcessStorageActions(baseRequest.StorageVolumes.ToList(), VirtualMachine.VMDiskHardware.ToList());
                }

                // Likewise, a null or empty adapter list leaves all existing network links without
                // any change rows.
                if (baseRequest.NetworkAdapters != null && baseRequest.NetworkAdapters.Count > 0)
                {
					ProcessNetworkActions(baseRequest.NetworkAdapters.ToList(), VirtualMachine.VMToNetworks.ToList());
                }
            }
        }

		/// <summary>
		/// Volumes with no ExternalId are new disks; the rest are matched to existing disks by
		/// ExternalDiskID. A disk with no matching volume is deleted, a match with larger capacity
		/// is grown, and an equal or smaller capacity adds nothing. For example, a 40 GB disk
		/// requested at 60 gives Update 40 to 60, while a request of 30 gives no row. A volume
		/// whose ExternalId matches no disk produces no row either.
		/// </summary>
		private void ProcessStorageActions(List<StorageVolume> storages, List<VMDiskHardware> disks)
		{
			ReconfigureRequestStorage storage = null;

			//Adds
			foreach (StorageVolume storageVolume in storages.Where(sv => sv.ExternalId == null))
			{
				// A new disk has no device or external id yet, and its original and requested
				// sizes are both the requested capacity.
				storage = new ReconfigureRequestStorage
					          {
						          ReconfigureRequest = this,
						          Operation = (int)ReconfigureRequestHelper.Operations.Create,
						          Label = storageVolume.Label,
						          OriginalDiskSize = storageVolume.CapacityInGB,
						          RequestedDiskSize = storageVolume.CapacityInGB,
						          StorageName = storageVolume.StoragePath,
						          StorageAllocationPolicyName = storageVolume.StoragePolicy
					          };

				this.ReconfigureRequestStorages.Add(storage);
			}

			foreach (VMDiskHardware disk in disks)
			{
				// This list is the same for every disk. When every requested volume is new, it is
				// empty, so no existing disk is deleted or resized.
				List<StorageVolume> updatedVolumes = storages.Where(sv => sv.ExternalId != null).ToList();
				if (updatedVolumes != null && updatedVolumes.Count > 0)
				{
					// If several volumes carry the same ExternalId, only the first one is used.
					var storageVolume = updatedVolumes.Where(sv => sv.ExternalId == disk.ExternalDiskID)
					                    .FirstOrDefault();

					if (storageVolume == null) //Delete
					{
						// Delete rows record the disk's current size as the original size and 0 as
						// the requested size.
						storage = new ReconfigureRequestStorage
							          {
								          ReconfigureRequest = this,
								          DeviceID = disk.DeviceID,
								          DiskName = disk.DiskName,
								          ExternalDiskId = disk.ExternalDiskID,
								          Operation = (int)ReconfigureRequestHelper.Operations.Delete,
								          OriginalDiskSize = int.Parse(disk.Capacity.ToString(), CultureInfo.InvariantCulture),
								          RequestedDiskSize = 0
							          };

						this.ReconfigureRequestStorages.Add(storage);
					}
					else if (storageVolume.CapacityInGB > disk.Capacity) //Update
					{
						// Update rows keep the disk's identity so the existing disk can be resized
						// from its current capacity to the requested one.
						storage = new ReconfigureRequestStorage
							          {
								          ReconfigureRequest = this, 
								          DeviceID = disk.DeviceID,
								          DiskName = disk.DiskName,
								          ExternalDiskId = disk.ExternalDiskID,
								          Operation = (int)ReconfigureRequestHelper.Operations.Update,
								          OriginalDiskSize = (int) disk.Capacity, 
								          RequestedDiskSize = storageVolume.CapacityInGB
							          };

						this.ReconfigureRequestStorages.Add(storage);
					}
				}
			}
		}

		/// <summary>
		/// Requested adapters with a MAC address are existing ones, matched to the machine's links
		/// through the stored property named after the link's NetworkOrder; adapters without a MAC
		/// address are new. For example, a link with NetworkOrder 1 is matched through the property
		/// "VirtualMachine.Network1.MacAddress".
		/// </summary>
		private void ProcessNetworkActions(List<NetworkAdapter> networks, List<VMToNetwork> adapters)
		{
			//Update
			foreach (VMToNetwork adapter in adapters)
			{
				ReconfigureRequestNetwork network = null;

				// When no requested adapter carries a MAC address, this list is empty and no
				// existing link is deleted or changed.
				var networkAdapters = networks.Where(na => na.MacAddress != null).ToList();
				if (networkAdapters != null && networkAdapters.Count > 0)
				{
					var propName = "VirtualMachine.Network" + adapter.NetworkOrder + ".MacAddress";
					// The match below reads PropertyValue without a null check, so this property
					// must exist for every linked adapter of the machine.
					var prop = Ctx.VirtualMachineProperties.Where(vmp => vmp.VirtualMachine.VirtualMachineID == this.VirtualMachine.VirtualMachineID && vmp.PropertyName == propName)
											 .FirstOrDefault();

					// Reloads the link together with its host NIC so that the current network name
					// can be compared.
					var hostNetwork = Ctx.VMToNetwork.Include(n => n.HostNic)
					                    .Where(n => n.VMToNetworkID == adapter.VMToNetworkID)
					                    .FirstOrDefault();

					var networkAdapter = networkAdapters.Where(na => na.MacAddress == prop.PropertyValue).FirstOrDefault();

					// No requested adapter carries this link's MAC address, so the link is removed
					// and the requested name is left empty.
					if (networkAdapter == null)
					{
						network = new ReconfigureRequestNetwork
							          {
								          ReconfigureRequest = this,
								          Operation = (int)ReconfigureRequestHelper.Operations.Delete,
								          OriginalNetworkName = hostNetwork.HostNic.NetworkName,
								          RequestedNetworkName = String.Empty
							          };
					}
					else if (networkAdapter.NetworkName != hostNetwork.HostNic.NetworkName)
					{
						// Same adapter, but on a different network: an update from the link's
						// current network name to the requested one.
						network = new ReconfigureRequestNetwork
							          {
								          ReconfigureRequest = this,
								          Operation = (int)ReconfigureRequestHelper.Operations.Update,
								          OriginalNetworkName = adapter.HostNic.NetworkName,
								          RequestedNetworkName = networkAdapter.NetworkName
							          };
					}

					// When the MAC matches and the network name is unchanged, no row is needed and
					// network stays null.
					if (network != null)
					{
						this.ReconfigureRequestNetworks.Add(network);
					}
				}
			}

			//Add
			foreach (NetworkAdapter networkAdapter in networks.Where(na => na.MacAddress == null))
			{
				// A new adapter has no current network, so both names hold the requested network.
				ReconfigureRequestNetwork network = new ReconfigureRequestNetwork
					                                    {
						                                    ReconfigureRequest = this,
						                                    Operation = (int)ReconfigureRequestHelper.Operations.Create,
						                                    OriginalNetworkName = networkAdapter.NetworkName,
						                                    RequestedNetworkName = networkAdapter.NetworkName
					                                    };

				this.ReconfigureRequestNetworks.Add(network);
			}
		}

		/// <summary>
        /// Create a new ReconfigureRequest object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="initialCPU">Initial value of the InitialCPU property.</param>
        /// <param name="requestedCPU">Initial value of the RequestedCPU property.</param>
        /// <param name="initialMemoryMB">Initial value of the InitialMemoryMB property.</param>
        /// <param name="requestedMemoryMB">Initial value of the RequestedMemoryMB property.</param>
        /// <param name="entityId">Initial value of the EntityId property.</param>
        public static ReconfigureRequest CreateReconfigureRequest(int id, int initialCPU, int requestedCPU, int initialMemoryMB, int requestedMemoryMB, global::System.Guid entityId)
        {
            // Sets only the non-nullable scalars; StateOperationUniqueId stays null and both child
            // collections start empty.
            ReconfigureRequest reconfigureRequest = new ReconfigureRequest();
            reconfigureRequest.Id = id;
            reconfigureRequest.InitialCPU = initialCPU;
            reconfigureRequest.RequestedCPU = requestedCPU;
            reconfigureRequest.InitialMemoryMB = initialMemoryMB;
            reconfigureRequest.RequestedMemoryMB = requestedMemoryMB;
            reconfigureRequest.EntityId = entityId;
            return reconfigureRequest;
        }
        /// <summary>
        /// There are no comments for Property Id in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // Only the key setter skips assigning an unchanged value; the other setters raise
                // their change events even when the value is the same.
                if (this._Id != value)
                {
                    // The order of steps is the partial Changing hook, ReportPropertyChanging, the
                    // store through SetValidValue, ReportPropertyChanged, and then the partial
                    // Changed hook, so change tracking sees the old value before it is replaced.
                    this.IdChanging(value);
                    this.ReportPropertyChanging("Id");
                    this._Id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                    this.IdChanged();
                }
            }
        }
        private int _Id;
        partial void IdChanging(int value);
        partial void IdChanged();
        /// <summary>
        /// There are no comments for Property InitialCPU in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int InitialCPU
        {
            get
            {
                return this._InitialCPU;
            }
            set
            {
                // Like the other scalar setters below, this raises the hooks and change reports
                // around every assignment without comparing the old and new values.
                this.InitialCPUChanging(value);
                this.ReportPropertyChanging("InitialCPU");
                this._InitialCPU = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("InitialCPU");
                this.InitialCPUChanged();
            }
        }
        private int _InitialCPU;
        partial void InitialCPUChanging(int value);
        partial void InitialCPUChanged();
        /// <summary>
        /// There are no comments for Property RequestedCPU in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int RequestedCPU
        {
            get
            {
                return this._RequestedCPU;
            }
            set
            {
                this.RequestedCPUChanging(value);
                this.ReportPropertyChanging("RequestedCPU");
                this._RequestedCPU = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("RequestedCPU");
                this.RequestedCPUChanged();
            }
        }
        private int _RequestedCPU;
        partial void RequestedCPUChanging(int value);
        partial void RequestedCPUChanged();
        /// <summary>
        /// There are no comments for Property InitialMemoryMB in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int InitialMemoryMB
        {
            get
            {
                return this._InitialMemoryMB;
            }
            set
            {
                this.InitialMemoryMBChanging(value);
                this.ReportPropertyChanging("InitialMemoryMB");
                this._InitialMemoryMB = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("InitialMemoryMB");
                this.InitialMemoryMBChanged();
            }
        }
        private int _InitialMemoryMB;
        partial void InitialMemoryMBChanging(int value);
        partial void InitialMemoryMBChanged();
        /// <summary>
        /// There are no comments for Property RequestedMemoryMB in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int RequestedMemoryMB
        {
            get
            {
                return this._RequestedMemoryMB;
            }
            set
            {
                this.RequestedMemoryMBChanging(value);
                this.ReportPropertyChanging("RequestedMemoryMB");
                this._RequestedMemoryMB = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("RequestedMemoryMB");
                this.RequestedMemoryMBChanged();
            }
        }
        private int _RequestedMemoryMB;
        partial void RequestedMemoryMBChanging(int value);
        partial void RequestedMemoryMBChanged();
        /// <summary>
        /// There are no comments for Property StateOperationUniqueId in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Guid> StateOperationUniqueId
        {
            get
            {
                return this._StateOperationUniqueId;
            }
            set
            {
                this.StateOperationUniqueIdChanging(value);
                this.ReportPropertyChanging("StateOperationUniqueId");
                // Nullable, so null is a valid stored value, unlike the Guid in EntityId.
                this._StateOperationUniqueId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("StateOperationUniqueId");
                this.StateOperationUniqueIdChanged();
            }
        }
        private Nullable<global::System.Guid> _StateOperationUniqueId;
        partial void StateOperationUniqueIdChanging(Nullable<global::System.Guid> value);
        partial void StateOperationUniqueIdChanged();
        /// <summary>
        /// There are no comments for Property EntityId in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid EntityId
        {
            get
            {
                return this._EntityId;
            }
            set
            {
                this.EntityIdChanging(value);
                this.ReportPropertyChanging("EntityId");
                // EntityId is declared non-nullable, so a request always carries a Guid here,
                // which is Guid.Empty until it is set.
                this._EntityId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EntityId");
                this.EntityIdChanged();
            }
        }
        private global::System.Guid _EntityId;
        partial void EntityIdChanging(global::System.Guid value);
        partial void EntityIdChanged();

        #region Navigation Properties

        /// <summary>
        /// There are no comments for ReconfigureRequestNetworks in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.EvteToModel", "FK_ReconfigureRequests_ReconfigureRequestNetworks_RequestId", "ReconfigureRequestNetwork")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::WellaNor.EvteToModel.ReconfigureRequestNetwork> ReconfigureRequestNetworks
        {
            get
            {
                // The collection is fetched from the relationship manager by relationship name and
                // target role, so entities added to it, as the network processing does, become
                // related to this request.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::WellaNor.EvteToModel.ReconfigureRequestNetwork>("WellaNor.EvteToModel.FK_ReconfigureRequests_ReconfigureRequestNetworks_RequestId", "ReconfigureRequestNetwork");
            }
            set
            {
                // Assigning null is ignored; a non-null collection is handed to the relationship
                // manager as the related collection.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::WellaNor.EvteToModel.ReconfigureRequestNetwork>("WellaNor.EvteToModel.FK_ReconfigureRequests_ReconfigureRequestNetworks_RequestId", "ReconfigureRequestNetwork", value);
                }
            }
        }
        /// <summary>
        /// There are no comments for ReconfigureRequestStorages in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.EvteToModel", "FK_ReconfigureRequestStorages_ReconfigureRequests_RequestId", "ReconfigureRequestStorage")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::WellaNor.EvteToModel.ReconfigureRequestStorage> ReconfigureRequestStorages
        {
            get
            {
                // The same relationship-manager lookup as for networks, here for the storage rows
                // added by the storage processing.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::WellaNor.EvteToModel.ReconfigureRequestStorage>("WellaNor.EvteToModel.FK_ReconfigureRequestStorages_ReconfigureRequests_RequestId", "ReconfigureRequestStorage");
            }
            set
            {
                // As with the network collection, a null assignment leaves the current collection
                // in place.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::WellaNor.EvteToModel.ReconfigureRequestStorage>("WellaNor.EvteToModel.FK_ReconfigureRequestStorages_ReconfigureRequests_RequestId", "ReconfigureRequestStorage", value);
                }
            }
        }
        #endregion

    }
}
