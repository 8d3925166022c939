/*
 * Confirms and deletes one host reservation chosen by the HostReservationID query value. OnLoad
 * runs on every request, including the postback from the OK button, so it reloads the reservation
 * into the shared context and hostReservation fields before btnOK_Click reads them. Deletion first
 * unlinks the reservation's virtual machines and saves. It then adds a pool-removal workflow
 * operation if a pool property exists, and deletes the alert and the reservation. For cloud
 * reservations it finally removes the matching Amazon record in a separate context. Any exception
 * is written to the banner.
 */
using System;
using System.Linq;

using WellaNor.ManagementModel;
using WellaNor.AmazonWSModel;
using WellaNor.Repository;
using WellaNor.Web.Controls;

namespace WellaNor.Web.EnterpriseAdmin
{
    public partial class ConfirmDeleteReservation : VmpsPage
    {
        private ManagementModelEntities context;
        private HostReservation hostReservation;
        private string ReturnUrl;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            context = this.Context.GetServiceContext<ManagementModelEntities>();

            // new Guid throws if the query value is missing or malformed, and OnLoad does not
            // catch it.
            Guid hostReservationID = new Guid(Request.QueryString["HostReservationID"]);
            hostReservation =
                context.HostReservations.Expand(hr => hr.ProvisioningGroup).Expand(hr => hr.Host).Expand(hr => hr.HostReservationProperties).Expand(hr => hr.VirtualMachines.First().PhysicalMachine.PhysicalController.ManagementEndpoint).Expand(hr => hr.Alert).Where(hr => hr.HostReservationID == hostReservationID &&
                            true).FirstOrDefault();

            // FirstOrDefault yields null when no row matches. In that case the confirmation is
            // hidden and the method returns before ReturnUrl and CancelUrl are set.
            if (hostReservation == null)
            {
                Banner.AddError(Resources.Messages.CannotFindReservation, hostReservationID);
                lblConfirm.Visible = false;
                buttonBar.ErrorMode = true;
                return;
            }

            // Cloud reservations get their own confirmation text; other machine types keep the
            // label's existing text.
            if (hostReservation.MachineTypeT == MachineTypeT.Cloud)
            {
                lblConfirm.Text = Resources.Messages.ConfirmDeleteReservationCloud;
            }

            // The three bold arguments are added in order: reservation name, group name, host
            // name. ProvisioningGroup and Host are loaded by the Expand calls above.
            lblConfirm.Args.Add(new LiteralArg { Bold = true, Value = hostReservation.HostReservationName });
            lblConfirm.Args.Add(new LiteralArg { Bold = true, Value = hostReservation.ProvisioningGroup.GroupName });
            lblConfirm.Args.Add(new LiteralArg { Bold = true, Value = hostReservation.Host.HostName });

            ReturnUrl = new UrlBuilder("~/EnterpriseAdmin/ViewReservations.aspx").ToString();
            buttonBar.CancelUrl = ReturnUrl;
        }

