/*
 * Backs a page that asks the user to confirm deleting a management endpoint and, on confirmation,
 * removes it together with the records that depend on it. OnLoad reads the endpoint ID from the
 * query string and loads the endpoint with its related data into the endpoint field; btnOK_Click
 * then uses that field, so it relies on the page load running first. The delete path depends on
 * the endpoint's kind: one with a physical controller, a host endpoint, or any other endpoint,
 * where vSphere ones also drop their VCNS record. Pending deletions are then saved on both service
 * contexts, and the linked credential is deleted only when the checkbox asks for it and nothing
 * else uses it.
 */
using System;
using System.Data.Services.Client;
using System.Linq;
using DevExpress.Web.ASPxEditors;
using WellaNor.ManagementModel;
using WellaNor.VCNSModel;
using WellaNor.Web.Controls;
using Resources;
using WellaNor.Repository;
using WellaNor.Common;

namespace WellaNor.Web.VMPSAdmin
{
    public class ConfirmDeleteEndpoint : VmpsPage
    {
        /// <summary>
        /// Service context that receives every management-side deletion. It is saved in
        /// btnOK_Click, partway through the controller branch and at the end.
        /// </summary>
        private ManagementModelEntities managementContext;
        private VCNSModelEntities vcnsContext;
        private ManagementEndpoint endpoint;
        /// <summary>
        /// Confirmation text; OnLoad adds the endpoint name to it as a bold argument.
        /// </summary>
        protected Literal lblConfirm;
        /// <summary>
        /// Tick box for also deleting the connection credential. DeleteConnectionCredential does
        /// nothing unless it is checked.
        /// </summary>
        protected ASPxCheckBox DeleteCredentials;
        
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (String.IsNullOrWhiteSpace(Request.QueryString["EndpointID"]))
            {
                // Response.Redirect(string) ends the response, so a missing ID never reaches the
                // Guid parse below.
                Response.Redirect("~/Default.aspx");
            }

            managementContext = Context.GetServiceContext<ManagementModelEntities>();
            vcnsContext = Context.GetServiceContext<VCNSModelEntities>();

            // A value that is not a valid GUID makes the Guid constructor throw a FormatException.
            var endpointID = new Guid(Request.QueryString["EndpointID"]);

            // Each Expand asks the service to return these navigation properties in the same
            // query, so btnOK_Click can count and walk them without loading them again.
            endpoint = managementContext.ManagementEndpoints
                .Expand(ep => ep.InterfaceTypeInfo)
                .Expand(ep => ep.PhysicalController.PhysicalMachines.First().VirtualMachine)
                .Expand(ep => ep.Hosts.First().ClusterHost)
                .Expand(ep => ep.Hosts.First().HostReservations)
                .Expand(ep => ep.Hosts.First().EnterpriseAdminGroups)
                .Expand(ep => ep.Storages)
                .Expand(ep => ep.Credential)
                .Where(me => me.ManagementEndpointID == endpointID)
                .First();

            lblConfirm.Args.Add(new LiteralArg { Bold = true, Value = endpoint.ManagementEndpointName });

            // The integrated credential is never offered for deletion. Because this runs on every
            // load, including postbacks, the box stays unchecked even if a value was posted.
            if ((endpoint.Credential != null) && (endpoint.Credential.CredentialID == ConnectionCredential.IntegratedGuid))
            {
                DeleteCredentials.Checked = false;
                DeleteCredentials.Enabled = false;
            }
        }

        protected void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                var controller = endpoint.PhysicalController;

