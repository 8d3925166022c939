/*
 * Brings the snapshot records stored in the management model into line with the snapshot trees
 * vSphere reports, either for one virtual machine or for every virtual machine under one host.
 * Execute picks the model VMs and fetches the vSphere "name" and "snapshot" properties for them.
 * CollectSnapshotData then matches each model VM to a vSphere object by exact name.
 * AddSnapshotToDB walks each snapshot tree depth-first, adding or updating one record per node,
 * linking it to its parent and returning every node it visited. Stored records absent from that
 * list are then deleted, and SnapshotComparer decides which records count as the same snapshot.
 */
using System;
using System.Activities;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.EvteToModel.Interface;
using EvteTo.vSphere;

namespace WellaNor.EvteToModel.Activities
{
    [WellaNor.Repository.CdkVisible(false)]
    [ToolboxBitmap(typeof(GetVMSnapshotInfo), "Presentation.evteto_icon.png")]
    public sealed class GetVMSnapshotInfo : CodeActivity
    {
        [RequiredArgument]
        public InArgument<ManagementModelEntities> ManagementModelContext { get; set; }

        public InArgument<Host> Host { get; set; }
        public InArgument<VirtualMachine> VirtualMachine { get; set; }

        [RequiredArgument]
        [CLSCompliant(false)]
        public InArgument<VSphereSession> Session { get; set; }

        /// <summary>
        /// Created anew at the start of each Execute and used by both helper methods to decide
        /// whether two snapshot records are the same.
        /// </summary>
        private SnapshotComparer snapshotComparer;

        protected override void Execute(CodeActivityContext context)
        {
            ManagementModelEntities ctx = context.GetValue(ManagementModelContext);
            VSphereSession session = Session.Get(context);
            Host vsphereHost = Host.Get(context);
            VirtualMachine requestedVM = VirtualMachine.Get(context);
            // Snapshots are expanded so that VMSnapshots is loaded for the comparisons and
            // deletions in CollectSnapshotData; the query stays deferred until it is filtered
            // below.
            IQueryable<VirtualMachine> vmList = ctx.VirtualMachines.Expand(vm => vm.VMSnapshots).OrderBy(vm => vm.VirtualMachineName);
            IEnumerable<VirtualMachine> requestedVMList = null;
            List<ObjectContent> vsphereVMList = new List<ObjectContent>();
            snapshotComparer = new SnapshotComparer();

            // At least one of Host or VirtualMachine must be given; when both are given, the VM
            // path is taken and the host is ignored.
            if (vsphereHost == null && requestedVM == null)
                throw new ArgumentException("Host");

            if (requestedVM != null)
            {
                vsphereVMList.Add(VSphereInterface.GetManagedObjectReferenceContent(session, VSphereInterface.GetVSphereVirtualMachine(session, requestedVM), new string[] { "name", "snapshot" }));
                requestedVMList = vmList.Where(vm => vm.VirtualMachineID == requestedVM.VirtualMachineID);
            }
            else
            {
                requestedVMList = vmList.Where(vm => vm.Host.HostID == vsphereHost.HostID);
                // The inventory path lookup is tried first, and the host UUID lookup is used only
                // when it yields null.
                ManagedObjectReference vHostMORef = VSphereInterface.FindMORefByInventoryPath(session, vsphereHost.HostUniqueID) ??
                                                    VSphereInterface.FindHostMORefByUniqueIdentifier(session, vsphereHost.HostUuid);  // fall back to using the host's unique identifier
                List<ManagedObjectReference> vHostList = new List<ManagedObjectReference>();

                // The reference may point at a host directly or at a container; for a container,
                // every HostSystem reached through its "host" property is collected.
                if (vHostMORef.type == "HostSystem")
                {
                    vHostList.Add(vHostMORef);
                }
                else
                {
                    vHostList =
                        VSphereInterface.GetManagedObjectsOfType(session, vHostMORef, "host", "HostSystem", new string[0]).ToList();
                }

                foreach (var vHost in vHostList)
                {
                    var list = VSphereInterface.GetObjectContentsOfType(session, vHost, "vm", "VirtualMachine", new[] { "name", "snapshot" }).ToList();
                    // Only VM contents that carry a "snapshot" property are kept, so a model VM
                    // with no match here has all its stored snapshots removed later.
                    vsphereVMList.AddRange(list.Where(vm => vm.propSet.Any(prop => prop.name == "snapshot")));
                }
            }

            CollectSnapshotData(ctx, requestedVMList, vsphereVMList);
        }

