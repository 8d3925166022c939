/*
 * Keeps stored free-capacity figures in step with a machine's child machines as they are
 * provisioned or deleted. Execute reloads the machine's host through the supplied data context.
 * For each child machine it finds the host's storage whose name equals the child's StoragePath. It
 * then subtracts the child's total storage from that storage's free capacity, or adds it back when
 * IsDelete is true. All edits are saved in one call at the end.
 */
using System.Linq;
using System.Activities;
using WellaNor.ManagementModel.DataCollection;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.Repository.Tracking;using WellaNor.VCloudModel.Client;
using System.Globalization;

namespace WellaNor.VCloudModel.Activities
	{	
	/// <summary>
	/// Updates FreeCapacity on storage
	/// </summary>
	[CdkVisible(false)]
	public sealed class VCloudUpdateStorage : CodeActivity
	{
		#region Properties
		/// <summary>
        /// Gets and Sets DataContext 
        /// </summary>
        [RequiredArgument]
        public InArgument<ManagementModelEntities> DataContext { get; set; }
        /// <summary>
        /// Gets and Sets Machine 
        /// </summary>
        [RequiredArgument]
        public InArgument<VirtualMachine> Machine { get; set; }

		/// <summary>
        /// Gets and Sets IsDelete
        /// </summary>
        [RequiredArgument]
        public InArgument<bool> IsDelete { get; set; }
        #endregion

        #region Protected Overrides
		/// <summary>
        /// Updates the free capacity of the storage used by each component machine
        /// </summary>
		/// <param name="context">CodeActivity context</param>
        protected override void Execute(CodeActivityContext context)
        {	
			ManagementModelEntities modelCtx = DataContext.Get(context);
            VirtualMachine machine = context.GetValue(Machine);
			Logs.WriteTrace((string.Format(CultureInfo.InvariantCulture, VCloudStrings.TraceActivityStart, this.GetType().Name)));
			Host host = HostProcessor.ReloadHost(modelCtx, machine.Host);
			foreach(VirtualMachine childMachine in machine.ChildVirtualMachines)
			{
				// Only the first storage with a matching name is used; a child with no match gives
				// null and its storage is left alone.
				HostToStorage htos = host.HostToStorages.Where(hs => hs.Storage.StorageName == childMachine.StoragePath).FirstOrDefault();
				// Free capacity is changed only when the storage has a total capacity recorded.
				if (htos != null && htos.Storage.StorageTotalCapacityGB != null)
				{
					if (!IsDelete.Get(context))
					{
						// For example, 100 GB free and a 20 GB child leave 80 GB; a delete of the
						// same child would give 120 GB.
						htos.Storage.StorageFreeCapacityGB = htos.Storage.StorageFreeCapacityGB - childMachine.VMTotalStorageGB;
					}
					else
					{
						htos.Storage.StorageFreeCapacityGB = htos.Storage.StorageFreeCapacityGB + childMachine.VMTotalStorageGB;
					}
				}
				// A matched storage is marked for update even when its total capacity is null and
				// nothing was changed.
				if (htos != null)
					modelCtx.UpdateObject(htos.Storage);
			}
			// A single SaveChanges commits every child's adjustment together, and it runs even
			// when there are no child machines.
			modelCtx.SaveChanges();
            Logs.WriteTrace((string.Format(CultureInfo.InvariantCulture, VCloudStrings.TraceActivityEnd, this.GetType().Name)));	
        }
		#endregion
    }
}