                if (controller != null)
                {
                    // Example: with three machines, one of them holding a managed VM, managedCount
                    // is 1 and the delete is refused with that count.
                    int managedCount = controller.PhysicalMachines.Count(pm => pm.VirtualMachine != null && pm.VirtualMachine.IsManaged);

                    if (managedCount == 0)
                    {
                        foreach (var pm in controller.PhysicalMachines)
                        {
                            if (pm.VirtualMachine != null)
                            {
                                managementContext.DeleteObject(pm.VirtualMachine);
                            }

                            managementContext.DeleteObject(pm);
                        }

                        // Commits the VM and machine deletions at once. The controller's own
                        // deletion is only sent by the save at the end, so if that later save
                        // fails, these rows are already gone.
                        managementContext.SaveChanges();
                        managementContext.DeleteObject(controller);
                    }
                    else
                    {
                        Banner.AddError(Resources.Messages.ErrorDeletingEndpoint, endpoint.ManagementEndpointName, managedCount);
                        return;
                    }
                }
                else if (endpoint.EndpointTypeT == EndpointTypeT.Host)
                {
                    // Adds up reservations across all hosts. With two hosts holding 0 and 3
                    // reservations, the total is 3 and the delete is refused.
                    int reservationCount = endpoint.Hosts.Sum(h => h.HostReservations.Count);
                    
                    if (reservationCount == 0)
                    {
                        // Remove link from the endpoint administration group
                        foreach (Host host in endpoint.Hosts)
                        {
                            foreach (EnterpriseAdminGroup adminGroup in host.EnterpriseAdminGroups)
                            {
                                // Removes only the link between the group and the host; the admin
                                // group itself stays.
                                managementContext.DeleteLink(adminGroup, eag => eag.Hosts, host);
                            }
                          
                            // Remove any VMs
                            managementContext.LoadProperty(host, h => h.VirtualMachines);
                            
                            // Loops over a copied list, so marking items deleted cannot change the
                            // sequence being walked.
                            foreach (var vm in host.VirtualMachines.ToList())
                            {
                                managementContext.DeleteObject(vm);
                            }

                            // Remove DataStats explicitly.  There is no x to many relationship with datastats.
                          
                            var stats = managementContext.DataCollectionStatuses.Where(d => d.EntityID == host.HostID).ToList();
                            foreach (var dCollStat in stats)
                            {
                                managementContext.DeleteObject(dCollStat);
                            }


                            managementContext.DeleteObject(host);
                        }
                    }
                    else
                    {
                        Banner.AddError(Resources.Messages.CannotDeleteEndpointReservations, reservationCount);
                        return;
                    }
                }
                else
                {
                    var storageCount = endpoint.Storages.Count;
                    // Hosts without a ClusterHost count as private. Any private host or any
                    // storage blocks the delete, and the message takes the private host count
                    // first.
                    var privateHostCount = endpoint.Hosts.Count(h => h.ClusterHost == null);

                    if ((storageCount > 0) || (privateHostCount > 0))
                    {
                        Banner.AddError(Resources.Messages.CannotDeleteEndpoint, privateHostCount, storageCount);
                        return;
                    }

                    // Remove the VCNS endpoint if this is a VC endpoint
                    if (endpoint.InterfaceType == "vSphere")
                    {
                        // The string match is exact and case-sensitive.
                        DeleteVCNSEndpoint();
                    }
                }

                managementContext.DeleteObject(endpoint);
                // Called after the endpoint is marked deleted. The usage counts it relies on come
                // from server queries, so they still include this endpoint.
                DeleteConnectionCredential(endpoint.Credential);

                managementContext.SaveChanges();
                // The management deletions are sent first; the VCNS deletions only go out if that
                // save succeeds.
                vcnsContext.SaveChanges();

                Response.Redirect(DataHelper.GetReturnUrl(Context), true);
            }
            catch (DataServiceQueryException ex)
            {
                // Only query failures are caught; the message is shown in the banner and the user
                // stays on the page.
                Banner.AddLine(ex.GetBaseException());
            }
        }

        private void DeleteVCNSEndpoint()
        {
            var vcnsEndpoint = vcnsContext.VCNSEndpoints.Where(e => e.ManagementEndpointId == endpoint.ManagementEndpointID).FirstOrDefault();

            if (vcnsEndpoint != null)
            {
                // Look for the Credential to delete
                ConnectionCredential vcnsCredential = managementContext.ConnectionCredentials
                    .Where(c => c.CredentialID == vcnsEndpoint.ConnectionCredentialId && c.CredentialID != ConnectionCredential.IntegratedGuid).FirstOrDefault();

                if (vcnsCredential != null)
                {
                    DeleteConnectionCredential(vcnsCredential, true);
                }

                // Delete the vcns endpoint
                vcnsContext.DeleteVCNSEndpoint(vcnsEndpoint);
            }

        }

        /// <summary>
        /// Counts how many management and VCNS endpoints on the server refer to the credential,
        /// then deletes it only when it is used once. A credential shared by a vSphere endpoint and
        /// its VCNS endpoint counts as 2; it is deleted only on the VCNS call, and the later call
        /// from btnOK_Click, with isVCNS false, again sees 2 and leaves it alone.
        /// </summary>
        private void DeleteConnectionCredential(ConnectionCredential credential, bool isVCNS = false)
        {
            if (DeleteCredentials.Checked && credential != null)
            {
                // See if it is used elsewhere
                int linkCount = Context.GetServiceContext<ManagementModelEntities>().ManagementEndpoints.Where(ep => ep.Credential.CredentialID == credential.CredentialID).Count();
                linkCount += Context.GetServiceContext<VCNSModelEntities>().VCNSEndpoints.Where(e => e.ConnectionCredentialId == credential.CredentialID).Count();
                
                // linkCount will be 2 because of the current context and the new change context
                if (linkCount == 2)
                {
                    // For VCNS we are deleting two entities, the endpoint and the vcnsendpoint.  The credential will still have a 
                    // link to endpoint (until we delete the endpoint), if this is the case then just delete showing the outer count as 2 which will delete the credential
                    if (isVCNS && credential.CredentialID == endpoint.Credential.CredentialID)
                    {
                        managementContext.DeleteObject(credential);
                        return;
                    }
                }

                if (linkCount == 1)
                {
                    managementContext.DeleteObject(credential);
                }
            }
        }
    }
}
