namespace WellaNor.IdracModel.Activities {
    using System;
    using System.Activities;
    using System.CodeDom.Compiler;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using WellaNor.IdracModel.Interface;
    using WellaNor.ManagementModel;
    using WellaNor.Repository;

    /// <summary>
    /// Collects blade information.
    /// </summary>
    [CdkVisible(false)]
    [Designer(typeof(WellaNor.IdracModel.Activities.Presentation.IdracSaveBladeDesigner))]
    [ToolboxBitmap(typeof(IdracSaveBlade), "Presentation.iDRAC_Toolbox.bmp")]
    public sealed class IdracSaveBlade : CodeActivity {
        /// <summary>
        /// DataContext for updating blade information 
        /// </summary>
        [RequiredArgument]
        public InArgument<ManagementModelEntities> DataContext { get; set; }

   
        /// <summary>
        /// Wrappper for the collected blades object
        /// </summary>
        [RequiredArgument]
        public InArgument<WellaNor.ManagementModel.PhysicalMachine> CollectedBlade { get; set; }

        /// <summary>
        /// Controller for this blade
        /// </summary>
        [RequiredArgument]
        public InArgument<WellaNor.ManagementModel.PhysicalController> PhysicalController { get; set; }
        
        /// <summary>
        /// Wrappper for the iDrac endpoint information object
        /// </summary>
        [RequiredArgument]
        public InArgument<ManagementEndpoint> ManagementEndpoint { get; set; }
        
        /// <summary>
        /// This method collects and updates newly collected non-duplicate blade information.
        /// </summary>
        /// <param name="context">The context containing information that the activity needs for its execution. </param>
        protected override void Execute(CodeActivityContext context) {
            // All four arguments are required, so the workflow runtime rejects the activity before
            // this runs if any is unbound.
            PhysicalController controller = this.PhysicalController.Get(context);
            ManagementEndpoint endpoint = this.ManagementEndpoint.Get(context);
            ManagementModelEntities dataContext = this.DataContext.Get(context);
            PhysicalMachine collectedMachine = this.CollectedBlade.Get(context);

            // Looked up before the deletes below so the existing row for this blade's id is in
            // hand; the delete query skips this id, so it is never removed here.
            PhysicalMachine existingMachine =
                dataContext.PhysicalMachines
                .Expand(p => p.PhysicalController)
                .Expand(p => p.PhysicalMachineProperties)
                .Expand(p => p.PhysicalNetworks)
                .Where(p => p.PhysicalMachineID == collectedMachine.PhysicalMachineID && true).FirstOrDefault();

            // Delete PM's that don't have this uuid, but are in this chassis.  
            // Being in the PM and not a certain VM type, get's us metered twice.
            this.DeleteOldPhysicalMachines(collectedMachine.PhysicalMachineID, dataContext, controller);
            // Runs after the delete pass so the chassis holds only this blade's id when the
            // machine is added or relinked.
            this.AddOrUpdateMachine(dataContext, collectedMachine, existingMachine, controller, endpoint);
            // Uses the same existingMachine snapshot, so null here always means the add branch was
            // also taken above.
            this.AddOrUpdatePhysicalNetwork(dataContext, collectedMachine, existingMachine);

            // Nothing reaches the store until this single save; a failure leaves every queued
            // delete, add and link unsent.
            dataContext.SaveChanges();
        }

        /// <summary>
        /// Deletes the physical machines in the same chassis whose id does not match the collected blade's id
        /// </summary>
        /// <param name="collectedBladeId">collectedBlade Id to compare against</param>
        /// <param name="dataContext">The Database context</param>
        /// <param name="controller">The chassis of the item being deleted</param>
        private void DeleteOldPhysicalMachines(Guid collectedBladeId, ManagementModelEntities dataContext, PhysicalController controller) {
            // Select PM's with differing ids, but same chassis.
            var pms = (from pm in dataContext.PhysicalMachines.Expand(pm => pm.CostProfile).Expand(pm => pm.VirtualMachine).Expand(pm => pm.PhysicalController)
                       where pm.PhysicalController.PhysicalControllerID == controller.PhysicalControllerID
                       && pm.PhysicalMachineID != collectedBladeId
                       select pm).ToList();

            // Every machine on this controller except the collected one is removed, so a chassis
            // ends with at most this blade.
            foreach (PhysicalMachine phys in pms) {
                // Delete associated VM, otherwise Service Manager throws null ref exception, ultimately resulting
                // in this being metered twice.
                VirtualMachine virt = phys.VirtualMachine;
                // Links are cleared before the deletes so no queued link still points at an object
                // being deleted.
                dataContext.SetLink(phys, pm => pm.PhysicalController, null);
                dataContext.SetLink(phys, pm => pm.CostProfile, null);
                dataContext.SetLink(phys, pm => pm.VirtualMachine, null);
                 
                // A machine may have no virtual machine; only an existing one is deleted.
                if (virt != null) {
                    dataContext.DeleteObject(virt);
                }

                dataContext.DeleteObject(phys);
            }
        }

