/*
 * Workflow activity that launches an EC2 instance for a virtual machine record and returns the
 * stored Instance entity. It finds the Amazon host reservation and template matching the VM's
 * reservation and template IDs, lets AmazonEC2Services launch the instance, links the result to
 * the VM and saves both data contexts. Only then does it wait for the instance to respond; on
 * success it sets instance properties, writes an audit entry and sets the Instance output, and on
 * timeout it throws, leaving the saved records in place.
 */
using System;
using System.Activities;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Collections.ObjectModel;
using WellaNor.ManagementModel;
using WellaNor.AmazonWSModel.Activities.Presentation;
using WellaNor.AmazonWSModel.Interface;
using Amazon.EC2;
using WellaNor.Common.Authentication.Model;
using WellaNor.Repository;
using WellaNor.Repository.Tracking;

namespace WellaNor.AmazonWSModel.Activities
{
    [Designer(typeof(AmazonRunInstanceDesigner))]
    [ToolboxBitmap(typeof(AmazonRunInstance), "Presentation.Amazon_Toolbox.bmp")]
    [CdkVisible(false)]
    public sealed class AmazonRunInstance : CodeActivity
    {
        [RequiredArgument]
        public InArgument<AmazonEC2> Client { get; set; }

        [RequiredArgument]
        public InArgument<ManagementModelEntities> DataContext { get; set; }

        [RequiredArgument]
        public InArgument<AmazonWSModelEntities> AmazonDataContext { get; set; }

        [RequiredArgument]
        public InArgument<VirtualMachine> VirtualMachine { get; set; }

        [RequiredArgument]
        public InArgument<Collection<VirtualMachineProperty>> MachineProperties { get; set; }

        [RequiredArgument]
        public InArgument<KeyPair> KeyPair { get; set; }

        public OutArgument<Instance> Instance { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            VirtualMachine virtualMachine = VirtualMachine.Get(context);

            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceInstanceActivityStart, GetType().Name, virtualMachine.VirtualMachineName));

            AmazonEC2 amazonEC2 = Client.Get(context);
            AmazonEC2Services amazonEC2Services = new AmazonEC2Services(amazonEC2);
            ManagementModelEntities dataContext = DataContext.Get(context);
            AmazonWSModelEntities amazonDataContext = AmazonDataContext.Get(context);
            Collection<VirtualMachineProperty> machineProperties = MachineProperties.Get(context);

            // Expand brings availability zones, security groups and subnets back in the same
            // query; First throws if no reservation matches the VM's HostReservationID.
            AmazonHostReservation hostReservation = amazonDataContext.AmazonHostReservations.Expand(r => r.AvailabilityZones).Expand(r => r.SecurityGroups).Expand(r => r.Subnets).Where(r => r.HostReservationId == virtualMachine.HostReservation.HostReservationID).First();
            // The subnets' AvailabilityZone is outside the expansion above, so it is loaded with
            // one extra request per subnet.
            hostReservation.Subnets.ToList().ForEach(s => amazonDataContext.LoadProperty(s, p => p.AvailabilityZone));
            // First throws here too when no template matches the VM's template ID; Image is
            // expanded with the template.
            AmazonVirtualMachineTemplate amazonTemplate = amazonDataContext.AmazonVirtualMachineTemplates.Expand(t => t.Image).Where(t => t.VirtualMachineTemplateId == virtualMachine.VirtualMachineTemplate.VirtualMachineTemplateID).First();
            Instance instance = amazonEC2Services.RunInstance(dataContext, amazonDataContext, machineProperties, hostReservation, KeyPair.Get(context), amazonTemplate);

            // The link is saved before the responsiveness wait, so the instance record is kept
            // even if the wait then times out.
            instance.VirtualMachineId = virtualMachine.VirtualMachineID;
            amazonDataContext.SaveChanges();
            dataContext.SaveChanges();

            // A false result aborts with the Amazon instance ID in the message; properties, the
            // audit entry and the output are all skipped.
            if (!amazonEC2Services.EnsureResponsiveForInstance(instance))
            {
                throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, AmazonStrings.TimeoutWaitingForResponsiveInstance, instance.AmazonInstanceId));
            }

            amazonEC2Services.SetInstanceProperties(instance.AmazonInstanceId, virtualMachine);
            // The audit entry is written only after the instance has responded and its properties
            // are set.
            ActivitiesCommon.LogActionToAuditLog(context, 
                (int)Actions.AmazonEc2InstanceProvisioned, 
                string.Format(CultureInfo.InvariantCulture, AmazonStrings.InstanceLaunchFinished, instance.AmazonInstanceId, virtualMachine.VirtualMachineName), 
                virtualMachine.GetType().Name, 
                virtualMachine.VirtualMachineID.ToString(), 
                virtualMachine.VirtualMachineName);

            // The workflow gets the instance only on this success path.
            Instance.Set(context, instance);

            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceInstanceAndVirtualMachineActivityEnd, GetType().Name, instance.AmazonInstanceId, virtualMachine.VirtualMachineName));
        }
    }
}
