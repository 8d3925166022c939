/*
 * Stores the blade found by a collection run as a workflow activity: Execute reads the four
 * required arguments, loads any stored machine with the same ID, queues changes on the data
 * services context, then sends them all with one SaveChanges call. The steps run in a fixed order:
 * other machines under the same controller are queued for deletion, then the machine is added or
 * updated, then its networks are reconciled. Nothing reaches the service before the final
 * SaveChanges, so a failure in an earlier step leaves the store unchanged by this run.
 */
using System;
using System.Activities;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data.Services.Client;
using System.Drawing;
using System.Linq;
using WellaNor.IloModel.Activities.Presentation;
using WellaNor.ManagementModel;
using WellaNor.Repository;

namespace WellaNor.IloModel.Activities
{
    /// <summary>
    /// Custom activity to save a blade in the database.
    /// </summary>
    [Designer(typeof(IloSaveBladeDesigner))]
    [CdkVisible(false)]
    [ToolboxBitmap(typeof(IloSaveBlade), "Presentation.iLO_Toolbox.bmp")]
    public sealed class IloSaveBlade : CodeActivity
    {
        /// <summary>
        /// Gets or sets the data context.
        /// </summary>
        /// <value>The data context.</value>
        [RequiredArgument]
        public InArgument<ManagementModelEntities> DataContext { get; set; }

        /// <summary>
        /// Gets or sets the collected blade.
        /// </summary>
        /// <value>The collected blade.</value>
        [RequiredArgument]
        public InArgument<PhysicalMachine> CollectedBlade { get; set; }

        /// <summary>
        /// Gets or sets the physical controller.
        /// </summary>
        /// <value>The physical controller.</value>
        [RequiredArgument]
        public InArgument<PhysicalController> PhysicalController { get; set; }

        /// <summary>
        /// Gets or sets the management endpoint.
        /// </summary>
        /// <value>The management endpoint.</value>
        [RequiredArgument]
        public InArgument<ManagementEndpoint> ManagementEndpoint { get; set; }

        /// <summary>
        /// Save the machine in the database.
        /// </summary>
        /// <param name="context">The context.</param>
        protected override void Execute(CodeActivityContext context)
        {
            PhysicalController controller = this.PhysicalController.Get(context);
            ManagementEndpoint endpoint = this.ManagementEndpoint.Get(context);
            ManagementModelEntities dataContext = this.DataContext.Get(context);
            PhysicalMachine collectedMachine = this.CollectedBlade.Get(context);

            // The controller, properties and networks are expanded so the update path can read
            // them without further loads; the controller check inside AddOrUpdateMachine
            // dereferences PhysicalController directly. A null result means the blade is new.
            PhysicalMachine machine = dataContext.PhysicalMachines
                .Expand(p => p.PhysicalController)
                .Expand(p => p.PhysicalMachineProperties)
                .Expand(p => p.PhysicalNetworks)
                .Where(p => p.PhysicalMachineID == collectedMachine.PhysicalMachineID && true).FirstOrDefault();

            // The collected machine's ID is excluded from the deletion query, so the machine just
            // looked up is never among those removed.
            DeleteOldPhysicalMachines(collectedMachine.PhysicalMachineID, dataContext, controller);
            AddOrUpdateMachine(dataContext, collectedMachine, machine, controller, endpoint);
            AddOrUpdatePhysicalNetwork(dataContext, collectedMachine, machine);
            dataContext.SaveChanges();
        }

        /// <summary>
        /// Queues deletion of every machine linked to this controller except the collected one,
        /// along with each machine's virtual machine.
        /// </summary>
        private void DeleteOldPhysicalMachines(Guid collectedBladeId, ManagementModelEntities dataContext, PhysicalController controller)
        {
            System.Collections.Generic.List<PhysicalMachine> oldMachines = dataContext.PhysicalMachines
                .Expand(pm => pm.CostProfile)
                .Expand(pm => pm.VirtualMachine)
                .Expand(pm => pm.PhysicalController)
                .Where(pm => pm.PhysicalController.PhysicalControllerID == controller.PhysicalControllerID 
                    && pm.PhysicalMachineID != collectedBladeId).ToList(); 

            foreach (var pm in oldMachines)
            {
                // The reference is kept before the link to it is cleared, so the virtual machine
                // can still be deleted afterward.
                var virtualMachine = pm.VirtualMachine;

                // Each association is cleared with SetLink before the deletes are queued, because
                // the client context records link changes only through these calls and not through
                // property assignment.
                dataContext.SetLink(pm, s => s.PhysicalController, null);
                dataContext.SetLink(pm, s => s.CostProfile, null);
                dataContext.SetLink(pm, s => s.VirtualMachine, null);

                dataContext.DeleteObject(virtualMachine);
                dataContext.DeleteObject(pm);
            }
        }

