/*
 * Reconciles the blades collected for one physical controller with the physical machines stored
 * through the data service context, queuing every change and sending it in one SaveChanges call.
 * Execute first fills the two thread-static lists, which the helpers then read, so it must run
 * before any of them. Stored machines of this controller that were not collected are removed, or
 * flagged missing when their virtual machine has a template. Each collected blade is then added or
 * updated, and its storages are reconciled by name. A new blade also gets a placeholder virtual
 * machine and copies of the endpoint's properties.
 */
using System;
using System.Activities;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;

namespace WellaNor.UcsModel.Activities
{
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using Repository;
    using WellaNor.UcsModel.Activities.Presentation;

    /// <summary>
    /// Represents an activity for saving blades.
    /// </summary>
    [Designer(typeof(UcsSaveBladesDesigner))]
    [CdkVisible(false)]
    [ToolboxBitmap(typeof(UcsSaveBlades), "Presentation.Ucs_Toolbox.bmp")]
    public sealed class UcsSaveBlades : CodeActivity
    {
        #region Private members

        /// <summary>
        /// Holds the stored machines of every controller, not only this one. AddOrUpdateMachine
        /// searches it by id, so a blade that moved from another controller is found and relinked
        /// instead of being added twice.
        /// </summary>
        [ThreadStatic]
        private static List<PhysicalMachine> existingMachines;
        /// <summary>
        /// Snapshot of the collected blades for this run; both fields are per thread and are
        /// overwritten on each Execute.
        /// </summary>
        [ThreadStatic]
        private static List<PhysicalMachine> collectedMachines;
        #endregion

        #region Public properties

        /// <summary>
        /// Gets or sets the data context.
        /// </summary>
        /// <value>The data context.</value>
        [RequiredArgument]
        public InArgument<UcsModelEntities> DataContext { get; set; }

        /// <summary>
        /// Gets or sets the endpoint.
        /// </summary>
        /// <value>The endpoint.</value>
        [RequiredArgument]
        public InArgument<ManagementEndpoint> ManagementEndpoint { get; set; }

        /// <summary>
        /// Gets or sets the physical controller.
        /// </summary>
        /// <value>The physical controller.</value>
        [RequiredArgument]
        public InArgument<PhysicalController> PhysicalController { get; set; }

        /// <summary>
        /// Gets or sets the collected blades.
        /// </summary>
        /// <value>The collected blades.</value>
        [RequiredArgument]
        public InArgument<Collection<PhysicalMachine>> CollectedBlades { get; set; }

        #endregion

        #region CodeActivity members

        /// <summary>
        /// When implemented in a derived class, performs the execution of the custom code activity. 
        /// </summary>
        /// <param name="context">The execution context under which the activity executes.</param>
        protected override void Execute(CodeActivityContext context)
        {
            UcsModelEntities dataContext = this.DataContext.Get(context);
            PhysicalController controller = this.PhysicalController.Get(context);
            ManagementEndpoint endpoint = this.ManagementEndpoint.Get(context);
            // AddPhysicalMachineProperties copies from this collection, so it is loaded when
            // empty. An endpoint that really has no properties is reloaded on each run and still
            // yields none.
            if (endpoint.ManagementEndpointProperties.Count == 0)
            {
                dataContext.LoadProperty<ManagementEndpoint>(endpoint, e => e.ManagementEndpointProperties);
            }
            
            // ToList copies the input into a list, so the helpers work on a fixed snapshot for
            // this run.
            collectedMachines = this.CollectedBlades.Get(context).ToList();

            // The expansions load the virtual machine, properties, storages and controller with
            // each machine, because the helpers read those navigation properties without loading
            // them first.
            existingMachines = dataContext.PhysicalMachines.Expand(p => p.VirtualMachine).Expand(p => p.PhysicalMachineProperties).Expand(p => p.PhysicalStorages)
                                               .Expand(p => p.PhysicalController).ToList();
                        
            // A controller with a null or empty InterfaceVersion is set to "UCSM". The update is
            // only queued and is stored by the SaveChanges call at the end.
            if (String.IsNullOrEmpty(controller.InterfaceVersion))
            {
                controller.InterfaceVersion = "UCSM";
                dataContext.UpdateObject(controller);
            }

            // Only machines under this controller are checked, so a stored blade of another
            // controller that is absent from this collection is left alone.
            foreach (var existingMachine in
                existingMachines.Where(e => e.PhysicalController.PhysicalControllerID == controller.PhysicalControllerID))
            {
                // Missing blades are handled before the add and update loop. The check compares
                // against the whole collected snapshot, so the order of these loops does not
                // change which machines count as missing.
                this.CheckMissingMachine(dataContext, existingMachine);
            }

            foreach (PhysicalMachine collectedMachine in collectedMachines)
            {
                // Each collected blade is matched to a stored one by PhysicalMachineID and is
                // either added or updated.
                this.AddOrUpdateMachine(dataContext, collectedMachine, controller, endpoint);
            }

            // Adds, links, updates and deletes are tracked locally until this call, so nothing
            // reaches the store before it.
            dataContext.SaveChanges();
        }

