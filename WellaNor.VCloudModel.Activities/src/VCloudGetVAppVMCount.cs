/*
 * Workflow activity that builds a management service over the supplied vCloud client, asks it how
 * many VMs the given vApp holds, and returns that number.
 */
namespace WellaNor.VCloudModel.Activities
{
    using System.Activities;
    using WellaNor.VCloudModel.Interface;
    using WellaNor.Repository;

    [CdkVisible(false)]
    public sealed class VCloudGetVAppVMCount : CodeActivity
    {
        [RequiredArgument]
        public InArgument<com.evteto.vcloud.sdk.vCloudClient> Client { get; set; }

        [RequiredArgument]
        public InArgument<string> VAppId { get; set; }

        public OutArgument<int> VMCount { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            // The using block disposes the service when the block ends, including when GetVMCount
            // throws.
            using (VCloudManagementServices vcloudManagementService = new VCloudManagementServices(Client.Get(context)))
            {
                int vmCount = vcloudManagementService.GetVMCount(VAppId.Get(context));
                VMCount.Set(context, vmCount);
            }
        }
    }
}
