using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using WellaNor.ManagementModel;
using WellaNor.Web.Controls;
using VrmApprovalConfiguration = WellaNor.VMPS.Model.VrmApprovalConfiguration;

namespace WellaNor.Web.EnterpriseAdmin
{
    /// <summary>
    /// The approval policy editor (EditApprovalPolicy.aspx); other pages read a policy's approval groups through it.
    /// </summary>
    public partial class EditApprovalPolicy : VmpsPage
    {
        /// <summary>
        /// The approval groups of the policy, in order, from its XmlConfiguration (a VrmApprovalConfiguration); none
        /// when the configuration is missing or can't be read.
        /// </summary>
        public static Guid[] GetSelectedGroupsFromConfig(ApprovalPolicy policy)
        {
            try
            {
                using (var reader = new XmlTextReader(new StringReader(policy.XmlConfiguration)) { XmlResolver = null })
                {
                    var configuration = (VrmApprovalConfiguration)new XmlSerializer(typeof(VrmApprovalConfiguration)).Deserialize(reader);
                    return configuration.VrmGroup ?? new Guid[0];
                }
            }
            catch (Exception ex) when (ex is InvalidOperationException || ex is ArgumentNullException)
            {
                return new Guid[0];
            }
        }

        /// <summary>
        /// True for an approval group that marks where external approvers are inserted (bit 4 of Flags).
        /// </summary>
        public static bool IsGroupInsertionPoint(ProvisioningGroup group)
        {
            return (group.Flags.GetValueOrDefault() & 4) == 4;
        }
    }
}
