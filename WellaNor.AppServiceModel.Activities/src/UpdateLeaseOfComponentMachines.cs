/*
 * Gives each component machine the same lease expiry as its master machine and saves the changes.
 * Components come from the master machine's Components collection rather than a new query. Only
 * machines whose Expires differs are marked updated, and one SaveChanges call at the end sends all
 * of them.
 */
namespace WellaNor.AppServiceModel.Activities
{
    using System.Activities;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;

    using WellaNor.ManagementModel;
    using WellaNor.ManagementModel.Common.Shim;
    using WellaNor.Repository.Tracking;

    /// <summary>
    /// Gives every component machine the lease expiry of its master machine.
    /// </summary>
    [WellaNor.Repository.CdkVisibleAttribute(false)]
    public sealed class UpdateLeaseOfComponentMachines : CodeActivity
    {
        [RequiredArgument]
        public InArgument<ManagementModelEntities> ManagementModelDataContext { get; set; }
        [RequiredArgument]
        public InArgument<VirtualMachine> MasterMachine { get; set; }

        /// <summary>
        /// Copies the master machine's expiry to each component machine that differs and saves the changes.
        /// </summary>
        /// <param name="context"></param>
        protected override void Execute(CodeActivityContext context)
        {
            VirtualMachine appServiceVirtual = this.MasterMachine.Get(context);
            ManagementModelEntities dataContext = this.ManagementModelDataContext.Get(context);

            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, AppServiceStrings.TraceActivityMachineStart, this.GetType().Name, appServiceVirtual.VirtualMachineName));

            foreach(var comp in appServiceVirtual.Components)
            {
                var virtualMachine = comp.VirtualMachine;
                // Skipping equal values keeps unchanged machines out of the save.
                if (appServiceVirtual.Expires != virtualMachine.Expires)
                {
                    virtualMachine.Expires = appServiceVirtual.Expires;
                    dataContext.UpdateObject(virtualMachine);
                }
            }
            
            // Called even when no machine changed; it sends every update marked in the loop
            // together.
            dataContext.SaveChanges();
            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, AppServiceStrings.TraceActivityMachineEnd, this.GetType().Name, appServiceVirtual.VirtualMachineName));
        }
    }
}