        //On delete, delete the reservation only if none of its machines are in a managed state
        protected void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // A single managed machine blocks the delete. The else branch reports how many are
                // managed; for example, 2 managed machines out of 5 report 2.
                if (!hostReservation.VirtualMachines.Any(vm => vm.IsManaged))
                {
                    //Unlink the VM entries from the reservation before it is deleted
                    foreach (VirtualMachine vm in hostReservation.VirtualMachines)
                    {
                        // Clearing the link keeps the machines from being removed with the
                        // reservation. The save below commits the unlinking before any delete is
                        // queued.
                        context.SetLink(vm, "HostReservation", null);
                        context.UpdateObject(vm);
                    }
                    context.SaveChanges();


                    // delete cisco pool if there is one
                    HostReservationProperty ciscoPoolProperty =
                        hostReservation.HostReservationProperties.Where(hrp => hrp.PropertyName == "__cisco.Pool.ID")
                            .FirstOrDefault();
                    // A pool is removed only when the reservation carries this exact property
                    // name; its value becomes the PoolName argument.
                    if (ciscoPoolProperty != null)
                    {
                        DeleteCisco(ciscoPoolProperty);
                    }

                    //Remove the child object references as they are children-children in a relationship and won't DELETE CASCADE.
                    if (hostReservation.Alert != null)
                    {
                        Alert alert = hostReservation.Alert;
                        context.DeleteObject(alert);
                        context.SetLink(hostReservation, hr => hr.Alert, null);
                    }

                    // This save commits the alert delete and the reservation delete together. The
                    // earlier saves, for unlinking and for any workflow operation, stay committed
                    // even if this one throws.
                    context.DeleteObject(hostReservation);
                    context.SaveChanges();

                    // The cloud cleanup runs after the reservation is gone. It uses only the
                    // HostReservationID still held on the in-memory object.
                    if (hostReservation.MachineTypeT == MachineTypeT.Cloud)
                    {
                        DeleteCloud(hostReservation);
                    }

                    Response.Redirect(ReturnUrl);
                }
                else
                {
                    Banner.AddError(Resources.Messages.ErrorDeletingReservation, hostReservation.HostReservationName, hostReservation.VirtualMachines.Count(vm => vm.IsManaged));
                    return;
                }
            }
            catch (Exception ex)
            {
                // Any failure in the steps above ends here and is shown in the banner, so the user
                // stays on the page.
                Banner.AddLine(ex);
                return;
            }
        }

        /// <summary>
        /// Finds the Amazon reservation with the same ID and does nothing if there is none.
        /// Otherwise it removes every link to zones, security groups, subnets and load balancers,
        /// deletes the record, and commits all of it in one save.
        /// </summary>
        private void DeleteCloud(HostReservation reservation)
        {
            AmazonWSModelEntities amazonContext = this.Context.GetServiceContext<AmazonWSModelEntities>();
      

            AmazonHostReservation availabilityZones =
                amazonContext.AmazonHostReservations.Expand(ahr => ahr.AvailabilityZones).Expand(ahr => ahr.SecurityGroups).
                Expand(ahr => ahr.Subnets).Expand(ahr => ahr.ElasticLoadBalancers).Where(
                    ahr => ahr.HostReservationId == reservation.HostReservationID && true).FirstOrDefault();

            if (availabilityZones != null)
            {
                // remove the relations with the zones, security groups, subnets and load balancers
                foreach (AvailabilityZone az in availabilityZones.AvailabilityZones)
                {
                    amazonContext.DeleteLink(availabilityZones, ahr => ahr.AvailabilityZones, az);
                }
                foreach (SecurityGroup sg in availabilityZones.SecurityGroups)
                {                    
                    amazonContext.DeleteLink(availabilityZones, ahr => ahr.SecurityGroups, sg);
                }
                foreach (Subnet sn in availabilityZones.Subnets)
                {
                    amazonContext.DeleteLink(availabilityZones, ahr => ahr.Subnets, sn);
                }
                foreach (ElasticLoadBalancer elb in availabilityZones.ElasticLoadBalancers)
                {
                    amazonContext.DeleteLink(availabilityZones, ahr => ahr.ElasticLoadBalancers, elb);
                }
                amazonContext.DeleteObject(availabilityZones);
                amazonContext.SaveChanges();
            }
        }

        /// <summary>
        /// Adds a CiscoUcsDeleteResourcePool operation with two arguments: GroupID, from the
        /// reservation's group, and PoolName, from the property value. Each argument is tied to the
        /// operation through its property and also through SetLink. It saves in the main context
        /// before the reservation itself is deleted.
        /// </summary>
        private void DeleteCisco(HostReservationProperty property)
        {
            // remove the cisco pool
            WorkflowOperation wfo = new WorkflowOperation() { OperationName = "CiscoUcsDeleteResourcePool" };
            WorkflowOperationArgument wfoa = new WorkflowOperationArgument()
                {Name = "GroupID", Value = hostReservation.ProvisioningGroup.GroupID.ToString(), WorkflowOperation = wfo};
            WorkflowOperationArgument wfoamac = new WorkflowOperationArgument()
                {Name = "PoolName", Value = property.PropertyValue, WorkflowOperation = wfo};

            context.AddToWorkflowOperations(wfo);
            context.AddToWorkflowOperationArguments(wfoa);
            context.AddToWorkflowOperationArguments(wfoamac);
            context.SetLink(wfoa, a => a.WorkflowOperation, wfo);
            context.SetLink(wfoamac, a => a.WorkflowOperation, wfo);

            context.SaveChanges();
        }
    }
}