        /// <summary>
        /// A null existing machine means insert: the collected object is added as is and linked.
        /// Otherwise the stored object is updated in place from the collected values and the
        /// controller.
        /// </summary>
        private void AddOrUpdateMachine(ManagementModelEntities dataContext, PhysicalMachine collectedMachine, PhysicalMachine existingMachine, PhysicalController controller, ManagementEndpoint endpoint)
        {
            if (existingMachine == null)
            {
                // The navigation property is set for in-memory use, and SetLink below records the
                // same link for the service.
                collectedMachine.PhysicalController = controller;
                dataContext.AddToPhysicalMachines(collectedMachine);
                dataContext.SetLink(collectedMachine, m => m.PhysicalController, controller);
                
                // Each newly added machine gets a placeholder virtual machine that has an empty
                // name, is not managed and has the Physical machine type.
                VirtualMachine virtualMachine = new VirtualMachine()
                {
                    VirtualMachineID = Guid.NewGuid(),
                    VirtualMachineName = string.Empty,
                    PhysicalMachine = collectedMachine,
                    IsManaged = false,
                    MachineType = (byte)MachineTypeT.Physical
                };

                dataContext.AddToVirtualMachines(virtualMachine);
                dataContext.SetLink(virtualMachine, v => v.PhysicalMachine, collectedMachine);

                // Location is taken from the controller, not from the collected data.
                collectedMachine.Rack = controller.Rack;
                collectedMachine.Row = controller.Row;
                collectedMachine.DataCenter = controller.DataCenter;
                this.AddPhysicalMachineProperties(dataContext, collectedMachine, endpoint);
            }
            else
            {
                // Properties and the virtual machine state are rebuilt only when the blade is now
                // under a different controller. Otherwise only the scalar fields below change.
                if (existingMachine.PhysicalController.PhysicalControllerID != controller.PhysicalControllerID)
                {
                    existingMachine.PhysicalController = controller;
                    dataContext.SetLink(existingMachine, m => m.PhysicalController, controller);

                    // The virtual machine and its template were not expanded in the main query, so
                    // they are loaded explicitly here before being read. The existing machine may
                    // have no virtual machine; only an existing one is loaded and checked.
                    dataContext.LoadProperty(existingMachine, p => p.VirtualMachine);
                    if (existingMachine.VirtualMachine != null)
                    {
                        dataContext.LoadProperty(existingMachine.VirtualMachine, v => v.VirtualMachineTemplate);
                    }

                    // IsMissing is cleared only when the virtual machine has a template. A machine
                    // with no template keeps its flag.
                    if (existingMachine.VirtualMachine != null
                        && existingMachine.VirtualMachine.VirtualMachineTemplate != null
                        && existingMachine.VirtualMachine.IsMissing)
                    {
                        existingMachine.VirtualMachine.IsMissing = false;
                        dataContext.UpdateObject(existingMachine.VirtualMachine);
                    }

                    // All old properties are queued for deletion and a fresh set is built from the
                    // new endpoint, so no stale values from the previous controller remain.
                    foreach (var property in existingMachine.PhysicalMachineProperties)
                    {
                        dataContext.DeleteObject(property);
                    }

                    this.AddPhysicalMachineProperties(dataContext, existingMachine, endpoint);
                }

                // update physicalMachine
                existingMachine.MemoryInMB = existingMachine.MemoryInMB != collectedMachine.MemoryInMB ? collectedMachine.MemoryInMB : existingMachine.MemoryInMB;
                // Each conditional leaves the field equal to the collected value. For example, a
                // stored count of 2 and a collected count of 4 gives 4, and equal values stay as
                // they are.
                existingMachine.ProcessorCount = existingMachine.ProcessorCount != collectedMachine.ProcessorCount ? collectedMachine.ProcessorCount : existingMachine.ProcessorCount;
                existingMachine.AssetTag = existingMachine.AssetTag != collectedMachine.AssetTag ? collectedMachine.AssetTag : existingMachine.AssetTag;
                existingMachine.Slot = existingMachine.Slot != collectedMachine.Slot ? collectedMachine.Slot : existingMachine.Slot;
                // Row, rack and data center follow the controller's values, which matches how a
                // new machine is placed.
                existingMachine.Row = existingMachine.Row != controller.Row ? controller.Row : existingMachine.Row;
                existingMachine.Rack = existingMachine.Rack != controller.Rack ? controller.Rack : existingMachine.Rack;
                existingMachine.DataCenter = existingMachine.DataCenter != controller.DataCenter ? controller.DataCenter : existingMachine.DataCenter;

                dataContext.UpdateObject(existingMachine);
            }
        }

