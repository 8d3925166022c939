#region Using Directives
using System;
using System.Linq;
using System.Drawing;
using System.Activities;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Collections.Generic;
using System.Activities.Statements;
using System.Activities.Validation;
using System.Activities.Presentation;
using System.Activities.Presentation.Toolbox;
using System.Activities.Presentation.Model;
using System.Activities.Presentation.Services;
using System.Activities.Presentation.View;
using System.Activities.Presentation.Validation;
using System.Activities.Hosting;
using System.Diagnostics.CodeAnalysis;

using WellaNor.Repository;
using WellaNor.ManagementModel.Activities.Presentation;

#endregion

namespace WellaNor.ManagementModel.Activities
{
    /// <summary>
    /// A Code-Based activity that will collect the number of virtual machines managed
    /// by our management server to see endpoint usage.
    /// </summary>
    // the attribute to specify the designer for the activity
    [Designer(typeof(CollectEndpointUsageDesigner))]
    // exclude from CDK tool 
    [CdkVisibleAttribute(false)]
    // toolbox icon
    [ToolboxBitmap(typeof(CollectEndpointUsage), "Presentation.Management_Toolbox.bmp")]
    public sealed class CollectEndpointUsage : CodeActivity
    {
        /// <summary>
        /// Gets or sets the entity to use to connect to the data source.
        /// </summary>
        [RequiredArgument]
        public InArgument<ManagementModelEntities> DataContext { get; set; }

        /// <summary>
        /// When implemented in a derived class, performs the execution of the activity.
        /// </summary>
        /// <param name="context">The execution context in that the activity executes.</param>
        protected override void Execute(CodeActivityContext context)
        {
            // Get ManagementModelEntities
            ManagementModelEntities dataContext = context.GetValue(DataContext);

            // collect managed Physical Machine
            this.CollectPhysicalEndpoint(dataContext);

            // collect managed Virtual Machine
            this.CollectVirtualEndpoint(dataContext);

            // Remove expired Endpoint Usage History, which saved more than one year ago.
            List<EndpointUsageHistory> expiredEndpointUsageHistoryList = dataContext.EndpointUsageHistory.Where(eu => eu.DateTaken.CompareTo(DateTime.UtcNow.AddYears(-1)) <= 0).ToList<EndpointUsageHistory>();
            // Deletions are only queued on the context here. Nothing reaches the store until the
            // single SaveChanges below, which also sends the history rows added by the two collect
            // methods.
            foreach (EndpointUsageHistory expiredEndpointUsageHistory in expiredEndpointUsageHistoryList)
            {
                // A record dated exactly one year ago also counts as expired, because the filter
                // uses <= 0. For example, if a record was taken at 09:00 UTC on one day and the
                // job runs at 09:00 UTC on the same day a year later, it is removed.
                dataContext.DeleteObject(expiredEndpointUsageHistory);
            }
           
            // submit to persist changes
            dataContext.SaveChanges();
        }