        #endregion

        #region Helper methods

        /// <summary>
        /// Adds or update physical storage.
        /// </summary>
        /// <param name="dataContext">The data context.</param>
        /// <param name="collectedMachine">The collected machine.</param>
        /// <param name="existingMachine">The existing machine.</param>
        private static void AddOrUpdatePhysicalStorage(UcsModelEntities dataContext, PhysicalMachine collectedMachine, PhysicalMachine existingMachine)
        {
            // For a new blade, every collected storage is added and linked to the collected
            // machine, which AddOrUpdateMachine has just added as the new entity.
            if (existingMachine == null)
            {
                foreach (PhysicalStorage newStorage in collectedMachine.PhysicalStorages)
                {
                    dataContext.AddToPhysicalStorages(newStorage);
                    dataContext.SetLink(newStorage, s => s.PhysicalMachine, collectedMachine);
                }
            }
            else
            {
                foreach (PhysicalStorage oldStorage in existingMachine.PhysicalStorages)
                {
                    // Storages are matched by Name, so a renamed storage is deleted here and added
                    // again below as a new entity.
                    var oldEntities = collectedMachine.PhysicalStorages.Where(s => s.Name == oldStorage.Name);
                    if (oldEntities.Count() == 0)
                    {
                        dataContext.DeleteObject(oldStorage);
                    }
                }

                foreach (PhysicalStorage newStorage in collectedMachine.PhysicalStorages)
                {
                    var existingStorages = existingMachine.PhysicalStorages.Where(n => n.Name == newStorage.Name);
                    // If several stored storages share a name, only the first one is compared and
                    // updated.
                    PhysicalStorage existingStorage = existingStorages.FirstOrDefault();
                    if (existingStorage == null)
                    {
                        dataContext.AddToPhysicalStorages(newStorage);
                        dataContext.SetLink(newStorage, n => n.PhysicalMachine, existingMachine);
                    }
                    else
                    {
                        // Only Capacity is compared. For example, a stored 500 and a collected
                        // 1000 set the stored value to 1000 and queue an update, while equal
                        // values queue nothing.
                        if (existingStorage.Capacity != newStorage.Capacity)
                        {
                            existingStorage.Capacity = newStorage.Capacity;
                            dataContext.UpdateObject(existingStorage);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds the or update machine.
        /// </summary>
        /// <param name="dataContext">The data context.</param>
        /// <param name="collectedMachine">The collected machine.</param>
        /// <param name="controller">The controller.</param>
        /// <param name="endpoint">The endpoint.</param>
        private void AddOrUpdateMachine(UcsModelEntities dataContext, PhysicalMachine collectedMachine, PhysicalController controller, ManagementEndpoint endpoint)
        {
            // The search covers machines of all controllers, so a blade's id decides the match
            // whatever controller it was stored under.
            PhysicalMachine existingMachine = existingMachines.Where(p => p.PhysicalMachineID == collectedMachine.PhysicalMachineID).FirstOrDefault();
            if (existingMachine == null)
            {
                // The collected instance itself becomes the stored entity. It takes its location
                // and controller from the controller.
                collectedMachine.PhysicalController = controller;
                collectedMachine.Rack = controller.Rack;
                collectedMachine.Row = controller.Row;
                collectedMachine.DataCenter = controller.DataCenter;
                dataContext.AddToPhysicalMachines(collectedMachine);
                dataContext.SetLink(collectedMachine, m => m.PhysicalController, controller);

                // Each new blade gets a placeholder virtual machine, and its properties are copied
                // from the endpoint.
                this.AddVirtualMachine(dataContext, collectedMachine);
                this.AddPhysicalMachineProperties(dataContext, collectedMachine, endpoint);
            }
            else
            {
                // When a blade has moved to this controller, it is relinked. Its old properties
                // are deleted and replaced with copies of this endpoint's properties.
                if (existingMachine.PhysicalController.PhysicalControllerID != controller.PhysicalControllerID)
                {
                    existingMachine.PhysicalController = controller;
                    dataContext.SetLink(existingMachine, m => m.PhysicalController, controller);

                    foreach (PhysicalMachineProperty property in existingMachine.PhysicalMachineProperties)
                    {
                        dataContext.DeleteObject(property);
                    }
                    this.AddPhysicalMachineProperties(dataContext, existingMachine, endpoint);
                }

                // A returning blade is present again, so a missing flag set earlier is cleared.
                if (existingMachine.VirtualMachine.IsMissing)
                {
                    existingMachine.VirtualMachine.IsMissing = false;
                    dataContext.UpdateObject(existingMachine.VirtualMachine);
                }

                // Each ternary yields the collected value whenever the two differ. The net effect
                // is that memory, processor count, asset tag and slot always end up as collected.
                existingMachine.MemoryInMB = existingMachine.MemoryInMB != collectedMachine.MemoryInMB ? collectedMachine.MemoryInMB : existingMachine.MemoryInMB;
                existingMachine.ProcessorCount = existingMachine.ProcessorCount != collectedMachine.ProcessorCount ? collectedMachine.ProcessorCount : existingMachine.ProcessorCount;
                existingMachine.AssetTag = existingMachine.AssetTag != collectedMachine.AssetTag ? collectedMachine.AssetTag : existingMachine.AssetTag;
                existingMachine.Slot = existingMachine.Slot != collectedMachine.Slot ? collectedMachine.Slot : existingMachine.Slot;

                // Location comes from the controller, not from the collected blade. UpdateObject
                // below is queued even when nothing changed.
                existingMachine.Row = existingMachine.Row != controller.Row ? controller.Row : existingMachine.Row;
                existingMachine.Rack = existingMachine.Rack != controller.Rack ? controller.Rack : existingMachine.Rack;
                existingMachine.DataCenter = existingMachine.DataCenter != controller.DataCenter ? controller.DataCenter : existingMachine.DataCenter;

                dataContext.UpdateObject(existingMachine);
            }

            // For a new blade, existingMachine is still null here, so every collected storage is
            // added.
            AddOrUpdatePhysicalStorage(dataContext, collectedMachine, existingMachine);
        }

        /// <summary>
        /// Checks the missing machine.
        /// </summary>
        /// <param name="dataContext">The data context.</param>
        /// <param name="existingMachine">The existing machine.</param>
        private void CheckMissingMachine(UcsModelEntities dataContext, PhysicalMachine existingMachine)
        {
            // A stored machine with no collected blade of the same id is missing. If its virtual
            // machine has no template, the service profile (when present), the virtual machine and
            // the machine are deleted. Otherwise, only IsMissing is set, and AddOrUpdateMachine
            // clears it when the blade comes back.
            if (collectedMachines.Where(m => m.PhysicalMachineID == existingMachine.PhysicalMachineID).Count() == 0)
            {
                // VirtualMachineTemplate was not among the expansions, so it is loaded explicitly
                // before it is tested.
                dataContext.LoadProperty<VirtualMachine>(existingMachine.VirtualMachine, v => v.VirtualMachineTemplate);

                if (existingMachine.VirtualMachine.VirtualMachineTemplate == null)
                {
                    // ServiceProfile is also loaded on demand, so it can be deleted together with
                    // the virtual machine.
                    dataContext.LoadProperty<VirtualMachine>(existingMachine.VirtualMachine, v => v.ServiceProfile);
                    if (existingMachine.VirtualMachine.ServiceProfile != null)
                    {
                        dataContext.DeleteObject(existingMachine.VirtualMachine.ServiceProfile);
                    }
                    dataContext.DeleteObject(existingMachine.VirtualMachine);
                    dataContext.DeleteObject(existingMachine);
                }
                else
                {
                    existingMachine.VirtualMachine.IsMissing = true;
                    dataContext.UpdateObject(existingMachine.VirtualMachine);
                }
            }
        }

        /// <summary>
        /// Adds the physical machine properties.
        /// </summary>
        /// <param name="dataContext">The data context.</param>
        /// <param name="machine">The machine.</param>
        /// <param name="endpoint">The endpoint.</param>
        private void AddPhysicalMachineProperties(UcsModelEntities dataContext, PhysicalMachine machine, ManagementEndpoint endpoint)
        {
            // Each property copies an endpoint property's name and value under a new id. The set
            // is built in full before any entity is queued.
            Collection<PhysicalMachineProperty> machineProperties = new Collection<PhysicalMachineProperty>();
            foreach (ManagementEndpointProperty property in endpoint.ManagementEndpointProperties)
            {
                // Each property copies the endpoint property's name and value under an id of its own.
                machineProperties.Add(new PhysicalMachineProperty { 
                                            PhysicalMachinePropertyID = Guid.NewGuid(),
                                            Name = property.Name, 
                                            Value = property.Value
                });
            }

            foreach (PhysicalMachineProperty property in machineProperties)
            {
                dataContext.AddToPhysicalMachineProperties(property);
                // SetLink records the relationship in the context, so the link to the machine is
                // sent together with the added property.
                dataContext.SetLink(property, p => p.PhysicalMachine, machine);
            }
        }

        /// <summary>
        /// Adds the virtual machine.
        /// </summary>
        /// <param name="dataContext">The data context.</param>
        /// <param name="machine">The machine.</param>
        private void AddVirtualMachine(UcsModelEntities dataContext, PhysicalMachine machine)
        {
            // The placeholder has an empty name, is unmanaged, and stores the Pool machine type as
            // a byte.
            VirtualMachine virtualMachine = new VirtualMachine
            {
                VirtualMachineID = Guid.NewGuid(),
                VirtualMachineName = string.Empty,
                PhysicalMachine = machine,
                IsManaged = false,
                MachineType = (byte)Enumerators.VirtualMachineType.Pool
            };
            dataContext.AddToVirtualMachines(virtualMachine);

            // Setting the navigation property alone is not enough here, so SetLink queues the link
            // to the physical machine with the add.
            dataContext.SetLink(virtualMachine, v => v.PhysicalMachine, machine);
        }
        #endregion
    }
}
