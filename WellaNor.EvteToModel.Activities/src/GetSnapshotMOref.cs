/*
 * Finds the managed object reference of one snapshot of a virtual machine. Execute reads the VM's
 * snapshot property through VSphereInterface, then searches the snapshot forest depth first using
 * two mutually recursive helpers. FindSnapshotInTreeArray walks a list of sibling trees, and
 * FindSnapshotInTree checks one node before descending into its children. The first node whose id
 * and name both match wins. If the VM has no snapshot information, or nothing matches, a traced
 * InvalidOperationException naming the snapshot is thrown and Result is never set.
 */
namespace WellaNor.EvteToModel.Activities
{
    using System;
    using System.Activities;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing;
    using WellaNor.Repository;
    using WellaNor.ManagementModel;
    using WellaNor.EvteToModel.Common;
    using WellaNor.EvteToModel.Interface;
    using EvteTo.vSphere;

    /// <summary>
    /// Finds the managed object reference of a virtual machine snapshot.
    /// </summary>
    [ToolboxBitmap(typeof(GetSnapshotMOref), "Presentation.evteto_icon.png")]
    [CdkVisible(false)]
    [SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "Oref")]
    public sealed class GetSnapshotMOref : CodeActivity
    {
        /////////////////////////////
        //// INPUT/OUTPUT EXPOSED IN MODEL	
        /////////////////////////////		

        /// <summary>
        /// Gets or sets the Session input parameter.
        /// </summary>
        [CLSCompliant(false)]
        [RequiredArgument]
        public InArgument<VSphereSession> Session { get; set; }

        /// <summary>
        /// Gets or sets the Virtual Machine input paramater.
        /// </summary>
        [CLSCompliant(false)]
        [RequiredArgument]
        public InArgument<ManagedObjectReference> VirtualMachine { get; set; }

        /// <summary>
        /// Gets or sets the Snapshot input paramater.
        /// </summary>
        [RequiredArgument]
        public InArgument<VMSnapshot> Snapshot { get; set; }

        /// <summary>
        /// Gets or sets the Result snapshot Oref.
        /// </summary>
        [CLSCompliant(false)]
        [RequiredArgument]
        public OutArgument<ManagedObjectReference> Result { get; set; }

        /////////////////////////////
        //// RUNTIME EXECUTION LOGIC	
        /////////////////////////////		

        /// <summary>
        /// Execute operation
        /// </summary>
        /// <param name="context">The context on which to execute</param>
        protected override void Execute(CodeActivityContext context) 
        {            
            VSphereSession session = this.Session.Get(context);
            ManagedObjectReference vm = this.VirtualMachine.Get(context);
            VMSnapshot snapshotToFind = this.Snapshot.Get(context);

            // When this returns null, the search is skipped and result stays null, which leads to
            // the not-found error below.
            VirtualMachineSnapshotInfo snapshotInfo =
                VSphereInterface.GetManagedObjectReferenceProperty<VirtualMachineSnapshotInfo>(session, vm, "snapshot");

            ManagedObjectReference result = null;
            if (snapshotInfo != null)
            {
                result = this.FindSnapshotInTreeArray(snapshotToFind, snapshotInfo.rootSnapshotList);
            }

            // Both an absent snapshot info and a search without a match reach this branch.
            if (result == null)
            {
                throw Diagnostics.InvalidOperationException(string.Format(System.Globalization.CultureInfo.CurrentCulture, EvteToStrings.SnapshotNotFound, snapshotToFind.Name));
            }

            this.Result.Set(context, result);
        }

        /////////////////////////////
        //// HELPERS	
        /////////////////////////////        

        /// <summary>
        /// Search VM snapshot tree to find the specified snapshot.
        /// </summary>
        /// <param name="snapshotToFind">Snapshot to find. Only the external snapshot id and name properties are valid for this parameter.</param>
        /// <param name="treeArrayToSearch">The snapshot tree to search.</param>
        /// <returns>The snapshot Oref, if it is found.  Otherwise, null.</returns>
        private ManagedObjectReference FindSnapshotInTreeArray(VMSnapshot snapshotToFind, VirtualMachineSnapshotTree[] treeArrayToSearch)
        {
            ManagedObjectReference snapshotOref = null;
            // Siblings are tried in array order, and the loop returns on the first non-null hit.
            // When two nodes match, the one earlier in depth-first order wins.
            foreach (VirtualMachineSnapshotTree snapshotTree in treeArrayToSearch)
            {
                snapshotOref = this.FindSnapshotInTree(snapshotToFind, snapshotTree);
                if (snapshotOref != null)
                {
                    return snapshotOref;
                }
            }

            return null;
        }

        /// <summary>
        /// Recursively search the VM snapshot tree to find the specified snapshot.
        /// </summary>
        /// <param name="snapshotToFind">Snapshot to find. Only the external snapshot id and name properties are valid for this parameter.</param>
        /// <param name="treeToSearch">The snapshot tree to search.</param>
        /// <returns>The snapshot Oref, if it is found.  Otherwise, null.</returns>
        private ManagedObjectReference FindSnapshotInTree(VMSnapshot snapshotToFind, VirtualMachineSnapshotTree treeToSearch)
        {
            // Both the numeric id and the name must match. The id is formatted with the invariant
            // culture so it compares as a plain digit string, and a node with the right name but a
            // different id is skipped. Example: to find id "3" named "Before patch" in roots [A(id
            // 1, children [B(id 3, "Before patch")])], A fails this test, its children are
            // searched, and B's snapshot reference is returned.
            if ((treeToSearch.id.ToString(System.Globalization.CultureInfo.InvariantCulture) == snapshotToFind.ExternalSnapshotId) &&
                (treeToSearch.name == snapshotToFind.Name))
            {
                return treeToSearch.snapshot;
            }
            
            // A leaf has a null child list and yields null. A non-null result from the child
            // search is returned directly, while a null result lets the caller's loop move on to
            // the next sibling.
            if (treeToSearch.childSnapshotList != null)
            {
                return this.FindSnapshotInTreeArray(snapshotToFind, treeToSearch.childSnapshotList);
            }
            
            return null;
        }
    }
}