        /// <summary>
        /// Collect managed virtual machines and save the usage data as history in database.
        /// </summary>
        /// <param name="dataContext">virtual machine  information</param>
        private void CollectVirtualEndpoint(ManagementModelEntities dataContext)
        {
            // The VirtualMachines and their templates are expanded so the counts below can read
            // BlueprintType in memory without a query per machine. Hosts whose HostID is
            // Guid.Empty are left out, so no history row is ever written with an empty EndpointId.
            List<Host> hosts = dataContext.Hosts.Expand(h => h.VirtualMachines.First().VirtualMachineTemplate).Expand(h => h.EnterpriseAdminGroups).Where(h => h.HostID != Guid.Empty).ToList();

            // Count of managed server virtual machines
            // Count of managed desktop virtual machines
            // Count of unmanaged component server virtual machines
            // Count of unmanaged component desktop virtual machines
            foreach (Host host in hosts)
            {
                // only managed hypervisor
                if (host.EnterpriseAdminGroups.Count() > 0)
                {
                    // Each machine's VirtualMachineTemplate is dereferenced, so every machine on a
                    // counted host is expected to have a loaded template.
                    int managedserver = host.VirtualMachines.Where(vm => vm.IsManaged == true && vm.MachineType == (int)MachineTypeT.Server && vm.IsComponent == true &&
                        (vm.VirtualMachineTemplate.BlueprintType == (int)BlueprintTypeT.Blueprint || vm.VirtualMachineTemplate.BlueprintType == (int)BlueprintTypeT.VmTemplate)).Count();

                    // Any machine type other than Appliance or Server falls into this count.
                    // Unlike the server count, it does not check IsComponent.
                    int managedDesktop = host.VirtualMachines.Where(vm => vm.IsManaged == true && vm.MachineType != (int)MachineTypeT.Appliance && vm.MachineType != (int)MachineTypeT.Server &&
                        (vm.VirtualMachineTemplate.BlueprintType == (int)BlueprintTypeT.Blueprint || vm.VirtualMachineTemplate.BlueprintType == (int)BlueprintTypeT.VmTemplate)).Count();

                    // This count matches only the Component blueprint type, while the two counts
                    // above match Blueprint or VmTemplate. A machine therefore lands in at most
                    // one of the server counts.
                    int unmanagedServer = host.VirtualMachines.Where(vm => vm.IsManaged == true && vm.MachineType == (int)MachineTypeT.Server && vm.IsComponent == true &&
                        vm.VirtualMachineTemplate.BlueprintType == (int)BlueprintTypeT.Component).Count();

                    // Like managedDesktop, this excludes only Appliance and Server machines and
                    // does not check IsComponent.
                    int unmanagedDeskTop = host.VirtualMachines.Where(vm => vm.IsManaged == true && vm.MachineType != (int)MachineTypeT.Appliance && vm.MachineType != (int)MachineTypeT.Server &&
                        vm.VirtualMachineTemplate.BlueprintType == (int)BlueprintTypeT.Component).Count();


                    // Save to database.
                    // There are Total number of desktop and Total number of server, 
                    EndpointUsageHistory usage = new EndpointUsageHistory
                    {
                        Id = Guid.NewGuid(),
                        DateTaken = DateTime.UtcNow,
                        NumberOfDesktop = unmanagedServer + unmanagedDeskTop,
                        NumberOfServer = managedserver + managedDesktop,
                        EndpointName = host.HostName,
                        EndpointId = host.HostID,
                    };

                    // Each counted host gets one row per run. Rows are only queued here and are
                    // persisted by the SaveChanges in Execute.
                    dataContext.AddToEndpointUsageHistory(usage);
                }
            }
        }

        /// <summary>
        /// Collect managed physical machines and save the usage data as history in database.
        /// </summary>
        /// <param name="dataContext">physical machine  information</param>
        private void CollectPhysicalEndpoint(ManagementModelEntities dataContext)
        {
            // ManagementEndpoint is expanded through PhysicalController because EndpointName is
            // read from it below. Every physical machine is expected to have a VirtualMachine and
            // a PhysicalController.
            List<PhysicalMachine> physicalMachines = dataContext.PhysicalMachines.Expand(pm => pm.VirtualMachine.VirtualMachineTemplate).Expand(pm => pm.PhysicalController.ManagementEndpoint).ToList();

            // Each managed physical machine produces its own history row, with a count of 1 in
            // exactly one column.
            foreach (PhysicalMachine physicalMachine in physicalMachines)
            {
                // Unmanaged physical machines produce no row at all. They are not recorded as zero
                // counts.
                if (physicalMachine.VirtualMachine.IsManaged)
                {
                    // Save to database.
                    if (physicalMachine.VirtualMachine.VirtualMachineTemplate.BlueprintType == (int)BlueprintTypeT.Component)
                    {
                        // A Component blueprint is recorded as one desktop.
                        EndpointUsageHistory desktopUsage = new EndpointUsageHistory
                        {
                            Id = Guid.NewGuid(),
                            DateTaken = DateTime.UtcNow,
                            NumberOfDesktop = 1,
                            NumberOfServer = 0,
                            EndpointName = physicalMachine.PhysicalController.ManagementEndpoint.ManagementEndpointName,
                            EndpointId = physicalMachine.PhysicalMachineID,
                        };

                        // The row is queued only; it is saved by the caller's SaveChanges.
                        dataContext.AddToEndpointUsageHistory(desktopUsage);
                    }
                    else
                    {

                        // Every other blueprint type, including Blueprint and VmTemplate, is
                        // recorded as one server.
                        EndpointUsageHistory serverUsage = new EndpointUsageHistory
                        {
                            Id = Guid.NewGuid(),
                            DateTaken = DateTime.UtcNow,
                            NumberOfDesktop = 0,
                            NumberOfServer = 1,
                            EndpointName = physicalMachine.PhysicalController.ManagementEndpoint.ManagementEndpointName,
                            EndpointId = physicalMachine.PhysicalMachineID,
                        };

                        // The row is queued only; it is saved by the caller's SaveChanges.
                        dataContext.AddToEndpointUsageHistory(serverUsage);
                    }
                }
            }
        }
    }
}
