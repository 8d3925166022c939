namespace WellaNor.AmazonWSModel.Activities
{
    using System;
    using System.Activities;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Linq;
    using System.Threading;
    using Amazon.EC2;
    using Amazon.EC2.Model;
    using WellaNor.AmazonWSModel.Activities.Presentation;
    using WellaNor.AmazonWSModel.Interface;
    using WellaNor.ManagementModel;
    using WellaNor.Repository;
    using WellaNor.Repository.Tracking;

    /// <summary>
    /// This activity updates the instance's networking properties.
    /// </summary>
    [Designer(typeof(AmazonUpdateInstancePropertiesDesigner))]
    [ToolboxBitmap(typeof(AmazonUpdateInstanceProperties), "Presentation.Amazon_Toolbox.bmp")]
    [CdkVisible(false)]
    public sealed class AmazonUpdateInstanceProperties : CodeActivity
    {
        /// <summary>
        /// Update the instance's networking properties: VMDNSName and IpAddress
        /// Wait for an instance public dns name to be obtained
        /// </summary>
        private void WaitForPublicDnsNameAndPopulateNetworkingProperties(AmazonEC2Services amazonEC2Services, AmazonWSModelEntities amazonDataContext, VirtualMachine virtualMachine, Instance instance, bool isVPC, TimeSpan timeout)
        {
            // The loop always calls GetInstanceDnsProperties at least once, even when timeout is
            // zero.
            DateTime beginDateTime = DateTime.Now;

            while (true)
            {
                amazonEC2Services.GetInstanceDnsProperties(instance, virtualMachine);

                // VPC instances return after the first read without waiting for a public DNS name.
                if (isVPC || !String.IsNullOrEmpty(virtualMachine.VMDNSName))
                {
                    // we are going to return when we are in a VPC
                    // we are going to return when we have a value for public dns
                    break;
                }

                // A zero timeout means a single attempt, not waiting forever.
                if (TimeSpan.Zero == timeout || DateTime.Now - beginDateTime > timeout)
                {
                    // we are going to return on time out, but still update the model with the ip address that we have
                    Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceActivityTimeOut, this.GetType().Name));
                    break;
                }

                TimeSpan pollingInterval = AmazonEC2Services.DefaultStatePollingTimeSpan;
                Thread.Sleep(pollingInterval);
            }

            // The instance is saved even on timeout, so whatever properties were read are kept.
            amazonDataContext.UpdateObject(instance);
            amazonDataContext.SaveChanges();
        }

        /// <summary>
        /// Get some values the from the instance tags and set them to the VM
        /// </summary>
        private void SetMachinePropertiesFromTags(AmazonEC2 amazonEC2, ManagementModelEntities dataContext, VirtualMachine virtualMachine, String instanceId)
        {
            DescribeTagsRequest request;
            Filter filter;
            DescribeTagsResponse describeTagsResponse;
            ResourceTag tag;
            ResourceTag description;
            ResourceTag ownerTag = null;

            // create http request to retreive the instance name
            request = new DescribeTagsRequest();
            filter = new Filter();
            filter.Name = "resource-id";
            filter.Value.Add(instanceId);
            request.Filter.Add(filter);

            describeTagsResponse = amazonEC2.DescribeTags(request);

            tag = describeTagsResponse.DescribeTagsResult.ResourceTag.Find(v => v.Key == "Name");
            description = describeTagsResponse.DescribeTagsResult.ResourceTag.Find(v => v.Key == "Description");
            ownerTag = describeTagsResponse.DescribeTagsResult.ResourceTag.Find(v => v.Key == "DCAC Owner");
            // The old owner mapping is removed before the tags are checked, so a machine whose
            // owner tag is gone or blank ends up with no mapping.
            VirtualMachineUserProxy.RemoveOldOwnerVM(virtualMachine.AmazonInstanceId);
            // A blank Name tag keeps the existing name, but a present Description tag always
            // overwrites Notes, even when it is empty.
            if (tag != null && !String.IsNullOrWhiteSpace(tag.Value))
            {
                virtualMachine.VirtualMachineName = AmazonEC2Services.TruncateTag(tag.Value);
            }

            if (description != null)
            {
                virtualMachine.Notes = AmazonEC2Services.TruncateTag(description.Value);
            }

            if ((ownerTag != null) && (!string.IsNullOrWhiteSpace(ownerTag.Value)))
            {
                // The owner link is set even when no user matches; it then becomes null, and
                // OwnerExists records the miss.
                User ownerUser = dataContext.Users.FirstOrDefault<User>(user => user.UserName == ownerTag.Value);
                dataContext.SetLink<VirtualMachine>(virtualMachine, vm => vm.Owner, ownerUser);
                virtualMachine.OwnerExists = ownerUser != null;
                if (virtualMachine.OwnerExists)
                {
                    // virtualMachine.Owner is read right after SetLink and is non-null here only
                    // because ownerUser was found.
                    VirtualMachineUserProxy.AddNewOwnerVM(virtualMachine.AmazonInstanceId,virtualMachine.DataSourceId, virtualMachine.Owner.UserName);
                }
            }
        }

        #region Input Properties

        /// <summary>
        /// Gets or sets the Amazon client object.
        /// </summary>
        [RequiredArgument]
        public InArgument<AmazonEC2> Client { get; set; }

        /// <summary>
        /// Gets or sets the dataContext to query ManagementModel
        /// </summary>
        [RequiredArgument]
        public InArgument<ManagementModelEntities> DataContext { get; set; }

        /// <summary>
        /// Gets or sets the amazon data context.
        /// </summary>
        [RequiredArgument]
        public InArgument<AmazonWSModelEntities> AmazonDataContext { get; set; }

        /// <summary>
        /// Gets or sets the virtual machine object.
        /// </summary>
        [RequiredArgument]
        public InArgument<VirtualMachine> VirtualMachine { get; set; }

        /// <summary>
        /// Gets or sets the instance object.
        /// </summary>
        [RequiredArgument]
        public InArgument<Instance> Instance { get; set; }

        /// <summary>
        /// Gets or sets the amount of time to wait for the ip address to be obtained
        /// before timing out and returning to the caller.
        /// </summary>
        [RequiredArgument]
        public InArgument<TimeSpan> Timeout { get; set; }

        #endregion Input Properties

        /// <summary>
        /// When implemented in a derived class, performs the execution of the activity.
        /// </summary>
        /// <param name="context">The execution context under which the activity executes.</param>
        protected override void Execute(CodeActivityContext context)
        {
            Instance instance = this.Instance.Get(context);

            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceInstanceActivityStart, this.GetType().Name, instance.AmazonInstanceId));

            AmazonEC2 amazonEC2 = this.Client.Get(context);
            TimeSpan timeout = this.Timeout.Get(context);

            AmazonEC2Services amazonEC2Services = new AmazonEC2Services(amazonEC2);

            ManagementModelEntities dataContext = this.DataContext.Get(context);
            AmazonWSModelEntities amazonDataContext = this.AmazonDataContext.Get(context);
            VirtualMachine virtualMachine = this.VirtualMachine.Get(context);

            amazonDataContext.LoadProperty(instance, i => i.Subnet);
            // A loaded subnet counts as being in a VPC, which turns off the wait for a public DNS
            // name.
            WaitForPublicDnsNameAndPopulateNetworkingProperties(amazonEC2Services, amazonDataContext, virtualMachine, instance, (instance.Subnet != null), timeout);

            SetMachinePropertiesFromTags(amazonEC2, dataContext, virtualMachine, instance.AmazonInstanceId);

            // The tag changes are saved here through the management context, separately from the
            // instance save done earlier.
            dataContext.UpdateObject(virtualMachine);
            dataContext.SaveChanges();

            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceActivityEnd, this.GetType().Name));
        }
    }
}