        /// <summary>
        /// Adds a new blade with its placeholder virtual machine and properties, or updates the
        /// existing one; a changed controller also rebuilds its properties.
        /// </summary>
        private void AddOrUpdateMachine(ManagementModelEntities dataContext, PhysicalMachine collectedMachine, PhysicalMachine existingMachine, PhysicalController controller, ManagementEndpoint endpoint) {
            // No blade exists, add one.
            if (existingMachine == null) {
                // The navigation property is set for the in-memory graph and SetLink is queued for
                // the store; both are needed for the link to be sent.
                collectedMachine.PhysicalController = controller;
                dataContext.AddToPhysicalMachines(collectedMachine);
                dataContext.SetLink(collectedMachine, m => m.PhysicalController, controller);

                // When a physical machine is pulled via network discovery, a virtual machine object is automatically created
                // for that machine.  Service Manager also does this.  Therefore, we mimic that behavior here.
                VirtualMachine newVm = new VirtualMachine { VirtualMachineID = Guid.NewGuid(), VirtualMachineName = string.Empty, PhysicalMachine = collectedMachine, IsManaged = false, MachineType = 1 };

                // MachineType 1 and an empty name mark this as the placeholder paired with the
                // physical machine.
                dataContext.AddToVirtualMachines(newVm);
                dataContext.SetLink(newVm, v => v.PhysicalMachine, collectedMachine);

                // Location is always taken from the controller, not from the collected blade.
                collectedMachine.Rack = controller.Rack;
                collectedMachine.Row = controller.Row;
                collectedMachine.DataCenter = controller.DataCenter;

                this.AddPhysicalMachineProperties(dataContext, collectedMachine, endpoint);
            } else { // A mulitple of this machine exists, update it.  Added a new controller? Update and reload existing machine properties.
                // Properties are rebuilt only when the blade moved to another controller; on the
                // same controller they are left as they are.
                if (existingMachine.PhysicalController.PhysicalControllerID != controller.PhysicalControllerID) {
                    existingMachine.PhysicalController = controller;
                    dataContext.SetLink(existingMachine, m => m.PhysicalController, controller);

                    // If a machine was missing and returned, ensure that both the physical and virtual machines are updated..
                    dataContext.LoadProperty(existingMachine, p => p.VirtualMachine);
                    // The existing machine may have no virtual machine; only an existing one is
                    // loaded and checked.
                    if (existingMachine.VirtualMachine != null) {
                        dataContext.LoadProperty(existingMachine.VirtualMachine, v => v.VirtualMachineTemplate);
                    }
                    // Only machines with a template and flagged missing are revived.
                    if (existingMachine.VirtualMachine != null && existingMachine.VirtualMachine.VirtualMachineTemplate != null && existingMachine.VirtualMachine.IsMissing) {
                        existingMachine.VirtualMachine.IsMissing = false;
                        dataContext.UpdateObject(existingMachine.VirtualMachine);
                    }

                    // Old properties are deleted before new ones are added from the endpoint, so
                    // names are not doubled.
                    foreach (PhysicalMachineProperty property in existingMachine.PhysicalMachineProperties) {
                        dataContext.DeleteObject(property);    
                    }

                    this.AddPhysicalMachineProperties(dataContext, existingMachine, endpoint);
                }

                // Just update all the properties..
                existingMachine.MemoryInMB = existingMachine.MemoryInMB != collectedMachine.MemoryInMB ? collectedMachine.MemoryInMB : existingMachine.MemoryInMB;
                // Each conditional picks the collected or controller value whenever they differ,
                // so the result always equals the new value.
                existingMachine.ProcessorCount = existingMachine.ProcessorCount != collectedMachine.ProcessorCount ? collectedMachine.ProcessorCount : existingMachine.ProcessorCount;
                existingMachine.AssetTag = existingMachine.AssetTag != collectedMachine.AssetTag ? collectedMachine.AssetTag : existingMachine.AssetTag;
                existingMachine.Slot = existingMachine.Slot != collectedMachine.Slot ? collectedMachine.Slot : existingMachine.Slot;
                existingMachine.Row = existingMachine.Row != controller.Row ? controller.Row : existingMachine.Row;
                existingMachine.Rack = existingMachine.Rack != controller.Rack ? controller.Rack : existingMachine.Rack;
                existingMachine.DataCenter = existingMachine.DataCenter != controller.DataCenter ? controller.DataCenter : existingMachine.DataCenter;
                
                dataContext.UpdateObject(existingMachine);
            }
        }