        /// <summary>
        /// Networks are matched on both MacAddress and Name. A NIC whose MAC stays the same but
        /// whose name changes from "eth0" to "nic0" is deleted and then added again as a new row.
        /// </summary>
        private void AddOrUpdatePhysicalNetwork(ManagementModelEntities dataContext, PhysicalMachine collectedMachine, PhysicalMachine existingMachine)
        {
            if (existingMachine == null)
            {
                foreach (PhysicalNetwork network in collectedMachine.PhysicalNetworks)
                {
                    dataContext.AddToPhysicalNetworks(network);
                    dataContext.SetLink(network, s => s.PhysicalMachine, collectedMachine);
                }
            }
            else
            {
                // The first pass deletes stored networks that are absent from the collection. The
                // second pass adds collected networks that are absent from storage, and these are
                // linked to the stored machine, not to the collected one.
                foreach (PhysicalNetwork oldNetwork in existingMachine.PhysicalNetworks)
                {
                    if (collectedMachine.PhysicalNetworks.Where(n => n.MacAddress == oldNetwork.MacAddress && n.Name == oldNetwork.Name).Count() == 0)
                    {
                        dataContext.DeleteObject(oldNetwork);
                    }
                }

                foreach (PhysicalNetwork newNetwork in collectedMachine.PhysicalNetworks)
                {
                    if (existingMachine.PhysicalNetworks.Where(n => n.MacAddress == newNetwork.MacAddress && n.Name == newNetwork.Name).Count() == 0)
                    {
                        dataContext.AddToPhysicalNetworks(newNetwork);
                        dataContext.SetLink(newNetwork, s => s.PhysicalMachine, existingMachine);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the property set from the endpoint's name and value pairs and the agent ID, then
        /// adds and links each property in turn.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1308:NormalizeStringsToUppercase")]
        private void AddPhysicalMachineProperties(ManagementModelEntities dataContext, PhysicalMachine machine, ManagementEndpoint endpoint)
        {
            // Endpoint properties are copied under IDs of their own. One extra agent ID property
            // is then added.
            Collection<PhysicalMachineProperty> propertyCollection = new Collection<PhysicalMachineProperty>();

            foreach (ManagementEndpointProperty emp in endpoint.ManagementEndpointProperties)
            {
                propertyCollection.Add(new PhysicalMachineProperty()
                    {
                        PhysicalMachinePropertyID = Guid.NewGuid(),
                        Name = emp.Name,
                        Value = emp.Value,
                    });
            }

            // The agent ID value is the machine's GUID text forced to lowercase, so the same
            // machine always produces the same string whatever the casing of its source.
            propertyCollection.Add(new PhysicalMachineProperty()
                {
                    PhysicalMachinePropertyID = Guid.NewGuid(),
                    Name = "VirtualMachine.Admin.AgentID",
                    Value = machine.PhysicalMachineID.ToString().ToLowerInvariant(),
                });

            foreach (PhysicalMachineProperty property in propertyCollection)
            {
                this.AddPhysicalMachineProperty(dataContext, property, machine);
            }
        }

        /// <summary>
        /// Adds and links in one place so that no property is added without its link to the
        /// machine.
        /// </summary>
        private void AddPhysicalMachineProperty(ManagementModelEntities dataContext, PhysicalMachineProperty property, PhysicalMachine machine)
        {
            dataContext.AddToPhysicalMachineProperties(property);
            dataContext.SetLink(property, p => p.PhysicalMachine, machine);
        }
    }
}
