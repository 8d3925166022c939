using System;
using System.Activities;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using WellaNor.Repository;
using WellaNor.UcsModel.Activities.Presentation;
using WellaNor.UcsModel.Interface;
using WellaNor.UcsModel.Interface.Result;

namespace WellaNor.UcsModel.Activities
{
    /// <summary>
    /// This Activity will query the specified service profile to collect details about its NICs and store them to the
    /// database.
    /// 
    /// Normally run SetVirtualMachineExecuting and Complete after this activity.
    /// 
    /// This QMA makes the Service Profile subservient to a VM that has already been collected.  The VM is the object 
    /// requested by Operations people after collection, and there must be a 1:1 relationship between the two objects.  
    /// </summary>
    [Designer(typeof(UcsCollectProfileNetworksDesigner))]
    [ToolboxBitmapAttribute(typeof(UcsCollectProfileNetworks), "Presentation.Ucs_Toolbox.bmp")]
    [CdkVisible(false)]
    public sealed class UcsCollectProfileNetworks : CodeActivity
    {
        /// <summary>
        /// Formatted with the adapter's operOrder, e.g. operOrder "1" gives "NIC1".
        /// </summary>
        private const string NicTemplateName = "NIC{0}";

        /// <summary>
        /// UCS Cisco Manager IP/DNS name
        /// </summary>
        [RequiredArgument]
        public InArgument<string> Uri { get; set; }
        /// <summary>
        /// Multi-character string value that is CiscoUCS Cookie value, obtained using LogOn
        /// </summary>
        [RequiredArgument]
        public InArgument<string> Cookie { get; set; }
        /// <summary>
        /// Data Context/Object Model of Data Center Portal
        /// </summary>
        [RequiredArgument]
        public InArgument<UcsModelEntities> DataContext {get;set;}
        /// <summary>
        /// Service Profile Object (Root)
        /// </summary>
        [RequiredArgument]
        public InArgument<ServiceProfile> ServiceProfile { get; set; }
        /// <summary>
        /// The blade containing NICs to be associated with the service profile
        /// </summary>
        [RequiredArgument]
        public InArgument<PhysicalMachine> Blade {get;set;}

        /// <summary>
        /// Rebuilds the blade's PhysicalNetworks from the profile's network adapters. Every
        /// existing NIC row is deleted and one new row is added per adapter, named NIC{operOrder}.
        /// All changes are committed by one SaveChanges.
        /// </summary>
        protected override void Execute(CodeActivityContext context)
        {
            UcsModelEntities dataContext = this.DataContext.Get(context);
            PhysicalMachine blade = this.Blade.Get(context);

            // Lazy Load - load the physical networks of the blade
            if (blade.PhysicalNetworks.Count == 0)
                dataContext.LoadProperty(blade, p => p.PhysicalNetworks);

            using (var ucs = new UcsManagementServices(this.Uri.Get(context), this.Cookie.Get(context)))
            {
                // The deleted NICs are marked for removal but stay in the blade's collection until
                // SaveChanges. The collection is not modified inside this loop.
                foreach (var networkAdapter in blade.PhysicalNetworks)
                {
                    dataContext.DeleteObject(networkAdapter);
                }

                // If UCS returns no adapters, the blade ends up with no NICs after saving.
                foreach (var networkAdapter in ucs.GetProfileNetworkAdapters(this.ServiceProfile.Get(context).Dn))
                {
                    PhysicalNetwork pn = new PhysicalNetwork()
                    {
                        PhysicalNetworkID = Guid.NewGuid(),
                        Name = string.Format(CultureInfo.InvariantCulture, NicTemplateName, networkAdapter.operOrder),
                        MacAddress = networkAdapter.addr,
                        PhysicalMachine = blade
                    };
                    dataContext.AddToPhysicalNetworks(pn);
                    // SetLink records the relationship to the blade so that the foreign key is
                    // sent on save.
                    dataContext.SetLink(pn, n => n.PhysicalMachine, blade);
                }

                dataContext.SaveChanges();
            }
        }
    }
}