        /// <summary>
        /// Networks match on MAC address and name together; changing either counts as remove plus
        /// add.
        /// </summary>
        private void AddOrUpdatePhysicalNetwork(ManagementModelEntities dataContext, PhysicalMachine collectedMachine, PhysicalMachine existingMachine) {
            // No blade exists, add one.
            if (existingMachine == null) {
                foreach (PhysicalNetwork newNetwork in collectedMachine.PhysicalNetworks) {
                    dataContext.AddToPhysicalNetworks(newNetwork);
                    dataContext.SetLink(newNetwork, s => s.PhysicalMachine, collectedMachine);
                }
            } else { // A mulitple of this machine exists, merge network details.
                // Delete any network details that no longer exist 
                foreach (PhysicalNetwork oldNetwork in existingMachine.PhysicalNetworks) {
                    // Any existing network with no match in the collected list is deleted.
                    if (collectedMachine.PhysicalNetworks.Where(n => n.MacAddress == oldNetwork.MacAddress && n.Name == oldNetwork.Name).Count() == 0) {
                        dataContext.DeleteObject(oldNetwork);
                    }
                }

                // Add any network that wasn't already there.
                foreach (PhysicalNetwork newNetwork in collectedMachine.PhysicalNetworks) {
                    // Only collected networks with no existing match are added; matched ones are
                    // kept untouched.
                    if (existingMachine.PhysicalNetworks.Where(n => n.MacAddress == newNetwork.MacAddress && n.Name == newNetwork.Name).Count() == 0) {
                        dataContext.AddToPhysicalNetworks(newNetwork);
                        dataContext.SetLink(newNetwork, s => s.PhysicalMachine, existingMachine);
                    }
                }   
            }
        }


        /// <summary>
        /// The agent id is written in lower case on purpose, so the uppercase-normalisation rule is
        /// suppressed.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1308:NormalizeStringsToUppercase")]
        private void AddPhysicalMachineProperties(ManagementModelEntities dataContext, PhysicalMachine machine, ManagementEndpoint endpoint) {
            // We want resource pool and other discovered properties propagated into the machine to make
            // machine properties more self-sufficient.  Merge the collected list from the endpoint 
            // with standard, calculated properties.
            Collection<PhysicalMachineProperty> allCalculatedProperties = new Collection<PhysicalMachineProperty>();
            // Reusing the endpoint property id makes each copy share that id, so copying the same
            // endpoint twice onto one machine would collide.
            foreach (ManagementEndpointProperty toCopy in endpoint.ManagementEndpointProperties) {
                allCalculatedProperties.Add(
                    new PhysicalMachineProperty() {
                        PhysicalMachinePropertyID = toCopy.ManagementEndpointPropertyID,  // We use this to keep the discovered properties unique.
                        Name = toCopy.Name,
                        Value = toCopy.Value
                    });
            }

            // The agent id is derived from the machine id through SwizzleBiosGuid and always gets
            // a fresh property id.
            allCalculatedProperties.Add(
                new PhysicalMachineProperty() {
                    PhysicalMachinePropertyID = Guid.NewGuid(),
                    Name = "VirtualMachine.Admin.AgentID",
                    Value = PhysicalMachine.SwizzleBiosGuid(machine.PhysicalMachineID).ToString().ToLowerInvariant()
                });

            // Endpoint properties come first, then the agent id, each linked to the machine.
            foreach (PhysicalMachineProperty property in allCalculatedProperties) {
                this.AddPhysicalMachineProperty(dataContext, property, machine);
            }
        }

        /// <summary>
        /// Adding to the set and linking to the machine are both required for the property to
        /// belong to it on save.
        /// </summary>
        private void AddPhysicalMachineProperty(ManagementModelEntities dataContext, PhysicalMachineProperty property, PhysicalMachine machine) {
            dataContext.AddToPhysicalMachineProperties(property);
            dataContext.SetLink(property, p => p.PhysicalMachine, machine);
        }
    }
}
