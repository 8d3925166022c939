/*
 * Finds a virtual machine from the VirtualMachineID request value and answers with a way to
 * connect to it, chosen by the type value. The options are a redirect to a VDI web server, a
 * redirect to a VMRC console page carrying a ticket, or a downloadable ICA or RDP connection file.
 * One query loads the machine with its properties, template, first global profile, host endpoint
 * and parent, so the connection methods and the property lookups can read them without further
 * queries. Failures are shown on the page banner instead of being thrown. Custom properties are
 * searched in order: template, then global profile, then machine, and the first non-empty value
 * wins.
 */
using System;
using System.Linq;
using WellaNor.Web.Common.Utilities;
using WellaNor.Web.Controls;
using WellaNor.Common.Utils;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.VCloudModel;
using System.IO;
using WellaNor.Web.ConnectionBuilders;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;

namespace WellaNor.Web.Leases
{
    public partial class ConnectToMachine : VmpsPage
    {
        /// <summary>
        /// Scheme for the VDI redirect; the host part comes from a custom property.
        /// </summary>
        private const string VdiServerUriScheme = "http";

        /// <summary>
        /// Every exception, including one thrown by a connection method, ends up as a banner line
        /// in the outer catch.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                string virtualMachineID = Request["VirtualMachineID"];
                string type = Request["type"];
                // Only a missing key stops here; an empty or malformed ID reaches the Guid
                // constructor in the query, which throws FormatException.
                if (Request["VirtualMachineID"] == null)
                {
                    Banner.AddError("Missing required VirtualMachineID parameter.");
                    return;
                }

                VirtualMachine machineInfo;
                try
                {
                    // The Expand calls load every related entity that the connection methods and
                    // GetCustomProperty read later. A malformed ID throws FormatException from new
                    // Guid, which the catch below turns into a not-found message.
                    machineInfo = (from m in Context.GetServiceContext<ManagementModelEntities>().VirtualMachines.Expand(m => m.VirtualMachineExt)
                                                                                              .Expand(m => m.VirtualMachineProperties)
                                                                                              .Expand(m => m.VirtualMachineTemplate.VirtualMachineTemplateProperties)
                                                                                              .Expand(m => m.VirtualMachineTemplate.GlobalProfiles.First().GlobalProfileProperties)
                                                                                              .Expand(m => m.Host.ManagementEndpoint.Credential)
                                                                                              .Expand(m => m.Host.ClusterHost)
                                                                                              .Expand(m => m.Host.ManagementEndpoint.ManagementEndpointProperties)
                                                                                              .Expand(m => m.ParentVirtualMachine)               
                                  where m.VirtualMachineID == new Guid(virtualMachineID) && true
                                  select m).FirstOrDefault();
                }
                catch (FormatException)
                {
                    Banner.AddError(Resources.Messages.CannotFindMachine, virtualMachineID);
                    return;
                }

                // An ID that parses but matches no machine gets the same message as a malformed
                // one.
                if (machineInfo == null)
                {
                    Banner.AddError(Resources.Messages.CannotFindMachine, virtualMachineID);
                    return;
                }
                
