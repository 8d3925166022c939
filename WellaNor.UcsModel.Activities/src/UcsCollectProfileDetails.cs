using System;
using System.Activities;
using System.Activities.Presentation.Converters;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using WellaNor.Repository;
using WellaNor.UcsModel.Activities.Presentation;
using WellaNor.UcsModel.Interface;

namespace WellaNor.UcsModel.Activities
{
    /// <summary>
    /// This Activity will query the specified service profile to collect details about it and store the changes to the
    /// database.
    /// 
    /// Normally run SetVirtualMachineExecuting and Complete after this activity.
    /// 
    /// This QMA makes the Service Profile subservient to a VM that has already been collected.  The VM is the object 
    /// requested by Operations people after collection, and there must be a 1:1 relationship between the two objects.  
    /// </summary>
    [Designer(typeof(UcsCollectProfileDetailsDesigner))]
    [ToolboxBitmapAttribute(typeof(UcsCollectProfileDetails), "Presentation.Ucs_Toolbox.bmp")]
    [CdkVisible(false)]
    public sealed class UcsCollectProfileDetails : CodeActivity
    {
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
        public InArgument<UcsModelEntities> DataContext { get; set; }
        /// <summary>
        /// The UCS Service Profile itself
        /// </summary>
        [RequiredArgument]
        public InArgument<ServiceProfile> ServiceProfile { get; set; }
        /// <summary>
        /// The VM we are collecting this information for.
        /// </summary>
        [RequiredArgument]
        public InArgument<VirtualMachine> VirtualMachine { set; get; }

        /// <summary>
        /// Replaces the VM's "VirtualMachine.Admin.AgentID" property with the profile's UUID after
        /// passing it through SwizzleBiosGuid. It deletes any existing entry and adds a new one in
        /// the same context, so one SaveChanges commits both. new Guid throws FormatException if
        /// the profile's uuid string is not a valid GUID, and the context is then never saved.
        /// </summary>
        protected override void Execute(CodeActivityContext context)
        {
            UcsModelEntities dataContext = this.DataContext.Get(context);
            VirtualMachine machine = this.VirtualMachine.Get(context);

            using (var ucs = new UcsManagementServices(this.Uri.Get(context), this.Cookie.Get(context)))
            {
                // The ServiceProfile argument is used only for its Dn, and the live profile
                // details are fetched from UCS Manager.
                var profileDetails = ucs.GetServiceProfile(this.ServiceProfile.Get(context).Dn);

                // grab the existing virtual machine properties collection entry for admin uuid
                VirtualMachineProperty vmProperty =
                    dataContext.VirtualMachineProperties
                               .Where(p => p.VirtualMachine.VirtualMachineID == machine.VirtualMachineID &&
                                           p.PropertyName == "VirtualMachine.Admin.AgentID")
                               .FirstOrDefault();
                // if it's already there then delete it
                if (vmProperty != null)
                    dataContext.DeleteObject(vmProperty);
                
                // add a new property binding the newly created settings object to the VM
                vmProperty = new VirtualMachineProperty()
                                 {
                                     VirtualMachine = machine,
                                     PropertyName = "VirtualMachine.Admin.AgentID",
                                     PropertyValue = WellaNor.ManagementModel.PhysicalMachine.SwizzleBiosGuid(new Guid(profileDetails.uuid)).ToString()
                                 };

                // The new property is added with both the object initializer and SetLink. SetLink
                // records the relationship to the VM, so the foreign key is sent when SaveChanges
                // runs.
                dataContext.AddToVirtualMachineProperties(vmProperty);
                dataContext.SetLink(vmProperty, p => p.VirtualMachine, this.VirtualMachine.Get(context));
                // The delete and the insert are both pending until this point. If the query or the
                // GUID parse throws earlier, the old property is left unchanged.
                dataContext.SaveChanges();
            }
        }
    }
}