        private void CollectSnapshotData(ManagementModelEntities ctx, IEnumerable<VirtualMachine> vmList, IEnumerable<ObjectContent> vsphereVMList)
        {
            foreach (VirtualMachine virtualMachine in vmList)
            {
                // Matching is by exact, case-sensitive name; if several vSphere VMs share the
                // name, the first one wins.
                var vmResult = vsphereVMList.Where(vm => String.Compare(VSphereInterface.GetObjectProperty<string>(vm, "name"), virtualMachine.VirtualMachineName, StringComparison.Ordinal) == 0).FirstOrDefault();

                VirtualMachineSnapshotInfo snapshotInfo = null;

                if (vmResult != null)
                    snapshotInfo = VSphereInterface.GetObjectProperty<VirtualMachineSnapshotInfo>(vmResult, "snapshot");

                // Missing snapshot info or an empty root list means the VM has no snapshots now,
                // so the else branch deletes every stored one.
                if (snapshotInfo != null && snapshotInfo.rootSnapshotList != null &&
                    snapshotInfo.rootSnapshotList.Count() > 0)
                {
                    var newSnapshots = new List<VMSnapshot>();

                    foreach (var rootSnapshot in snapshotInfo.rootSnapshotList)
                    {
                        newSnapshots.AddRange(AddSnapshotToDB(ctx, rootSnapshot, virtualMachine, snapshotInfo.currentSnapshot, null));
                    }

                    if (newSnapshots != null || newSnapshots.Count > 0)
                    {
                        foreach (VMSnapshot snap in virtualMachine.VMSnapshots)
                        {
                            // A stored snapshot not found among the nodes just walked no longer
                            // exists in vSphere, so it is deleted here.
                            if (!newSnapshots.Contains(snap, snapshotComparer))
                            {
                                ctx.UpdateObject(virtualMachine);
                                ctx.DeleteObject(snap);
                            }
                        }
                    }
                }
                else
                {
                    foreach (VMSnapshot snap in virtualMachine.VMSnapshots)
                    {
                        ctx.UpdateObject(virtualMachine);
                        ctx.DeleteObject(snap);
                    }
                }

                // Changes are saved once per VM, so an error while saving one VM leaves the VMs
                // before it already saved.
                ctx.SaveChanges();
            }
        }

        /// <summary>
        /// Recursive: handles one tree node, then its children with this node as their parent, and
        /// returns this node's record followed by the records of all its descendants.
        /// </summary>
        private List<VMSnapshot> AddSnapshotToDB(ManagementModelEntities ctx, VirtualMachineSnapshotTree snapshotTree, VirtualMachine vm, ManagedObjectReference currentSnapshot, VMSnapshot parent)
        {
            var allNewSnapshots = new List<VMSnapshot>();

            // The id is turned into text with the invariant culture so it does not depend on the
            // thread culture, and the creation time is stored in UTC.
            var newSnapshot = new VMSnapshot
            {
                ExternalSnapshotId = snapshotTree.id.ToString(System.Globalization.CultureInfo.InvariantCulture),
                Name = snapshotTree.name,
                Description = snapshotTree.description,
                CreatedDatetime = snapshotTree.createTime.ToUniversalTime(),
                IsCurrentSnapshot = VSphereInterface.MORefAreEqual(snapshotTree.snapshot, currentSnapshot),
                VirtualMachine = vm
            };

            allNewSnapshots.Add(newSnapshot);

            // Nodes with no matching stored record are added and linked to the VM; matching
            // records are refreshed from the vSphere values instead.
            if (!vm.VMSnapshots.Contains(newSnapshot, snapshotComparer))
            {
                ctx.AddToVMSnapshots(newSnapshot);
                ctx.SetLink(newSnapshot, snap => snap.VirtualMachine, vm);
                ctx.UpdateObject(newSnapshot.VirtualMachine);
            }
            else
            {
                VMSnapshot existingSnapshot = vm.VMSnapshots.Where(snap => snap.ExternalSnapshotId == newSnapshot.ExternalSnapshotId &&
                                                                           Math.Abs((snap.CreatedDatetime - newSnapshot.CreatedDatetime).TotalSeconds) < 1).FirstOrDefault();

                if (existingSnapshot != null)
                {
                    existingSnapshot.ExternalSnapshotId = newSnapshot.ExternalSnapshotId;
                    existingSnapshot.Name = newSnapshot.Name;
                    existingSnapshot.Description = newSnapshot.Description;
                    existingSnapshot.CreatedDatetime = newSnapshot.CreatedDatetime;
                    existingSnapshot.IsCurrentSnapshot = newSnapshot.IsCurrentSnapshot;

                    ctx.UpdateObject(existingSnapshot);
                }

                // From here on the stored record stands in for the node, so the parent link and
                // the child recursion work on the tracked entity.
                newSnapshot = existingSnapshot;
            }


            // For a root node the parent is null, so any stored parent link is removed and a
            // snapshot that became a root is detached.
            if (parent != null)
            {
                ctx.SetLink(newSnapshot, snap => snap.Parent, parent);
            }
            else
            {
                if (newSnapshot.Parent != null)
                    ctx.DeleteLink(newSnapshot, snap => snap.Parent, newSnapshot.Parent);
            }

            if (snapshotTree.childSnapshotList != null)
            {
                foreach (VirtualMachineSnapshotTree childTree in snapshotTree.childSnapshotList)
                {
                    allNewSnapshots.AddRange(AddSnapshotToDB(ctx, childTree, vm, currentSnapshot, newSnapshot));
                }
            }

            return allNewSnapshots;
        }

        private class SnapshotComparer : IEqualityComparer<VMSnapshot>
        {
            /// <summary>
            /// Two records are equal when their ids match and their creation times differ by under
            /// one second: the same id with times 0.4 s apart is equal, 1.2 s apart is not.
            /// </summary>
            public bool Equals(VMSnapshot snap1, VMSnapshot snap2)
            {
                if (snap1.ExternalSnapshotId == snap2.ExternalSnapshotId)
                {
                    // We know that we can create snapshots with very close creation times, but  with out unique ExternalId, so test all conditions
                    return Math.Abs((snap1.CreatedDatetime - snap2.CreatedDatetime).TotalSeconds) < 1;
                }

                return false;
            }

            public int GetHashCode(VMSnapshot snap)
            {
                // The hash combines the text of the creation date with the id.
                return (snap.CreatedDatetime.Date.ToString() + snap.ExternalSnapshotId).GetHashCode();
            }
        }
    }
}
