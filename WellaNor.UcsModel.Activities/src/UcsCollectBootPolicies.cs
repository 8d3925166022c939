/*
 * Reads boot policies through a UcsManagementServices client opened with the Uri and Cookie
 * arguments and returns them as BootPolicy objects in the BootPolicies output. When OrgDN is null
 * or empty, the parameterless GetBootPolicies overload is used; otherwise the DN-scoped one is
 * used. For each policy, the boot devices are fetched by the policy's DN and folded into a
 * BootSequence string with one letter per device.
 */
namespace WellaNor.UcsModel.Activities
{
    using System;
    using System.Activities;
    using System.Activities.Presentation;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using WellaNor.Repository;
    using WellaNor.UcsModel.Interface;
    using WellaNor.UcsModel.Interface.Result;

    [CdkVisible(false)]
    [System.Drawing.ToolboxBitmap(typeof(UcsCollectBootPolicies), "Presentation.Ucs_Toolbox.bmp")]
    [System.ComponentModel.Designer(typeof(WellaNor.UcsModel.Activities.Presentation.UcsCollectBootPoliciesDesigner))]
    public sealed class UcsCollectBootPolicies : CodeActivity
    {
        [RequiredArgument]
        public InArgument<String> Uri { get; set; }

        [RequiredArgument]
        public InArgument<String> Cookie { get; set; }

        public InArgument<String> OrgDN { get; set; }

        [RequiredArgument]
        public OutArgument<Collection<BootPolicy>> BootPolicies { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            using (var client = new UcsManagementServices(this.Uri.Get(context), this.Cookie.Get(context)))
            {
                var policies = new Collection<BootPolicy>();
                var policyList = string.IsNullOrEmpty(this.OrgDN.Get(context)) ?
                    client.GetBootPolicies() : client.GetBootPolicies(this.OrgDN.Get(context));
                foreach (var policy in policyList)
                {
                    // One extra device query is made per policy, so the number of client calls
                    // grows with the number of policies returned.
                    var devices = client.GetBootPolicyDevices(policy.dn);
                    var bp = new BootPolicy()
                    {
                        Dn = policy.dn,
                        Description = policy.descr,
                        Name = policy.name,
                        BootSequence = GetBootSequence(devices)
                    };
                    policies.Add(bp);
                }

                this.BootPolicies.Set(context, policies);
            }
        }

        /// <summary>
        /// Walks the device map by keys 1 through Count in order, so it expects consecutive keys
        /// starting at 1, and a missing key throws KeyNotFoundException. For example, {1: storage,
        /// 2: network, 3: anything else} yields "dnf", and an empty map yields an empty string.
        /// </summary>
        private static string GetBootSequence(Dictionary<int, string> devices)
        {
            var bootSequence = string.Empty;
            var devicesCount = devices.Count;
            for (int i = 0; i < devicesCount; i++)
            {
                bootSequence = bootSequence + ConvertBootDeviceName(devices[i + 1]);
            }

            return bootSequence;
        }

        /// <summary>
        /// Maps a device name to its sequence letter: storage gives 'd', network gives 'n', and
        /// CD-ROM gives 'c'. Any name matching none of the three InterfaceStrings values falls
        /// through to 'f'.
        /// </summary>
        private static char ConvertBootDeviceName(string interfaceName)
        {
            if (interfaceName == InterfaceStrings.StorageBootDevice)
            {
                return 'd';
            }
            else if (interfaceName == InterfaceStrings.NetworkBootDevice)
            {
                return 'n';
            }
            else if (interfaceName == InterfaceStrings.CdRomBootDevice)
            {
                return 'c';
            }
            else
            {
                return 'f';
            }
        }
    }
}
