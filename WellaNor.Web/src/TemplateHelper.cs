/*
 * Keeps a support user name in session state and records requests against a virtual machine.
 * CreateRequest takes the owner, template and provisioning group from the machine, adds the
 * request and any properties to the context, links each one, then saves them all in one call.
 */
namespace WellaNor.Web {
    
    using System;
    using System.Collections.Generic;
    using System.Web;
    using WellaNor.ManagementModel;
    using WellaNor.Repository;
    
    
    public static class TemplateHelper {
        
        private const string UserNameSessionKey = "14FAEA96-880F-4516-A232-385F37BC36BD";
        
        public static string SupportUser {
            get {
                // An unset session value reads as an empty string, not null.
                return ((string)(HttpContext.Current.Session[UserNameSessionKey])) ?? string.Empty;
            }
            set {
                HttpContext.Current.Session[UserNameSessionKey] = value;
            }
        }
        
        public static Request CreateRequest(ManagementModelEntities context, VirtualMachine machine, RequestTypeT type, List<WellaNor.ManagementModel.RequestProperty> properties, string reason = null, DateTime? date = default(DateTime?)) {
            // A null reason becomes empty and the complete date stays null unless given, while
            // RequestDate takes local time and RequestID a new GUID.
            Request request = new Request {
                    RequestUser = machine.Owner,
                    ProvisioningGroup = machine.HostReservation.ProvisioningGroup,
                    RequestDescription = reason ?? string.Empty,
                    CompleteDate = date,
                    RequestID = Guid.NewGuid(),
                    VirtualMachine = machine,
                    VirtualMachineTemplate = machine.VirtualMachineTemplate,
                    RequestTypeID = (byte)type,
                    RequestDate = DateTime.Now
                };
            context.AddToRequests(request);
            // NOTE: Something seems to be wrong with adding the link w/ the engine.. manually adding
            context.SetLink(request, r => r.RequestUser, machine.Owner);
            context.SetLink(request, r => r.VirtualMachine, machine);
            context.SetLink(request, r => r.VirtualMachineTemplate, machine.VirtualMachineTemplate);
            context.SetLink(request, r => r.ProvisioningGroup, machine.HostReservation.ProvisioningGroup);
            
            // A null list adds no properties; each property goes into the request's collection and
            // the context, linked back to the request.
            if (properties != null) {
                foreach (RequestProperty prop in properties) {
                    request.RequestProperties.Add(prop);
                    context.AddToRequestProperties(prop);
                    context.SetLink(prop, p => p.Request, request);
                }
            }
            context.SaveChanges();
            return request;
        }
    }
}