                // A missing type becomes empty and, like any unknown value, falls through to RDP;
                // matching ignores case, so "VDI" selects the VDI branch.
                switch ((type ?? string.Empty).ToLowerInvariant())
                {
                    case "vdi":
                        ConnectToVdiServerOfMachine(machineInfo);
                        break;
                    case "ica":
                        ConnectToMachineViaIca(machineInfo);
                        break;
                    case "vmrc":
                        ConnectToMachineViaVmrc(machineInfo);
                        break;
                    default:
                        ConnectToMachineViaRdp(machineInfo);
                        break;
                }
            }
            catch (Exception ex)
            {
                Banner.AddLine(ex);
            }
        }

		/// <summary>
		/// Chooses the collection to search from the simple name of TProperty, so only the three
		/// listed names have any effect and any other type argument returns null. The first
		/// property whose name equals key, ignoring case, wins, and its PropertyValue is read
		/// through dynamic at run time. Returns null when there is no template, no global profile
		/// or no match.
		/// </summary>
		public static string GetCustomProperty<TProperty>(VirtualMachine vm, string key)
		{
			dynamic property = null;
			switch (typeof (TProperty).Name)
			{
				case "VirtualMachineProperty" :
					property =
						vm.VirtualMachineProperties.Where(p => p.PropertyName.Equals(key, StringComparison.InvariantCultureIgnoreCase)).
						FirstOrDefault();
					break;
				case "GlobalProfileProperty" :
					// Only the template's first global profile is searched.
					var gp = vm.VirtualMachineTemplate != null ? vm.VirtualMachineTemplate.GlobalProfiles.FirstOrDefault() : null;
					if (gp != null)
						property = gp.GlobalProfileProperties.Where(p => p.PropertyName.Equals(key, StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault();
					break;
				case "VirtualMachineTemplateProperty":
						if (vm.VirtualMachineTemplate != null)
							property =
								vm.VirtualMachineTemplate.VirtualMachineTemplateProperties.Where(
									p => p.PropertyName.Equals(key, StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault();
						break;
				default :
					break;
			}
			return property != null ? property.PropertyValue : null;
		}

		/// <summary>
		/// An empty value counts as missing and lets the next level answer: a template value of ""
		/// with a profile value of "srv1" gives "srv1". When no level has a value, the
		/// machine-level result is returned, which may be null or empty.
		/// </summary>
		public static string GetCustomPropertyHierarchically(VirtualMachine vm, string key)
		{
			string value = null;
			value = GetCustomProperty<VirtualMachineTemplateProperty>(vm, key);
			if (!string.IsNullOrEmpty(value))
				return value;

			value = GetCustomProperty<GlobalProfileProperty>(vm, key);
			if (!string.IsNullOrEmpty(value))
				return value;

			value = GetCustomProperty<VirtualMachineProperty>(vm, key);
			if (!string.IsNullOrEmpty(value))
				return value; 

			return value;
		}

        private void ConnectToVdiServerOfMachine(VirtualMachine vm)
        {
		    var context = Context.GetServiceContext<ManagementModelEntities>();

		    // The web site property takes precedence; the server name is tried only when the web
		    // site is null or empty at every level.
		    var value = GetCustomPropertyHierarchically(vm, "VDI.Server.WebSite");
		    if (string.IsNullOrEmpty(value))
		        value = GetCustomPropertyHierarchically(vm, "VDI.Server.Name");

            // Whitespace-only values are rejected here even though they passed the emptiness check
            // above.
            if (string.IsNullOrWhiteSpace(value))
            {
                Banner.AddError(Resources.Messages.NoVdiServerSpecified, vm.VirtualMachineName);
                return;
            }

		    Response.Redirect(new UriBuilder(VdiServerUriScheme, value).ToString());
        }

        private void ConnectToMachineViaVmrc(VirtualMachine machine)
        {
            // Starts empty so that any failure while getting the ticket leads to the error banner
            // below.
            var ticket = string.Empty;

            try
            {
                // The endpoint password is stored scrambled and is unscrambled only for this call.
                // A missing parent machine or credential throws inside this try, is logged, and
                // leaves the ticket empty.
                ticket = VcloudHelper.GetTicket(
                    machine.Host.ManagementEndpoint.ManagementUri,
                    machine.Host.ManagementEndpoint.Credential.UserName,
                    ScramblerHelpers.Unscramble(machine.Host.ManagementEndpoint.Credential.Password),
                    machine.Host.ManagementEndpoint.GetEndpointOrganization(),
                    machine.ParentVirtualMachine.VMUniqueID,
                    machine.VMUniqueID);
            }
            catch (Exception ex)
            {
                // Only logged here; the user sees the general VMRC message below.
                WellaNor.Repository.Tracking.Logs.WriteError(ex);
            }

            if (string.IsNullOrEmpty(ticket))
            {
                Banner.AddError(Resources.Messages.UnableToConnectViaVMRCMessage);
                return;
            }

            // The app-relative console page receives the ticket and the installer address as query
            // values.
            var consoleUrl = string.Format("~/VMRC/console.html?ticket={0}&installer={1}", ticket, VcloudHelper.GetInstallerAddress(machine));
            Response.Redirect(consoleUrl);
        }

        /// <summary>
        /// Replaces any buffered page output with a .ica file named after the machine. The file is
        /// built from the machine, the signed-in user name and the template properties, using an
        /// empty template's properties when the machine has no template. Response.End stops the
        /// page so no markup follows the file.
        /// </summary>
        private void ConnectToMachineViaIca(VirtualMachine vm)
        {
            Response.ClearContent();
            Response.ContentType = "application/x-ica";
            Response.AddHeader("Content-Disposition", string.Format("attachment; filename=\"{0}.ica\"", vm.VirtualMachineName));
            var sw = new StreamWriter(Response.OutputStream);
            sw.WriteLine(new IcaConnectionFileBuilder(vm, this.Page.User.Identity.Name, (vm.VirtualMachineTemplate ?? new VirtualMachineTemplate()).VirtualMachineTemplateProperties).GenerateFile());
            // Flushed before Response.Flush so the generated text is already in the output stream
            // when the response is sent.
            sw.Flush();
            Response.Flush();
            Response.End();
        }

        /// <summary>
        /// Works like the ICA method but sends an .rdp file with the RDP content type.
        /// </summary>
        private void ConnectToMachineViaRdp(VirtualMachine vm)
        {
            Response.ClearContent();
            Response.ContentType = "application/rdp";
            Response.AddHeader("Content-Disposition", string.Format("attachment; filename=\"{0}.rdp\"", vm.VirtualMachineName));
            var sw = new StreamWriter(Response.OutputStream);
            sw.WriteLine(new RdpConnectionFileBuilder(vm, this.Page.User.Identity.Name, (vm.VirtualMachineTemplate ?? new VirtualMachineTemplate()).VirtualMachineTemplateProperties).GenerateFile());
            sw.Flush();
            Response.Flush();
            Response.End();
        }
    }
}
